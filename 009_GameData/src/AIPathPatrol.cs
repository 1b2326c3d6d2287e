/*
 * Moves the controlled object through the waypoints in turn with a coroutine. Each leg takes that
 * point's TransformTime, and the object then waits DelayTime at the point. Interrupt stops the
 * coroutine, Restart begins again at the first point, and Resume carries on from the stored index.
 * After the last point it waits one more second and restarts, so the patrol loops. controlGameObj
 * must be set before Restart or Resume is called.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class PathPointInfo
{
	public Vector3 Position;
	
	public float		TransformTime;
	public float		DelayTime;
}

[ExecuteInEditMode]
public class AIPathPatrol : AIBase
{
	public PathPointInfo[] pathPointInfos;

	[HideInInspector]
	private int currentIndex;
	
	private Vector3 destination;
	private Vector3 direction;
	private float speed;
	
	protected override void Awake ()
	{
		 
	}
	
	protected override void OnDestroy ()
	{
		 
	}
	
	protected override void Update ()
	{
		base.Update ();
	}
	
	public override void Interrupt()
	{
		base.Interrupt();
		StopCoroutine("DoMoveTo");
	}
	
	public override void Restart()
	{
		Interrupt();
		base.Restart();
		currentIndex = 0;
		StartCoroutine("DoMoveTo");
	}
	
	public override void Resume()
	{
		Interrupt();
		base.Resume();
		StartCoroutine("DoMoveTo");
	}
	
	private	void MoveTo (PathPointInfo info)
	{
		 
	}
	
	private IEnumerator DoMoveTo()
	{
		float rotationDamping = 0.75f;
		
		for (int i = currentIndex; i < pathPointInfos.Length; i++)
		{
			currentIndex++;
			PathPointInfo info = pathPointInfos[i];
			
			Vector3 currentPosition = controlGameObj.transform.position;
			destination = info.Position;
			direction = info.Position - currentPosition;
			direction.Normalize();
			// Speed is chosen so the leg lasts TransformTime; for example, 10 units with
			// TransformTime 2 gives 5 units per second.
			speed = (info.Position - currentPosition).magnitude / info.TransformTime;
			
			while (true)
			{
				currentPosition = controlGameObj.transform.position;
				Vector3 leftMovement = destination - currentPosition;
				Vector3 oneFrameMovement = direction * speed * Time.deltaTime;
				
				// Snaps onto the waypoint when this frame's step would reach or overshoot it.
				if (leftMovement.sqrMagnitude <= oneFrameMovement.sqrMagnitude)
				{
					Debug.Log("Early break and the distance is  " + (oneFrameMovement.sqrMagnitude - leftMovement.sqrMagnitude));
					controlGameObj.transform.position = destination;
					yield return new WaitForSeconds(info.DelayTime);
					
					// currentIndex is raised at the start of each leg, so it equals Length only
					// once the last point has been reached.
					if (currentIndex == pathPointInfos.Length)
					{
						yield return new WaitForSeconds(1f);
						Restart();
					}
					break;
				}
				
				currentPosition += oneFrameMovement;
				// This is the rotation that turns the object's right axis toward the direction of
				// travel. Lerping by deltaTime times 0.75 eases the object toward it rather than
				// snapping.
				Quaternion destRotation = Quaternion.FromToRotation(Vector3.right, direction);
				controlGameObj.transform.rotation = Quaternion.Lerp(controlGameObj.transform.rotation, destRotation, Time.deltaTime * rotationDamping);
				controlGameObj.transform.position = currentPosition;
				yield return null;
			}
		}
	}
}
