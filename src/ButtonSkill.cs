/*
 * Runs one skill button tied to the first skill of a medal. Ctr binds the engine and the medal.
 * Update counts the cooldown down and redraws its text and fill. ButtonClick fires the skill by
 * writing buff values, counts and durations into the engine. Effects that last switch on a
 * particle, and while it is lit Update watches the matching engine counter and turns it off once
 * the counter reaches zero. The engine's previousSkill is shared state that Mimicry reads to
 * repeat the last non-Mimicry skill, and clicks return at once until Ctr supplies a medal.
 */
using UnityEngine.UI;
using UnityEngine;
using System;
using System.IO;
using Random = UnityEngine.Random;

/// <summary>
/// ButtonClick overrides the base handler, and Awake registers this object as the clickable target
/// of the sibling GenericButtonBehaviour.
/// </summary>
public class ButtonSkill : ClickableGenericButton
{
    public Engine engine;
    public Image thisImage;
    public Image ImageCooldown;
    public Text TextCooldown;
    /// <summary>
    /// Null marks an empty slot; Update and ButtonClick both check it before touching skill data.
    /// </summary>
    Medal thisMedal;
    /// <summary>
    /// Taken from medalSkill[0] in Ctr; ButtonClick sets the cooldown on medalSkill[0], and Update
    /// counts it down through this field.
    /// </summary>
    Skill thisSkill;
    ParticleSystem ParticleON;
    GenericButtonBehaviour thisButton;
    /// <summary>
    /// Effect type last fired, with Mimicry already resolved to the copied type; Update compares it
    /// with engine counters to decide when the particle ends.
    /// </summary>
    Skill.SkillType currentActiveSkillType;
    /// <summary>
    /// True only during ButtonClickAutomatron, letting that click pass the popup check.
    /// </summary>
    bool isautomatronClick;

    void Awake()
    {
        thisImage = GetComponent<Image>();
        // Children named ImageCooldown, TextCooldown and ParticleON must exist, or GetComponent is
        // called on a null Find result.
        ImageCooldown = transform.Find("ImageCooldown").GetComponent<Image>();
        TextCooldown = transform.Find("TextCooldown").GetComponent<Text>();
        ParticleON = transform.Find("ParticleON").GetComponent<ParticleSystem>();
        // The particle starts hidden; Update's end-of-effect checks only run while it is active.
        ParticleON.gameObject.SetActive(false);
        thisButton = GetComponent<GenericButtonBehaviour>();
        thisButton.clickable = this;
    }
    
    public void Ctr(Engine _engine, Medal _medal)
    {
        engine = _engine;
        thisMedal = _medal;

        // An empty slot gets a nearly transparent icon (alpha 0.01), hidden cooldown widgets and a
        // disabled button.
        if (_medal == null)
        {
            thisImage.sprite = AssetManager.GetSprite("skill/placeholder");
            thisImage.color = Misc.GetColor(0, 0, 0, 0.01f);
            TextCooldown.gameObject.SetActive(false);
            ImageCooldown.gameObject.SetActive(false);
            thisButton.SetButtonState(false);
        } else
        {
            thisSkill = thisMedal.medalSkill[0];
            thisImage.sprite = AssetManager.GetSprite( thisSkill.skillIconImage);
            thisImage.color = Misc.GetColor(255, 255, 255, 1);
            TextCooldown.gameObject.SetActive(true);
            ImageCooldown.gameObject.SetActive(true);
            thisButton.SetButtonState(true);
        }
        
    }

