using UnityEngine;

/// <summary>
/// Base of the copy-scene triggers: a trigger volume of the given radius around the object.
/// </summary>
public class TriggerBase : MonoBehaviour
{
	public int radius = 1;

	protected virtual void Awake()
	{
	}

	protected virtual void OnDestroy()
	{
	}

	protected virtual void OnTriggerEnter(Collider other)
	{
	}

	protected virtual void OnTriggerExit(Collider other)
	{
	}

	/// <summary>
	/// Applies radius to the trigger volume, adding the collider when there is none.
	/// </summary>
	public void DoChange()
	{
		BoxCollider bc = gameObject.GetComponent<BoxCollider>();
		if (null == bc)
		{
			bc = gameObject.AddComponent<BoxCollider>();
		}
		bc.isTrigger = true;
		bc.center = Vector3.zero;
		bc.size = new Vector3(radius * 2, radius * 2, radius * 2);
	}
}
