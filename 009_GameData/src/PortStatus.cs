using System;
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// The port the player is in: its buildings (from PortsBuildingConfig, those the port's prosperity
/// allows), moving the main camera to one, and EnterPortDoneEvent, run once when the port has been
/// entered.
/// </summary>
public class PortStatus
{
	// Seconds the main camera takes to move to a building.
	private const float CameraMoveTime = 1.0f;

	public Action EnterPortDoneEvent;

	private Dictionary<int, Building> _mHoldBuildingList = new Dictionary<int, Building>();

	/// <summary>
	/// Builds the port's buildings in the scene and runs EnterPortDoneEvent.
	/// </summary>
	public void EnterPort(int portID, int flourish)
	{
		foreach (Building building in _mHoldBuildingList.Values)
		{
			if (null != building.U3DGameObject)
			{
				UnityEngine.Object.Destroy(building.U3DGameObject);
			}
		}
		_mHoldBuildingList.Clear();

		PortBuildingElement portElement;
		if (Singleton<Globals>.Instance.MDataTableManager.GetConfig<PortsBuildingConfig>().GetPortBuildingElement(portID, out portElement))
		{
			foreach (KeyValuePair<int, List<BuildingElement>> kind in portElement._buildingListByKind)
			{
				// The kind's buildings are sorted by prosperity; the port holds the last one it reaches.
				BuildingElement held = null;
				foreach (BuildingElement element in kind.Value)
				{
					if (element._flourishRequire <= flourish)
					{
						held = element;
					}
				}
				if (null == held)
				{
					continue;
				}

				Building building = new Building();
				building.Property.Type = (EBuildingType)kind.Key;
				building.Property.Icon = held._buildIcon;
				building.U3DGameObject = new GameObject(building.Property.Type.ToString());
				_mHoldBuildingList[kind.Key] = building;
			}
		}

		if (null != EnterPortDoneEvent)
		{
			Action doneEvent = EnterPortDoneEvent;
			EnterPortDoneEvent = null;
			doneEvent();
		}
	}

	public Dictionary<int, Building> GetHoldBuildingList()
	{
		return _mHoldBuildingList;
	}

	public void MainCameraMoveTo(GameObject target, Action onDone)
	{
		Camera camera = Camera.main;
		if (null == camera || null == target)
		{
			if (null != onDone)
			{
				onDone();
			}
			return;
		}

		Vector3 position = target.transform.position;
		position.z = camera.transform.position.z;
		iTween.MoveTo(camera.gameObject, iTween.Hash("position", position, "time", CameraMoveTime), null,
			() =>
			{
				if (null != onDone)
				{
					onDone();
				}
			});
	}
}
