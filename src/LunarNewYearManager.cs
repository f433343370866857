/*
 * Runs a limited-time bundle offer with seasonal decorations, and rolls a rare event medal drop.
 * Start checks a fixed calendar window, shows or hides the bundle button and decorations, and uses
 * two PlayerPrefs keys so the banner opens by itself at most twice and never after a purchase.
 * Clicks are routed through ButtonClick to open the banner, close it or start a purchase through
 * engine.purchaser. PlayerPurchaseLunarNewYearBundle records the purchase and saves the game.
 */
using UnityEngine;
using UnityEngine.UI;
using System;
using UnityEngine.Purchasing;
using UnityEngine.Purchasing.Security;

public class LunarNewYearManager : ClickableGenericButton
{
    public static LunarNewYearManager sharedLunarNewYearManager;

    public GameObject ButtonLunarNewYearBundle;
    public GameObject LunarNewYearBundleBanner;

    public Text TextPriceBanner;
    public Text TextLunarNewYearBundleAvailable;
    public Text TextLater;

    public Engine engine;

    public GameObject HolderLunarDecoration;

    public GameObject LunarDecoration_1;
    public GameObject LunarDecoration_2;

    bool rotateState;

    private string indexShowPopup = "PopupLunarNewYearBundle_ShowPopup";
    private string indexHasPurchase = "LunarNewYearBundle_HasPurchase";


    // Use this for initialization
    void Awake()
    {
        // Each new instance overwrites the shared reference, so the last one to wake wins.
        sharedLunarNewYearManager = this;
    }


    // Use this for initialization
    void Start()
    {
        Debug.Log("constructor LunarNewYear manager");
        ButtonLunarNewYearBundle.gameObject.SetActive(IsStillLunarNewYear());

        HolderLunarDecoration.SetActive(IsStillLunarNewYear());
        

        LunarNewYearBundleBanner.gameObject.SetActive(false);

        // GetInt returns 0 for a key that was never set, so a new player starts with both counters
        // at zero.
        int showPopupCounter = PlayerPrefs.GetInt(indexShowPopup);
        int hasPurchaseBundle = PlayerPrefs.GetInt(indexHasPurchase);

        Debug.Log("showPopupCounter = "+showPopupCounter);
        Debug.Log("hasPurchaseBundle = "+hasPurchaseBundle);

        if(IsStillLunarNewYear() && showPopupCounter < 2 && hasPurchaseBundle <= 0){
            // The counter is raised before the banner opens, so it opens by itself on the first
            // two qualifying launches only.
            showPopupCounter ++;
            PlayerPrefs.SetInt(indexShowPopup,showPopupCounter);
            // Invoke finds the method by its name string, so renaming TimerShowLunarNewYearBundle
            // breaks this delay.
            Invoke("TimerShowLunarNewYearBundle", 4f);
        }

        if(hasPurchaseBundle>0){
            ButtonLunarNewYearBundle.SetActive(false);
        }
    }

    public void ChangeDashState(bool what){
        
        // rotateState records the current pose, so a tween starts only when the requested state
        // changes.
        if(what && !rotateState){
            rotateState = true;
            LunarDecoration_1.RotateTo(-35,0.5f,1,null);
            LunarDecoration_2.RotateTo(-35,0.5f,1,null);
        }else if(!what && rotateState){
            rotateState = false;
            LunarDecoration_1.RotateTo(0,0.5f,null);
            LunarDecoration_2.RotateTo(0,0.5f,null);
        }
    }

    public bool IsStillLunarNewYear(){
        bool value = false;

        int day = System.DateTime.Now.Day;
        int month = System.DateTime.Now.Month;
        int year = System.DateTime.Now.Year;

        // The negated comparisons make both ends inclusive: caseOne covers the tail of the first
        // month and caseTwo the start of the second, within one hard-coded year checked below.
        bool caseOne = month == 1 && !(day < 28);
        bool caseTwo = month == 2 && !(day > 18);

        if(year == 2019 && (caseOne || caseTwo)){
            value = true;
        }
        return value;
    }

    public override void ButtonClick(string what){
        // These strings must match the names sent by the clickable buttons.
        if (what == "ButtonLater") {
            HideLunarNewYearBundle();
        }
        else if (what == "BannerLunarNewYearBundle")
        {
            engine.purchaser.BuyProductID("lunar_new_year_bundle");
        }
        else if (what == "ButtonLunarNewYearBundle")
        {
            ShowLunarNewYearBundle();
        }
    }

    public bool canPlayerGetEventPigMedal(){
        bool value = false;

        PlayerDatabase pdb = engine.pdb;

        if (IsStillLunarNewYear() && pdb.playerCurrentStage >= 200)
        {
            int minChance = 2;
			float maxChance = 48f;  // chance at currentStage = 1000
			int totalChance = minChance;
			float randomPositionPercent;

            // The chance grows linearly with stage, out of 1000. For example, stage 500 gives
            // (int)(0.5 × 48) + 2 = 26, a 2.6% drop chance, and stage 200 gives 9 + 2 = 11.
            randomPositionPercent = (float)pdb.playerCurrentStage/1000f;

            totalChance = (int) (randomPositionPercent * maxChance) + minChance;

			// From stage 959 upward the sum reaches 48 and is held there.
			if(totalChance >= maxChance)totalChance = (int) maxChance;

			int random;
			random = UnityEngine.Random.Range(0,1000);

			Debug.Log("Lunar drop chance = "+totalChance);

			if(random<totalChance){
				value = true;
			}
		}

        return value;
    }

    void ShowLunarNewYearBundle()
    {
        // Returning early stops a second open from replaying the scale animation.
        if (LunarNewYearBundleBanner.activeInHierarchy)
        {
            return;
        }

        LunarNewYearBundleBanner.gameObject.SetActive(true);
        // Position and scale are reset before the rebound, so the pop starts from the same pose
        // each time.
        LunarNewYearBundleBanner.transform.localPosition = new Vector3(0, 0, 0);
        LunarNewYearBundleBanner.transform.localScale = new Vector3(0.95f, 0.95f, 0.95f);
        LunarNewYearBundleBanner.ScaleRebound(1.05f, 0.1f, null);
        // The price is read from the purchaser each time the banner opens.
        TextPriceBanner.text = engine.purchaser.getProductPrice("lunar_new_year_bundle");
        TextLunarNewYearBundleAvailable.text = LanguageManager.GetStringUI("LunarNewYearBundleAvailable");
        TextLater.text = LanguageManager.GetStringUI("LATER");

    }

    void HideLunarNewYearBundle()
    {
        LunarNewYearBundleBanner.gameObject.SetActive(false);

        SoundManager.playAudio("sfxClick");
    }

    public void PlayerPurchaseLunarNewYearBundle(){

        ButtonLunarNewYearBundle.gameObject.SetActive(false);
        // The flag hides the button and stops the automatic popup on later launches.
        PlayerPrefs.SetInt(indexHasPurchase,1);
        HideLunarNewYearBundle();
        BossManager.sharedBossManager.SaveGame(0);
    }

    void TimerShowLunarNewYearBundle()
    {
        ShowLunarNewYearBundle();
    }
}
