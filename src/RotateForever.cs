/*
 * Rotates the object about Z by spd degrees each frame, in edit mode too, and only while its
 * ParticleSystem plays when useParticle is set.
 */
using UnityEngine;

[ExecuteInEditMode]
public class RotateForever : MonoBehaviour {
    public float spd;
    public bool useParticle = true;

    ParticleSystem pt; 

	// Use this for initialization
	void Start () {

        if (useParticle == true)
        {
            pt = GetComponent<ParticleSystem>();
        }
	
	}
	
	// Update is called once per frame
	void Update () {

        // Repeats the lookup while pt is null, which covers useParticle being switched on after
        // Start.
        if (pt == null && useParticle == true)
        {
            pt = GetComponent<ParticleSystem>();
        }

        if(spd != 0) {
            if (useParticle == false || pt.isPlaying)
            {
                transform.Rotate(new Vector3(0, 0, spd));
            }
        }
	}
}
