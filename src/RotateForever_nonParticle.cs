using UnityEngine;

public class RotateForever_nonParticle : MonoBehaviour {
    public float spd;

	// Update is called once per frame
	void Update () {
        if (spd != 0)
        {
            transform.Rotate(new Vector3(0, 0, spd));
            
        } 
	}
}
