using UnityEngine;
using UnityEngine.UI;

public class PrefabAchievement : MonoBehaviour
{
    public Engine engine;
    public Achievement.enumAchievement typeAchievement;

    public void Ctr()
    {
        engine.arrayPrefabAchievement.Add(this);
    }

    public void RefreshImage()
    {
    }
}
