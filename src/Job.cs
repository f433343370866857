/*
 * Holds one randomly generated task: a goal kind, a target count, progress toward it, a reward
 * selector and a reward multiplier. Construction draws the task at once through refreshJob.
 * refreshJob picks a kind that no job in the player database's job array already holds, and skips
 * equipment crafting while equipments are locked. It then resets progress and has CreateJobInfo
 * roll the target and reward from a percentage table for that kind. GetDescription turns the kind
 * into localized text with the target count filled in, so the engine's player database must be
 * ready whenever a Job is created or refreshed.
 */
using UnityEngine;
[System.Serializable]
public class Job {

    /// <summary>
    /// The eight kinds take the values 0 to 7 in declaration order, and refreshJob relies on this
    /// when it casts a random integer. Adding a kind therefore means updating the draw range,
    /// CreateJobInfo and GetDescription together.
    /// </summary>
    public enum enumJobName{LevelUpMedal,BeatEnemies,BeatBosses,EquipmentCraft,UseSkills,DoCriticalDamage,FinishOtherJob,BeatTreasureChest}

    /// <summary>
    /// refreshJob resets currentProgressNumber to 0, and CreateJobInfo sets maxProgressNumber,
    /// which is also the count shown in the description.
    /// </summary>
    public int currentProgressNumber,maxProgressNumber;
    public float rewardMultiplier;
    public enumJobName jobName;
    /// <summary>
    /// CreateJobInfo sets this to 0, 1 or 2. It is 1 only in the two rarest tiers of non-crafting
    /// kinds, 2 for every crafting job, and 0 otherwise.
    /// </summary>
    public int whatReward;

    /// <summary>
    /// The draw happens in the constructor, so _engine.pdb and its ArrayJob must not be null when a
    /// Job is built.
    /// </summary>
    public Job(Engine _engine){
        refreshJob(_engine);
    }

    public void refreshJob(Engine _engine){
        PlayerDatabase pdb = _engine.pdb;
        // z caps the number of draws at 100.
        int z = 100;
        enumJobName r = enumJobName.LevelUpMedal;
        while(z>0){
            int val1 = 0;
            int val2 = 8;
            // Unity's integer Random.Range excludes its upper bound, so this yields 0 to 7, one
            // value per kind.
            r = (enumJobName)UnityEngine.Random.Range(val1,val2);
            z-=1;
            bool found = true;
            // Equipment crafting is rejected until the player database reports equipments
            // unlocked.
            if(!pdb.hasUnlockedEquipments){
                if(r==enumJobName.EquipmentCraft){
                    found = false;
                }
            }
            // Any kind held by a job in ArrayJob is rejected, including this job's own current
            // kind if it is stored there, so a refresh looks for a kind that no listed job holds.
            foreach(var me in pdb.ArrayJob){
                if(me.jobName==r){
                    // This inner check only keeps the log from repeating; the draw stays rejected
                    // either way.
                    if(found){
                        Debug.Log("ada sama, random lagi");
                        found = false;
                    }
                }
            }
            // An accepted draw ends the loop by zeroing z. If all 100 draws are rejected, the last
            // rejected kind is kept anyway.
            if(found){
                z=0;
            }
        }
        jobName = r;
        // Progress restarts at 0 before the new target is rolled.
        currentProgressNumber = 0;
        CreateJobInfo();
    }

