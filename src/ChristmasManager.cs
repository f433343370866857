/*
 * Runs a seasonal Christmas feature on a Unity UI: a bundle banner the player can buy, and an
 * event popup where the player starts a timed toy production run and later collects random toys.
 * All progress lives in the 75-slot ChristmasVariables array. LoadVariable fills it at Start from
 * a comma-separated string on the engine's player data, and SaveVariable writes it back after
 * state changes. Clicks arrive as string names through ButtonClick, which dispatches to the show,
 * hide, produce and reward methods. A repeating three-second timer redraws the production holder
 * from the stored start minute and length, except while a reward is on screen.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using System.Collections.Generic;
public class ChristmasManager : ClickableGenericButton {
    /// <summary>
    /// Set in Awake so other objects can reach this instance before any Start method runs.
    /// </summary>
    public static ChristmasManager sharedChristmasManager;

    // popup christsmas bundle
    public GameObject ButtonChristmasBundle;
    public GameObject ChristmasBundleBanner;
    public Text TextPriceBanner;
    public Text TextChristmasBundleAvailable;
    public Text TextLater;

    // popup christmasevent
    public GameObject ButtonChristmasEvent;
    public GameObject PopupChristmasEvent;      // popup christmas event
    public Text TextTitleChristmasEvent;        // popup christmas event text title
    public Text TextProduceToys;                // popup christmas event text produce toys
    public Text TextCheckReward;                // popup christmas event text check reward

    // popup christmasevent holder
    public GameObject HolderProduce;            // popup christmas event holder 1 to start produce
    public GameObject HolderProcess;            // popup christmas event holder 2 while producing
    public Text TextProducing;                  // popup christmas event holder 2 text inside producing ....
    public Image producing_bar;                 // popup christmas event holder 2 bar producing
    public Text TextTimeProcess;                // popup christmas event holder 2 text timer  producing
    public GameObject HolderRewardToy;          // popup christmas event holder 3 to show reward toy
    public List<Text>TextTimeProduce = new List<Text>(); // the text time produce 2,4,8,12
    public List<Text>TextToyProduce = new List<Text>();  // the text toy produce 1,3,7,12

    /// <summary>
    /// Slots shown in the reward holder; showRewardToy turns on only the first 1, 3, 7 or 12 of
    /// them and hides the rest.
    /// </summary>
    public List<PrefabToysChristmasEvent> arrayRewardToys = new List<PrefabToysChristmasEvent>();
    /// <summary>
    /// True from showRewardToy until ButtonOkayProduce. While it is set,
    /// RefreshHolderProduceProcess returns at once, so the repeating timer cannot replace the
    /// reward view.
    /// </summary>
    bool    isShowingRewardToy = false;

    public GameObject PopupCheckReward;         // popup christmas event holder 4 to check reward
    public GameObject ProgressUnlockBar;        // popup christmas event holder 4 bar unlock reward
    public Text TextUnlockedReward;             // popup christmas event holder 4 text  xxx toys unlocked..
    public Engine engine;
    /// <summary>
    /// Counts RefreshHolderProduceProcess calls; its value mod 3 picks one, two or three dots after
    /// the Producing text.
    /// </summary>
    int counterLoop = 0;

    public List<PrefabRewardChristmasEvent> arrayPrefabRewardChristmasEvent = new List<PrefabRewardChristmasEvent>();
    /// <summary>
    /// Saved state. Slots 1 to 36 hold per-toy values, where 1 or more counts as unlocked. Slot 40
    /// is the production start minute and 41 the run length in minutes, 42 the bundle purchase flag
    /// and 43 how many times the banner was auto-shown. Slots from 50 up are per-reward claim
    /// flags.
    /// </summary>
    public int[] ChristmasVariables = new int[75];
    int ProducingTimeStart = 40;
    int ProducingLongTime = 41;
    int IndexHasPurchaseBundle = 42;
    int HasShowChristmasBundleToPlayer = 43;
    /// <summary>
    /// GetHasClaimReward and SetHasClaimReward add this to their index, so reward 3 maps to slot
    /// 53.
    /// </summary>
    int ClaimRewardStartIndex = 50;             // 50,51,....75

    public List<PrefabToysChristmasEvent> arrayPrefabToysChristmasEvent = new List<PrefabToysChristmasEvent>();


    void Awake() {
        sharedChristmasManager = this;
    }
	void Start () {
        Debug.Log("constructor christmas manager");
        // Must run before the visibility checks below, because IsChristmasBundleAvailable reads
        // the purchase flag from the loaded array.
        LoadVariable();

        ButtonChristmasEvent.gameObject.SetActive(IsStillChristmas());
        ButtonChristmasBundle.gameObject.SetActive(IsChristmasBundleAvailable());
        ChristmasBundleBanner.gameObject.SetActive(false);

        // Auto-shows the banner four seconds after start on at most two launches. The incremented
        // counter is only persisted by the next SaveVariable call.
        if((IsChristmasBundleAvailable() == true) && (ChristmasVariables[HasShowChristmasBundleToPlayer] < 2)){
            ChristmasVariables[HasShowChristmasBundleToPlayer] ++ ;
            Invoke("TimerShowChristmasBundle",4f);
        }


        PopupCheckReward.gameObject.SetActive(false );
        // Keeps the progress bar and countdown moving every three seconds even when no button is
        // pressed.
        InvokeRepeating("RefreshHolderProduceProcess", 3f, 3f);
	}
    public bool IsStillChristmas() {

        bool IsIt = false;
        int hari, bulan, tahun;
        hari = System.DateTime.Now.Day;
        bulan = System.DateTime.Now.Month;
        tahun = System.DateTime.Now.Year;

        Debug.Log("hari = " + hari + " || bulan = " + bulan);

        // Only 10 to 24 December 2018 inclusive, by the device's local clock, count as the event
        // period.
        if ((tahun == 2018) &&(bulan == 12) && ((hari >= 10)&&(hari <= 24)) ) {
            IsIt = true;
        }
        
        return IsIt;
    }
    public bool IsChristmasBundleAvailable() {
        // if already bought christmas bundle
        if (ChristmasVariables[IndexHasPurchaseBundle] == 1) {
            return false;
        }


        bool IsIt = false;
        int hari, bulan, tahun;
        hari = System.DateTime.Now.Day;
        bulan = System.DateTime.Now.Month;
        tahun = System.DateTime.Now.Year;


        // Unlike the event window, any day up to the 24th of December 2018 qualifies, so the
        // bundle can show before the event button does.
        if ((tahun == 2018) && (bulan == 12)  && ((hari <= 24))) {
            IsIt = true;
        }
        return IsIt;
    }

    /// <summary>
    /// Dispatches on the clicked object's name; both capitalisations of the close button name are
    /// accepted.
    /// </summary>
    public override void ButtonClick(string what) {
        if (what == "ButtonLater") {
            HideChristmasBundle();

            // the main menu button
        } else if (what == "BannerChristmasBundle") {
            // Only requests the purchase; the flag in slot 42 is set separately by
            // PlayerPurchaseChristmasBundle.
            engine.purchaser.BuyProductID("christmas_bundle");
        } else if (what == "ButtonChristmasBundle") {
            ShowChristmasBundle();
        } else if (what == "ButtonChristmasEvent") {
            ShowChristmasEvent();

            // the popup christmas event
        } else if (what == "ButtonInfoChristmasEvent") {
            engine.popupInfoText.ShowPopup("CHRISTMAS EVENT", "CHRISTMAS EVENT HELP");
        } else if ((what == "ButtonCloseChristmasEvent") ||(what == "buttonCloseChristmasEvent")) {
            hideChristmastEvent();
        } else if (what == "ButtonCheckReward") {
            PopupCheckReward.gameObject.SetActive(true);
            PopupCheckReward.transform.localScale = new Vector3(0.95f, 0.95f, 0.95f );
            PopupCheckReward.ScaleRebound(1.1f, 0.15f);

            // The localized template has its xxx placeholder replaced by the unlocked count.
            string reward = LanguageManager.GetStringUI("Toys unlocked text");
            int value = HowManyHasUnlocked();
            reward = reward.Replace("xxx", value.ToString());
            TextUnlockedReward.text = reward;


            // Bar width is the share of the 36 toys unlocked, so 9 toys scale it to 0.25 on x.
            float persen = ((float)value / 36f);
            ProgressUnlockBar.transform.localScale = new Vector3(persen, 1f, 1f);


            foreach (PrefabRewardChristmasEvent eachRewardChristmasEvent in arrayPrefabRewardChristmasEvent) {
                eachRewardChristmasEvent.Ctr();
            }


        } else if (what == "PopupCheckReward") {
            PopupCheckReward.gameObject.SetActive(false);
        } else if (what == "ButtonProduce1") {
            StartProduceToys(2);
        } else if (what == "ButtonProduce2") {
            StartProduceToys(4);
        } else if (what == "ButtonProduce3") {
            StartProduceToys(8);
        } else if (what == "ButtonProduce4") {
            StartProduceToys(12);
        } else if (what == "producing_bg") {
            // Tapping the bar collects only once elapsed minutes reach the stored length.
            // showRewardToy must run before the two slots are zeroed, because it reads the length
            // to decide how many toys to show.
            int currminutes = Misc.GetCurrentMinutes();
            float persen =  (float)(currminutes - ChristmasVariables[ProducingTimeStart]) / (float)ChristmasVariables[ProducingLongTime];
            Debug.Log("percentage = " + persen);
            if(persen >= 1f){
                showRewardToy();
                ChristmasVariables[ProducingLongTime] = 0;
                ChristmasVariables[ProducingTimeStart] = 0;
            }


        } else if (what == "ButtonOkayProduce") {
            // Clearing the flag first lets the refresh run; with the length now 0, it shows the
            // produce choice again.
            isShowingRewardToy = false;
            SaveVariable();
            RefreshHolderProduceProcess();
        }


    }


    void ShowChristmasEvent() {
        PopupChristmasEvent.gameObject.SetActive(true);
        PopupChristmasEvent.transform.localPosition = new Vector3(0f, 0f, 0f);
        PopupChristmasEvent.transform.localScale = new Vector3(0.95f, 0.95f, 0.95f);
        PopupChristmasEvent.ScaleRebound(1.1f, 0.1f);

        TextTitleChristmasEvent.text = LanguageManager.GetStringUI("CHRISTMAS EVENT");
        TextCheckReward.text = LanguageManager.GetStringUI("Check Reward");
        RefreshHolderProduceProcess();
        RefreshPrefabToys();
      
        // Banner ads stay up while the popup is open and are hidden again in hideChristmastEvent.
        GoogleManager.sharedGoogleManager.ShowBannerAds();
    }
    void RefreshHolderProduceProcess() {
        if (isShowingRewardToy) { return; }
        // A length of 0 or less means no run is active.
        int longtime = ChristmasVariables[ProducingLongTime];

        // not yet producing, show the choice
        if (longtime <= 0) {
            HolderProduce.SetActive(true);
            HolderProcess.SetActive(false);
            HolderRewardToy.SetActive(false);
            
            TextProduceToys.text = LanguageManager.GetStringUI("ChristmasEventHelp");
            TextTimeProduce[0].text = LanguageManager.GetStringUI("2 HOURS");
            TextTimeProduce[1].text = LanguageManager.GetStringUI("4 HOURS");
            TextTimeProduce[2].text = LanguageManager.GetStringUI("8 HOURS");
            TextTimeProduce[3].text = LanguageManager.GetStringUI("12 HOURS");

            TextToyProduce[0].text = LanguageManager.GetStringUI("1 Toy");
            TextToyProduce[1].text = LanguageManager.GetStringUI("3 Toy");
            TextToyProduce[2].text = LanguageManager.GetStringUI("7 Toy");
            TextToyProduce[3].text = LanguageManager.GetStringUI("12 Toy");

        }
        else {
            // process produce christmas toys
            HolderProduce.SetActive(false);
            HolderProcess.SetActive(true);
            HolderRewardToy.SetActive(false);
            TextProducing.gameObject.SetActive(true);


            int currminutes = Misc.GetCurrentMinutes();
            // Fraction done, from whole minutes elapsed since the stored start divided by the
            // stored length.
            float persen =  (float)(currminutes - ChristmasVariables[ProducingTimeStart]) / (float)ChristmasVariables[ProducingLongTime];
            if (persen >= 1f) {
                TextProducing.text = LanguageManager.GetStringUI("Finish");
                producing_bar.fillAmount = 1f;
                producing_bar.color = Misc.GetColor(30f, 255f, 0f, 1f);
                TextTimeProcess.text = LanguageManager.GetStringUI("COMPLETE");
            }
            else {
                
                producing_bar.fillAmount = persen;
                producing_bar.color = Misc.GetColor(255f, 255f, 255f, 1f);
                if (counterLoop % 3 == 0) {
                    TextProducing.text = LanguageManager.GetStringUI("Producing") + ".";
                } else if (counterLoop % 3 == 1) {
                    TextProducing.text = LanguageManager.GetStringUI("Producing") + "..";
                } else if (counterLoop % 3 == 2) {
                    TextProducing.text = LanguageManager.GetStringUI("Producing") + "...";
                }
                
                
               // Remaining minutes are split into zero-padded hours and minutes. For example,
               // start 1000, length 240 and now 1100 leave 140 minutes, shown as 02 : 20.
               int LeftTime = ChristmasVariables[ProducingLongTime] - (currminutes - ChristmasVariables[ProducingTimeStart]);
               int hour, minutes;
               hour = LeftTime / 60;
               LeftTime -= (hour * 60);
               string textHour, textMinutes;
               textHour = (hour < 10) ? "0" + hour.ToString() : hour.ToString();
               textMinutes = (LeftTime < 10) ? "0" + LeftTime.ToString() : LeftTime.ToString();
               string text = textHour + " : " + textMinutes;
               TextTimeProcess.text = text;
            }

        }
        counterLoop++;

    }
    void RefreshPrefabToys() {
        // Toy prefabs map in list order to slots 1, 2, 3 and onward, skipping slot 0.
        int index = 1;
        foreach (PrefabToysChristmasEvent eachChristmasToys in arrayPrefabToysChristmasEvent) {
            int value = ChristmasVariables[index];
            if (value >= 1) {
                eachChristmasToys.Ctr(true);
            }
            else {
                eachChristmasToys.Ctr(false);
            }
            index++;
        }
    }
    void hideChristmastEvent() {
        PopupChristmasEvent.SetActive(false);
        SaveVariable();
        GoogleManager.sharedGoogleManager.HideBannerAds();
    }
    void StartProduceToys(int howManyHour) {
        // Length is stored in minutes and the start as a Misc.GetCurrentMinutes value, so the bar,
        // the countdown and showRewardToy can all derive their numbers later.
        ChristmasVariables[ProducingLongTime] = howManyHour * 60;
        ChristmasVariables[ProducingTimeStart] = Misc.GetCurrentMinutes();
        RefreshHolderProduceProcess();
        HolderProcess.transform.localScale = new Vector3(0.95f, 0.95f, 0.95f);
        HolderProcess.ScaleRebound(1.08f, 0.1f);
        SaveVariable();
    }
    void showRewardToy() {
        isShowingRewardToy = true;
        HolderProduce.SetActive(false);
        HolderProcess.SetActive(false);
        HolderRewardToy.SetActive(true);


        // Converts stored minutes back to hours; any length other than 2, 4 or 8 hours gives the
        // 12-toy amount.
        int howmanyhours = ChristmasVariables[ProducingLongTime] / 60;
        int maxToys = 0;

        if (howmanyhours == 2) {
            maxToys = 1;
        }
        else if (howmanyhours == 4) {
            maxToys = 3;
        }
        else if (howmanyhours == 8) {
            maxToys = 7;
        }
        else {
            maxToys = 12;
        }


        for (int i = 0; i < arrayRewardToys.Count; i++) {

            if (i >= maxToys) { arrayRewardToys[i].gameObject.SetActive(false); continue; }

            arrayRewardToys[i].gameObject.SetActive(true);
            // The integer Range excludes its upper bound, so each slot gets a toy number from 1 to
            // 36, and the same number can repeat across slots.
            int random = UnityEngine.Random.Range(1, 37);
            arrayRewardToys[i].gameObject.SetActive(true);
            arrayRewardToys[i].ImageToy.sprite = AssetManager.GetSprite("toys/toy_" + random);

            // Staggers the animations: slot 0 starts after 0.4 s and slot 2 after 0.7 s.
            float delay = (i * 0.15f) + 0.4f;
            arrayRewardToys[i].AnimateThisAsReward(random, delay);
        }


    }

    void ShowChristmasBundle(){
        // Returns early if the banner is already showing, so the timed auto-show and the menu
        // button do not restart its animation.
        if (ChristmasBundleBanner.activeInHierarchy == true ) { return; }
        ChristmasBundleBanner.gameObject.SetActive(true);
        ChristmasBundleBanner.transform.localPosition = new Vector3(0f, 0f, 0f);
        ChristmasBundleBanner.transform.localScale = new Vector3(0.95f, 0.95f, 0.95f);
        ChristmasBundleBanner.ScaleRebound(1.05f, 0.1f);

        TextPriceBanner.text = engine.purchaser.getProductPrice("christmas_bundle");
        TextChristmasBundleAvailable.text = LanguageManager.GetStringUI("ChristmasBundleAvailable");
        TextLater.text = LanguageManager.GetStringUI("LATER");
    }
    void HideChristmasBundle() {
        ChristmasBundleBanner.gameObject.SetActive(false);
        SoundManager.playAudio("sfxClick");
    }

    /// <summary>
    /// Hides the menu button and stores the purchase flag, so IsChristmasBundleAvailable returns
    /// false from then on.
    /// </summary>
    public void PlayerPurchaseChristmasBundle() {
        ButtonChristmasBundle.gameObject.SetActive(false);
        ChristmasVariables[IndexHasPurchaseBundle] = 1;     // the flag purchase
        SaveVariable();

        // the popup
        HideChristmasBundle();
    }

    void TimerShowChristmasBundle() {
        ShowChristmasBundle();
    }

    public void SaveVariable() {
        // Joins every slot, zeros included, into one comma-separated string of 75 numbers, then
        // has the boss manager save the game.
        string str = string.Empty;
        for (int i = 0; i < ChristmasVariables.Length; i++) {
            if (str != string.Empty) {
                str += ",";
            }
            str += ChristmasVariables[i].ToString();
        }
        engine.pdb.ChristmasVariables = str;
        engine.bossManager.SaveGame(0);
    }
    public void LoadVariable() {
        // With no stored string, all 75 slots start at zero.
        if((engine.pdb.ChristmasVariables == string.Empty ) || (string.IsNullOrEmpty(engine.pdb.ChristmasVariables))) {
            ChristmasVariables = new int[75];
            for (int i = 0; i < ChristmasVariables.Length; i++) {
                ChristmasVariables[i] = 0;
            }
        } else {
            // Values are parsed in order into slot 0 onward; slots past the stored count stay
            // zero.
            string []values = engine.pdb.ChristmasVariables.Split(new Char[]{','});
            ChristmasVariables = new int[75];
            for (int i = 0; i < values.Length; i++) {
                ChristmasVariables[i]  = int.Parse(values[i]);
            }
        }        
    }

    void Update() {
        if (Debug.isDebugBuild && Input.GetKeyDown(KeyCode.Y)) {
            // In debug builds the Y key moves the start back 718 minutes (11 hours 58 minutes), so
            // a run looks that much further along.
            ChristmasVariables[ProducingTimeStart] -= 11 * 60; // geser jam 
            ChristmasVariables[ProducingTimeStart] -= 58; // geser menit   
            RefreshHolderProduceProcess();
        }

    }



    public int GetHasClaimReward(int whatIndex) {
        whatIndex += ClaimRewardStartIndex;
        return ChristmasVariables[whatIndex];

    }
    public void SetHasClaimReward(int whatIndex) {
        whatIndex += ClaimRewardStartIndex;
        ChristmasVariables[whatIndex] = 1;


    }
    public int HowManyHasUnlocked() {
        int returnValue = 0;
        // Counts slots 1 to 36 holding 1 or more, the same test RefreshPrefabToys uses for its toy
        // icons.
        for (int i = 1; i <= 36; i++) {
            if (ChristmasVariables[i] >= 1) {
                returnValue++;
            }

        }

        return returnValue;
    }

}
