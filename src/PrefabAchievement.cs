/*
 * Displays one achievement row. Ctr registers the row with the engine and fills in its fixed text,
 * and RefreshImage shows whether the achievement is cleared.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabAchievement : MonoBehaviour
{
    public Engine engine;
    public Achievement.enumAchievement typeAchievement;
    public Image ImageAchievement;
    public Text TextName, TextDesc, TextReward, TextCompleted;

    public void Ctr()
    {
        engine.arrayPrefabAchievement.Add(this);
        // The lookup indexes by the enum value, so the achievement list must follow the same order
        // as the enum.
        Achievement a = PlayerDatabase.getAllAchievement()[(int)typeAchievement];
        ImageAchievement.sprite = AssetManager.GetSprite(a.SpriteName);
        TextName.text = LanguageManager.GetStringUI(a.nama);
        // The description's localization key is the name followed by " Desc".
        TextDesc.text = LanguageManager.GetStringUI(a.nama + " Desc");
        TextReward.text = a.diamondReward.ToString();
    }

    public void RefreshImage()
    {
        bool cleared = engine.pdb.clearedAchievement.Contains(typeAchievement);
        // Achievements not yet cleared are tinted with the disabled button colour.
        ImageAchievement.color = cleared ? Color.white : Tuning.colorButtonDisable;
        TextCompleted.text = cleared ? LanguageManager.GetStringUI("Completed!") : string.Empty;
    }
}
