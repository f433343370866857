using UnityEngine;

public class PopupGuardian : MonoBehaviour
{
}
