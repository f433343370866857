/*
 * Shows or hides its GameObject by comparing thisVersion with Tuning.gameVersion, on Start and on
 * each enable.
 */
using UnityEngine;

public class VersionChecker : MonoBehaviour {
    public float thisVersion = 999f;

	// Use this for initialization
	void Start () {
        checkVersion();
		
	}

    void OnEnable() { 
        checkVersion();
    }

    void checkVersion()
    {
        // Only objects whose version is above the game version are hidden.
        if (thisVersion > Tuning.gameVersion)
        {
            this.gameObject.SetActive(false); 
        }
        else { 
            this.gameObject.SetActive(true); 
        
        }
    }
}
