using UnityEngine;

public class GUIManager : MonoBehaviour
{
}
