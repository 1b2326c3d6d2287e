using UnityEngine;

public class ResourceMgr : MonoBehaviour
{
}
