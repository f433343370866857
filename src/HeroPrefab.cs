/*
 * Animates the hero's sprite every frame from a state set by ChangeAnimation, building sprite keys
 * from the current costume's sprite name. Attack plays three timed frames, damages the enemy on
 * the first, then returns to Idle; running loops three frames only while the engine is playing.
 * Update also shows or hides a particle when engine.pdb.ads_double_attack becomes positive or
 * drops to zero or below.
 */
using UnityEngine;

public class HeroPrefab : MonoBehaviour
{

    public enum animationEnum
    {
        Idle, Running, Attack, Dash, DashAttack
    }

    public Engine engine;
    /// <summary>
    /// Read on every Update to pick the sprite routine; the attack routine sets it back to Idle
    /// when it finishes.
    /// </summary>
    animationEnum animationState;

    SpriteRenderer thisSpriteRenderer;

    /// <summary>
    /// Time gathered toward the next frame; subtracting the delay rather than zeroing keeps
    /// leftover time, so pacing does not drift.
    /// </summary>
    float countAnimation = 0;
    int frameAnimation = 1;
    int attackAnimationVariation = 1;

    public GameObject ParticleDoubleAtkAds;
    /// <summary>
    /// Tracks the particle's shown state, so the toggle and damage-text refresh run once per change
    /// instead of every frame.
    /// </summary>
    bool isShownParticleDoubleatkAds = false;

    void Start()
	{

        thisSpriteRenderer = GetComponent<SpriteRenderer>();
    }

    void Update()
    {
        if (animationState == animationEnum.Idle)
        {
            changeSpriteIdle();
        }
        else if (animationState == animationEnum.Attack)
        {
            changeSpriteAttack();
        }
        else if(animationState == animationEnum.Dash || animationState == animationEnum.DashAttack)
        {
            changeSpriteDash();
        }
        else if(animationState == animationEnum.Running)
        {    
            if(engine.GetIsPlaying()) changeSpriteRun();
        }


        if(engine.pdb.ads_double_attack > 0 && !isShownParticleDoubleatkAds)
        {
            isShownParticleDoubleatkAds = true;
            engine.RefreshDamageText();
            // Showing the particle depends on the option, but hiding it below does not.
            if(engine.pdb.optionParticle == true)
                ParticleDoubleAtkAds.SetActive(true);
        }
        else if (engine.pdb.ads_double_attack <= 0 && isShownParticleDoubleatkAds)
        {
            isShownParticleDoubleatkAds = false;
            ParticleDoubleAtkAds.SetActive(false);
            engine.RefreshDamageText();
        }
    }

    public void ChangeAnimation(animationEnum what)
    {
        animationState = what;
        // Frame 0 with the counter already at the delay means the next Update advances straight to
        // frame 1, so an attack draws its first frame and deals damage without waiting a full
        // delay.
        frameAnimation = 0;
        countAnimation = Tuning.animationDelay;

        if (what == animationEnum.Attack)
        {
            int random = Random.Range(0, 100);
            // The upper bound 100 is excluded, so 0 to 50 (51 of 100 values) pick the sword and 51
            // to 99 the kick.
            if (random <= 50)
            {
                attackAnimationVariation = 1;
                SoundManager.playAudio("sfxAttack_Sword",0.7f,0.7f,1.3f);
            }
            else
            {
                attackAnimationVariation = 2;
                SoundManager.playAudio("sfxAttack_Kick", 0.7f, 0.7f, 1.3f);
            }
        }
    }

    void changeSpriteIdle()
    {
        string spriteKey = "hero/" + getCostumeSpriteName() + "_idle_1";
        Sprite sprite = AssetManager.GetSprite(spriteKey);

        thisSpriteRenderer.sprite = sprite;
    }

    void changeSpriteAttack()
    {
        countAnimation += Time.deltaTime;
        if (countAnimation >= Tuning.animationDelay)
        {
            countAnimation -= Tuning.animationDelay;
            frameAnimation++;

            // Frame 4 is never drawn; the state falls back to Idle and the following Update shows
            // the idle sprite.
            if (frameAnimation > 3)
            {
                animationState = animationEnum.Idle;
            }
            else
            {

                string spriteKey = "hero/" + getCostumeSpriteName() + "_attack_" + attackAnimationVariation + "_" + frameAnimation;
                Sprite sprite = AssetManager.GetSprite(spriteKey);

                thisSpriteRenderer.sprite = sprite;

                if (frameAnimation == 1)
                {
                    engine.DamageEnemy();
                }
            }
        }
    }

    void changeSpriteRun()
    {
        countAnimation += Time.deltaTime;
        if (countAnimation >= Tuning.animationDelay)
        {
            countAnimation -= Tuning.animationDelay;
            frameAnimation++;

            // Wraps 3 back to 1, so the run loops frames 1, 2, 3.
            if (frameAnimation > 3)
            {
                frameAnimation = 1;
            }

            string spriteKey = "hero/" + getCostumeSpriteName() + "_run_" + frameAnimation;
            Sprite sprite = AssetManager.GetSprite(spriteKey);
            thisSpriteRenderer.sprite = sprite;
        }
    }

    void changeSpriteDash()
    {
       
            string spriteKey = "hero/" + getCostumeSpriteName() + "_dash";
            Sprite sprite = AssetManager.GetSprite(spriteKey);
            thisSpriteRenderer.sprite = sprite;
        
    }

    string getCostumeSpriteName()
    {
        Costume costume = engine.pdb.getPlayerCostume();
        string fileName = costume.heroSpriteName;
        return fileName;
    }
    
    /// <summary>
    /// Runs one Update pass at once, for example to show a new state's sprite before the next
    /// frame.
    /// </summary>
    public void ForceUpdate()
    {
        Update();
    }

}
