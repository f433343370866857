/*
 * Checks that the system language set before Start picks the texts shown: Indonesian in the
 * tutorial, and in German a key the table lacks falls back to English while the close button stays
 * German.
 */
using System.Collections.Generic;
using UnityEngine;
using Xunit;

public class LanguageTests : GameTest
{
    [Fact]
    public void IndonesianSystemLanguageShowsIndonesianTexts()
    {
        Application.systemLanguage = SystemLanguage.Indonesian;
        Start();
        string shown = Run("show popupTutorial");
        Assert.Contains("Boleh tau, apa binatang favorit kamu?", shown);
        Assert.Contains("TextDog \"Anjing\"", shown);
        Run("tap ButtonDog");
        Assert.Contains("Wah, sama dong!", Run("show popupTutorial"));
        Assert.Contains("TextClose \"TUTUP\"", Run("show popupTutorial"));
    }

    [Fact]
    public void AKeyTheGermanTableLacksShowsEnglish()
    {
        Application.systemLanguage = SystemLanguage.German;
        StartPastTutorial();
        PopupRewardList.sharedPopupRewardList.ShowPopup("CLAIM REWARD", new List<objectReward>
        {
            new objectReward(5, "UI/store_small_pack", "random medals"),
        });
        string rewards = Run("show PopupRewardList");
        Assert.Contains("TextTitle \"CLAIM REWARD\"", rewards);
        // The key is given in lower case and shown as "Random Medals", so the English fallback is
        // capitalised too.
        Assert.Contains("TextName \"Random Medals\"", rewards);
        Assert.Contains("TextClose \"SCHLIEẞEN\"", rewards);
    }
}
