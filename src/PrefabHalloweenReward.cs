/*
 * Drives one Halloween trade entry. ctr sets the item picture, the background tint and the
 * pumpkin, candy and witch-hat prices from keywordItem. It then shows held/required counts and
 * greys out the trade button when the player can't pay or has already bought a one-time item.
 * ButtonClick checks affordability again against the same price fields, grants the item chosen by
 * keywordItem, records the purchase, deducts the prices, saves and refreshes the Halloween popup.
 * The prices are only set in ctr, so ctr must run before any click.
 */
using UnityEngine;
using UnityEngine.UI;

public class PrefabHalloweenReward : ClickableGenericButton {
	public Engine	engine;

	public string		keywordItem; 
	int 		priceMultiplier;	
	/// <summary>
	/// Prices set in ctr and read again by checkPlayerCanTrade and ButtonClick; a price of zero
	/// means that currency isn't needed and its row is hidden.
	/// </summary>
	int 		pricePumpkin;
	int 		priceCandy;
	int 		priceWitchHat;

	public Image		ItemImage;
	public Image		BgItemImage;
	public Text			TextItemInfo;
	public Text			TextPumpkin;
	public Text			TextCandy;
	public Text			TextWitchHat;
	public GameObject	PumpkinObject;
	public GameObject	CandyObject;
	public GameObject	WitchHatObject;

	public GameObject ButtonTrade;
	public Text	TextTrade;
		
	public void ctr(Engine _engine) {
		engine = _engine;

		if( keywordItem == "LittleWitchCostumeShop" ) {
			ItemImage.sprite = AssetManager.GetSprite("UI/store_costume_witch");
			BgItemImage.gameObject.SetActive(false);
			priceWitchHat = 50;
			priceCandy = 25;
			pricePumpkin = 0;	

			// A stored value of 1 marks this one-time item as bought, so the button stays disabled
			// and the entry moves to the end of its parent, placing bought items after the rest.
			if( HalloweenManager.getHalloweenDatabase(HalloweenManager.hasBuyLittleWitchCostume) == 1 ) {
				SetButtonTradeState(false);
				transform.SetAsLastSibling();
			} else {
				checkPlayerCanTrade();
			}
		} else if( keywordItem == "GoldWeaponShop" ) {
			ItemImage.sprite = AssetManager.GetSprite("equipment/great_sword");
			BgItemImage.gameObject.SetActive(true);
			BgItemImage.color = Misc.GetColor(255, 164, 0, 1);
			pricePumpkin = 100;	
			priceWitchHat = 100;
			priceCandy = 100;	
			if( HalloweenManager.getHalloweenDatabase(HalloweenManager.hasBuyGoldWeapon) == 1 ) {
				SetButtonTradeState(false);
				transform.SetAsLastSibling();
			} else {
				checkPlayerCanTrade();
			}			
		} else if( keywordItem == "PurpleWeaponShop" ) {
			ItemImage.sprite = AssetManager.GetSprite("equipment/kitchen_knife");
			BgItemImage.gameObject.SetActive(true);
			BgItemImage.color = Misc.GetColor(255, 0, 227, 1);
			pricePumpkin = 60;	
			priceWitchHat = 60;
			priceCandy = 60;	
			if( HalloweenManager.getHalloweenDatabase(HalloweenManager.hasBuyPurpleWeapon) == 1 ) {
				SetButtonTradeState(false);
				transform.SetAsLastSibling();
			} else {
				checkPlayerCanTrade();
			}
		} else if( keywordItem == "DiamondHalloweenShop" ) {
			ItemImage.sprite = AssetManager.GetSprite("UI/halloween_diamond_trade");
			BgItemImage.gameObject.SetActive(false);
			// Repeatable trades raise their price with each purchase: after 2 earlier buys the
			// stored count is 2, so each of the three currencies costs 3.
			int multiplier = HalloweenManager.getHalloweenDatabase(HalloweenManager.hasBuyDiamond);
			multiplier++;
			pricePumpkin = multiplier;	
			priceWitchHat = multiplier;
			priceCandy = multiplier;	
			checkPlayerCanTrade();
		} else if( keywordItem == "RebirthTokenHalloweenShop" ) {
			ItemImage.sprite = AssetManager.GetSprite("UI/halloween_rebirth_token_trade");
			BgItemImage.gameObject.SetActive(false);
			// Pumpkin and witch hat cost four per step, so after 1 earlier buy each costs 4 * 2 =
			// 8; candy is not needed.
			int multiplier = HalloweenManager.getHalloweenDatabase(HalloweenManager.hasBuyRebirthToken);
			multiplier++;
			pricePumpkin = 4 * multiplier;	
			priceWitchHat = 4 * multiplier;
			priceCandy = 0;	
			checkPlayerCanTrade();
		} else if( keywordItem == "WhistleShop" ) {
			ItemImage.sprite = AssetManager.GetSprite("items/whistle");
			BgItemImage.gameObject.SetActive(false);
			// Whistle costs pumpkin and candy only, one more of each per earlier purchase.
			int multiplier = HalloweenManager.getHalloweenDatabase(HalloweenManager.hasBuyWhistle);
			multiplier++;
			pricePumpkin = multiplier;	
			priceWitchHat = 0;
			priceCandy = multiplier;	
			checkPlayerCanTrade();
		}

		TextItemInfo.text = LanguageManager.GetStringUI(keywordItem);
		// Shown as held/required, for example 12/3 when the player holds 12 and the price is 3.
		TextPumpkin.text = HalloweenManager.getPumpkin()+"/"+pricePumpkin;
		TextCandy.text = HalloweenManager.getCandy()+"/"+priceCandy;
		TextWitchHat.text = HalloweenManager.getWitchHat()+"/"+priceWitchHat;
		
		// Hides the currency rows whose price is zero, so only the currencies the trade needs are
		// shown.
		if( pricePumpkin > 0 ) {
			PumpkinObject.SetActive(true);
		} else {
			PumpkinObject.SetActive(false);
		}

		if( priceCandy > 0 ) {
			CandyObject.SetActive(true);
		} else {
			CandyObject.SetActive(false);
		}

		if( priceWitchHat > 0 ) {
			WitchHatObject.SetActive(true);
		} else {
			WitchHatObject.SetActive(false);
		}

		TextTrade.text = LanguageManager.GetStringUI("TRADE");
	}

