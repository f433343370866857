/*
 * Switches the object's color between color1 and color2 every timeDelay seconds through
 * Misc.SetColor, starting on color1 in Start.
 */
using UnityEngine;

public class ChangeColorOvertime : MonoBehaviour {
    public Color color1;
    public Color color2;
    public float timeDelay;

    private float cntDelay;
    private int colorState;


	// Use this for initialization
	void Start () {
        cntDelay = 0;
        colorState = 1;
        Misc.SetColor(this.gameObject, color1);

	}

    void Update()
    {
        cntDelay += Time.deltaTime;

        if (cntDelay >= timeDelay)
        {
            // Subtracting instead of zeroing keeps the overshoot: with timeDelay 0.5 and cntDelay
            // 0.52, the next swap comes 0.48 seconds later.
            cntDelay -= timeDelay;

            if (colorState == 1)
            {
                colorState = 2;
                Misc.SetColor(this.gameObject, color2);
            }
            else 
            {
                colorState = 1;
                Misc.SetColor(this.gameObject, color1);

            }
        }

    }

}