    void Update()
    {
        // The button stays disabled while the cooldown is positive; the else branch clears the
        // display and enables it.
        if (thisMedal != null && thisSkill.skillCooldown > 0)
        {
            var gspeed = 1f;
            // An active Gallop speeds up every other skill's cooldown: skillGallopNumber 0.5 gives
            // gspeed 1.5, so one second at GameSpeed 1 removes 1.5 s. Gallop's own cooldown runs
            // at normal speed.
            if(engine.skillGallopDuration > 0 && thisSkill.skillType != Skill.SkillType.Gallop)
            {
                gspeed += engine.skillGallopNumber;
            }

            // The cooldown can dip slightly below zero on the last frame; the next frame takes the
            // else branch and clears it.
            thisSkill.skillCooldown -= Time.deltaTime * gspeed * engine.GameSpeed;


            //jika cooldown lebih besar dari 100 maka ditunjukkan tanpa .0 didepannya
            if(thisSkill.skillCooldown > 100){
                TextCooldown.text = thisSkill.skillCooldown.ToString("0");
            }else
            {
                TextCooldown.text = thisSkill.skillCooldown.ToString("0.0");
            }
            
            // Fill is remaining over maximum, e.g. 15 of 30 gives 0.5.
            var a = thisSkill.skillCooldown / thisMedal.getSkillActiveMaxCooldown(engine.pdb);
            ImageCooldown.fillAmount = a;
            thisButton.SetButtonState(false);
        } else
        {
            TextCooldown.text = string.Empty;
            ImageCooldown.fillAmount = 0;
            thisButton.SetButtonState(true);
        }

        if(ParticleON.gameObject.activeInHierarchy && thisMedal != null)
        {
            // If the medal's skill no longer matches the fired type, the effect display ends at
            // once; Mimicry is exempt because its fired type differs from its own type.
            if(thisMedal.medalSkill[0].skillType != currentActiveSkillType && thisMedal.medalSkill[0].skillType != Skill.SkillType.Mimicry)
            {
                endOfSkillDuration();
            }else
            {
                // Each branch ends the display when the engine counter for the fired type reaches
                // zero. Only the particle and attack are refreshed; the counters themselves are
                // not reset here.
                if (currentActiveSkillType == Skill.SkillType.Automatron && engine.skillAutomatron <= 0)
                {
                    endOfSkillDuration();
                }else
                if (currentActiveSkillType == Skill.SkillType.EasterEgg && engine.skillEasterEggDuration <= 0)
                {
                    endOfSkillDuration();
                }else
                if (currentActiveSkillType == Skill.SkillType.Gallop && engine.skillGallopDuration <= 0)
                {
                    endOfSkillDuration();
                }else
                if (currentActiveSkillType == Skill.SkillType.RapidAttack && engine.skillRapidAttackCount <= 0)
                {
                    endOfSkillDuration();
                }else
                if (currentActiveSkillType == Skill.SkillType.BigPunch && engine.skillBigPunchCount <= 0)
                {
                    endOfSkillDuration();
                }else
                if (currentActiveSkillType == Skill.SkillType.Roar && engine.skillRoarDuration <= 0)
                {
                    endOfSkillDuration();
                    // Roar, FullMoon, EnhancedWeapons and PowerSurge also refresh the medal
                    // prefabs when they end, as they do when fired. These checks never run when
                    // particles are turned off, since the particle is then never lit.
                    engine.RefreshAllMedalPrefab();
                }else
                if (currentActiveSkillType == Skill.SkillType.FullMoon && engine.skillFullMoonDuration <= 0)
                {
                    endOfSkillDuration();
                    engine.RefreshAllMedalPrefab();
                }else
                if (currentActiveSkillType == Skill.SkillType.EnhancedWeapons && engine.skillEnhancedWeaponsDuration <= 0)
                {
                    endOfSkillDuration();
                    engine.RefreshAllMedalPrefab();
                }else
                if (currentActiveSkillType == Skill.SkillType.EagleEye && engine.skillEagleEyeDuration <= 0)
                {
                    endOfSkillDuration();
                }else
                if (currentActiveSkillType == Skill.SkillType.StealGold && engine.skillStealGoldDuration <= 0)
                {
                    endOfSkillDuration();
                }else
                if (currentActiveSkillType == Skill.SkillType.HugeImpact && engine.skillHugeImpactDuration <= 0)
                {
                    endOfSkillDuration();
                }else
                if (currentActiveSkillType == Skill.SkillType.PowerSurge && engine.skillPowersurgeDuration <= 0)
                {
                    endOfSkillDuration();
                    engine.RefreshAllMedalPrefab();
                }
            }
        }
    }

    /// <summary>
    /// Hides the particle, then has pdb recalculate attack from the engine's current skill values.
    /// </summary>
    public void endOfSkillDuration()
    {
        ParticleON.gameObject.SetActive(false);
        engine.pdb.CalculateNewAttack();
    }

    public void ButtonClickAutomatron()
    {
        // The flag is set only around the synchronous call and cleared right after it returns.
        isautomatronClick = true;
        ButtonClick(string.Empty);
        isautomatronClick = false;
    }

