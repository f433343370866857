using UnityEngine;

public class VersionChecker : MonoBehaviour {
    public float thisVersion = 999f;

	// Use this for initialization
	void Start () {
        checkThisOut();
		
	}

    void OnEnable() { 
        checkThisOut();
    }

    void checkThisOut()
    {
        if (thisVersion > Tuning.gameVersion)
        {
            this.gameObject.SetActive(false); 
        }
        else { 
            this.gameObject.SetActive(true); 
        
        }
    }
}
