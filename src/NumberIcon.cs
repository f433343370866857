/*
 * Shows a reusable floating icon with a label at a world position. ctr activates and fills it,
 * moves it 0.5 units up over one second, scales it with a rebound, and fades the text and image
 * over the second half. HideOnFinish runs when the text fade ends, deactivating the icon and
 * marking it available again for GetIsAvailable.
 */
using UnityEngine;

using UnityEngine.UI;

public class NumberIcon : MonoBehaviour {

    public Text thisText;
    public Image thisImage;

    private string thisSpriteName = string.Empty;
    private bool isavailable = true;

    public void ctr(string _imageIcon, string _text, Vector2 post)
    {
        this.gameObject.SetActive(true);
        isavailable = false;
        Sprite newSprite = AssetManager.GetSprite(_imageIcon);

        Vector2 spriteSize = newSprite.rect.size;

        thisImage.sprite = newSprite;
        thisImage.color = Color.white;
        thisImage.GetComponent<RectTransform>().sizeDelta = spriteSize;


        thisText.text = _text; 
        thisText.color = Color.white;


        Misc.TextContentWidthFitter(thisText);

        // post is applied as the start position before it is raised, so the same value gives both
        // start and target.
        this.transform.position = post;
        post.y += 0.5f;

        float duration = 1.0f;
        ExtensionMethod.MoveToWorldPosition(this.gameObject, post, duration, null);

        ExtensionMethod.FadeTo(thisText.gameObject, 0, duration / 2.0f, duration / 2.0f, HideOnFinish);
        ExtensionMethod.FadeTo(thisImage.gameObject, 0, duration / 2.0f, duration / 2.0f, null);

        ExtensionMethod.ScaleRebound(this.gameObject, 1.2f, duration / 2.0f, null);

    }

    public void HideOnFinish()
    {
        isavailable = true;
        this.gameObject.SetActive(false);
    }

    public bool GetIsAvailable()
    {
        return isavailable;
    }
}
