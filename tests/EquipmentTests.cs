/*
 * Exercises the equipment tab: its stage-30 unlock and locked slots, timed crafting with its
 * diamond shortcut, equipping from the inventory, and refining with stones or other pieces. Tests
 * put pieces straight into pdb's slots and inventory through Piece, drive the UI by tapping named
 * objects, and read results from pdb, scene objects and the text that show prints.
 */
using UnityEngine;
using UnityEngine.UI;
using Xunit;

public class EquipmentTests : GameTest
{
    /// <summary>
    /// Opens the tab with achievementHighestStage raised to the given stage; 30 opens the tab
    /// itself, and 200 is used where slot 5 must be usable.
    /// </summary>
    void OpenTab(int highestStage)
    {
        StartPastTutorial();
        pdb.achievementHighestStage = highestStage;
        Run("tap ButtonTabEquipment");
        Assert.True(engine.TabEquipment.activeInHierarchy);
    }

    /// <summary>
    /// Builds a piece whose sprite path comes from the lower-cased name, so Katana gives
    /// equipment/katana; rarity defaults to Common.
    /// </summary>
    static Equipment Piece(string nama, int level, Equipment.enumEquipmentRarity rarity = Equipment.enumEquipmentRarity.Common)
    {
        return new Equipment { nama = nama, SpriteName = "equipment/" + nama.ToLower(), level = level, equipRarity = rarity };
    }

    /// <summary>
    /// Sprite name of the Image on the named scene object, used to tell slot states apart.
    /// </summary>
    string Sprite(string name)
    {
        return Commands.Find(name).GetComponent<Image>().sprite.name;
    }

    [Fact]
    public void TabOpensFromItsStageWithTheSlotsTheCostumeAndCraftNew()
    {
        StartPastTutorial();
        Run("tap ButtonTabEquipment");
        // At stage 1 the tap leaves the tab closed and the lock popup names stage 30.
        Assert.False(engine.TabEquipment.activeInHierarchy);
        Assert.Contains("Unlocked after beat | Stage 30", Run("show"));
        Run("tap popupFeatureLocked/ButtonClose");

        // Trace: stage 29 at mini stage 10, progressed once, rolls over to stage 30, which unlocks
        // equipment and jobs and opens an achievement popup that is closed before the tab is
        // tapped again.
        pdb.playerCurrentStage = pdb.achievementHighestStage = 29;
        pdb.playerCurrentMiniStage = 10;
        pdb.ProgressMiniStage(engine);
        Assert.True(pdb.hasUnlockedEquipments);
        Assert.True(pdb.hasUnlockedJob);
        Run("tap popupAchievementClear/ButtonClose");

        Run("tap ButtonTabEquipment");
        Assert.True(engine.TabEquipment.activeInHierarchy);
        Assert.Contains("TabEquipment/ButtonStartCrafting/TextCraftNew: CRAFT NEW", Run("show"));
        // Only slot 1 is open at stage 30; slots 2 to 5 show the lock sprite, and tapping slot 2
        // names stage 60.
        Assert.Equal("UI/equipment_slot_bg", Sprite("PrefabEquipment 1"));
        Assert.Equal("UI/equipment_slot_lock", Sprite("PrefabEquipment 2"));
        Assert.Equal("UI/equipment_slot_lock", Sprite("PrefabEquipment 5"));
        Assert.Equal(pdb.getPlayerCostume().SpriteName, engine.ImageCostume.sprite.name);
        Assert.False(engine.HolderProgressCrafting.activeInHierarchy);

        Run("tap PrefabEquipment 2");
        Assert.Contains("Stage 60", Run("show"));
    }

