using UnityEngine;

/// <summary>
/// Moves the controlled object towards TargetGameObj until it is within stopDistance.
/// </summary>
public class AIChase : AIBase
{
	public float speed = 30.0f;
	public float stopDistance = 10.0f;

	private GameObject targetGameObj;

	public GameObject TargetGameObj
	{
		get { return targetGameObj; }
		set { targetGameObj = value; }
	}

	protected override void Awake()
	{
		base.Awake();
		// Chasing starts only when a target is given through Restart.
		isEnabled = false;
	}

	protected override void Update()
	{
		base.Update();
		if (!isEnabled || null == targetGameObj || null == controlGameObj)
		{
			return;
		}

		Vector3 currentPosition = controlGameObj.transform.position;
		Vector3 leftMovement = targetGameObj.transform.position - currentPosition;
		float distance = leftMovement.magnitude;
		if (distance <= stopDistance)
		{
			return;
		}

		float step = speed * Time.deltaTime;
		if (step > distance - stopDistance)
		{
			step = distance - stopDistance;
		}
		controlGameObj.transform.position = currentPosition + leftMovement / distance * step;
	}
}
