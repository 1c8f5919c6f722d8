// Stand-in for the engine (UnityEngine): the engine's static services that the scripts call. The
// host (EngineHost) sets the frame's time and the keys; levels and quitting are only recorded.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
	public static class Time
	{
		/// <summary>
		/// The frame's length times timeScale, so a time scale of 0 stops the game clock.
		/// </summary>
		public static float deltaTime { get; internal set; }
		public static float timeScale { get; set; } = 1;
	}

	public static class Input
	{
		public static bool GetKeyDown(string key)
		{
			return EngineHost.keysDown.Contains(key);
		}

		public static bool GetKey(string key)
		{
			return EngineHost.keysHeld.Contains(key);
		}

		public static float GetAxis(string axisName)
		{
			return EngineHost.axes.TryGetValue(axisName, out float value) ? value : 0;
		}
	}

	public static class Physics
	{
		public static Vector3 gravity { get; set; } = new Vector3(0, -9.81f, 0);
	}

	public static class PlayerPrefs
	{
		internal static readonly Dictionary<string, int> ints = new Dictionary<string, int>();

		public static int GetInt(string key)
		{
			return ints.TryGetValue(key, out int value) ? value : 0;
		}

		public static void SetInt(string key, int value)
		{
			ints[key] = value;
		}
	}

	public static class Application
	{
		/// <summary>
		/// The level last asked for; the host builds that level's objects.
		/// </summary>
		public static string loadedLevelName { get; internal set; }

		public static void LoadLevel(string name)
		{
			loadedLevelName = name;
		}

		public static void Quit()
		{
			EngineHost.QuitAsked = true;
		}
	}

	public static class Debug
	{
		public static void Log(object message)
		{
			Console.WriteLine(message);
		}
	}

	public static class Screen
	{
		public static int sleepTimeout { get; set; }
	}

	public static class SleepTimeout
	{
		public const int NeverSleep = -1;
	}
}
