/*
 * Runs one reusable enemy object. ctr revives it with a freshly set up monster from the engine and
 * places the sprite and shadow from the sprite's size. AnimateDead fades it out, and BossRunAway
 * lifts it off-screen before the engine continues. isalive marks the object in use, and it becomes
 * available again only after the fade and the delayed timerAvailable clear it.
 */
using UnityEngine;

public class EnemyPrefab : MonoBehaviour {

    //global
    public Engine engine;
    public bool isalive;
    public ParticleSystem ParticleDead;
    public GameObject ParticleDoubleGold;
    /// <summary>
    /// Shared by Start and ctr so one-time setup runs once, whichever comes first.
    /// </summary>
    bool ctrcalled;

    SpriteRenderer thisSpriteRenderer;
    public Monster thisMonster;
    public GameObject thisShadow;

    // Use this for initialization
    void Start()
    {
        // If ctr already ran, Start returns so a live enemy is not hidden.
        if (ctrcalled)
        {
            return;
        }
        ctrcalled = true;
        thisSpriteRenderer = GetComponent<SpriteRenderer>();
        thisMonster = new Monster();
        gameObject.SetActive(false);
    }

    public void ctr()
    {
        if(!ctrcalled)
        {
            Debug.Log("ctr = " + name);
            ctrcalled = true;
            thisSpriteRenderer = GetComponent<SpriteRenderer>();
            thisMonster = new Monster();
        }
       
        ParticleDead.gameObject.SetActive(false);
        gameObject.SetActive(true);
        thisShadow.gameObject.SetActive(true);
        gameObject.SetColorAlpha(1f);
        thisShadow.SetColorAlpha(1);
        transform.localScale = new Vector3(1, 1, 1);
        isalive = true;
        // The monster must be set up before its sprite name is looked up.
        thisMonster.ctr(engine);
        thisSpriteRenderer.sprite = AssetManager.GetSprite(thisMonster.SpriteName);
        float x = 5.5f;
        // Raises the enemy by half its sprite height above Tuning.enemyPositionY.
        float y = Tuning.enemyPositionY + (thisSpriteRenderer.sprite.bounds.size.y / 2) ;
        transform.localPosition = new Vector3(x,y,0);
        Vector2 scale = thisSpriteRenderer.sprite.bounds.size;
        float shadowx = 0.2f;
        // For a sprite 2 units tall the shadow sits at -1 + 0.4 = -0.6.
        float shadowy = -(scale.y / 2) + (scale.y / 5);
        thisShadow.transform.localPosition = new Vector3(shadowx, shadowy, 1);
        
        // With gold ads active but particles off, the double-gold object is left as it was.
        if(engine.pdb.GetIsGoldAdsActive() && engine.pdb.optionParticle)
        {   
            ParticleDoubleGold.SetActive(true);
        }else if(!engine.pdb.GetIsGoldAdsActive())
        {           
            ParticleDoubleGold.SetActive(false);
        }
        
    }

    public float getSpriteWidth()
    {
        return thisSpriteRenderer.sprite.bounds.size.x;
    }

    public bool IsAvailable()
    {
        return !isalive;
    }

    public void AnimateDead()
    {
        // After the 0.2 s fade, setAvailable starts the release delay.
        gameObject.FadeTo(0f, 0.2f, setAvailable);
        thisShadow.FadeTo(0f, 0.2f);
        if (engine.pdb.optionParticle)
        {
            ParticleDead.gameObject.SetActive(true);
            ParticleDead.Play();
        }
    }

    public void BossRunAway()
    {
        Debug.Log("BossRunAway");
        var target = new Vector2(transform.localPosition.x, transform.localPosition.y + 5f);
        gameObject.ClearAllTween();
        gameObject.MoveTo(target, 0.5f ,null);
        gameObject.ScaleTo(new Vector2(0.1f, 1.3f), 0.3f, null);
        // Waits for the 0.5 s move before jumping away.
        Invoke("continueGame", 0.5f);
    }

    public void continueGame()
    {
        // The enemy is moved 100 units to the right so it stays out of view until it is released.
        var target = new Vector2(transform.localPosition.x + 100f, transform.localPosition.y + 5f);
        transform.localPosition = target;
        Invoke("setAvailable", 1f);
        engine.ContinueGameAfterBossFail(true);
    }

    public void setAvailable()// to spawn monster with certain delay
    {
        // Release comes 0.12 s later; until then IsAvailable stays false.
        Invoke("timerAvailable", 0.12f);
        thisShadow.gameObject.SetActive(false);
    }

    public void timerAvailable()
    {
        isalive = false;
        gameObject.SetActive(false);
    }
}
