/*
 * An empty MonoBehaviour with no fields or methods, so it adds nothing.
 */
using UnityEngine;

public class PopupGetDiamond : MonoBehaviour
{
}
