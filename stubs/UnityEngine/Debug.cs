// Stand-in for the Unity engine (UnityEngine): Debug, writing to the console and to a log file.
using System;
using System.IO;

namespace UnityEngine
{
	public static class Debug
	{
		private static StreamWriter s_File;

		public static void Log(object message)
		{
			Write("", message);
		}

		public static void LogWarning(object message)
		{
			Write("Warning: ", message);
		}

		public static void LogError(object message)
		{
			Write("Error: ", message);
		}

		internal static void LogException(Exception e)
		{
			Write("Exception: ", e);
		}

		// The file the log is also written to (in persistentDataPath).
		public static string GetWriteLogFilename()
		{
			return Path.Combine(Application.persistentDataPath, "log.txt");
		}

		private static void Write(string kind, object message)
		{
			string line = kind + (message == null ? "Null" : message.ToString());
			lock (typeof(Debug))
			{
				Console.Error.WriteLine(line);
				try
				{
					if (s_File == null)
						s_File = new StreamWriter(new FileStream(GetWriteLogFilename(), FileMode.Append, FileAccess.Write, FileShare.ReadWrite)) { AutoFlush = true };
					s_File.WriteLine(line);
				}
				catch (IOException)
				{
				}
			}
		}
	}
}
