/*
 * Holds the display data for one costume as a serializable record whose name, description and two
 * sprite names are filled by ctr from one enum value. The empty constructor leaves every string
 * null, so callers must call ctr after new before reading them.
 */
using UnityEngine;

/// <summary>
/// Lets Unity serialize the public string fields; costumeName is private and not marked for
/// serialization, so it is not saved with them.
/// </summary>
[System.Serializable]
public class Costume {
	public enum enumCostumeName{
		PinkMaid, 
		Beater,
		BlueJacket,
		LastGirlsUniform,
		YamabukiUniform,
		PinkySoldier,
		RedCell,
		LittleWitch,
		RedSanta,
		SnowWinter,
		SmallNinja,
		LuckyFighter
	}
	
	public string nama;
	public string SpriteName;
	public string heroSpriteName;
	public string desc;
	/// <summary>
	/// Set only by ctr and never read in this class.
	/// </summary>
	enumCostumeName costumeName;
	
	public Costume(){
		
	}
	
	/// <summary>
	/// Overwrites costumeName and all four strings; an integer cast to the enum that matches no
	/// member skips every branch and leaves the strings as they were.
	/// </summary>
	public void ctr(enumCostumeName what){
		costumeName = what;
		if(what == enumCostumeName.PinkMaid){
			nama = "Pink Maid";
			desc = "Pink Maid Desc";
			// SpriteName is a path under the costume folder, while heroSpriteName is a bare name
			// that need not match its suffix, e.g. PinkMaid pairs costume_pinkmaid with hero.
			SpriteName = "costume/costume_pinkmaid";
			heroSpriteName = "hero";
		}else if(what == enumCostumeName.Beater){
			nama= "Beater";
			desc = "Beater Desc";
			SpriteName = "costume/costume_beater";
			heroSpriteName = "beater";
		}else if(what == enumCostumeName.BlueJacket){
			nama = "Blue Jacket";
			desc = "Blue Jacket Desc";
			SpriteName = "costume/costume_bluejacket";
			heroSpriteName = "jacket";
		}else if(what == enumCostumeName.LastGirlsUniform){
			nama = "LastGirlsCostume";
			desc = "LastGirlsCostume Desc";
			SpriteName = "costume/costume_soldier";
			heroSpriteName = "soldier";
		}else if(what == enumCostumeName.YamabukiUniform){
			nama = "YamabukiCostume";
			desc = "YamabukiCostume Desc";
			SpriteName = "costume/costume_yamabuki";
			heroSpriteName = "yamabuki";
		}else if(what == enumCostumeName.PinkySoldier){
			nama = "Pinky Soldier";
			desc = "Pinky Soldier Desc";
			SpriteName = "costume/costume_ggo";
			heroSpriteName = "ggo";
		}else if(what == enumCostumeName.RedCell){
			nama = "RedCell";
			desc = "RedCell Desc";
			SpriteName = "costume/costume_redcell";
			heroSpriteName = "redcell";
		}else if(what == enumCostumeName.LittleWitch){
			nama = "LittleWitchCostume";
			desc = "LittleWitchCostume Desc";
			SpriteName = "costume/costume_witch";
			heroSpriteName = "witch";
		}else if(what == enumCostumeName.RedSanta){
			nama = "RedSanta";
			desc = "RedSanta Desc";
			SpriteName = "costume/costume_santa";
			heroSpriteName = "santa";
		}else if(what == enumCostumeName.SnowWinter){
			nama = "SnowWinter";
			desc = "SnowWinter Desc";
			SpriteName = "costume/costume_snow";
			heroSpriteName = "snow";
		}else if(what == enumCostumeName.SmallNinja){
			nama = "SmallNinja";
			desc = "SmallNinja Desc";
			SpriteName = "costume/costume_shinzo";
			heroSpriteName = "shinzo";
		}else if(what == enumCostumeName.LuckyFighter){
			nama = "LuckyFighterCostume";
			desc = "LuckyFighterCostume Desc";
			SpriteName = "costume/costume_chinese";
			heroSpriteName = "chinese";
		}
	}
}
