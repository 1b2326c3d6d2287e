using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

namespace Client
{
	/// <summary>
	/// The host: boots the game, runs its frame loop and, between frames, the commands read from
	/// standard input (click PATH, type PATH TEXT, show [PATH], wait SECONDS, quit).
	/// </summary>
	public static class Program
	{
		public static int Main(string[] args)
		{
			BlockingCollection<string> lines = new BlockingCollection<string>();
			Thread reader = new Thread(() =>
			{
				string line;
				while (null != (line = Console.In.ReadLine()))
					lines.Add(line);
				lines.CompleteAdding();
			});
			reader.IsBackground = true;
			reader.Start();

			Boot.Start();
			while (true)
			{
				EngineLoop.Frame(Boot.FrameTime);
				string line;
				while (lines.TryTake(out line))
					if (!Commands.Execute(line, Console.WriteLine))
						return 0;
				if (lines.IsCompleted || Application.quitRequested)
					return 0;
				Thread.Sleep((int)(Boot.FrameTime * 1000f));
			}
		}
	}
}
