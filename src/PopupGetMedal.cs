/*
 * Opens stored medal loot one at a time. ShowPopup shows an empty medal slot and offers Open only
 * while loot remains. Each Open or Open Another click spends one loot and adds a MedalElephant
 * through the engine. It then shows the owned medal of that name with its stack, checks
 * achievements and refreshes the medal views.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupGetMedal : _PopupParent
{
    public Text TextTitle, TextName, TextStack;
    public Image ImageMedal;
    public GameObject ButtonOpen, ButtonOpenAnother, ButtonClose;
    public Text TextOpen, TextOpenAnother, TextClose;

    public void ShowPopup()
    {
        OpenPopup();
        TextTitle.text = string.Empty;
        TextName.text = string.Empty;
        TextStack.text = string.Empty;
        ImageMedal.sprite = AssetManager.GetSprite("UI/ui_emptymedal");
        ButtonOpen.SetActive(engine.pdb.playerMedalLoot > 0);
        ButtonOpenAnother.SetActive(false);
        TextOpen.text = LanguageManager.GetStringUI("OPEN MEDALS");
        TextOpenAnother.text = LanguageManager.GetStringUI("OPEN ANOTHER");
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
    }

    void OpenMedal()
    {
        PlayerDatabase pdb = engine.pdb;
        // Clicks with no loot do nothing; with loot at 1, one open brings it to 0 and hides Open
        // Another.
        if (pdb.playerMedalLoot <= 0)
        {
            return;
        }
        pdb.playerMedalLoot--;
        // Every drop is the same medal type, and the new instance is passed to AddMedal.
        Medal drop = new MedalElephant();
        drop.RefreshSkillLevel();
        engine.AddMedal(drop);
        // The display reads the medal found by name in ArrayMedal, not the new instance, so the
        // stack shown is the owned medal's.
        Medal owned = pdb.ArrayMedal.Find(m => m.nama == drop.nama);

        ImageMedal.sprite = AssetManager.GetSprite(owned.imageName);
        TextTitle.text = LanguageManager.GetStringUI("Medal Drop!!");
        TextName.text = LanguageManager.GetStringUI(owned.nama);
        TextStack.text = LanguageManager.GetStringUI("Stack") + " " + owned.stack;
        ButtonOpen.SetActive(false);
        // Open Another appears only while at least one loot remains.
        ButtonOpenAnother.SetActive(pdb.playerMedalLoot > 0);

        engine.MedalCheckAchievement();
        engine.RefreshAllMedalPrefab();
        engine.RefreshButtonTopLeft();
        ParticleManager.Create("ParticleMedalBurst", ImageMedal.transform.position);
        SoundManager.playAudio("sfxStar");
    }

    public override void ButtonClick(string what)
    {
        if (what == "ButtonOpen" || what == "ButtonOpenAnother")
        {
            OpenMedal();
        }
        else
        {
            base.ButtonClick(what);
        }
    }
}
