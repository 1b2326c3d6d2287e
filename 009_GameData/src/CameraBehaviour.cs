/*
 * Base for camera scripts: subclasses implement LateUpdate and share the isUseCoroutine flag.
 */
using UnityEngine;

public abstract class CameraBehaviour : MonoBehaviour {
    
    public bool isUseCoroutine;
	
    public abstract void LateUpdate();
}