	public override void ButtonClick(string what) {
		if( what == "ButtonTrade" ) {
			// Checks against the current currency counts, so a button left enabled from an earlier
			// ctr can't buy without funds; the call also updates the button's look.
			if( checkPlayerCanTrade() == false )
				return;

			if( keywordItem == "GoldWeaponShop" && HalloweenManager.getHalloweenDatabase(HalloweenManager.hasBuyGoldWeapon) == 0	) {
				Equipment tempEquipment = new Equipment();
				tempEquipment.ctrGoldEquipment(engine);
				engine.popupCraftingComplete.ShowPopup(tempEquipment);
				engine.pdb.arrayInventoryEquipment.Add(tempEquipment);
				HalloweenManager.setHalloweenDatabase(HalloweenManager.hasBuyGoldWeapon, 1);
			} else if( keywordItem == "PurpleWeaponShop" ) {
				Equipment tempEquipment = new Equipment();
				tempEquipment.ctrPurpleEquipment(engine);
				engine.popupCraftingComplete.ShowPopup(tempEquipment);
				engine.pdb.arrayInventoryEquipment.Add(tempEquipment);
				HalloweenManager.setHalloweenDatabase(HalloweenManager.hasBuyPurpleWeapon, 1);
			} else if( keywordItem == "LittleWitchCostumeShop" ) {
				Costume tempCostume = new Costume();
				tempCostume.ctr(Costume.enumCostumeName.LittleWitch);
				
				engine.pdb.ArrayCostume.Add(tempCostume);
				engine.popupInventoryCostume.ShowPopup();
				HalloweenManager.setHalloweenDatabase(HalloweenManager.hasBuyLittleWitchCostume, 1);
				engine.pdb.CalculateNewAttack();

				engine.RefreshAllMedalPrefab();
			} else if( keywordItem == "DiamondHalloweenShop" ) {
				// Increasing the purchase count makes the next ctr for this entry compute a higher
				// price.
				int multiplier = HalloweenManager.getHalloweenDatabase(HalloweenManager.hasBuyDiamond);
				multiplier++;
				HalloweenManager.setHalloweenDatabase(HalloweenManager.hasBuyDiamond, multiplier);

				engine.AddDiamond(10);
				engine.numberManager.ShowNumberIcon("UI/ui_diamond", "+10", (Vector2)ButtonTrade.transform.position, engine.popupHalloween.gameObject);
			} else if( keywordItem == "RebirthTokenHalloweenShop" ) {
				int multiplier = HalloweenManager.getHalloweenDatabase(HalloweenManager.hasBuyRebirthToken);
				multiplier++;
				HalloweenManager.setHalloweenDatabase(HalloweenManager.hasBuyRebirthToken, multiplier);

				engine.pdb.playerRebirthToken += 30;
				engine.numberManager.ShowNumberIcon("UI/ui_token", "+30", (Vector2)ButtonTrade.transform.position, engine.popupHalloween.gameObject);
			} else if( keywordItem == "WhistleShop" ) {
				int multiplier = HalloweenManager.getHalloweenDatabase(HalloweenManager.hasBuyWhistle);
				multiplier++;
				HalloweenManager.setHalloweenDatabase(HalloweenManager.hasBuyWhistle, multiplier);

				engine.pdb.AddItemMedal(ItemMedal.enumItemMedalType.Whistle, 1);
				engine.numberManager.ShowNumberIcon("items/whistle", "+1", (Vector2)ButtonTrade.transform.position, engine.popupHalloween.gameObject);
			}

			// The deduction uses the prices computed by the last ctr and runs after whichever
			// branch granted the item; the prices are passed as negative amounts.
			HalloweenManager.addCandy(-priceCandy);
			HalloweenManager.addPumpkin(-pricePumpkin);
			HalloweenManager.addWitchHat(-priceWitchHat);
			// Saves only after both the grant and the deduction, so the stored game holds both.
			engine.bossManager.SaveGame();

			// Asks the Halloween popup to refresh, so it can show the new counts and prices.
			engine.popupHalloween.RefreshUI();
			SoundManager.playAudio("buy_halloween");
		}
	}

