/*
 * Shows one piece of equipment as a toggleable tile in a refine popup: ctr binds the tile to a
 * PopupEquipmentInfo and an Equipment, and each click flips the selection, reporting the change to
 * the popup through addMaterials or removeMaterials.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabInventoryRefine : ClickableGenericButton {

	private PopupEquipmentInfo menu;
	public Equipment thisEquipment;
	public Image ImageBg;
	public Image ImageItem;
	private bool isSelected;

	/// <summary>
	/// A null equipment hides the tile and leaves its earlier bindings untouched.
	/// </summary>
	public void ctr(PopupEquipmentInfo _menu, Equipment _whatEquipment) {
		if( _whatEquipment == null ) {
			gameObject.SetActive(false);
			return;
		}

		gameObject.SetActive(true);

		menu = _menu;
		thisEquipment = _whatEquipment;
		isSelected = false;

		this.gameObject.SetActive(true);
		transform.localScale = new Vector3(1, 1, 1);

		if( thisEquipment == null )
			Debug.Log("equipment null");

		ImageBg.sprite = AssetManager.GetSprite("UI/equipment_slot_bg");
		ImageBg.color = thisEquipment.getRarityColor();
		ImageItem.sprite = AssetManager.GetSprite(thisEquipment.SpriteName);
	}

	public override void ButtonClick(string what) {
		if( isSelected == false ) {
			SelectThis();
			SoundManager.playAudio("sfxRefineSelected");
		} else {
			isSelected = false;
			ImageBg.sprite = AssetManager.GetSprite("UI/equipment_slot_bg");
			ImageBg.color = thisEquipment.getRarityColor();
			menu.removeMaterials(thisEquipment);
			SoundManager.playAudio("sfxRefineSelected",1,0.8f,0.8f);
		}
	}

	/// <summary>
	/// The guard keeps a tile from being added to the popup's materials twice when called again
	/// while already selected.
	/// </summary>
	public void SelectThis() {
		if( isSelected == true )
			return;
		
		isSelected = true;
		ImageBg.sprite = AssetManager.GetSprite("UI/equipment_slot_selected");
		ImageBg.color = Color.white;
		menu.addMaterials(thisEquipment);
	}
}
