using UnityEngine;

namespace Client
{
	/// <summary>
	/// What the engine would load first: the persistent global object with the game's boot component
	/// and its managers, and its "UICamera" child; and the scene's main camera, looking at the 3D
	/// objects (the port's buildings). Everything after that is the game's own code.
	/// </summary>
	public static class Boot
	{
		public const float FrameTime = 1f / 30f;

		public static GameObject Start()
		{
			// The global-scripts prefab (its content, such as the tutorial's arrows, is blank placeholders),
			// built inactive and woken at once, in component order, as a loaded prefab is.
			GameObject global = (GameObject)Object.Instantiate(Resources.Load("GlobalScripts"));
			global.name = "GlobalScripts";
			global.SetActive(false);
			GameObject uiCamera = new GameObject("UICamera");
			uiCamera.transform.parent = global.transform;
			uiCamera.AddComponent<Camera>();

			global.AddComponent<TeachFirstEnterGame_GlobalScriptTest>();
			global.AddComponent<DataTableManager>();
			global.AddComponent<EZ3DItemManager>();
			global.AddComponent<GUIManager>();
			global.AddComponent<FingerEvent>();
			global.AddComponent<EffectManager>();
			global.AddComponent<PlayerManager>();
			global.AddComponent<CameraTrackController>();
			global.AddComponent<GameDataManager>();
			global.AddComponent<SkillManager>();
			global.AddComponent<GUILayoutManager>();
			global.AddComponent<AffectorManager>();
			global.AddComponent<SoundManager>();
			global.AddComponent<ResourceMgr>();
			global.AddComponent<ConnectManager>();
			Globals.Instance.MTeachManager = global.AddComponent<TeachManager>();
			global.AddComponent<LoginManager>();
			Object.DontDestroyOnLoad(global);
			global.SetActive(true);

			GameObject mainCamera = new GameObject("Main Camera");
			mainCamera.tag = "MainCamera";
			mainCamera.transform.position = new Vector3(0f, 0f, -10f);
			mainCamera.AddComponent<Camera>();
			return global;
		}

		/// <summary>
		/// Runs the frame loop for the given time, a frame every FrameTime; sleeps between frames
		/// when realTime is set, so that replies from the servers can arrive.
		/// </summary>
		public static void Run(float seconds, bool realTime = true)
		{
			int frames = Mathf.CeilToInt(seconds / FrameTime);
			for (int i = 0; i < frames; ++i)
			{
				EngineLoop.Frame(FrameTime);
				if (realTime)
					System.Threading.Thread.Sleep((int)(FrameTime * 1000f));
			}
		}
	}
}
