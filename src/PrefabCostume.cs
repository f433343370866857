/*
 * Fills a costume row with its sprite, localized name and description, labelled ACTIVE when worn
 * and CHANGE otherwise. The object is also shown and renamed after the costume.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabCostume : MonoBehaviour
{
    public Image ImageCostume;
    public Text TextName, TextDesc, TextActive;

    public void ctr(Costume costume, bool worn)
    {
        gameObject.SetActive(true);
        gameObject.name = costume.nama;
        ImageCostume.sprite = AssetManager.GetSprite(costume.SpriteName);
        TextName.text = LanguageManager.GetStringUI(costume.nama);
        TextDesc.text = LanguageManager.GetStringUI(costume.desc);
        TextActive.text = LanguageManager.GetStringUI(worn ? "ACTIVE" : "CHANGE");
    }
}