    [Fact]
    public void CraftingChoiceStartsTheTimerLessTheCraftTimeBonusAndCollectingShowsTheNewPiece()
    {
        OpenTab(30);
        // An Uncommon Heat-suffixed piece in slot 1 supplies the craft time bonus checked below.
        Equipment heat = Piece("Katana", 1, Equipment.enumEquipmentRarity.Uncommon);
        heat.equipSuffix = Equipment.enumEquipmentSuffix.Heat;
        pdb.arrayEquipment[0] = heat;

        Run("tap ButtonStartCrafting");
        string choice = Run("show");
        Assert.Contains("Craft 1 hour", choice);
        Assert.Contains("Craft 4 hours", choice);
        Assert.Contains("Craft 8 hours", choice);
        Run("tap ButtonCraft4");
        Assert.False(engine.popupCraftingChoice.gameObject.activeInHierarchy);
        Assert.Equal(4, pdb.craftingHour);
        // Four hours are 14400 seconds; with the bonus 14313 remain, 87 seconds less.
        Assert.Equal(14313, pdb.craftingTimeMaximumSeconds);
        // The start time is taken at the choice; five seconds of slack allow for the time the run
        // takes.
        Assert.InRange(Misc.GetCurrentSeconds() - pdb.craftingTimeStart, 0, 5);
        Assert.True(engine.HolderProgressCrafting.activeInHierarchy);
        Assert.False(engine.ButtonStartCrafting.activeInHierarchy);
        // 14313 seconds are 3 h 58 min 33 s, so the timer reads 03:5x and the instant price falls
        // between 118 and 120 diamonds.
        Assert.StartsWith("03:5", engine.TextTimerCraft.text);
        Assert.InRange(int.Parse(engine.TextDiamondInstant.text), 118, 120);

        // Moving the start four hours back finishes the craft, and just over a second runs before
        // the timer text is read.
        pdb.craftingTimeStart -= 4 * 3600;
        Host.Run(1.1f);
        Assert.Equal("Tap to collect", engine.TextTimerCraft.text);
        Run("tap ProgressGreen");
        Assert.Single(pdb.arrayInventoryEquipment);
        Equipment crafted = pdb.arrayInventoryEquipment[0];
        PopupCraftingComplete popup = engine.popupCraftingComplete;
        Assert.True(popup.gameObject.activeInHierarchy);
        Assert.Equal("CRAFTING COMPLETE", popup.TextTitle.text);
        Assert.Equal(crafted.GetName(), popup.TextName.text);
        Assert.Equal(crafted.getRarityColor(), popup.TextName.color);
        Assert.Equal("Level " + crafted.level, popup.TextLevel.text);
        Assert.Equal(crafted.getInfoString(), popup.TextStats.text);
        Assert.Equal(0, pdb.craftingTimeStart);
        Assert.True(engine.ButtonStartCrafting.activeInHierarchy);

        Run("tap ButtonOk");
        Assert.False(popup.gameObject.activeInHierarchy);
        Assert.False(engine.TherePopup);
    }

    [Fact]
    public void CraftingIsNotCollectableBeforeItsTime()
    {
        OpenTab(30);
        Run("tap ButtonStartCrafting");
        Run("tap ButtonCraft1");
        // Only half of the one-hour craft has passed, so tapping the bar must change neither the
        // inventory nor the start time.
        pdb.craftingTimeStart -= 1800;
        int start = pdb.craftingTimeStart;
        Host.Run(1.1f);
        Assert.True(engine.ProgressGreen.activeInHierarchy);

        Run("tap ProgressGreen");
        Assert.Empty(pdb.arrayInventoryEquipment);
        Assert.Equal(start, pdb.craftingTimeStart);
        Assert.False(engine.popupCraftingComplete.gameObject.activeInHierarchy);
    }

    [Fact]
    public void InstantCraftCostsTheShownDiamondsAndIsRefusedWithoutThem()
    {
        OpenTab(30);
        Run("tap ButtonStartCrafting");
        Run("tap ButtonCraft1");
        // At 1770 seconds into the one-hour craft the shown instant price is 15.
        pdb.craftingTimeStart -= 1770;
        Host.Run(1.1f);
        Assert.Equal("15", engine.TextDiamondInstant.text);

        // 14 is one short of 15, so the purchase is refused and nothing is taken; with 20, paying
        // 15 leaves 5.
        pdb.playerDiamond = 14;
        Run("tap ButtonInstantCraft");
        Assert.Empty(pdb.arrayInventoryEquipment);
        Assert.Equal(14, pdb.playerDiamond);
        Assert.Contains("Not enough diamonds", Run("show"));

        pdb.playerDiamond = 20;
        Run("tap ButtonInstantCraft");
        Assert.Single(pdb.arrayInventoryEquipment);
        Assert.Equal(5, pdb.playerDiamond);
        Assert.True(engine.popupCraftingComplete.gameObject.activeInHierarchy);
    }

