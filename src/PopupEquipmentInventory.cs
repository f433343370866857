using UnityEngine;

public class PopupEquipmentInventory : MonoBehaviour
{
}
