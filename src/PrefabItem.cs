/*
 * Displays one medal item and its quantity in a medal popup and passes taps back to that popup's
 * SelectItem; toggleSelected only shows or hides the highlight.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class PrefabItem : MonoBehaviour, IPointerDownHandler, IPointerUpHandler {

	private PopupMedalInfo tempPopupMedalInfo;

	public ItemMedal thisItemMedal;

	public Image 	ImageIcon;
	public Text 	TextQuantity;
	public GameObject ImageSelected;
	
	/// <summary>
	/// Null or zero-quantity items hide the tile; true keeps the current highlight.
	/// </summary>
	public void ctr(PopupMedalInfo _popupMedalInfo, ItemMedal _item, bool _togleSelected = false) {
		if( _item == null || _item.quantity <= 0 ) {
			gameObject.SetActive(false);
		} else {
			gameObject.SetActive(true);

			tempPopupMedalInfo = _popupMedalInfo;
			thisItemMedal = _item;
			ImageIcon.sprite = AssetManager.GetSprite(thisItemMedal.SpriteName);
			TextQuantity.text = thisItemMedal.quantity.ToString();
			
			if( _togleSelected == false ) {
				toggleSelected(false);
			}
		}
	}
	
	public void toggleSelected(bool what) {
		if( what == false ) {
			ImageSelected.SetActive(false);
		} else {
			ImageSelected.SetActive(true);
			ImageSelected.FadeIn(0.2f);
		}
	}
	
	public void OnPointerUp(PointerEventData eventData) {
		tempPopupMedalInfo.SelectItem(this);
	}
	
	/// <summary>
	/// Unity sends pointer-up only to objects that also take pointer-down, so this empty handler
	/// lets OnPointerUp fire.
	/// </summary>
	public void OnPointerDown(PointerEventData eventData) {
		return;
	}
}
