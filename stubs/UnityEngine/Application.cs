// Stand-in for the Unity engine (UnityEngine): Application and SystemInfo, answered from the running program.
using System;
using System.IO;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Text;

namespace UnityEngine
{
	public static class Application
	{
		// The program's own folder.
		public static string dataPath
		{
			get { return AppContext.BaseDirectory.TrimEnd('/', '\\'); }
		}

		// A folder beside the program for what the game saves.
		public static string persistentDataPath
		{
			get
			{
				string path = Path.Combine(dataPath, "PersistentData");
				Directory.CreateDirectory(path);
				return path;
			}
		}

		public static bool isPlaying { get { return true; } }

		public static bool isEditor { get { return false; } }

		public static void OpenURL(string url)
		{
			Debug.Log("OpenURL: " + url);
		}

		// Set by Quit; the host ends its frame loop when it sees it.
		public static bool quitRequested { get; private set; }

		public static void Quit()
		{
			quitRequested = true;
		}

		public static void CancelQuit()
		{
			quitRequested = false;
		}
	}

	public static class SystemInfo
	{
		public static string operatingSystem
		{
			get { return RuntimeInformation.OSDescription; }
		}

		// Stable for the machine, as Unity's is for the device.
		public static string deviceUniqueIdentifier
		{
			get
			{
				byte[] hash = SHA1.HashData(Encoding.UTF8.GetBytes(Environment.MachineName + "/" + Environment.UserName));
				return Convert.ToHexString(hash).ToLowerInvariant();
			}
		}
	}
}
