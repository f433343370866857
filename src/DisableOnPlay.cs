using UnityEngine;

public class DisableOnPlay : MonoBehaviour {
	// Use this for initialization
	void Start () {
        this.gameObject.SetActive(false);
	}
}
