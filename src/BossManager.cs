/*
 * Owns the player's save data. Awake publishes this object as sharedBossManager and loads slot 0,
 * falling back to a new PlayerDatabase, and slot 0 is saved on pause and on quit. Slots are stored
 * under PlayerEV_ followed by the slot number.
 */
using UnityEngine;

public class BossManager : MonoBehaviour
{
    public static BossManager sharedBossManager;
    [System.NonSerialized]
    public PlayerDatabase playerDatabase;

    void Awake()
    {
        sharedBossManager = this;
        playerDatabase = SaveLoad.LoadGame("PlayerEV_0");
        if (playerDatabase == null)
        {
            playerDatabase = new PlayerDatabase();
        }
    }

    public void SaveGame(int slot = 0)
    {
        SaveLoad.SaveGame(playerDatabase, "PlayerEV_" + slot);
    }

    /// <summary>
    /// A slot that loads nothing leaves the current data in place. Otherwise any Engine receives
    /// the new data and refreshes its displays.
    /// </summary>
    public void LoadGame(int slot)
    {
        PlayerDatabase loaded = SaveLoad.LoadGame("PlayerEV_" + slot);
        if (loaded == null)
        {
            return;
        }
        playerDatabase = loaded;
        Engine engine = FindObjectOfType<Engine>();
        if (engine != null)
        {
            engine.pdb = playerDatabase;
            engine.RefreshGold();
            engine.RefreshDiamond();
            engine.RefreshBackground();
            engine.RefreshLevelProgress(false);
            engine.RefreshAllMedalPrefab();
            engine.RefreshButtonTopLeft();
            engine.RefreshBottomTab();
        }
    }

    void OnApplicationPause(bool pauseStatus)
    {
        if (pauseStatus)
        {
            SaveGame(0);
        }
    }

    void OnApplicationQuit()
    {
        SaveGame(0);
    }
}
