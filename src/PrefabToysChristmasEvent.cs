/*
 * Shows one Christmas-event toy slot and animates it as a reward. AnimateThisAsReward hides the
 * slot, then delayAnimated fades it in, bumps the shared counter at that index and calls Ctr(true)
 * on the manager's slot one position lower.
 */
using UnityEngine;

public class PrefabToysChristmasEvent : MonoBehaviour {
    public UnityEngine.UI.Image   ImageToy;
    int     thisIndexReward;
    /// <summary>
    /// Starts true, so a first Ctr(true) shows the toy without a rebound; only a change from locked
    /// to unlocked animates.
    /// </summary>
    bool    prevState = true;

	public PrefabToysChristmasEvent () {
	}
    /// <summary>
    /// Item constructor
    /// </summary>
    public void Ctr(bool isUnlocked) {
        if (isUnlocked == false) {
            ImageToy.gameObject.SetActive(false);
        } else {
            if(prevState == false){
                gameObject.ScaleRebound(1.15f, 0.15f);                
            }
            ImageToy.gameObject.SetActive(true);
        }
        prevState = isUnlocked;
    }

    public void AnimateThisAsReward(int _index, float delay) {
        thisIndexReward = _index;

        gameObject.ClearAllTween();
        this.transform.localScale = new Vector3(0.9f, 0.9f, 0.9f);
        gameObject.SetColorAlpha(0f);
        ImageToy.gameObject.SetColorAlpha(0f);
        // Invoke finds the method by this string, so it must match delayAnimated's name exactly.
        Invoke("delayAnimated", delay);
    }
    public void delayAnimated() {
        float time = 0.25f;
        gameObject.FadeTo(1f, time, null);

        gameObject.ScaleRebound(1.1f, time / 2f);
        ImageToy.gameObject.FadeTo(1f, time, null);
        ChristmasManager.sharedChristmasManager.ChristmasVariables[thisIndexReward]++;
        // The array is read at index minus one, so _index must be at least 1 here.
        ChristmasManager.sharedChristmasManager.arrayPrefabToysChristmasEvent[thisIndexReward-1].Ctr(true);
        
    }
}
