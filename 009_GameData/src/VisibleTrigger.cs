/*
 * Deactivates controlTarget and its children while this object's renderer is visible to any
 * camera, and reactivates them once no camera sees it.
 */
using UnityEngine;

public class VisibleTrigger : MonoBehaviour 
{
	
	private GameObject controlTarget;
	
    public GameObject ControlTarget {
        set { controlTarget = value; }
        get { return controlTarget; }
    }
	
	void Awake()
	{
		controlTarget=null;
	}
	
	void OnBecameVisible()
	{
		if(null!=controlTarget){
			controlTarget.SetActiveRecursively(false);
		}
	}
	
	void OnBecameInvisible()
	{
		if(null!=controlTarget){
			controlTarget.SetActiveRecursively(true);
		}
	}
}