	/// <summary>
	/// Each held count must be at least its price, so a zero price is met by any count that isn't
	/// negative. Sets the button's enabled look to match and returns the result.
	/// </summary>
	private bool checkPlayerCanTrade() {
		bool haspumpkin = (HalloweenManager.getPumpkin() >= pricePumpkin);
		bool hascandy = (HalloweenManager.getCandy() >= priceCandy);
		bool haswitch = (HalloweenManager.getWitchHat() >= priceWitchHat);
		if( haspumpkin && hascandy && haswitch ) {
			SetButtonTradeState(true);
			return true;
		} else {
			SetButtonTradeState(false);
			return false;
		}
	}

	/// <summary>
	/// Switches the button's clickability and tints its image and label white when enabled or dark
	/// grey when disabled.
	/// </summary>
	private void SetButtonTradeState(bool clickable) {
		if( clickable ) {
			ButtonTrade.GetComponent<GenericButtonBehaviour>().SetButtonState(true);
			ButtonTrade.GetComponent<Image>().color = Color.white;
			TextTrade.color = Color.white;
		} else {
			ButtonTrade.GetComponent<GenericButtonBehaviour>().SetButtonState(false);
			ButtonTrade.GetComponent<Image>().color = Misc.GetColor(66, 66, 66, 1);
			TextTrade.color = Misc.GetColor(66, 66, 66, 1);			
		}
	}
}
