/*
 * Describes one guardian companion. The constructor fills in a per-type display keyword, sprite
 * path, level cap and cost formula. The other methods derive values from either the current level
 * or a given one. getGuardianDesc feeds getGuardianNumber's result into a localized template,
 * while getGuardianUpgradeCost depends on the cost_formula chosen at construction. Level starts at
 * 1 and nothing in this class raises it.
 */
using UnityEngine;
/// <summary>
/// Marked serializable so Unity's serializer can store the public fields such as level and
/// guardianType.
/// </summary>
[System.Serializable]
public class Guardian{

    /// <summary>
    /// Lists 19 types; maxGuardian below holds that same count, and nothing in this class ties the
    /// two together.
    /// </summary>
    public enum EnumGuardianType{
        NinjaFox,Twice,Bhaal,Henmez,Plutus,Tenjin,Nergal,
        LuckyCat,Greedalor,Ares,Cupid,Artemis,Atlas,Chrono,
        Goldia,Valkyrie,Virtue,Grecow,Luna
    }
    public static int maxGuardian = 19;

    public EnumGuardianType guardianType;
    public int level,maxLevel;
    public string keyword,SpriteName;
    public int cost_formula;

    /// <summary>
    /// Sets defaults first (level 1, cap 255, cost formula 0), then the matching branch overrides
    /// them. Types whose branch sets no maxLevel, such as Bhaal or Ares, keep the cap of 255. Only
    /// NinjaFox, Twice, Chrono and Virtue switch to cost formula 1. A value outside the listed
    /// members matches no branch and leaves keyword and SpriteName null.
    /// </summary>
    public Guardian(EnumGuardianType _type){
        level = 1;
        guardianType = _type;
        maxLevel = 255;
        cost_formula = 0;
        if(guardianType== EnumGuardianType.NinjaFox){
            keyword = "NinjaFox";
            maxLevel = 100;
            SpriteName = "guardian/guardian_ninjafox";
            cost_formula = 1;
        }else if(guardianType== EnumGuardianType.Twice){
            keyword = "Twice";
            maxLevel = 60;
            SpriteName = "guardian/guardian_twice";
            cost_formula = 1;
        }else if(guardianType== EnumGuardianType.Bhaal){
            keyword = "Bhaal";
            SpriteName = "guardian/guardian_bhaal";
        }else if(guardianType== EnumGuardianType.Henmez){
            keyword = "Henmez";
            maxLevel = 30;
            SpriteName = "guardian/guardian_henmez";
        }else if(guardianType== EnumGuardianType.Plutus){
            keyword = "Plutus";
            SpriteName = "guardian/guardian_plutus";
        }else if(guardianType== EnumGuardianType.Tenjin){
            keyword = "Tenjin";
            maxLevel = 50;
            // This sprite path does not follow the keyword, and neither do the ones for Grecow and
            // Luna, so sprite paths cannot be built from the keyword.
            SpriteName = "guardian/guardian_tenzin";
        }else if(guardianType== EnumGuardianType.Nergal){
            keyword = "Nergal";
            maxLevel = 50;
            SpriteName = "guardian/guardian_nergal";
        }else if(guardianType== EnumGuardianType.LuckyCat){
            keyword = "LuckyCat";
            maxLevel = 50;
            SpriteName = "guardian/guardian_luckycat";
        }else if(guardianType== EnumGuardianType.Greedalor){
            keyword = "Greedalor";
            maxLevel = 50;
            SpriteName = "guardian/guardian_greedalor";
        }else if(guardianType== EnumGuardianType.Ares){
            keyword = "Ares";
            SpriteName = "guardian/guardian_ares";
        }else if(guardianType== EnumGuardianType.Cupid){
            keyword = "Cupid";
            SpriteName = "guardian/guardian_cupid";
        }else if(guardianType== EnumGuardianType.Artemis){
            keyword = "Artemis";
            SpriteName = "guardian/guardian_artemis";
        }else if(guardianType== EnumGuardianType.Atlas){
            keyword = "Atlas";
            SpriteName = "guardian/guardian_atlas";
        }else if(guardianType== EnumGuardianType.Chrono){
            keyword = "Chrono";
            maxLevel = 50;
            SpriteName = "guardian/guardian_chrono";
            cost_formula = 1;
        }else if(guardianType== EnumGuardianType.Goldia){
            keyword = "Goldia";
            SpriteName = "guardian/guardian_goldia";
        }else if(guardianType== EnumGuardianType.Valkyrie){
            keyword = "Valkyrie";
            SpriteName = "guardian/guardian_valkyrie";
            maxLevel = 150;
        }else if(guardianType== EnumGuardianType.Virtue){
            keyword = "Virtue";
            SpriteName = "guardian/guardian_virtue";
            maxLevel = 50;
            cost_formula = 1;
        }else if(guardianType== EnumGuardianType.Grecow){
            keyword = "Grecow";
            SpriteName = "guardian/guardian_mamamoo";
        }else if(guardianType== EnumGuardianType.Luna){
            keyword = "Luna";
            SpriteName = "guardian/guardian_tsukuyomi";
        }
    }

