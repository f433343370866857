/*
 * Fills a reward row with its icon, a quantity label such as "x3", and a localized name.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabReward : MonoBehaviour
{
    public Image ImageIcon;
    public Text TextQuantity, TextName;

    public void ctr(objectReward reward)
    {
        ImageIcon.sprite = AssetManager.GetSprite(reward.spriteName);
        TextQuantity.text = "x" + reward.quantity;
        TextName.text = LanguageManager.GetStringUI(reward.nameKey);
    }
}
