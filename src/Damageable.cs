/*
 * Gates incoming damage: TakeDamage passes the amount to function_on_take_damage, then rejects
 * every further hit until AllowTakeDamageAgain is called. It returns true only when the hit went
 * through.
 */
using UnityEngine;

public class Damageable : MonoBehaviour {
    private bool canTakeDamage = true;
    private Vector2 knockbackForce = new Vector2(0,0);
    public bool enableKnockback; 
    public bool enableComboDamage;

    private Rigidbody2D thisRigidBody; 

    public System.Action<int> function_on_take_damage;
    public float comboCount;
    public float comboCountdown;

	// Use this for initialization
	void Start () {
        canTakeDamage = true;
        thisRigidBody = GetComponent<Rigidbody2D>();
	}

    public bool TakeDamage(int dmg)
    {

        // A hit is also refused when no handler is assigned, and canTakeDamage stays unchanged in
        // that case.
        if (!canTakeDamage || function_on_take_damage == null)
        { 
            return false; 
           
        }


        if(function_on_take_damage != null)
            function_on_take_damage(dmg);

        canTakeDamage = false;

        return true;
            

    }

    public void AllowTakeDamageAgain()
    {
        canTakeDamage = true;
    }

	// Update is called once per frame
	void Update () {
	
	}
}
