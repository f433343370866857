/*
 * An options popup with a single particle toggle. Opening it binds the engine, localizes the
 * labels and shows the flag's current state. Each toggle click flips the flag in player data and
 * redraws the label.
 */
using UnityEngine;
using UnityEngine.UI;

public class PopupOption : _PopupParent
{
    public Text TextTitle, TextParticle;
    public GameObject ButtonParticle;
    public Text TextParticleState;
    public GameObject ButtonClose;
    public Text TextClose;

    public void ShowPopup(Engine _engine)
    {
        // This is assigned before refreshParticle, which reads engine.pdb.
        engine = _engine;
        OpenPopup();
        TextTitle.text = LanguageManager.GetStringUI("Option");
        TextParticle.text = LanguageManager.GetStringUI("Particle");
        TextClose.text = LanguageManager.GetStringUI("CLOSE");
        refreshParticle();
    }

    void refreshParticle()
    {
        TextParticleState.text = LanguageManager.GetStringUI(engine.pdb.optionParticle ? "ON" : "OFF");
    }

    public override void ButtonClick(string what)
    {
        if (what == "ButtonParticle")
        {
            engine.pdb.optionParticle = !engine.pdb.optionParticle;
            refreshParticle();
            SoundManager.playAudio("sfxClick");
        }
        else
        {
            // Any other button, such as close, goes to the base popup handling.
            base.ButtonClick(what);
        }
    }
}
