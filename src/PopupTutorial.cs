/*
 * Shows one-time tutorials by key, one at a time. A request is ignored while another tutorial is
 * open or when player data already marks that key cleared. Close, Dog and Cat step through the
 * key's pages, and hiding marks the key cleared. Some tutorials close instead when the player
 * presses the game button they describe, which reaches ButtonClick through closedBy.
 */
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;

public class PopupTutorial : _PopupParent
{
    public Text TextTutorial;
    public GameObject ButtonDog, ButtonCat, ButtonClose;
    public Text TextDog, TextCat, TextClose;

    /// <summary>
    /// An empty string means no tutorial is open, and both ShowPopup and ButtonClick rely on that.
    /// </summary>
    string currentKey = string.Empty;
    int currentPage;

    /// <summary>
    /// Maps each tutorial key to the localization keys of its pages, in display order.
    /// </summary>
    static Dictionary<string, string[]> pages = new Dictionary<string, string[]>
    {
        { "start_game", new[] { "TutorialStart", "TutorialStart_2" } },
        { "upgrade_medal", new[] { "TutorialUpgrade" } },
        { "use_skill", new[] { "TutorialUseSkill" } },
        { "loseboss", new[] { "TutorialBossLose", "TutorialBossLose_2" } },
        { "rebirth", new[] { "TutorialRebirth" } },
        { "guardian", new[] { "TutorialGuardian" } },
        { "equipment_2", new[] { "TutorialEquipment_2" } },
    };

    /// <summary>
    /// Maps a game button name to the tutorial that pressing it completes.
    /// </summary>
    static Dictionary<string, string> closedBy = new Dictionary<string, string>
    {
        { "ButtonLevelUp", "upgrade_medal" },
        { "ButtonSkill", "use_skill" },
        { "ButtonRebirth", "rebirth" },
        { "ButtonTabGuardian", "guardian" },
        { "ButtonStartCrafting", "equipment_2" },
    };

    public void ShowPopup(string key)
    {
        if (currentKey != string.Empty || isCleared(key))
        {
            return;
        }
        currentKey = key;
        currentPage = 0;
        OpenPopup();
        refreshPage();
    }

    void refreshPage()
    {
        TextTutorial.text = LanguageManager.GetStringUI(pages[currentKey][currentPage]);
        // Only the first page of start_game offers the Dog and Cat buttons in place of Close.
        bool choosePet = currentKey == "start_game" && currentPage == 0;
        ButtonDog.SetActive(choosePet);
        ButtonCat.SetActive(choosePet);
        ButtonClose.SetActive(!choosePet);
        TextDog.text = choosePet ? LanguageManager.GetStringUI("Dog") : string.Empty;
        TextCat.text = choosePet ? LanguageManager.GetStringUI("Cat") : string.Empty;
        TextClose.text = choosePet ? string.Empty : LanguageManager.GetStringUI("CLOSE");
    }

    bool isCleared(string key)
    {
        PlayerDatabase pdb = engine.pdb;
        // Any key not listed earlier falls through to the equipment flag, which is how equipment_2
        // gets its answer.
        return key == "start_game" ? pdb.tutorial_first_cleared
            : key == "upgrade_medal" ? pdb.tutorial_upgrade
            : key == "use_skill" ? pdb.tutorial_use_skill
            : key == "loseboss" ? pdb.tutorial_loseboss
            : key == "rebirth" ? pdb.tutorial_rebirth
            : key == "guardian" ? pdb.tutorial_guardian
            : pdb.tutorial_equipment;
    }

    void setCleared(string key)
    {
        PlayerDatabase pdb = engine.pdb;
        // A key with no branch here marks nothing.
        if (key == "start_game") pdb.tutorial_first_cleared = true;
        else if (key == "upgrade_medal") pdb.tutorial_upgrade = true;
        else if (key == "use_skill") pdb.tutorial_use_skill = true;
        else if (key == "loseboss") pdb.tutorial_loseboss = true;
        else if (key == "rebirth") pdb.tutorial_rebirth = true;
        else if (key == "guardian") pdb.tutorial_guardian = true;
        else if (key == "equipment_2") pdb.tutorial_equipment = true;
    }

    public override void HidePopup()
    {
        // The key is marked cleared before currentKey is reset, because setCleared needs the key.
        setCleared(currentKey);
        currentKey = string.Empty;
        base.HidePopup();
    }

    public override void ButtonClick(string what)
    {
        string key;
        // Mapped buttons are handled first and always return, so they never advance a page. They
        // close the tutorial only when it is the one they belong to.
        if (closedBy.TryGetValue(what, out key))
        {
            if (currentKey == key)
            {
                HidePopup();
            }
            return;
        }
        if (currentKey == string.Empty)
        {
            return;
        }
        // Dog and Cat advance the page exactly as Close does. With loseboss's two pages, the first
        // click shows page 1. The second click makes the page 2, which equals the length, so the
        // tutorial hides.
        if (what == "ButtonDog" || what == "ButtonCat" || what == "ButtonClose")
        {
            currentPage++;
            if (currentPage >= pages[currentKey].Length)
            {
                HidePopup();
            }
            else
            {
                refreshPage();
            }
            SoundManager.playAudio("sfxClick");
        }
    }
}
