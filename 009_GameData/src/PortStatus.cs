using System;
using System.Collections.Generic;

using UnityEngine;

/// <summary>
/// The port the player is in: its buildings (from PortsBuildingConfig, those the port's prosperity
/// allows) as scene objects under EZ3DItemParent, named after their icon, a tap on one opening its
/// window (NpcManager), moving the main camera to one, and EnterPortDoneEvent, run once when the port
/// has been entered.
/// </summary>
public class PortStatus : IFingerEventListener
{
	// Seconds the main camera takes to move to a building.
	private const float CameraMoveTime = 1.0f;
	// The buildings stand in a row, this far apart.
	private const float BuildingSpacing = 2.0f;
	// Tag of the building objects (TeachManager.GetFullPathFrmGO).
	private const string BuildingTag = "Dordano_Npc";

	public Action EnterPortDoneEvent;

	private Dictionary<int, Building> _mHoldBuildingList = new Dictionary<int, Building>();
	private PortStatusPublisher _mPublisher = new PortStatusPublisher();

	/// <summary>
	/// Builds the port's buildings in the scene, announces the port entered (PortStatusPublisher) and
	/// runs EnterPortDoneEvent.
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

		GameObject itemParent = GameObject.Find("EZ3DItemParent");
		if (null == itemParent)
		{
			itemParent = new GameObject("EZ3DItemParent");
		}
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
				building.U3DGameObject = UnityEngine.Object.Instantiate(Resources.Load("Building/" + held._buildIcon)) as GameObject;
				building.U3DGameObject.name = held._buildIcon;
				building.U3DGameObject.tag = BuildingTag;
				building.U3DGameObject.transform.parent = itemParent.transform;
				building.U3DGameObject.transform.localPosition = new Vector3(_mHoldBuildingList.Count * BuildingSpacing, 0f, 0f);
				building.U3DGameObject.AddComponent<BoxCollider>();
				_mHoldBuildingList[kind.Key] = building;
			}
		}
		Singleton<Globals>.Instance.MFingerEvent.Add3DEventListener(this);
		_mPublisher.Notify(PortStatusPublisher.EVENT_ENTER_PORT, portID);

		if (null != EnterPortDoneEvent)
		{
			Action doneEvent = EnterPortDoneEvent;
			EnterPortDoneEvent = null;
			doneEvent();
		}
	}

	public bool IsFingerEventActive()
	{
		return Singleton<GameStatusManager>.Instance.MGameState == GameState.GAME_STATE_PORT;
	}

	public bool OnFingerDownEvent(int fingerIndex, Vector2 fingerPos)
	{
		return false;
	}

	/// <summary>
	/// A tap on a building: its window opens and the tutorial hears of it.
	/// </summary>
	public bool OnFingerUpEvent(int fingerIndex, Vector2 fingerPos, float timeHeldDown)
	{
		Camera camera = Camera.main;
		RaycastHit hit;
		if (null == camera || !Physics.Raycast(camera.ScreenPointToRay(new Vector3(fingerPos.x, fingerPos.y, 0f)), out hit))
		{
			return false;
		}
		foreach (Building building in _mHoldBuildingList.Values)
		{
			if (building.U3DGameObject == hit.collider.gameObject)
			{
				Singleton<Globals>.Instance.MNpcManager.InteractWith(building);
				Singleton<Globals>.Instance.MTeachManager.NewBuildingClickedEvent(building.U3DGameObject.name);
				return true;
			}
		}
		return false;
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
