// Stand-in for the Unity engine (UnityEngine): Resources.Load reads Resources/ beside the program; missing art is a blank placeholder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Text;

namespace UnityEngine
{
	public static class Resources
	{
		private static readonly Dictionary<string, Object> s_Loaded = new Dictionary<string, Object>(StringComparer.OrdinalIgnoreCase);

		// A file Resources/<path>.<any extension> comes back as a TextAsset; a path with no file as a blank placeholder GameObject.
		public static Object Load(string path)
		{
			Object asset;
			if (s_Loaded.TryGetValue(path, out asset) && asset)
				return asset;
			string last = path.Substring(path.LastIndexOf('/') + 1);
			string file = FindFile(path);
			if (file != null)
			{
				asset = new TextAsset(File.ReadAllBytes(file));
				asset.name = last;
			}
			else
			{
				GameObject go = new GameObject(last);
				EngineLoop.s_Roots.Remove(go);
				go.m_Asset = true;
				go.m_Placeholder = true;
				asset = go;
			}
			s_Loaded[path] = asset;
			return asset;
		}

		// Case-insensitive, as on the platforms Unity ships to.
		private static string FindFile(string path)
		{
			string dir = Path.Combine(AppContext.BaseDirectory, "Resources");
			string[] parts = path.Split(new[] { '/', '\\' }, StringSplitOptions.RemoveEmptyEntries);
			for (int i = 0; i < parts.Length; i++)
			{
				if (!Directory.Exists(dir))
					return null;
				string next = null;
				if (i < parts.Length - 1)
				{
					foreach (string d in Directory.GetDirectories(dir))
						if (string.Equals(Path.GetFileName(d), parts[i], StringComparison.OrdinalIgnoreCase))
							next = d;
				}
				else
				{
					foreach (string f in Directory.GetFiles(dir))
						if (string.Equals(Path.GetFileNameWithoutExtension(f), parts[i], StringComparison.OrdinalIgnoreCase))
							next = f;
				}
				if (next == null)
					return null;
				dir = next;
			}
			return parts.Length > 0 ? dir : null;
		}
	}

	public class TextAsset : Object
	{
		private readonly byte[] m_Bytes;

		internal TextAsset(byte[] bytes)
		{
			m_Bytes = bytes;
		}

		public byte[] bytes { get { return (byte[])m_Bytes.Clone(); } }

		// UTF-8, without a byte order mark.
		public string text { get { return new UTF8Encoding(false).GetString(m_Bytes).TrimStart('\uFEFF'); } }
	}
}
