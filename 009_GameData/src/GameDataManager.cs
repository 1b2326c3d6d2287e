using UnityEngine;

public class GameDataManager : MonoBehaviour
{
}
