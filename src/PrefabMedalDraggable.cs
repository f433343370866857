/*
 * Makes one medal slot in a reorder popup draggable: a drag hides the slot's image, moves the
 * popup's shared HelperDrag with the pointer and on release hands this slot to the popup's
 * CheckSwap; a tap without a drag opens the engine's medal info popup.
 */
using UnityEngine;
using UnityEngine.UI;
using UnityEngine.EventSystems;

public class PrefabMedalDraggable : MonoBehaviour, IPointerDownHandler, IPointerUpHandler, IBeginDragHandler, IDragHandler, IEndDragHandler {
	
	public Engine engine;
	private Image thisImage;
	private Text TextStack;
	public Medal thisMedal;
	private PopupReorder popupReorder;

	private Vector2 defaultPosition;
	public int thisIndex;
	
	// dragdropping
	private bool isDrag;
	private RectTransform m_DraggingPlane;

	/// <summary>
	/// Sets up an empty slot: with thisMedal null, drags and taps are ignored, yet the slot keeps
	/// its index.
	/// </summary>
	public void ctrNull(PopupReorder _reorder, Engine _engine, int _index) {
		popupReorder = _reorder;
		engine = _engine;
		thisMedal = null;
		thisIndex = _index;
		defaultPosition = transform.position;

		// Components are found once and reused on later calls.
		if( thisImage == null ) {
			thisImage = GetComponent<Image>();
		}

		if( TextStack == null ) {
			TextStack = transform.Find("TextStack").GetComponent<Text>();
		}

		this.gameObject.SetActive(true);
		transform.localScale = new Vector3(1,1,1);
		thisImage.sprite = AssetManager.GetSprite("medal/medal_empty");
		TextStack.text = string.Empty;
	}
	
	public void ctr(PopupReorder _reorder, Engine _engine, Medal whatMedal, int _index) {	
		if( whatMedal == null ) {
			gameObject.SetActive(false);
			return;
		}

		popupReorder = _reorder;

		engine = _engine;
		thisMedal = whatMedal;
		thisIndex = _index;
		defaultPosition = transform.position;
		
		if( thisImage == null ) {
			thisImage = GetComponent<Image>();
		}

		if( TextStack == null ) {
			TextStack = transform.Find("TextStack").GetComponent<Text>();
		}
		
		this.gameObject.SetActive(true);
		transform.localScale = new Vector3(1,1,1);
		thisImage.sprite = AssetManager.GetSprite(thisMedal.imageName);

		// A stack of 3 shows as "+3".
		TextStack.text = "+"+whatMedal.stack;
	}
	
	public void OnBeginDrag(PointerEventData eventData) {
		if( thisMedal == null ) return;

		isDrag = true;
		thisImage.enabled = false;

		popupReorder.HelperDrag.SetActive(true);
		// The helper gets this slot's sprite, so it looks like the medal itself moving.
		popupReorder.HelperDrag.GetComponent<Image>().sprite = this.thisImage.sprite;
		
		SoundManager.playAudio("item_drag_start");
	}
	
	public void OnDrag(PointerEventData data) {
		if( isDrag == false ) return;	// not dragging

		// The plane follows whatever RectTransform is under the pointer; if the point can't be
		// mapped onto it, the helper stays where it was.
		if (data.pointerEnter != null && data.pointerEnter.transform as RectTransform != null)
			m_DraggingPlane = data.pointerEnter.transform as RectTransform;
		
		RectTransform rt = popupReorder.HelperDrag.GetComponent<RectTransform>();
		Vector3 globalMousePos;
		if (RectTransformUtility.ScreenPointToWorldPointInRectangle(m_DraggingPlane, data.position, data.pressEventCamera, out globalMousePos)) {
			rt.position = globalMousePos;
		}
	}
	
	public void OnEndDrag(PointerEventData eventData) {
		if( isDrag ) {
			isDrag = false;
			
			thisImage.enabled = true;
			
			popupReorder.HelperDrag.SetActive(false);
			
			popupReorder.CheckSwap(this);
			SoundManager.playAudio("item_drag_end");
		}
	}
	
	public void OnPointerDown(PointerEventData eventData) {
		return;
	}

	/// <summary>
	/// Unity's input module sends pointer-up before end-drag, so after a drag isDrag is still true
	/// here and the popup stays closed.
	/// </summary>
	public void OnPointerUp(PointerEventData eventData) {
		// not dragging
		if( isDrag == false && thisMedal != null ) {
			engine.popupMedalInfo.ShowPopup(thisMedal);
		}
	}

}
