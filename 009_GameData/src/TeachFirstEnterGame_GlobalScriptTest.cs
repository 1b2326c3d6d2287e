/*
 * Registers the manager components on this GameObject into the Globals singleton the first time
 * one of these objects awakes. A later copy finds the registry already filled, destroys itself and
 * hides the loading window through the first copy's GUI manager.
 */
using System;

using UnityEngine;
using Object = UnityEngine.Object;

public class TeachFirstEnterGame_GlobalScriptTest : MonoBehaviour
{
	private void Awake()
	{
		// MDataTableManager being null is the only test for whether an earlier instance has
		// already registered its managers.
		if(null == Singleton<Globals>.Instance.MDataTableManager)
		{
			Singleton<Globals>.Instance.MDataTableManager = gameObject.GetComponent(typeof(DataTableManager)) as DataTableManager;

			Singleton<Globals>.Instance.M3DItemManager = gameObject.GetComponent(typeof(EZ3DItemManager)) as EZ3DItemManager;
			Singleton<Globals>.Instance.MGUIManager = gameObject.GetComponent(typeof(GUIManager)) as GUIManager;
			Singleton<Globals>.Instance.MFingerEvent = gameObject.GetComponent(typeof(FingerEvent)) as FingerEvent;
			Singleton<Globals>.Instance.MEffectManager = gameObject.GetComponent(typeof(EffectManager)) as EffectManager;
			Singleton<Globals>.Instance.MPlayerManager = gameObject.GetComponent(typeof(PlayerManager)) as PlayerManager;
			Singleton<Globals>.Instance.MCamTrackController = gameObject.GetComponent(typeof(CameraTrackController)) as CameraTrackController;
			Singleton<Globals>.Instance.MGameDataManager = gameObject.GetComponent(typeof(GameDataManager)) as GameDataManager;
			Singleton<Globals>.Instance.MSkillManager = gameObject.GetComponent(typeof(SkillManager)) as SkillManager;
			Singleton<Globals>.Instance.MGUILayoutManager = gameObject.GetComponent(typeof(GUILayoutManager)) as GUILayoutManager;
			Singleton<Globals>.Instance.MAffectorManager = gameObject.GetComponent<AffectorManager>();
			Singleton<Globals>.Instance.MSoundManager = gameObject.GetComponent<SoundManager>();
			Singleton<Globals>.Instance.MResourceManager=gameObject.GetComponent<ResourceMgr>();
			// Assumes a child named UICamera exists, since a null result would fail on the next
			// line.
			Transform tras = transform.FindChild( "UICamera" );
			// As a root object the camera is no longer destroyed together with this GameObject.
			tras.transform.parent = null;	
		}
		else
		{
			Destroy(gameObject);
			// This is the GUI manager registered by the first instance, not a component of the
			// copy being destroyed.
			GUILoading GL = Singleton<Globals>.Instance.MGUIManager.GetGUIWindow<GUILoading>();
			if(null != GL)
			{
				GL.SetVisible(false);	
			}
		}
	}
	void Update()
	{
	}
}