    void CreateJobInfo(){
        // r runs from 0 to 99, so each threshold below is a cumulative percentage. For
        // LevelUpMedal, r<3 is a 3% chance, 3 to 5 another 3%, 6 to 9 a 4% chance, and each of the
        // three later tiers 30%.
        int r = UnityEngine.Random.Range(0,100);
        // Every kind has a branch, and every tier sets all three fields, so no value from an
        // earlier roll survives a refresh.
        if(jobName==enumJobName.LevelUpMedal){    
            if(r<3){
                maxProgressNumber = 50;
                whatReward = 1;
                rewardMultiplier = 10;
            }else if(r<6){
                maxProgressNumber = 30;
                whatReward = 1;
                rewardMultiplier = 5;
            }else if(r<10){
                maxProgressNumber = 20;
                whatReward = 0;
                rewardMultiplier = 10;
            }else if(r<40){
                maxProgressNumber = 15;
                whatReward = 0;
                rewardMultiplier = 8;                
            }else if(r<70){
                maxProgressNumber = 10;
                whatReward = 0;
                rewardMultiplier = 6;
            }else{
                maxProgressNumber = 5;
                whatReward = 0;
                rewardMultiplier = 4;
            }
        }else if(jobName==enumJobName.BeatEnemies){
            // The tiers here are 4% and 6%, then six tiers of 15% each. For example, r = 30 falls
            // in r<40 and gives 90 enemies at multiplier 7.
            if(r<4){
                maxProgressNumber = 300;
                whatReward = 1;
                rewardMultiplier = 10;
            }else if(r<10){
                maxProgressNumber = 200;
                whatReward = 1;
                rewardMultiplier = 5;
            }else if(r<25){
                maxProgressNumber = 105;
                whatReward = 0;
                rewardMultiplier = 10;
            }else if(r<40){
                maxProgressNumber = 90;
                whatReward = 0;
                rewardMultiplier = 7;                
            }else if(r<55){
                maxProgressNumber = 70;
                whatReward = 0;
                rewardMultiplier = 6;
            }else if(r<70){
                maxProgressNumber = 56;
                whatReward = 0;
                rewardMultiplier = 4;
            }else if(r<85){
                maxProgressNumber = 40;
                whatReward = 0;
                rewardMultiplier = 3;
            }else{
                maxProgressNumber = 20;
                whatReward = 0;
                rewardMultiplier = 2;
            }
        }else if(jobName==enumJobName.BeatBosses){
            if(r<4){
                maxProgressNumber = 40;
                whatReward = 1;
                rewardMultiplier = 10;
            }else if(r<10){
                maxProgressNumber = 30;
                whatReward = 1;
                rewardMultiplier = 5;
            }else if(r<25){
                maxProgressNumber = 20;
                whatReward = 0;
                rewardMultiplier = 10;
            }else if(r<40){
                maxProgressNumber = 16;
                whatReward = 0;
                rewardMultiplier = 7;                
            }else if(r<55){
                maxProgressNumber = 12;
                whatReward = 0;
                rewardMultiplier = 5;
            }else if(r<70){
                maxProgressNumber = 8;
                whatReward = 0;
                rewardMultiplier = 4;
            }else if(r<85){
                maxProgressNumber = 6;
                whatReward = 0;
                rewardMultiplier = 3;
            }else{
                maxProgressNumber = 4;
                whatReward = 0;
                rewardMultiplier = 2;
            }
        }else if(jobName==enumJobName.BeatTreasureChest){
            // This uses the same percentage split as BeatEnemies, but its reward-0 tiers use
            // higher multipliers, from 13 for 6 chests down to 3 for a single chest.
            if(r<4){
                maxProgressNumber = 10;
                whatReward = 1;
                rewardMultiplier = 10;
            }else if(r<10){
                maxProgressNumber = 8;
                whatReward = 1;
                rewardMultiplier = 5;
            }else if(r<25){
                maxProgressNumber = 6;
                whatReward = 0;
                rewardMultiplier = 13;
            }else if(r<40){
                maxProgressNumber = 5;
                whatReward = 0;
                rewardMultiplier = 11;                
            }else if(r<55){
                maxProgressNumber = 4;
                whatReward = 0;
                rewardMultiplier = 9;
            }else if(r<70){
                maxProgressNumber = 3;
                whatReward = 0;
                rewardMultiplier = 7;
            }else if(r<85){
                maxProgressNumber = 2;
                whatReward = 0;
                rewardMultiplier = 5;
            }else{
                maxProgressNumber = 1;
                whatReward = 0;
                rewardMultiplier = 3;
            }            
        }else if(jobName==enumJobName.EquipmentCraft){
            // Crafting always gives whatReward 2. The tiers are 5% and 5%, then five tiers of 18%
            // each, with targets from 8 down to 1.
            if(r<5){
                maxProgressNumber = 8;
                whatReward = 2;
                rewardMultiplier = 5;
            }else if(r<10){
                maxProgressNumber = 6;
                whatReward = 2;
                rewardMultiplier = 4;
            }else if(r<28){
                maxProgressNumber = 5;
                whatReward = 2;
                rewardMultiplier = 3;
            }else if(r<46){
                maxProgressNumber = 4;
                whatReward = 2;
                rewardMultiplier = 2;                
            }else if(r<64){
                maxProgressNumber = 3;
                whatReward = 2;
                rewardMultiplier = 2;
            }else if(r<82){
                maxProgressNumber = 2;
                whatReward = 2;
                rewardMultiplier = 1;
            }else{
                maxProgressNumber = 1;
                whatReward = 2;
                rewardMultiplier = 1;
            }
        }else if(jobName==enumJobName.UseSkills){
            // The tiers here are 4% and 6%, then five tiers of 18%, instead of the 15% steps used
            // by most other kinds.
            if(r<4){
                maxProgressNumber = 100;
                whatReward = 1;
                rewardMultiplier = 10;
            }else if(r<10){
                maxProgressNumber = 80;
                whatReward = 1;
                rewardMultiplier = 5;
            }else if(r<28){
                maxProgressNumber = 50;
                whatReward = 0;
                rewardMultiplier = 8;
            }else if(r<46){
                maxProgressNumber = 40;
                whatReward = 0;
                rewardMultiplier = 6;                
            }else if(r<64){
                maxProgressNumber = 30;
                whatReward = 0;
                rewardMultiplier = 4;
            }else if(r<82){
                maxProgressNumber = 20;
                whatReward = 0;
                rewardMultiplier = 2;
            }else{
                maxProgressNumber = 10;
                whatReward = 0;
                rewardMultiplier = 1;
            }
        }else if(jobName==enumJobName.DoCriticalDamage){
            if(r<4){
                maxProgressNumber = 210;
                whatReward = 1;
                rewardMultiplier = 10;
            }else if(r<10){
                maxProgressNumber = 130;
                whatReward = 1;
                rewardMultiplier = 5;
            }else if(r<25){
                maxProgressNumber = 80;
                whatReward = 0;
                rewardMultiplier = 8;
            }else if(r<40){
                maxProgressNumber = 60;
                whatReward = 0;
                rewardMultiplier = 7;                
            }else if(r<55){
                maxProgressNumber = 50;
                whatReward = 0;
                rewardMultiplier = 5;
            }else if(r<70){
                maxProgressNumber = 40;
                whatReward = 0;
                rewardMultiplier = 4;
            }else if(r<85){
                maxProgressNumber = 30;
                whatReward = 0;
                rewardMultiplier = 3;
            }else{
                maxProgressNumber = 20;
                whatReward = 0;
                rewardMultiplier = 2;
            }
        }else if(jobName==enumJobName.FinishOtherJob){
            if(r<4){
                maxProgressNumber = 10;
                whatReward = 1;
                rewardMultiplier = 10;
            }else if(r<10){
                maxProgressNumber = 8;
                whatReward = 1;
                rewardMultiplier = 5;
            }else if(r<25){
                maxProgressNumber = 6;
                whatReward = 0;
                rewardMultiplier = 10;
            }else if(r<40){
                maxProgressNumber = 5;
                whatReward = 0;
                rewardMultiplier = 8;                
            }else if(r<55){
                maxProgressNumber = 4;
                whatReward = 0;
                rewardMultiplier = 6;
            }else if(r<70){
                maxProgressNumber = 3;
                whatReward = 0;
                rewardMultiplier = 4;
            }else if(r<85){
                maxProgressNumber = 2;
                whatReward = 0;
                rewardMultiplier = 3;
            }else{
                maxProgressNumber = 1;
                whatReward = 0;
                rewardMultiplier = 2;
            }
        }
    }

