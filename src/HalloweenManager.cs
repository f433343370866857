/*
 * Tracks a Halloween event: seasonal drops of candy, witch hats and pumpkins, and event flags kept
 * in a 20-slot integer array on the engine's player database. Awake registers the instance as a
 * static singleton and calls Ctr, which shows the event button only inside the date window and
 * creates the array on first use. The static accessors go through that singleton, create the array
 * if needed, then read or write a slot. DropHalloweenDecoration rolls a chance based on the
 * player's stage, and on success adds one item and shows its icon above the hero.
 */
using UnityEngine;
using System;

public class HalloweenManager : MonoBehaviour {
	public static HalloweenManager sharedHalloweenManager;

	/// <summary>
	/// Slot indices into HalloweenVariables; the array has 20 slots, of which indices 0 to 9 are
	/// named here.
	/// </summary>
	public static int playerPumpkin = 0;
	public static int playerCandy = 1;
	public static int playerWitchHat = 2;
	public static int hasBuyGoldWeapon = 3;
	public static int hasBuyPurpleWeapon = 4;
	public static int hasBuyLittleWitchCostume = 5;
	public static int hasBuyDiamond = 6;
	public static int hasBuyRebirthToken = 7;
	public static int cooldownWatchVideoHalloween = 8;
	public static int hasBuyWhistle = 9;

	public GameObject ButtonHalloween;

	public Engine engine;

	/// <summary>
	/// The singleton must be set before any static accessor runs, or getters return 0 and setters
	/// do nothing.
	/// </summary>
	void Awake() {
		sharedHalloweenManager = this;
		Ctr ();
	}

	public void Ctr(){
		Debug.Log("constructor job manager");
		ButtonHalloween.gameObject.SetActive(IsStillHalloween());
		checkHalloweenVariables();
	}

	/// <summary>
	/// The HalloweenIsSet flag makes this run only once per saved database, so existing counts are
	/// never reset.
	/// </summary>
	void checkHalloweenVariables()
	{
		if (!engine.pdb.HalloweenIsSet)
		{
			Debug.Log ("halloween is set");
			engine.pdb.HalloweenIsSet = true;
			engine.pdb.HalloweenVariables = new int[20];
			for (int counter = 0; counter < 20; counter++)
			{
				engine.pdb.HalloweenVariables [counter] = 0;
			}
		}

	}

	/// <summary>
	/// Uses the device's local date, and both ends are inclusive, so the window runs from 20
	/// October through 20 November.
	/// </summary>
	public bool IsStillHalloween()
	{
		// tanggal 20 okt sampai 20 nov
		bool canDropHalloween = false;
		int day, month;
		day = DateTime.Now.Day;
		month = DateTime.Now.Month;
		Debug.Log ("hari = " + day + " || bulan = " + month);

		if (month == 10 && day >= 20) {
			canDropHalloween = true;
		}
		if (month == 11 && day <= 20) {
			canDropHalloween = true;
		}
		return canDropHalloween;
	}

	public bool DropHalloweenDecoration(bool canPlaySFX = true)
	{
		// cek udah halloween apa belum
		if (!IsStillHalloween()) {
			Debug.Log ("not halloween anymore");
			return false;
		}

		// Range(0, 100) on ints gives 0 to 99, so drawPercentage < N succeeds N times in 100.
		int drawPercentage = UnityEngine.Random.Range (0, 100);
		int currentStage = engine.pdb.playerCurrentStage;
		int percentageDropHalloween = 0;

		if (currentStage < 50) {
			percentageDropHalloween = 0;
			Debug.Log ("Stage < 50, cannot drop Halloween Decoration");
			return false;
		} else if (currentStage >= 500) {
			percentageDropHalloween = 50;
		} else {
			int currentStageMin = 50;
			int currentStageMax = 700;
			int percentageDropHalloweenMin = 5;
			int percentageDropHalloweenMax = 40;

			// Integer math truncates: stage 310 gives 5 + 260 * 35 / 650 = 5 + 14 = 19, and stage
			// 499 gives 5 + 24 = 29.
			percentageDropHalloween = percentageDropHalloweenMin + (currentStage - currentStageMin) * (percentageDropHalloweenMax - percentageDropHalloweenMin) / (currentStageMax - currentStageMin);
			Debug.Log ("percentage drop decoration = " + percentageDropHalloween);
		}

		if (drawPercentage < percentageDropHalloween) {
			// pencet halloween, cek mau dapetin apaan
			int whatDrop = UnityEngine.Random.Range (0, 100);

			// whatDrop 0 to 29 gives candy (30%), 30 to 59 a witch hat (30%), and 60 to 99 a
			// pumpkin (40%).
			if (whatDrop < 30) {
				// permen!
				HalloweenManager.addCandy ();
				ShowCandyPlus ();
				if (canPlaySFX)
				{
					SoundManager.playAudio ("halloween_drop", 1.0f, 1.2f, 1.2f);
				}

			} else if (whatDrop < 60) {
				// topi sihir
				HalloweenManager.addWitchHat ();
				ShowWitchHatPlus ();
				if (canPlaySFX)
				{
					SoundManager.playAudio ("halloween_drop");
				}
			} else {
				// labu
				HalloweenManager.addPumpkin ();
				ShowPumpkinPlus ();
				if (canPlaySFX)
				{
					SoundManager.playAudio ("halloween_drop", 1.0f, 0.75f, 0.75f);
				}
			}
			return true;
		}
		return false;
	}

