/*
 * Drives one shop entry whose behavior is chosen by the desc string. Ctr localizes the title,
 * shows the price and wires the buy button back to this object. For each entry it then hides the
 * buy button if the item is owned, swaps in a costume-change button, or reads the live store price
 * for real-money products. ButtonClick first checks the stage requirement, then either opens the
 * costume inventory or carries out the purchase for desc. Diamond items go through
 * GetEnoughDiamond and deduct price, while real-money items are handed to engine.purchaser. Most
 * one-time purchases set their owned flag and call Ctr again so the entry updates at once.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabShop : ClickableGenericButton {

	public Engine engine;
	/// <summary>
	/// Key that selects the behavior in Ctr and ButtonClick; it is also looked up as the localized
	/// title.
	/// </summary>
	public string desc;
	/// <summary>
	/// Product id whose store price is shown for CashDoubleAttack and shopNoMoreAds; the purchase
	/// calls in ButtonClick use fixed ids instead.
	/// </summary>
	public string inapp_string;
	/// <summary>
	/// Cost in diamonds for diamond purchases, taken with AddDiamond(-price). Real-money entries
	/// overwrite the displayed price in Ctr.
	/// </summary>
	public int price;
	/// <summary>
	/// Compared against the player's highest stage. Below it, every click, including the
	/// costume-change button, only opens the locked popup.
	/// </summary>
	public int levelReq;

	public Text TextTitle;
	public Text TextHarga;
	public Image ButtonBuy;
	/// <summary>
	/// Assigned only in Ctr, and ShopLotsGold uses its position, so Ctr must run before any click.
	/// </summary>
	private GenericButtonBehaviour butt;
	public GenericButtonBehaviour ButtonCostumeChange;

	/// <summary>
	/// Returns false when the purchaser reports a price of "-" for one of the three real-money
	/// entries; every other entry returns true.
	/// </summary>
	public bool Ctr () { 
		bool active = true;
		TextTitle.text = LanguageManager.GetStringUI (desc);
		TextHarga.text = price.ToString ();

		butt = ButtonBuy.GetComponent<GenericButtonBehaviour>();
		// Routes the buy button's clicks to this object's ButtonClick, fired on mouse-up.
		butt.clickable = this;
		butt.clickOnMouseUp = true;

		if (desc == "ShopLotsGold") {
			// Preview of the gold pack: the gold for the current enemy HP times 10, times the
			// monster gold bonus, times shopLotsGoldMultiplier, written into the title's xxx
			// placeholder. ButtonClick repeats the same formula, so the grant matches the title
			// only while enemyHP and the bonus are unchanged.
			double_evrac rewardGoldEnemy = Tuning.getFormulaGoldFromHP (engine.pdb.enemyHP, false) * 10;
			float multiplierGold = engine.pdb.getMonsterGoldPlus ();
			rewardGoldEnemy = rewardGoldEnemy * multiplierGold * Tuning.shopLotsGoldMultiplier;

			string title = LanguageManager.GetStringUI (desc);
			title = title.Replace ("xxx", rewardGoldEnemy.print());

			TextTitle.text = title;
			
		} else if (desc == "BeaterShop") {
			// An owned costume hides the buy button and shows the change-costume button, when one
			// is assigned. An unowned costume does the reverse.
			if (engine.pdb.shopCostumeBeater == true) {
				ButtonBuy.gameObject.SetActive (false);
				if (ButtonCostumeChange != null) 
					ButtonCostumeChange.gameObject.SetActive (true);
			} else {
				ButtonBuy.gameObject.SetActive (true);
				if (ButtonCostumeChange != null) 
					ButtonCostumeChange.gameObject.SetActive (false);
			}
		}
		else if (desc == "RedCellShop") {
			if (engine.pdb.shopCostumeRedCell == true) {
				ButtonBuy.gameObject.SetActive (false);
				if (ButtonCostumeChange != null) 
					ButtonCostumeChange.gameObject.SetActive (true);
			} else {
				ButtonBuy.gameObject.SetActive (true);
				if (ButtonCostumeChange != null) 
					ButtonCostumeChange.gameObject.SetActive (false);
			}
		}
		else if (desc == "SmallNinjaShop") {
			if (engine.pdb.shopCostumeSmallNinja == true) {
				ButtonBuy.gameObject.SetActive (false);
				if (ButtonCostumeChange != null) 
					ButtonCostumeChange.gameObject.SetActive (true);
			} else {
				ButtonBuy.gameObject.SetActive (true);
				if (ButtonCostumeChange != null) 
					ButtonCostumeChange.gameObject.SetActive (false);
			}
		}
		else if (desc == "PinkySoldierShop") {
			if (engine.pdb.shopCostumePinkySoldier == true) {
				ButtonBuy.gameObject.SetActive (false);
				if (ButtonCostumeChange != null) 
					ButtonCostumeChange.gameObject.SetActive (true);
			} else {
				ButtonBuy.gameObject.SetActive (true);
				if (ButtonCostumeChange != null) 
					ButtonCostumeChange.gameObject.SetActive (false);
			}
		}
		else if (desc == "LastGirlsShop") {
			if (engine.pdb.shopCostumeLastGirls == true) {
				ButtonBuy.gameObject.SetActive (false);
				if (ButtonCostumeChange != null) 
					ButtonCostumeChange.gameObject.SetActive (true);
			} else {
				ButtonBuy.gameObject.SetActive (true);
				if (ButtonCostumeChange != null) 
					ButtonCostumeChange.gameObject.SetActive (false);
			}
		} 
		else if (desc == "YamabukiShop") {
			if (engine.pdb.shopCostumeYamabuki == true) {
				ButtonBuy.gameObject.SetActive (false);
				if (ButtonCostumeChange != null) 
					ButtonCostumeChange.gameObject.SetActive (true);
			} else {
				ButtonBuy.gameObject.SetActive (true);
				if (ButtonCostumeChange != null) 
					ButtonCostumeChange.gameObject.SetActive (false);
			}
		} 
		else if (desc == "ShopGoldMultiplier") {
			if (engine.pdb.shopGoldMultiplier == true) {
				ButtonBuy.gameObject.SetActive (false);
				// An owned multiplier keeps no buy button and moves to the end of its parent's
				// children, which puts it last in the layout order.
				transform.SetAsLastSibling ();
			} else {
				ButtonBuy.gameObject.SetActive (true);
			}
		}
		else if (desc == "ShopRebornMultiplier") {
			if (engine.pdb.shopRebornMultiplier == true) {
				ButtonBuy.gameObject.SetActive (false);
				transform.SetAsLastSibling ();
			} else {
				ButtonBuy.gameObject.SetActive (true);
			}
		}
		else if (desc == "ShopAtkMultiplier") {
			if (engine.pdb.shopAtkMultiplier == true) {
				ButtonBuy.gameObject.SetActive (false);
				transform.SetAsLastSibling ();
			} else {
				ButtonBuy.gameObject.SetActive (true);
			}
		}
		else if (desc == "BlueJacketShop") {
			// The store price string replaces the diamond price. A price of "-" marks the product
			// as unavailable and makes Ctr return false.
			string s = engine.purchaser.getProductPrice ("costume_blue_jacket");
			if (s == "-")
				active = false;
			TextHarga.text = s;
			
			if (engine.pdb.shopCostumeBlueJacket == true) {
				ButtonBuy.gameObject.SetActive (false);
				if (ButtonCostumeChange != null) 
					ButtonCostumeChange.gameObject.SetActive (true);
			} else {
				ButtonBuy.gameObject.SetActive (true);
				if (ButtonCostumeChange != null) 
					ButtonCostumeChange.gameObject.SetActive (false);
			}
		}
		else if (desc == "CashDoubleAttack") {
			string s = engine.purchaser.getProductPrice (inapp_string);
			if (s == "-")
				active = false;
			TextHarga.text = s;
			
			if (engine.pdb.cashDoubleATK == true) {
				ButtonBuy.gameObject.SetActive (false);
				transform.SetAsLastSibling ();
			} else {
				ButtonBuy.gameObject.SetActive (true);
			}
		}
		else if (desc == "shopNoMoreAds") {
			string s = engine.purchaser.getProductPrice (inapp_string);
			if (s == "-")
				active = false;
			TextHarga.text = s;
			
			if (engine.pdb.shopNoMoreAds == true) {
				ButtonBuy.gameObject.SetActive (false);
				transform.SetAsLastSibling ();
			} else {
				ButtonBuy.gameObject.SetActive (true);
			}
		}
		
		return active;
	}

	public override void ButtonClick(string what)
	{
		// The stage gate runs before anything else, so a locked entry never charges diamonds or
		// starts a purchase.
		if (engine.pdb.achievementHighestStage < levelReq) {
			engine.popupFeatureLocked.ShowPopup (levelReq);
			return;
		}

		// The costume-change button is matched by name. Every other click is dispatched on desc,
		// not on the clicked name.
		if (what == "ButtonCostumeChange") {
			engine.popupInventoryCostume.ShowPopup ();
			SoundManager.playAudio ("sfxClick_2");

		} 
		else if (desc == "ShopRefineStone") {
			// Refine stones can be bought repeatedly, since no owned flag is checked.
			if (GetEnoughDiamond ()) {
				engine.pdb.AddRefineStone (1);
				engine.numberManager.ShowNumberIcon ("UI/ui_refinestone", "+1", ButtonBuy.transform.position);

				// The refine stone explanation pops up only on the first purchase, because the
				// tutorial flag is set here.
				if (!engine.pdb.tutorial_refine_stone) {
					engine.pdb.tutorial_refine_stone = true;
					engine.popupInfoText.ShowPopup ("equipment/refine_stone", "Refine Stone", "Refine Stone Desc");
				}

				engine.AddDiamond (-price);
				SoundManager.playAudio ("sfx_coins_2");
			}
		}
		else if (desc == "BeaterShop") {
			if (GetEnoughDiamond ()) {
				// The owned flag is set before Ctr runs, so Ctr hides the buy button and shows the
				// change-costume button. A further click on an owned costume passes the diamond
				// check but changes nothing.
				if (engine.pdb.shopCostumeBeater == false) {
					engine.pdb.shopCostumeBeater = true;

					Costume myCostume = new Costume ();
					myCostume.ctr (Costume.enumCostumeName.Beater);
					engine.pdb.ArrayCostume.Add (myCostume);

					engine.AddDiamond (-price);

					engine.popupInventoryCostume.ShowPopup ();
					SoundManager.playAudio ("sfx_coins_2");

					Ctr ();

					// Attack is recalculated and medal prefabs are refreshed after the costume
					// list grows.
					engine.pdb.CalculateNewAttack();
					engine.RefreshAllMedalPrefab ();
				}
			}
		}
		else if (desc == "PinkySoldierShop") {
			if (GetEnoughDiamond ()) {
				if (engine.pdb.shopCostumePinkySoldier == false) {
					engine.pdb.shopCostumePinkySoldier = true;

					Costume myCostume = new Costume ();
					myCostume.ctr (Costume.enumCostumeName.PinkySoldier);
					engine.pdb.ArrayCostume.Add (myCostume);

					engine.AddDiamond (-price);

					engine.popupInventoryCostume.ShowPopup ();
					SoundManager.playAudio ("sfx_coins_2");

					Ctr ();

					engine.pdb.CalculateNewAttack();
					engine.RefreshAllMedalPrefab ();
				}
			}
		}
		else if (desc == "LastGirlsShop") {
			if (GetEnoughDiamond ()) {
				if (engine.pdb.shopCostumeLastGirls == false) {
					engine.pdb.shopCostumeLastGirls = true;

					Costume myCostume = new Costume ();
					myCostume.ctr (Costume.enumCostumeName.LastGirlsUniform);
					engine.pdb.ArrayCostume.Add (myCostume);

					engine.AddDiamond (-price);

					engine.popupInventoryCostume.ShowPopup ();
					SoundManager.playAudio ("sfx_coins_2");

					Ctr ();

					engine.pdb.CalculateNewAttack();
					engine.RefreshAllMedalPrefab ();
				}
			}
		}
		else if (desc == "YamabukiShop") {
			if (GetEnoughDiamond ()) {
				if (engine.pdb.shopCostumeYamabuki == false) {
					engine.pdb.shopCostumeYamabuki = true;

					Costume myCostume = new Costume ();
					myCostume.ctr (Costume.enumCostumeName.YamabukiUniform);
					engine.pdb.ArrayCostume.Add (myCostume);

					engine.AddDiamond (-price);

					engine.popupInventoryCostume.ShowPopup ();
					SoundManager.playAudio ("sfx_coins_2");

					Ctr ();

					engine.pdb.CalculateNewAttack();
					engine.RefreshAllMedalPrefab ();
				}
			}
		}
		else if (desc == "RedCellShop") {
			if (GetEnoughDiamond ()) {
				if (engine.pdb.shopCostumeRedCell == false) {
					engine.pdb.shopCostumeRedCell = true;


					Costume myCostume = new Costume ();
					myCostume.ctr (Costume.enumCostumeName.RedCell);
					engine.pdb.ArrayCostume.Add (myCostume);

					engine.AddDiamond (-price);

					engine.popupInventoryCostume.ShowPopup ();
					SoundManager.playAudio ("sfx_coins_2");

					Ctr ();

					engine.pdb.CalculateNewAttack();
					engine.RefreshAllMedalPrefab ();
				}
			}
		}
		else if (desc == "SmallNinjaShop") {
			if (GetEnoughDiamond ()) {
				if (engine.pdb.shopCostumeSmallNinja == false) {
					engine.pdb.shopCostumeSmallNinja = true;


					Costume myCostume = new Costume ();
					myCostume.ctr (Costume.enumCostumeName.SmallNinja);
					engine.pdb.ArrayCostume.Add (myCostume);

					engine.AddDiamond (-price);

					engine.popupInventoryCostume.ShowPopup ();
					SoundManager.playAudio ("sfx_coins_2");

					Ctr ();

					engine.pdb.CalculateNewAttack();
					engine.RefreshAllMedalPrefab ();
				}
			}
		}
		else if (desc == "Shop60Medals") {
			if (GetEnoughDiamond ()) {
				// Grants 90 medal loot, matching the +90 floating text; the other medal packs
				// grant 18 and 3.
				engine.pdb.playerMedalLoot += 90;
				engine.RefreshButtonTopLeft ();

				engine.AddDiamond (-price);
				SoundManager.playAudio ("sfx_coins_2");

				engine.numberManager.ShowNumberIcon("UI/ui_emptymedal", "+90", ButtonBuy.transform.position);
			}
		} 
		else if	(desc == "Shop12Medals") {
			if (GetEnoughDiamond ()) {
				engine.pdb.playerMedalLoot += 18;
				engine.RefreshButtonTopLeft ();

				engine.AddDiamond (-price);
				SoundManager.playAudio ("sfx_coins_2");
				engine.numberManager.ShowNumberIcon("UI/ui_emptymedal", "+18", ButtonBuy.transform.position);
			}
		}
		else if (desc == "Shop2Medals") {
			if (GetEnoughDiamond ()) {
				engine.pdb.playerMedalLoot += 3;
				engine.RefreshButtonTopLeft ();

				engine.AddDiamond (-price);
				SoundManager.playAudio ("sfx_coins_2");
				engine.numberManager.ShowNumberIcon("UI/ui_emptymedal", "+3", ButtonBuy.transform.position);
			}				
		}
		else if (desc == "BlueJacketShop") {
			// Real-money purchases only start the store flow. No owned flag or currency changes
			// here, and the coin sound plays as soon as the request is made.
			if (engine.pdb.shopCostumeBlueJacket == false) {

				engine.purchaser.BuyProductID ("costume_blue_jacket");

				SoundManager.playAudio ("sfx_coins_2");
			}
		}
		else if (desc == "CashDoubleAttack") {
			if (engine.pdb.cashDoubleATK == false) {
				engine.TempPrefabShop = this;
				engine.purchaser.BuyProductID ("double_atk");


				SoundManager.playAudio ("sfx_coins_2");
			}
		}
		else if (desc == "shopNoMoreAds") {
			if (engine.pdb.shopNoMoreAds == false) {
				engine.TempPrefabShop = this;
				engine.purchaser.BuyProductID ("no_ads");

				SoundManager.playAudio ("sfx_coins_2");
			}
		}
		else if (desc == "ShopGoldMultiplier") {
			if (GetEnoughDiamond ()) {
				if (engine.pdb.shopGoldMultiplier == false) {
					// The flag is set and the diamonds are taken before Ctr, so the refresh hides
					// the buy button and moves the entry to the end of the list.
					engine.pdb.shopGoldMultiplier = true;
					engine.TempPrefabShop = this;

					engine.AddDiamond (-price);

					SoundManager.playAudio ("sfx_coins_2");
					Ctr ();

					engine.popupInfoText.ShowPopup ("UI/store_gold_double", "Double Enemy Gold", "infoDoubleEnemyGold");
				}
			}
		}
		else if (desc == "ShopRebornMultiplier") {
			if (GetEnoughDiamond ()) {
				if (engine.pdb.shopRebornMultiplier == false) {
					engine.pdb.shopRebornMultiplier = true;

					engine.TempPrefabShop = this;

					engine.AddDiamond (-price);

					SoundManager.playAudio ("sfx_coins_2");
					Ctr ();

					engine.popupInfoText.ShowPopup ("UI/store_reborntoken_double", "Double Rebirth Token", "infoDoubleRebornToken");
				}
			}
		}
		else if (desc == "ShopAtkMultiplier") {
			if (GetEnoughDiamond ()) {
				if (engine.pdb.shopAtkMultiplier == false) {
					engine.pdb.shopAtkMultiplier = true;
					engine.TempPrefabShop = this;

					engine.AddDiamond (-price);

					SoundManager.playAudio ("sfx_coins_2");
					Ctr ();

					engine.popupInfoText.ShowPopup ("UI/store_attack_double", "Double ATK", "infoDoubleATK");
				}
			}
		}
		else if (desc == "ShopLotsGold") {
			if (GetEnoughDiamond ()) {

				// Recomputed at click time with the same formula as the title, then added as gold
				// before the diamonds are taken.
				double_evrac rewardGoldEnemy = Tuning.getFormulaGoldFromHP (engine.pdb.enemyHP, false) * 10;
				float multiplierGold = engine.pdb.getMonsterGoldPlus ();
				rewardGoldEnemy = rewardGoldEnemy * multiplierGold * Tuning.shopLotsGoldMultiplier;
				engine.AddGold (rewardGoldEnemy);

				engine.AddDiamond (-price);
				SoundManager.playAudio ("sfx_coins_2");
				engine.numberManager.ShowGoldNumber(rewardGoldEnemy, butt.transform.position);
			}
		}
	}

	private bool GetEnoughDiamond(){
		// Equality is enough: with a price of 50 and 50 diamonds the check passes. On failure a
		// floating message appears at the buy button, and callers charge nothing.
		if (engine.pdb.playerDiamond >= price){
			return true;
		}
		engine.numberManager.ShowFloatingText ("Not enough diamonds", ButtonBuy.transform.position);
		return false;
	}
}
