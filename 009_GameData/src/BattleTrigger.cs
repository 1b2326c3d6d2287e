/*
 * Trigger component with no behaviour of its own; each override only forwards to TriggerBase.
 */
using UnityEngine;

[AddComponentMenu("Dordano/BattleTrigger")]
public class BattleTrigger : TriggerBase {
	
	protected override void Awake ()
	{
		base.Awake ();
		
	}
	
	protected override void OnDestroy()
	{
		base.OnDestroy ();
	}

	
	protected override void OnTriggerEnter(Collider other)
	{
		base.OnTriggerEnter(other);
	}
	
	protected override void OnTriggerExit(Collider other)
	{
		base.OnTriggerExit(other);
	}
}
