/*
 * Box trigger for the actor leaving a copy. Awake sets a 70 by 20 by 70 box, and SetSize can later
 * replace the box's center and size. Both reuse an existing BoxCollider or add one, and both put
 * the object on the GUI layer. When an object tagged Dordano_Actor enters, the drops are shown
 * once.
 */
using UnityEngine;

public class LeaveCopyTrigger : MonoBehaviour
{
	void Awake ()
	{
		Vector3 size = new Vector3(70.0f, 20.0f, 70.0f);
		
       	BoxCollider bc = gameObject.GetComponent<BoxCollider>();

        if ( null == bc )
		{
            bc = gameObject.AddComponent<BoxCollider>();
        }

        bc.size = size;
        bc.isTrigger = true;

        LayerMaskDefine.SetLayerRecursively( gameObject, LayerMaskDefine.GUI );
	}
	
		
	public void SetSize(Vector3 center,Vector3 size)
	{
		BoxCollider bc = gameObject.GetComponent<BoxCollider>();

        if ( null == bc )
		{
            bc = gameObject.AddComponent<BoxCollider>();
        }

        bc.center = center;
        bc.size = size;
        bc.isTrigger = true;

        LayerMaskDefine.SetLayerRecursively( gameObject, LayerMaskDefine.GUI );
	}
	
	void OnTriggerEnter (Collider other)
	{
		// Unity still delivers trigger messages to a disabled component, so this check is what
		// keeps later entries from showing the drops again.
		if ( ! enabled )
		{
			return;
		}
		if (other.CompareTag("Dordano_Actor") )
		{
			//the copy is over
			Singleton<GameStatusManager>.Instance.MCopyStatus.DisplayCopyDrops();
			enabled = false;			
			
			Debug.Log("[LeaveCopyTrigger]: The actor enter the trigger, request leave copy.");
		}
	}
	
	void OnTriggerExit (Collider other)
	{
		
	}
}
