using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using UnityEngine;

public static class SaveLoad
{
    static string getPath(string saveGameName)
    {
        return Application.persistentDataPath + "/" + saveGameName;
    }

    public static void SaveGame(PlayerDatabase pdb, string saveGameName)
    {
        BinaryFormatter bf = new BinaryFormatter();
        using (FileStream file = File.Create(getPath(saveGameName)))
        {
            bf.Serialize(file, pdb);
        }
    }

    public static PlayerDatabase LoadGame(string saveGameName)
    {
        string path = getPath(saveGameName);
        if (!File.Exists(path))
        {
            return null;
        }
        BinaryFormatter bf = new BinaryFormatter();
        using (FileStream file = File.OpenRead(path))
        {
            return (PlayerDatabase)bf.Deserialize(file);
        }
    }
}
