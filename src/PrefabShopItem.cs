/*
 * Shows one shop offer as a row in a list and sells it for diamonds. Ctr fills the row from an
 * ItemMedal, or hides it when given null, and wires the buy button back to this object so that its
 * clicks reach ButtonClick. A purchase takes the price in diamonds, removes the offer from the
 * player's shop list, grants the item according to its type, shows a popup and saves the game. Ctr
 * must run before any click, since the item and the price come from it.
 */
using UnityEngine;
using UnityEngine.UI;
using System.Collections.Generic;

public class PrefabShopItem : ClickableGenericButton {

	public Engine engine;
	public Image ImageIcon;
	public Text TextTitle;
	public Text TextQuantity;
	public Text TextHarga;
	public Image ButtonBuy;
	private GenericButtonBehaviour butt;

	private ItemMedal thisItemMedal;
	private int price;
	private bool isActive;

	/// <summary>
	/// A null item means an empty slot, so the row is hidden and marked inactive, and later clicks
	/// on it do nothing.
	/// </summary>
	public void Ctr(ItemMedal whatItem){
		if (whatItem == null) {
			isActive = false;
			gameObject.SetActive (false);
		} else {
			isActive = true;
			gameObject.SetActive (true);

			thisItemMedal = whatItem; 

			ImageIcon.sprite = AssetManager.GetSprite (thisItemMedal.SpriteName);

			string myTitle = string.Empty;
			string toolTipActive = whatItem.getDescription ();
			// For whistles, the line break before the max-level note in the description is
			// replaced by a space, which keeps that text on one line.
			if (whatItem.itemType == ItemMedal.enumItemMedalType.Whistle) {
				toolTipActive = toolTipActive.Replace ("sebanyak 1\n(Max level 999)", "sebanyak 1 (Max level 999)");
			}

			// Pet food titles get a taller text box and tighter line spacing than the titles of
			// other items.
			if (whatItem.itemType == ItemMedal.enumItemMedalType.PetFood) {
				((RectTransform)TextTitle.GetComponent (typeof(RectTransform))).sizeDelta = new Vector2 (252.5f, 66f);
				TextTitle.lineSpacing = 0.8f;
			} else {
				((RectTransform)TextTitle.GetComponent (typeof(RectTransform))).sizeDelta = new Vector2 (252.5f, 58f);
				TextTitle.lineSpacing = 0.9f;
			}

			// Equipment and refine stone titles put the description on its own line below the
			// name. Other items join the name and description with a dash.
			if (whatItem.itemType == ItemMedal.enumItemMedalType.EquipBlue || whatItem.itemType == ItemMedal.enumItemMedalType.EquipPurple || whatItem.itemType == ItemMedal.enumItemMedalType.EquipGold || whatItem.itemType == ItemMedal.enumItemMedalType.RefineStone) {
				myTitle = LanguageManager.GetStringUI(whatItem.nama) + "\n" + toolTipActive;
			}else{
				myTitle = LanguageManager.GetStringUI(whatItem.nama) + " - " + toolTipActive;
			}
			TextTitle.text = myTitle;


			// The price is stored here and reused by ButtonClick, so the row keeps charging this
			// amount until Ctr runs again.
			price = thisItemMedal.getPriceShopItem ();
			TextHarga.text = price.ToString ();
			TextQuantity.text = thisItemMedal.quantity.ToString ();


			butt = ButtonBuy.GetComponent<GenericButtonBehaviour>();
			butt.clickable = this;
			butt.clickOnMouseUp = true;

			// The button colour and state reflect the diamond count only at this moment, so
			// ButtonClick checks the balance again.
			if (engine.pdb.playerDiamond >= price) {
				ButtonBuy.color = Misc.GetColor (255f, 255f, 255f, 1f);
				butt.SetButtonState(true);
			}else{
				ButtonBuy.color = Tuning.colorButtonDisable;
				butt.SetButtonState(false);
			}
		}
	}

	public override void ButtonClick(string what)
	{
		if (what == "ButtonBuy") {
			if (engine.pdb.playerDiamond >= price && isActive == true) {
				// Clearing isActive before anything else makes a second click on the same row do
				// nothing.
				isActive = false;

				engine.AddDiamond (-price);
				gameObject.SetActive (false);

				engine.pdb.ArrayShopItem.Remove (thisItemMedal);

				SoundManager.playAudio ("sfx_coins");

				// Each equipment tier creates one new piece at level 1, whatever the quantity is.
				// Refine stones and other items are added by their quantity.
				if (thisItemMedal.itemType == ItemMedal.enumItemMedalType.EquipBlue) {
					Equipment myEquipment = new Equipment ();
					myEquipment.ctrBlueEquipment (engine);

					myEquipment.level = 1;

					engine.pdb.arrayInventoryEquipment.Add (myEquipment);
					engine.popupCraftingComplete.ShowPopup (myEquipment);
				} else if (thisItemMedal.itemType == ItemMedal.enumItemMedalType.EquipPurple) {
					Equipment myEquipment = new Equipment ();
					myEquipment.ctrPurpleEquipment (engine);

					myEquipment.level = 1;

					engine.pdb.arrayInventoryEquipment.Add (myEquipment);
					engine.popupCraftingComplete.ShowPopup (myEquipment);
				} else if (thisItemMedal.itemType == ItemMedal.enumItemMedalType.EquipGold) {
					if (thisItemMedal.itemType == ItemMedal.enumItemMedalType.EquipGold) {
						Equipment myEquipment = new Equipment ();
						myEquipment.ctrGoldEquipment (engine);

						myEquipment.level = 1;

						engine.pdb.arrayInventoryEquipment.Add (myEquipment);
						engine.popupCraftingComplete.ShowPopup (myEquipment);
					}
				} else if (thisItemMedal.itemType == ItemMedal.enumItemMedalType.RefineStone) {
					engine.pdb.AddRefineStone (thisItemMedal.quantity);

					List<objectReward> ListReward = new List<objectReward> ();
					ListReward.Add (new objectReward (thisItemMedal.quantity, "equipment/refine_stone", "Refine Stone"));
					PopupRewardList.sharedPopupRewardList.ShowPopup ("ITEM SHOP", ListReward);
				} else {
					

					engine.pdb.AddItemMedal (thisItemMedal.itemType, thisItemMedal.quantity);

					List<objectReward> ListReward = new List<objectReward> ();
					ListReward.Add (new objectReward (thisItemMedal.quantity, thisItemMedal.SpriteName, thisItemMedal.nama));
					PopupRewardList.sharedPopupRewardList.ShowPopup ("ITEM SHOP", ListReward);
				}

				// The game is saved once, after the diamonds, the shop list and the inventory have
				// all changed.
				engine.bossManager.SaveGame (0);
			}
		}
	}

	private bool GetEnoughDiamond(){
		if (engine.pdb.playerDiamond >= price){
			return true;
		}
		engine.numberManager.ShowFloatingText ("Not enough diamonds", ButtonBuy.transform.position);
		return false;
	}
}
