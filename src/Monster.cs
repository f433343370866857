/*
 * Builds the enemy the player currently faces from the player database. Monster.ctr decides boss
 * or normal from the mini-stage and sets HP from the database. It may turn a normal enemy into a
 * treasure chest, then picks a name and sprite at random from a location-specific list of
 * ClassMonster entries. The parameterless constructor does nothing, so the fields hold no enemy
 * until ctr runs. ctr also reads and clears the engine's skillChestCaller flag, a one-shot request
 * shared with the engine.
 */
using System.Collections.Generic;
[System.Serializable]
public class Monster{

    public int level;
    /// <summary>
    /// HP is current health. MaxHP is copied from it once at the end of ctr, after any reduction,
    /// so a fresh enemy starts at full.
    /// </summary>
    public double_evrac HP,MaxHP;
    public bool isBoss,isTreasureChest;

    public string nama;
    public string SpriteName;

    public Monster(){

    }

    /// <summary>
    /// Order matters here. The placeholder identity comes first, then HP and the boss and chest
    /// flags, then the name and sprite, which depend on those flags, and MaxHP last.
    /// </summary>
    public void ctr(Engine engine){

        PlayerDatabase pdb = engine.pdb;
        int stage = pdb.playerCurrentStage;
        int ministage = pdb.playerCurrentMiniStage;
        
        // This placeholder stays when the location matches no list below, because the random pick
        // only runs on a non-empty list.
        nama = "Goblin";
        SpriteName = "enemy/goblin_placeholder";
        isTreasureChest = false;
        
        // Mini-stage 10 is the boss slot; bosses skip the HP reduction and can never become
        // chests.
        if(ministage == 10){
            //boss
            HP = pdb.getEnemyHP();
            isBoss = true;
        }else{
            HP = pdb.getEnemyHP();
            isBoss = false;
            // The accumulated skill value is read as a percent: a value of 20 gives 0.2, so HP
            // becomes 80 percent of the database value.
            float testMultiplier = pdb.getSkillNumberAccumulative(Skill.SkillType.Suffer)/100f;
            HP -= HP * testMultiplier;
            // The roll falls in 0 to 9999, so the chance is in hundredths of a percent: a chance
            // of 150 makes a chest 1.5 percent likely.
            int chanceTreasure = pdb.getTreasureChestChance();
            int r = UnityEngine.Random.Range(0,10000);
            // A pending chest request is consumed here and forces r to -10, below any chance of 0
            // or more, so this normal enemy becomes a chest. Boss spawns never reach this line and
            // leave the flag set.
            if(engine.skillChestCaller){
                engine.skillChestCaller = false;
                r = -10;
            }
            if(r<chanceTreasure){
                isTreasureChest = true;
            }
        }

        List<ClassMonster> arr = new List<ClassMonster>();

        if(isTreasureChest){
            // A chest skips the location lists entirely and keeps the HP computed above.
            nama = "Treasure Chest";
            SpriteName = "enemy/Treasure_Chest";
        }else{
            // Boss art only appears on stages divisible by 5, and each location offers two boss
            // candidates. On other stages the mini-stage 10 boss still has isBoss set but takes
            // its name and sprite from the normal list.
            if(isBoss && (pdb.playerCurrentStage%5)==0){
                //bossnya
                int r = UnityEngine.Random.Range(0,100);
                
                if(pdb.playerLocation == PlayerDatabase.enumLocation.Forest){
                    arr.Add(new ClassMonster("Walking Tree", "enemy/walking_tree"));
                    arr.Add(new ClassMonster("Deadly Plant", "enemy/boss_deadly_plant"));
                }else if(pdb.playerLocation == PlayerDatabase.enumLocation.OldTemple){
                    arr.Add(new ClassMonster("Golem", "enemy/boss_golem"));
                    arr.Add(new ClassMonster("Mutated Leech", "enemy/boss_mutated_leech"));
                }else if(pdb.playerLocation == PlayerDatabase.enumLocation.Plain){
                    arr.Add(new ClassMonster("Rage Orc", "enemy/boss_rageorc"));
                    arr.Add(new ClassMonster("Blue Velvet", "enemy/boss_velvet"));
                }else if(pdb.playerLocation == PlayerDatabase.enumLocation.ColdLand){
                    arr.Add(new ClassMonster("Yeti", "enemy/boss_yeti"));
                    arr.Add(new ClassMonster("Giant Snowman", "enemy/giant_snowman"));
                }else if(pdb.playerLocation == PlayerDatabase.enumLocation.City){
                    arr.Add(new ClassMonster("Necromancer", "enemy/necromancer"));
                    arr.Add(new ClassMonster("Gold Golem", "enemy/gold_golem"));
                }
            }else{                
                //normal mob
                if(pdb.playerLocation == PlayerDatabase.enumLocation.Forest){
                    arr.Add(new ClassMonster("Slime", "enemy/slime"));
                    arr.Add(new ClassMonster("White Wolf", "enemy/white_wolf"));
                    arr.Add(new ClassMonster("Happy Flower", "enemy/happy_flower"));
                    arr.Add(new ClassMonster("Spider", "enemy/spider"));                                        
                    arr.Add(new ClassMonster("Rock Crab", "enemy/rockcrab"));
                    arr.Add(new ClassMonster("Cocoon", "enemy/cocoon"));
                    arr.Add(new ClassMonster("Bomberbug", "enemy/bomberbug"));
                    arr.Add(new ClassMonster("Mushroom", "enemy/mushroom"));
                }else if(pdb.playerLocation == PlayerDatabase.enumLocation.OldTemple){
                    arr.Add(new ClassMonster("Bat", "enemy/bat"));
                    arr.Add(new ClassMonster("Ghost", "enemy/ghost"));
                    arr.Add(new ClassMonster("Furball", "enemy/furball"));
                    arr.Add(new ClassMonster("Skeleton Warrior", "enemy/skeleton_warrior"));
                    arr.Add(new ClassMonster("Mono", "enemy/mono"));                    
                    arr.Add(new ClassMonster("Worm Eater", "enemy/worm_eater"));                    
                    arr.Add(new ClassMonster("Spiky", "enemy/spiky"));                    
                    arr.Add(new ClassMonster("Living Sword", "enemy/living_sword"));                    
                }else if(pdb.playerLocation == PlayerDatabase.enumLocation.Plain){
                    arr.Add(new ClassMonster("Jelly", "enemy/jelly"));
                    arr.Add(new ClassMonster("Hopper", "enemy/hopper"));                    
                    arr.Add(new ClassMonster("Wild Chicken", "enemy/wild_chicken"));                    
                    arr.Add(new ClassMonster("Flying Fish", "enemy/flying_fish"));                    
                    arr.Add(new ClassMonster("Roach", "enemy/roach"));                    
                    arr.Add(new ClassMonster("Stone Face", "enemy/stone_face"));                    
                    arr.Add(new ClassMonster("Hedgeboar", "enemy/hedgeboar"));                    
                }else if(pdb.playerLocation == PlayerDatabase.enumLocation.ColdLand){
                    arr.Add(new ClassMonster("Frozen Slime", "enemy/frozen_slime"));
                    arr.Add(new ClassMonster("Ice Face", "enemy/ice_face"));
                    arr.Add(new ClassMonster("Sea Pupper", "enemy/sea_pupper"));
                    arr.Add(new ClassMonster("Iceball", "enemy/iceball"));
                    arr.Add(new ClassMonster("Enchanted Spirit", "enemy/enchanted_sprite"));
                    arr.Add(new ClassMonster("Blue Bird", "enemy/blue_bird"));
                    arr.Add(new ClassMonster("Frozen Cocoon", "enemy/frozen_cocoon"));
                }else if(pdb.playerLocation == PlayerDatabase.enumLocation.City){
                    arr.Add(new ClassMonster("Tamed Wolf", "enemy/tamed_wolf"));
                    arr.Add(new ClassMonster("Frogger", "enemy/frogger"));
                    arr.Add(new ClassMonster("Metallore", "enemy/metallore"));
                    arr.Add(new ClassMonster("Life Fairy", "enemy/life_fairy"));
                    arr.Add(new ClassMonster("Unlucky Cat", "enemy/unlucky_cat"));
                    arr.Add(new ClassMonster("Harpy", "enemy/harpy"));
                    arr.Add(new ClassMonster("Sun Bat", "enemy/sun_bat"));
                    arr.Add(new ClassMonster("Sleep Walker", "enemy/sleep_walker"));         
                }
            }
            if(arr.Count>0){
                // Range with int bounds excludes the upper bound, so the index always falls inside
                // the list.
                int r = UnityEngine.Random.Range(0,arr.Count);
                var a = arr[r];
                nama = a.nama;
                SpriteName = a.spriteName;
            }
        }
        
        MaxHP = HP;
    }

}

/// <summary>
/// A name and sprite path pair used as one candidate in ctr's random pick; it holds no stats.
/// </summary>
public class ClassMonster{
    public string nama;
    public string spriteName;

    public ClassMonster(string _nama,string _spriteName){
        nama = _nama;
        spriteName = _spriteName;
    }
}
