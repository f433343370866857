/*
 * Shows and grants one of twelve Christmas event rewards, selected by thisIndex. Ctr fills in the
 * reward label and the number of toys needed, which is three per index step. It also hides,
 * disables or enables the claim button from ChristmasManager's unlock count and claimed flag.
 * ButtonClick hands the reward to the engine's player data, shows a popup, records and saves the
 * claim through ChristmasManager, then calls Ctr again so the row refreshes. Tapping the item
 * image instead opens an info popup for the same reward.
 */
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;
using System.Collections.Generic;

public class PrefabRewardChristmasEvent : ClickableGenericButton {
	public Image ImageItem;
	public Text TextInfo;
	public Image ButtonClaim;
	public GenericButtonBehaviour ButtonClaimButt;
	public Text TextClaim;

	/// <summary>
	/// Reward slot from 1 to 12; it picks the label, the toy threshold, the granted reward and the
	/// claim flag key. Any other value gives a label with only the toy line, and a claim that
	/// grants nothing but is still recorded.
	/// </summary>
	public int thisIndex;

	void Start(){
		
	}

	/// <summary>
	/// Rebuilds the row from the current event state and can run repeatedly; ButtonClick calls it
	/// after each claim.
	/// </summary>
	public void Ctr(){
		// The claim button references fall back to a child named ButtonClaim when they are not
		// assigned in the inspector.
		if (ButtonClaim == null)
			ButtonClaim = transform.Find ("ButtonClaim").GetComponent<Image>();
		if (ButtonClaimButt == null)
			ButtonClaimButt = transform.Find ("ButtonClaim").GetComponent<GenericButtonBehaviour>();

		TextClaim.text = LanguageManager.GetStringUI("Claim");

		string info = string.Empty;
		if (thisIndex == 1)
			info = "5 " + LanguageManager.GetStringUI("random medals");
		else if (thisIndex == 2)
			info = "10 " + LanguageManager.GetStringUI("random medals");
		else if (thisIndex == 3)
			info = "1 " + LanguageManager.GetStringUI("Blue Equipment");
		else if (thisIndex == 4)
			info = "15 " + LanguageManager.GetStringUI("random medals");
		else if (thisIndex == 5)
			info = "50 " + LanguageManager.GetStringUI("Diamond");
		else if (thisIndex == 6)
			info = "20 " + LanguageManager.GetStringUI("Refine Stone");
		else if (thisIndex == 7)
			info = "1 " + LanguageManager.GetStringUI("Purple Equipment");
		else if (thisIndex == 8)
			info = "5 " + LanguageManager.GetStringUI("random medal items");
		else if (thisIndex == 9)
			info = "100 " + LanguageManager.GetStringUI("Diamond");
		else if (thisIndex == 10)
			info = "1 " + LanguageManager.GetStringUI("Quick Rebirth Ticket");
		else if (thisIndex == 11)
			info = "150 " + LanguageManager.GetStringUI("Diamond");
		else if (thisIndex == 12)
			info = "1 " + LanguageManager.GetStringUI("SnowWinter");
		
		string produceText = LanguageManager.GetStringUI("ProduceToys");
		// The threshold grows by three per slot: slot 4 needs 4 * 3 = 12 toys and slot 12 needs
		// 36. The localized ProduceToys string holds an xxx placeholder that receives this number.
		int toysNeeded = thisIndex * 3;
		produceText = produceText.Replace ("xxx", toysNeeded.ToString());
		// The toy line is appended below the reward name at a smaller rich-text size.
		info = info + "\n<size=12>"+produceText+"</size>";
		TextInfo.text = info;

		int iHowManyHasUnlocked = ChristmasManager.sharedChristmasManager.HowManyHasUnlocked ();
		int iHasClaim = ChristmasManager.sharedChristmasManager.GetHasClaimReward(thisIndex);
		// A claimed reward hides the button outright. An unclaimed one stays visible but is greyed
		// and disabled until enough toys are unlocked. With 10 unlocked, slot 3 (needs 9) is
		// enabled and slot 4 (needs 12) is disabled.
		if (iHasClaim >= 1) {
			ButtonClaim.gameObject.SetActive (false);
		} else {
			
			if (iHowManyHasUnlocked < toysNeeded)
			{
				ButtonClaim.gameObject.SetActive (true);
				ButtonClaim.color = Tuning.colorButtonDisable;
				ButtonClaimButt.SetButtonState(false);
			}else{
				ButtonClaim.gameObject.SetActive (true);
				ButtonClaim.color = Color.white;
				ButtonClaimButt.SetButtonState(true);
			}
		}
	}

