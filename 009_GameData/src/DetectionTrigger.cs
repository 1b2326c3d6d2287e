/*
 * On Awake it sets a radius of 200, applies it through DoChange and moves itself to the
 * ignore-raycast layer; on destroy it restores the default layer. When an object tagged
 * Dordano_Actor enters, the patrol is interrupted and the chase component is restarted against
 * that object.
 */
using UnityEngine;

public class DetectionTrigger :TriggerBase
{
	protected override void Awake ()
	{
		base.Awake ();
		
		radius = 200;
		DoChange();
		LayerMaskDefine.SetLayerRecursively(gameObject,LayerMaskDefine.IGNORE_RAYCAST);
	}
	
	protected override void OnDestroy()
	{
		base.OnDestroy ();
		LayerMaskDefine.SetLayerRecursively(gameObject,LayerMaskDefine.DEFAULT);
	}
	
	protected override void OnTriggerEnter(Collider other)
	{
		base.OnTriggerEnter (other);
		if (!other.CompareTag("Dordano_Actor")) return;
		
		// The search runs from the parent, so this trigger must sit under the AI object it
		// controls.
		AIPathPatrol aipathPatrol = transform.parent.gameObject.GetComponentInChildren(typeof(AIPathPatrol)) as AIPathPatrol;
		
		if(aipathPatrol != null)
		{
			aipathPatrol.Interrupt();
		}
		
		AIChase aiChase = transform.parent.gameObject.GetComponentInChildren(typeof(AIChase)) as AIChase;
		if(aiChase != null)
		{
			// Only the player's actor (tagged Dordano_Actor) reaches here and becomes the chase target.
			aiChase.TargetGameObj = other.gameObject;
			aiChase.Restart();
		}
	}
	
	protected override void OnTriggerExit(Collider other)
	{
		base.OnTriggerExit (other);
	}
}
