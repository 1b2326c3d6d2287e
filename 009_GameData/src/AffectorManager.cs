using UnityEngine;

/// <summary>
/// Manager component of the global object (see TeachFirstEnterGame_GlobalScriptTest).
/// </summary>
public class AffectorManager : MonoBehaviour
{
}
