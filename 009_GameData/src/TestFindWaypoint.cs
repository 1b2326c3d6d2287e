/*
 * A Unity test behaviour that, on Start, prepares FindWayPoint data from the prefab and computes a
 * path between two fixed points. It places prefab copies at the start and at every returned
 * waypoint, and warns about each waypoint whose collision check returns false.
 */
using UnityEngine;

public class TestFindWaypoint : MonoBehaviour
{
	public GameObject m_prefab;
	
	FindWayPoint m_findWayPoint = new FindWayPoint();

	/// <summary>
	/// ComputeWayPoint fills this buffer and reports through size how many entries it used.
	/// </summary>
	Vector2[] m_wayPoints = new Vector2[(int)FindWayPoint.COLLISTION_REGION_SIZE];
	
	// Use this for initialization
	void Start ()
	{
		m_findWayPoint.CalcMovePoint(m_prefab);
		
		Vector2 startPos = new Vector2(-179.7f, -451.3f);
		Vector2 endPos = new Vector2(-207.8f, 284.8f);
		int size = 0;
		m_findWayPoint.ComputeWayPoint(startPos, endPos, m_wayPoints, out size);

		GameObject obj = (GameObject)Instantiate(m_prefab);
		obj.transform.localPosition = new Vector3(startPos.x, 10, startPos.y);
		
		for(int i = 0; i < size; i++)
		{
			obj = (GameObject)Instantiate(m_prefab);
			
			obj.transform.localPosition = new Vector3(m_wayPoints[i].x, 10, m_wayPoints[i].y);
			
			if(!m_findWayPoint.GetCollisionInfo(m_wayPoints[i].x, m_wayPoints[i].y))
			{
				Debug.LogWarning(i.ToString()+":"+m_wayPoints[i].x + "," + m_wayPoints[i].y);
			}
		}
	}
}