	/// <summary>
	/// Handles the claim button and the item image; any other name does nothing.
	/// </summary>
	public override void ButtonClick(string what)
	{
		if (what == "ButtonClaim") {
			Engine engine = ChristmasManager.sharedChristmasManager.engine;
			// Collects the rows for the summary popup. Equipment and costume rewards add no rows
			// and show their own popups, so slots 3, 7 and 12 skip the summary.
			List<objectReward> ListReward = new List<objectReward> ();
			if (thisIndex == 1) {
				engine.pdb.playerMedalLoot += 5;
				engine.RefreshButtonTopLeft ();

				ListReward.Add (new objectReward (5, "UI/store_small_pack", "random medals"));
			} 
			else if (thisIndex == 2) {
				engine.pdb.playerMedalLoot += 10;
				engine.RefreshButtonTopLeft ();

				ListReward.Add (new objectReward (10, "UI/store_small_pack", "random medals"));
			} 
			else if (thisIndex == 3) {
				// The new blue equipment is shown in the crafting popup, then stored in the
				// player's equipment inventory.
				Equipment myEquipment = new Equipment ();
				myEquipment.ctrBlueEquipment (engine);
				engine.popupCraftingComplete.ShowPopup (myEquipment);
				engine.pdb.arrayInventoryEquipment.Add (myEquipment);
			} 
			else if (thisIndex == 4) {
				engine.pdb.playerMedalLoot += 15;
				engine.RefreshButtonTopLeft ();

				ListReward.Add (new objectReward (15, "UI/store_small_pack", "random medals"));
			} 
			else if (thisIndex == 5) {
				engine.AddDiamond (50);

				ListReward.Add (new objectReward (50, "UI/halloween_diamond_trade", "Diamond"));
			} 
			else if (thisIndex == 6) {
				engine.pdb.AddRefineStone (20);
				ListReward.Add (new objectReward (20, "UI/store_refinestone", "Refine Stone"));
			} 
			else if (thisIndex == 7) {
				Equipment myEquipment = new Equipment ();
				myEquipment.ctrPurpleEquipment (engine);
				engine.popupCraftingComplete.ShowPopup (myEquipment);
				engine.pdb.arrayInventoryEquipment.Add (myEquipment);
			} 
			else if (thisIndex == 8) {
				// Makes five independent draws. Each draw is added to the player's items one at a
				// time, while this list merges repeats by type for display.
				List<ItemMedal> ListItemReward = new List<ItemMedal> ();
				for (int i = 0; i < 5; i++) {
					
					// Unity's integer Random.Range excludes the upper bound, so the values 0 to 8
					// give nine equally likely types, with 8 landing on ToyLight.
					int iRandom = Random.Range (0, 9);
					ItemMedal.enumItemMedalType EnumType;
					if (iRandom == 0) EnumType = ItemMedal.enumItemMedalType.Whistle;
					else if (iRandom == 1) EnumType = ItemMedal.enumItemMedalType.PetFood;
					else if (iRandom == 2) EnumType = ItemMedal.enumItemMedalType.Milk;
					else if (iRandom == 3) EnumType = ItemMedal.enumItemMedalType.ToyBone;
					else if (iRandom == 4) EnumType = ItemMedal.enumItemMedalType.ToyLeaf;
					else if (iRandom == 5) EnumType = ItemMedal.enumItemMedalType.ToyClaw;
					else if (iRandom == 6) EnumType = ItemMedal.enumItemMedalType.ToyMeat;
					else if (iRandom == 7) EnumType = ItemMedal.enumItemMedalType.ToyCrab;
					else EnumType = ItemMedal.enumItemMedalType.ToyLight;

					bool adaYangSama = false;
					// A repeat draw raises the quantity of the existing entry instead of adding a
					// second row, so drawing ToyBone twice yields one ToyBone row.
					foreach (ItemMedal item in ListItemReward) {
						if (item.itemType == EnumType) {
							item.quantity ++;
							adaYangSama = true;
						}
					}
					if (adaYangSama == false) {
						ItemMedal newItem = new ItemMedal ();
						newItem.ctr (EnumType);
						ListItemReward.Add (newItem);
					}

					engine.pdb.AddItemMedal (EnumType, 1);
				}

				foreach (ItemMedal item in ListItemReward) {
					ListReward.Add (new objectReward (item.quantity, item.SpriteName, item.nama));
				}
			} 
			else if (thisIndex == 9) {
				engine.AddDiamond (100);

				ListReward.Add (new objectReward (100, "UI/halloween_diamond_trade", "Diamond"));
			} 
			else if (thisIndex == 10) {
				engine.pdb.quickRebirthTicket++;
				ListReward.Add (new objectReward (1, "UI/ticket_quick_rebirth", "Quick Rebirth Ticket"));
			} 
			else if (thisIndex == 11) {
				engine.AddDiamond (150);

				ListReward.Add (new objectReward (150, "UI/halloween_diamond_trade", "Diamond"));
			} 
			else if (thisIndex == 12) {
				// The costume is appended to the costume array, then attack is recalculated and
				// all medal prefabs are refreshed after the list changes.
				Costume myCostume = new Costume ();
				myCostume.ctr (Costume.enumCostumeName.SnowWinter);
				engine.pdb.ArrayCostume.Add (myCostume);
				engine.popupInventoryCostume.ShowPopup ();
				engine.pdb.CalculateNewAttack();
				engine.RefreshAllMedalPrefab ();
			}

			if (ListReward.Count > 0) {
				PopupRewardList.sharedPopupRewardList.ShowPopup ("CLAIM REWARD", ListReward);
			}

			// The claim is recorded and saved only after the reward is granted. Ctr then reads the
			// flag back and hides the button.
			ChristmasManager.sharedChristmasManager.SetHasClaimReward (thisIndex);
			ChristmasManager.sharedChristmasManager.SaveVariable ();
			Ctr ();

		}else if (what == "ImageItem") {
			// Rewards of the same kind share one info entry, such as slots 5, 9 and 11 for
			// diamonds.
			PopupInfoText popupInfoText = ChristmasManager.sharedChristmasManager.engine.popupInfoText;
			if (thisIndex == 1 || thisIndex == 2 || thisIndex == 4)
				popupInfoText.ShowPopup("random medals", "random medals help");
			else if (thisIndex == 3)
				popupInfoText.ShowPopup("Blue Equipment", "Blue Equipment help");
			else if (thisIndex == 5 || thisIndex == 9 || thisIndex == 11)
				popupInfoText.ShowPopup("Diamond", "Diamond help");
			else if (thisIndex == 6)
				popupInfoText.ShowPopup("Refine Stone", "Refine Stone Desc");
			else if (thisIndex == 7)
				popupInfoText.ShowPopup("Purple Equipment", "Purple Equipment help");
			else if (thisIndex == 8)
				popupInfoText.ShowPopup("random medal items", "random medal items help");
			else if (thisIndex == 10)
				popupInfoText.ShowPopup("Quick Rebirth Ticket", "Quick Rebirth Ticket help");
			else if (thisIndex == 12)
				popupInfoText.ShowPopup("SnowWinter", "SnowWinter Desc");
		}
	}

}