    /// <summary>
    /// Each kind's localization key matches its enum name except EquipmentCraft, which looks up
    /// "CraftEquipment".
    /// </summary>
    public string GetDescription(){
        string s = string.Empty;
        if(jobName== enumJobName.LevelUpMedal){
            s = LanguageManager.GetStringUI("LevelUpMedal");
        }else if(jobName==enumJobName.BeatEnemies){
            s = LanguageManager.GetStringUI("BeatEnemies");
        }else if(jobName==enumJobName.BeatBosses){
            s = LanguageManager.GetStringUI("BeatBosses");
        }else if(jobName==enumJobName.EquipmentCraft){
            s = LanguageManager.GetStringUI("CraftEquipment");
        }else if(jobName==enumJobName.UseSkills){
            s = LanguageManager.GetStringUI("UseSkills");
        }else if(jobName==enumJobName.DoCriticalDamage){
            s = LanguageManager.GetStringUI("DoCriticalDamage");
        }else if(jobName==enumJobName.FinishOtherJob){
            s = LanguageManager.GetStringUI("FinishOtherJob");
        }else if(jobName==enumJobName.BeatTreasureChest){
            s = LanguageManager.GetStringUI("BeatTreasureChest");
        }
        // Any "aaa" in the localized text is replaced with the target count, so a BeatBosses job
        // with maxProgressNumber 12 shows 12 there.
        s = s.Replace("aaa",maxProgressNumber.ToString());
        return s;
    }

}
