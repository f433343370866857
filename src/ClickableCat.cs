/*
 * A bonus cat stays parked far off screen and, after a random 60 to 600 second delay, pops up at a
 * random spot once the player's stage exceeds 35; otherwise the wait restarts. Clicking it pays
 * gold and parks it again, which starts the next wait.
 */
using UnityEngine;


public class ClickableCat : MonoBehaviour {

    public Engine engine;

    SpriteRenderer thisSpriteRenderer;
    public GameObject thisParticle;
    // Use this for initialization
    void Start () {
        thisSpriteRenderer = GetComponent<SpriteRenderer>();
        HideClickable();
	}

    void ShowClickable()
    {
        float showtime = Random.Range(60f, 600f);
        // Invoke finds the method by its name string, so renaming TimerShow would stop the cat
        // from ever appearing.
        Invoke("TimerShow", showtime);
        Debug.Log("showClickable = " + showtime + " seconds");
    }

    public void TimerShow()
    {
        Debug.Log("timer show");
        if (engine.pdb.playerCurrentStage > 35)
        {
            float x = Random.Range(-2.1f, 2.1f);
            float y = Random.Range(1.5f, 2.9f);
            transform.localPosition = new Vector3(x, y, 1);
            gameObject.ScaleTo(1.1f, 0.2f, scaleback);
            int r = Random.Range(0, 100);
            if (r < 50)
            {
                thisSpriteRenderer.flipX = true;
                // Mirror the particle's x scale as well, so it faces the same way as the flipped
                // sprite.
                thisParticle.transform.localScale = new Vector3(-1, 1, 1);
            }
            else
            {
                thisSpriteRenderer.flipX = false;
                thisParticle.transform.localScale = new Vector3(1, 1, 1);
            }
            gameObject.RotateTo(360, 0.3f);
        } else
        {
            ShowClickable();
        }
        
    }

    public void scaleback()
    {
        gameObject.ScaleTo(1f, 0.08f);
    }

    void HideClickable()
    {
        gameObject.transform.localPosition = new Vector3(999, 999);
        ShowClickable();
    }

    void OnMouseDown()
    {
        Debug.Log("onmouseClick clickableCat");
        // The integer overload excludes the upper bound, so the factor is 10 to 19; a base of 5
        // gives 50 to 95 gold before the bonus multiplier.
        var gold = Tuning.getFormulaGoldFromHP(engine.pdb.enemyHP) * Random.Range(10,20);
        float multiplier = engine.pdb.getMonsterGoldPlus();
        gold *= multiplier;
        engine.AddGold(gold, transform.position);
        SoundManager.playAudio("sfx_coins");
        ParticleManager.Create("ParticleCatClicked", transform.position);

        HideClickable();
    }



}
