// Stand-in for the Unity engine (UnityEngine): Time, advanced by the host's frame loop.
namespace UnityEngine
{
	public static class Time
	{
		public static float deltaTime { get; private set; }

		public static float time { get; private set; }

		public static float realtimeSinceStartup { get; private set; }

		internal static void Advance(float dt)
		{
			deltaTime = dt;
			time += dt;
			realtimeSinceStartup += dt;
		}
	}
}