    [Fact]
    public void EquipFillsTheSlotFromTheInventoryAndASwapKeepsTheOldPiece()
    {
        OpenTab(200);
        double bare = pdb.getPlayerDamage()._Value;
        Equipment katana = Piece("Katana", 1);
        Equipment club = Piece("Club", 2, Equipment.enumEquipmentRarity.Rare);
        club.equipPrefix = Equipment.enumEquipmentPrefix.Richie;
        club.equipSuffix = Equipment.enumEquipmentSuffix.Greed;
        pdb.arrayInventoryEquipment.Add(katana);
        pdb.AddRefineStone(1);
        pdb.arrayInventoryEquipment.Add(club);

        // Empty slot 5 opens the info popup with its no-equipment text, and Change opens the
        // inventory list.
        Run("tap PrefabEquipment 5");
        Assert.Contains("You have no Equipment.", Run("show popupEquipmentInfo"));
        Run("tap ButtonChange");
        string inventory = Run("show popupEquipmentInventory");
        Assert.Contains("Katana Level 1", inventory);
        Assert.Contains(club.GetName() + " Level 2", inventory);
        Assert.DoesNotContain("Refine Stone", inventory);
        Run("tap PrefabEquipmentInventory 1");
        Run("tap ButtonEquip");
        Assert.Same(katana, pdb.fifthEquipment);
        Assert.DoesNotContain(katana, pdb.arrayInventoryEquipment);
        // Katana at level 1 in slot 5 raises damage to 1.1 times bare, compared to six decimal
        // places.
        Assert.Equal(bare * 1.1, pdb.getPlayerDamage()._Value, 6);
        Assert.Equal(katana.SpriteName, Commands.Find("PrefabEquipment 5/ImageWeapon").GetComponent<Image>().sprite.name);
        float gold = pdb.getMonsterGoldPlus();

        Run("tap PrefabEquipment 5");
        Assert.Contains("TextName \"Katana\"", Run("show popupEquipmentInfo"));
        Run("tap ButtonChange");
        // Katana has left the inventory and the refine stone ahead of the Club is not listed, so
        // entry 1 is now the Club.
        Run("tap PrefabEquipmentInventory 1");
        Run("tap ButtonEquip");
        Assert.Same(club, pdb.fifthEquipment);
        // A swap returns the old piece to the inventory and removes the new one from it.
        Assert.Contains(katana, pdb.arrayInventoryEquipment);
        Assert.DoesNotContain(club, pdb.arrayInventoryEquipment);
        // The level-2 Rare Club with Richie and Greed gives 1.4 times bare damage and adds 0.18 to
        // getMonsterGoldPlus.
        Assert.Equal(bare * 1.4, pdb.getPlayerDamage()._Value, 6);
        Assert.Equal(gold + 0.18f, pdb.getMonsterGoldPlus(), 4);
        Assert.Contains("ATK : " + pdb.getPlayerDamage().print(), Run("show"));
    }

    [Fact]
    public void RefineWithStonesPreviewsTheExpCancelClearsAndRefineUsesThem()
    {
        OpenTab(30);
        Equipment katana = Piece("Katana", 1);
        pdb.arrayEquipment[0] = katana;
        pdb.AddRefineStone(2);

        Run("tap PrefabEquipment 1");
        Run("tap ButtonRefine");
        string rows = Run("show ContentRefine");
        // Two stones make two rows, both shown with the refine stone sprite.
        Assert.Contains("PrefabInventoryRefine 2", rows);
        Assert.Contains("[equipment/refine_stone]", rows);
        // Trace: each selected stone adds 20 to the preview, 2 × 20 = 40; tapping stone 2 again
        // deselects it, back to 20; Cancel clears the preview to 0 and keeps both stones.
        Run("tap PrefabInventoryRefine 1/ImageItem");
        Run("tap PrefabInventoryRefine 2/ImageItem");
        Assert.Contains("TextExp \"Exp 40/100\"", Run("show popupEquipmentInfo"));
        Run("tap PrefabInventoryRefine 2/ImageItem");
        Assert.Contains("TextExp \"Exp 20/100\"", Run("show popupEquipmentInfo"));
        Run("tap ButtonCancel");
        Assert.Contains("TextExp \"Exp 0/100\"", Run("show popupEquipmentInfo"));
        Assert.Equal(2, pdb.arrayInventoryEquipment.Count);

        Run("tap ButtonRefine");
        Run("tap PrefabInventoryRefine 1/ImageItem");
        // Refining with one stone gives 20 exp at level 1, uses up only that stone and closes the
        // refine holder.
        Run("tap ButtonProcessRefine");
        Assert.Equal(20f, katana.exp);
        Assert.Equal(1, katana.level);
        Assert.Single(pdb.arrayInventoryEquipment);
        Assert.False(engine.popupEquipmentInfo.HolderRefine.activeInHierarchy);
    }

    [Fact]
    public void RefiningWithAHigherLevelPieceTakesItsLevel()
    {
        OpenTab(30);
        double bare = pdb.getPlayerDamage()._Value;
        Equipment katana = Piece("Katana", 1);
        pdb.arrayEquipment[0] = katana;
        pdb.arrayInventoryEquipment.Add(Piece("Club", 3));

        Run("tap PrefabEquipment 1");
        Run("tap ButtonRefine");
        Run("tap PrefabInventoryRefine 1/ImageItem");
        // The preview already shows the material's level 3 before refining.
        Assert.Contains("TextLevel \"Level 3\"", Run("show popupEquipmentInfo"));
        Run("tap ButtonProcessRefine");
        // After refining, Katana has level 3 with 25 exp and the Club is used up; damage becomes
        // 1.3 times bare, where level 1 gave 1.1 in the equip test.
        Assert.Equal(3, katana.level);
        Assert.Equal(25f, katana.exp);
        Assert.Empty(pdb.arrayInventoryEquipment);
        Assert.Equal(bare * 1.3, pdb.getPlayerDamage()._Value, 6);
    }
}