	/// <summary>
	/// Returns 0 with no instance, which reads the same as owning no pumpkins.
	/// </summary>
	public static int getPumpkin()
	{
		if (sharedHalloweenManager == null)
			return 0;
		
		sharedHalloweenManager.checkHalloweenVariables ();
		return sharedHalloweenManager.engine.pdb.HalloweenVariables [playerPumpkin];
	}

	public static int getWitchHat()
	{
		if (sharedHalloweenManager == null)
			return 0;
		
		sharedHalloweenManager.checkHalloweenVariables ();
		return sharedHalloweenManager.engine.pdb.HalloweenVariables [playerWitchHat];
	}

	public static int getCandy()
	{
		if (sharedHalloweenManager == null)
			return 0;
		
		sharedHalloweenManager.checkHalloweenVariables ();
		return sharedHalloweenManager.engine.pdb.HalloweenVariables [playerCandy];
	}

	public static void addPumpkin(int howMuch = 1)
	{
		if (sharedHalloweenManager == null)
			return;
		
		sharedHalloweenManager.checkHalloweenVariables ();
		int value = sharedHalloweenManager.engine.pdb.HalloweenVariables [playerPumpkin];
		value += howMuch;
		// Caps the stored count at 999, so a large howMuch can't push it past the display limit.
		if (value > 999)
			value = 999;
		sharedHalloweenManager.engine.pdb.HalloweenVariables [playerPumpkin] = value;
	}

	public static void addCandy(int howMuch = 1)
	{
		if (sharedHalloweenManager == null)
			return;
		
		sharedHalloweenManager.checkHalloweenVariables ();
		int value = sharedHalloweenManager.engine.pdb.HalloweenVariables [playerCandy];
		value += howMuch;
		if (value > 999)
			value = 999;
		sharedHalloweenManager.engine.pdb.HalloweenVariables [playerCandy] = value;
	}

	public static void addWitchHat(int howMuch = 1)
	{
		if (sharedHalloweenManager == null)
			return;
		
		sharedHalloweenManager.checkHalloweenVariables ();
		int value = sharedHalloweenManager.engine.pdb.HalloweenVariables [playerWitchHat];
		value += howMuch;
		if (value > 999)
			value = 999;
		sharedHalloweenManager.engine.pdb.HalloweenVariables [playerWitchHat] = value;
	}

	/// <summary>
	/// whatIndex must be 0 to 19, the array size set in checkHalloweenVariables; the named slot
	/// constants are the expected arguments.
	/// </summary>
	public static int getHalloweenDatabase(int whatIndex)
	{
		if (sharedHalloweenManager == null)
			return 0;
		
		sharedHalloweenManager.checkHalloweenVariables ();
		return sharedHalloweenManager.engine.pdb.HalloweenVariables [whatIndex];
	}

	public static void setHalloweenDatabase(int whatIndex, int whatValue)
	{
		if (sharedHalloweenManager == null)
			return;
		
		sharedHalloweenManager.checkHalloweenVariables ();
		sharedHalloweenManager.engine.pdb.HalloweenVariables [whatIndex] = whatValue;
	}

	/// <summary>
	/// Shows the pumpkin icon at the hero's current position with empty text; the icon appears the
	/// same whatever howMany is.
	/// </summary>
	public static void ShowPumpkinPlus(int howMany = 1)
	{
		if (sharedHalloweenManager == null)
			return;
		sharedHalloweenManager.engine.numberManager.ShowNumberIcon ("UI/halloween_pumpkin", string.Empty, sharedHalloweenManager.engine.Hero.transform.position);
	}

	public static void ShowCandyPlus(int howMany = 1)
	{
		if (sharedHalloweenManager == null)
			return;
		sharedHalloweenManager.engine.numberManager.ShowNumberIcon ("UI/halloween_candy", string.Empty, sharedHalloweenManager.engine.Hero.transform.position);
	}

	public static void ShowWitchHatPlus(int howMany = 1)
	{
		if (sharedHalloweenManager == null)
			return;
		
		sharedHalloweenManager.engine.numberManager.ShowNumberIcon ("UI/halloween_witchHat", string.Empty, sharedHalloweenManager.engine.Hero.transform.position);
	}
}
