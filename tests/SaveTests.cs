/*
 * Plays past the tutorial, changes gold, stage, the first medal and refine stones, saves through
 * the boss manager, then loads the file back and checks that each change survived.
 */
using UnityEngine;
using Xunit;

public class SaveTests : GameTest
{
    [Fact]
    public void SaveAndLoadRoundTripKeepsTheDatabase()
    {
        StartPastTutorial();
        pdb.playerGold = 12345;
        pdb.playerCurrentStage = 7;
        pdb.ArrayMedal[0].LevelUP(2);
        pdb.AddRefineStone(2);
        engine.bossManager.SaveGame(3);
        // SaveGame(3) is read back under the name PlayerEV_3, so the slot number ends the file
        // name.
        PlayerDatabase loaded = SaveLoad.LoadGame("PlayerEV_3");
        Assert.Equal(12345, loaded.playerGold._Value);
        Assert.Equal(7, loaded.playerCurrentStage);
        Assert.Equal(4, loaded.ArrayMedal[0].level);
        Assert.Equal("Elephant Medal", loaded.ArrayMedal[0].nama);
        Assert.Equal(2, loaded.arrayInventoryEquipment.Count);
        Assert.Equal("locked", loaded.arrayStringMedalTeam[3]);
    }
}