    /// <summary>
    /// Looks up the localized display name by keyword; the keyword is the lookup key, not the text
    /// shown.
    /// </summary>
    public string getGuardianName(){
  
        string n = LanguageManager.GetStringUI(keyword);
        return n;
    }

    /// <summary>
    /// Returns the effect value for a level as a per-type multiple of it, and passing 0 (the
    /// default) means the current level. For example, Twice at level 3 gives 1.5 and Plutus at
    /// level 4 gives 60. Only 0 is replaced, so a negative level passes through and gives a
    /// negative value.
    /// </summary>
    public float getGuardianNumber(int whatLevel=0){
        float n = 0;
        if(whatLevel==0){
            whatLevel = level;
        }
        if(guardianType== EnumGuardianType.NinjaFox){
            n = whatLevel;
        }else if(guardianType== EnumGuardianType.Twice){
            n = whatLevel * 0.5f;
        }else if(guardianType== EnumGuardianType.Bhaal){
            n = whatLevel * 20f;
        }else if(guardianType== EnumGuardianType.Henmez){
            n = whatLevel;
        }else if(guardianType== EnumGuardianType.Plutus){
            n = whatLevel * 15;
        }else if(guardianType== EnumGuardianType.Tenjin){
            n = whatLevel;
        }else if(guardianType== EnumGuardianType.Nergal){
            n = whatLevel;
        }else if(guardianType== EnumGuardianType.LuckyCat){
            n = whatLevel * 25;
        }else if(guardianType== EnumGuardianType.Greedalor){
            n = whatLevel * 50;
        }else if(guardianType== EnumGuardianType.Ares){
            n = whatLevel * 100;
        }else if(guardianType== EnumGuardianType.Cupid){
            n = whatLevel * 100;
        }else if(guardianType== EnumGuardianType.Artemis){
            n = whatLevel * 100;
        }else if(guardianType== EnumGuardianType.Atlas){
            n = whatLevel * 100;
        }else if(guardianType== EnumGuardianType.Chrono){
            n = whatLevel;
        }else if(guardianType== EnumGuardianType.Goldia){
            n = whatLevel*35;
        }else if(guardianType== EnumGuardianType.Valkyrie){
            n = whatLevel*10;
        }else if(guardianType== EnumGuardianType.Virtue){
            n = whatLevel;
        }else if(guardianType== EnumGuardianType.Grecow){
            n = whatLevel*100;
        }else if(guardianType== EnumGuardianType.Luna){
            n = whatLevel*100;
        }

        return n;
    }

    /// <summary>
    /// Fetches the template stored under keyword plus "Desc" and replaces every "xxx" in it with
    /// getGuardianNumber's result for the level; 0 again means the current level.
    /// </summary>
    public string getGuardianDesc(int whatLevel=0){
        string s = LanguageManager.GetStringUI(keyword+"Desc");
        if(whatLevel==0){
            whatLevel = level;
        }
        float myNumber = getGuardianNumber(whatLevel);
        // Past the cap the template is discarded for a dash, which holds no "xxx", so the replace
        // below leaves it unchanged. For Henmez (cap 30), level 31 gives a dash while level 30
        // still gives text.
        if(whatLevel>maxLevel){
            s = "-";
        }
        // An empty lookup result is returned as it is, without any replacement.
        if(s!=string.Empty){
            s = s.Replace("xxx",myNumber.ToString());
        }
        return s;
    }

    /// <summary>
    /// Cost of moving from the current level to the next one.
    /// </summary>
    public double_evrac getGuardianUpgradeCost(){
        return getGuardianUpgradeCost(level);
    }

    public double_evrac getGuardianUpgradeCost(int whatLevel){
        // The base is whatLevel + 1, so the cost at level 1 starts from 2 and formula 0 returns
        // that base unchanged.
        double_evrac c = whatLevel + 1;

        if(cost_formula ==0){
            c = c;
        }else if(cost_formula == 1){
            c = c ^ 2;
        }

        // Beyond 255, the cost is multiplied by 2 plus one for each full 35 levels above 255,
        // using integer division. Level 300 gives 45/35 = 1, so the multiplier is 3; level 325
        // gives 70/35 = 2, so the multiplier is 4. Because whatLevel exceeds 255 here, the
        // quotient is never negative.
        if(whatLevel>255){
            int myMultiplier = (whatLevel-255)/35;
            if(myMultiplier<0){
                myMultiplier = 0;
            }
            myMultiplier += 2;
            c = c * myMultiplier;
        }

        return c;
    }

}
