/*
 * Writes a PlayerDatabase to a named file under Application.persistentDataPath with
 * BinaryFormatter and reads it back, returning null when that file is absent. Reading goes through
 * SaveBinder, which resolves each type named in the stream and throws SerializationException for
 * any type that IsSaveType rejects.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Runtime.Serialization;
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
        // File.Create replaces any existing save of the same name.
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
        bf.Binder = new SaveBinder();
        using (FileStream file = File.OpenRead(path))
        {
            return (PlayerDatabase)bf.Deserialize(file);
        }
    }

    class SaveBinder : SerializationBinder
    {
        public override Type BindToType(string assemblyName, string typeName)
        {
            // Type.GetType gives null when the name does not resolve, and that case also ends in
            // the exception.
            Type type = Type.GetType(typeName + ", " + assemblyName);
            if (type == null || !IsSaveType(type))
            {
                throw new SerializationException("Not a save type: " + typeName);
            }
            return type;
        }

        static bool IsSaveType(Type type)
        {
            if (type.IsArray)
            {
                return IsSaveType(type.GetElementType());
            }
            if (type.IsGenericType)
            {
                return type.GetGenericTypeDefinition() == typeof(List<>) && IsSaveType(type.GetGenericArguments()[0]);
            }
            // Accepted types are those from PlayerDatabase's assembly, primitives, strings, and
            // arrays or List<> of these, so List<int[]> passes; other generics, DateTime and
            // decimal are refused.
            return type.Assembly == typeof(PlayerDatabase).Assembly || type.IsPrimitive || type == typeof(string);
        }
    }
}