    public override void ButtonClick(string what)
    {
        if (thisMedal == null)
            return;
        // The tutorial is told about the tap even when a popup or the cooldown blocks the skill.
        engine.popupTutorial.ButtonClick("ButtonSkill");
         if (engine.TherePopup && !isautomatronClick)
            return;

        // Attack is recalculated before the cooldown gate, so a tap during cooldown still
        // refreshes it.
        engine.pdb.CalculateNewAttack();

        Skill medalSkill = thisMedal.medalSkill[0];
        if(medalSkill.skillCooldown > 0)
        {
            return;
        }

        Skill.SkillType finalSkillType = medalSkill.skillType;
        float skillNumber = medalSkill.getSkillNumber();

        //mechanism for lucky bastard
        var f = engine.pdb.getSkillNumberAccumulative( Skill.SkillType.LuckyPoint) / 100f;
        // LuckyPoint pays gold on each use that passes the cooldown, even when Mimicry then
        // returns. With LuckyPoint 20, f is 0.2; HP-based gold of 1000 and a multiplier of 1.5
        // give 300.
        if (f > 0)
        {
            var gold = Tuning.getFormulaGoldFromHP(engine.pdb.enemyHP) * f;
            float multiplier = engine.pdb.getMonsterGoldPlus();
            gold *= multiplier;

            engine.AddGold(gold, engine.Hero.transform.position);
        }

        if(finalSkillType == Skill.SkillType.Mimicry)
        {
            Debug.Log("mimicry");
            // Mimicry fails with no usable previous skill and returns before the cooldown is set,
            // so the button stays ready.
            if(engine.previousSkill == null || engine.previousSkill.skillType == Skill.SkillType.Mimicry || engine.previousSkill.skillLevel <= 0)
            {
                return;
            }

            finalSkillType = engine.previousSkill.skillType;
            // The copied number uses Mimicry's own level: base 50, increment 5 and Mimicry level 3
            // give 50 + 2 × 5 = 60.
            skillNumber = engine.previousSkill.skillNumberBasic + (medalSkill.skillLevel - 1) * engine.previousSkill.skillNumberIncrement;
        }


        if (medalSkill == null)
        {
            Debug.Log("Skill Active Medal "+thisMedal.nama+" is null");
        }
        
        // Each fired skill restarts at the medal's full cooldown, computed from pdb.
        medalSkill.skillCooldown = thisMedal.getSkillActiveMaxCooldown(engine.pdb);

        //cheat day skill
        if (engine.skillCheatDay > 0 && finalSkillType != Skill.SkillType.CheatDay)
        {
            // A pending CheatDay fraction shortens this cooldown once and is then consumed: 0.3 on
            // a 30 s cooldown leaves 21 s.
            medalSkill.skillCooldown -= medalSkill.skillCooldown * engine.skillCheatDay;            
            engine.skillCheatDay = 0;
        }

        engine.numberManager.ShowSkillText(LanguageManager.GetStringUI(thisSkill.skillName));
        if (medalSkill.skillType != Skill.SkillType.Mimicry)
        {
            // The Skill object itself is stored, so a later Mimicry reads its fields as they are
            // at that time.
            engine.previousSkill = medalSkill;
        }


        // Constitution on the same medal adds its number to Automatron and to most duration-based
        // effects.
        var constitutionSkill = thisMedal.getSkill(Skill.SkillType.Constitution);
        float constitutionPlus = 0;
        if (constitutionSkill != null)
        {
            constitutionPlus = constitutionSkill.getSkillNumber();
        }

        // Most branches divide skillNumber by 100 to turn a percentage into a fraction, e.g. 150
        // becomes 1.5. HeavyHit, Bite and Stomp store it and trigger a hero attack right away.
        if (finalSkillType == Skill.SkillType.HeavyHit)
        {
            float s = skillNumber / 100;
            engine.skillHeavyHit = s;            
            engine.CallHeroAttack();

            SoundManager.playAudio("sfxSkill_7");
        }
        else if (finalSkillType == Skill.SkillType.RapidAttack)
        {
            float s = skillNumber / 100;
            engine.skillRapidAttackNumber = s;
            // Each use adds a fixed Tuning count, so repeated uses stack more rapid attacks.
            engine.skillRapidAttackCount += Tuning.skillRapidAttackCount;

            TurnOnParticle();

            SoundManager.playAudio("sfxSkill_6");
        }
        else if (finalSkillType == Skill.SkillType.Automatron)
        {
            var s = skillNumber + constitutionPlus;
            engine.skillAutomatron += s;

            TurnOnParticle();

            SoundManager.playAudio("sfxSkill_automatron");
        }
        else if (finalSkillType == Skill.SkillType.EasterEgg)
        {
            // Durations here are added, so a second use extends the remaining time; StealGold and
            // HugeImpact assign instead and replace it.
            engine.skillEasterEggDuration += Tuning.skillEasterEggDuration + constitutionPlus;
            engine.skillEasterEggNumber = skillNumber / 100;

            TurnOnParticle();

            SoundManager.playAudio("sfxSkill_5");
        }
        else if (finalSkillType == Skill.SkillType.Gallop)
        {
            engine.skillGallopDuration += Tuning.skillGallopDuration + constitutionPlus;
            engine.skillGallopNumber = skillNumber / 100;

            TurnOnParticle();

            SoundManager.playAudio("sfxSkill_2");
        }
        else if (finalSkillType == Skill.SkillType.BigPunch)
        {
            engine.skillBigPunchCount += Tuning.skillBigPunchDuration;
            engine.skillBigPunchNumber = skillNumber / 100;

            TurnOnParticle();

            SoundManager.playAudio("sfxSkill_3");
        }
        else if (finalSkillType == Skill.SkillType.MidasTouch)
        {
            // MidasTouch accumulates its fraction and lights no particle, so Update never ends it.
            engine.skillMidasTouch += skillNumber / 100;

            SoundManager.playAudio("sfxSkill_2");
        }
        else if (finalSkillType == Skill.SkillType.Roar)
        {
            engine.pdb.skillRoarNumber = skillNumber / 100;
            engine.skillRoarDuration += Tuning.skillRoarDuration + constitutionPlus;
            engine.RefreshAllMedalPrefab();

            TurnOnParticle();

            SoundManager.playAudio("sfxSkill_3");
        }
        else if (finalSkillType == Skill.SkillType.EagleEye)
        {
            engine.skillEagleEyeDuration += Tuning.skillEagleEyeDuration + constitutionPlus;
            engine.skillEagleEyeCritDamage = skillNumber / 100;

            TurnOnParticle();

            SoundManager.playAudio("sfxSkill_4");
        }
        else if (finalSkillType == Skill.SkillType.PowerSurge)
        {
            engine.skillPowersurgeDuration += Tuning.skillPowersurgeDuration + constitutionPlus;
            engine.pdb.skillPowersurgeNumber = skillNumber / 100;
            engine.RefreshAllMedalPrefab();

            TurnOnParticle();

            SoundManager.playAudio("sfxSkill_3");
        }
        else if (finalSkillType == Skill.SkillType.Bite)
        {
            float s = skillNumber / 100;
            engine.skillBite = s;
            engine.CallHeroAttack();

            SoundManager.playAudio("sfxSkill_7");
        }else 
        if(finalSkillType == Skill.SkillType.Stomp)
        {
            float s = skillNumber / 100;
            engine.skillStomp = s;            
            engine.CallHeroAttack();

            SoundManager.playAudio("sfxSkill_7");
        }else
        if (finalSkillType == Skill.SkillType.StealGold)
        {
            float s = skillNumber / 100;
            engine.skillStealGoldNumber = s;
            // StealGold uses a fixed 20 s base plus Constitution.
            engine.skillStealGoldDuration = 20 + constitutionPlus;

            TurnOnParticle();

            SoundManager.playAudio("sfxSkill_5");
        }else
        if (finalSkillType == Skill.SkillType.ChestCaller)
        {
            Debug.Log("chest caller called");
            engine.skillChestCaller = true;

            SoundManager.playAudio("sfxSkill_5");
        }else
        if (finalSkillType == Skill.SkillType.HugeImpact)
        {

            var s = skillNumber;
            // HugeImpact uses the raw skill number as its duration, without dividing by 100.
            engine.skillHugeImpactDuration = s ;

            TurnOnParticle();

            SoundManager.playAudio("sfxSkill_4");
        }
        else if (finalSkillType == Skill.SkillType.CheatDay)
        {
            // Stored for the next non-CheatDay skill to consume when its cooldown is set.
            engine.skillCheatDay = skillNumber / 100;

            SoundManager.playAudio("sfxSkill_5");
        }else
        if (finalSkillType == Skill.SkillType.DoubleSalary)
        {
            // DoubleSalary sets a factor of 2, then refreshes the job tab.
            engine.skillDoubleSalary = 2;
            JobManager.sharedJobManager.RefreshTabJobs();

            SoundManager.playAudio("sfxSkill_5");
        }
        else if (finalSkillType == Skill.SkillType.Smelting)
        {
            engine.pdb.AddRefineStone(1);
            engine.numberManager.ShowNumberIcon("UI/ui_refinestone", "+1", engine.Hero.transform.position);
            // The refine stone info popup appears only on the first Smelting, and the flag is kept
            // in pdb.
            if(engine.pdb.tutorial_refine_stone == false)
            {
                engine.pdb.tutorial_refine_stone = true;

                engine.popupInfoText.ShowPopup("equipment/refine_stone","Refine Stone", "Refine Stone Desc");
            }

            // Saves right away so the granted stone is stored.
            engine.bossManager.SaveGame(0);

            SoundManager.playAudio("sfxSkill_8");
        }

        //harmony set
        else if (finalSkillType == Skill.SkillType.EnhancedWeapons)
        {
            engine.pdb.skillEnhancedWeaponsNumber = skillNumber;
            // EnhancedWeapons stores its number unscaled and adds a 10 s base duration.
            engine.skillEnhancedWeaponsDuration += 10 + constitutionPlus;
            engine.RefreshAllMedalPrefab();

            TurnOnParticle();

            SoundManager.playAudio("sfxSkill_3");
        }

        else if (finalSkillType == Skill.SkillType.Sunshine)
        {
            // Levels up every Harmony medal on the board; the level-up particle appears only while
            // the medal tab is open.
            foreach (var i in engine.arrayMedalPrefab)
            {
                if (i.thisMedal.medalSet == Medal.enumMedalSet.Harmony)
                {
                    i.thisMedal.LevelUP(0);
                    if (engine.pdb.activeTab == "ButtonTabMedal")
                        ParticleManager.Create("ParticleMedalLevelUp", (Vector2)i.MedalIcon.transform.position);
                }
            }
            SoundManager.playAudio("sfxStar");
            engine.RefreshAllMedalPrefab();
        }
        else if (finalSkillType == Skill.SkillType.FullMoon)
        {
            engine.pdb.skillFullMoonNumber = skillNumber / 100;
            engine.skillFullMoonDuration += Tuning.skillRoarDuration + constitutionPlus;
            engine.RefreshAllMedalPrefab();

            TurnOnParticle();

            SoundManager.playAudio("sfxSkill_3");
        }

        //loyal set
        else if (finalSkillType == Skill.SkillType.LoudBark)
        {
            // Same as Sunshine, but for Loyal medals.
            foreach (var i in engine.arrayMedalPrefab)
            {
                if (i.thisMedal.medalSet == Medal.enumMedalSet.Loyal)
                {
                    i.thisMedal.LevelUP(0);
                    if (engine.pdb.activeTab == "ButtonTabMedal")
                        ParticleManager.Create("ParticleMedalLevelUp", (Vector2)i.MedalIcon.transform.position);
                }
            }
            SoundManager.playAudio("sfxStar");
            engine.RefreshAllMedalPrefab();
        }

        //christmas set
        else if (finalSkillType == Skill.SkillType.HappyNewYear)
        {
            // Pays the LuckyPoint gold formula with this skill's fraction, e.g. 50 gives half of
            // the HP-based gold, times the monster gold multiplier.
            var s = skillNumber / 100;
            var gold = Tuning.getFormulaGoldFromHP(engine.pdb.enemyHP) * s;
            float multiplier = engine.pdb.getMonsterGoldPlus();
            gold *= multiplier;
            engine.AddGold(gold, engine.Hero.transform.position);
            SoundManager.playAudio("sfx_coins");
        }

        // Set for every fired type, but Update reads it only while the particle is lit.
        currentActiveSkillType = finalSkillType;

        // Every use that sets a cooldown counts toward achievements and the UseSkills job,
        // including types that match no branch.
        engine.pdb.achievementUseSkills++;
        engine.pdb.TryClearAchievement(Achievement.enumNumberUsed.achievementUseSkills, engine.pdb.achievementUseSkills, engine);
        engine.googleManager.achievementIncrement("ACHIEVEMENT_ID_PLACEHOLDER");
        JobManager.sharedJobManager.IncrementJobNumber(Job.enumJobName.UseSkills, 1);
    }

    void TurnOnParticle()
    {
        // With particles turned off the effect still applies, but the particle-gated checks in
        // Update never run for it.
        if (engine.pdb.optionParticle)
        {
            ParticleON.gameObject.SetActive(true);
        }
    }
}
