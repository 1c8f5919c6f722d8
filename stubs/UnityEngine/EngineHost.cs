// Stand-in for the engine (UnityEngine), host side: what the example and the tests call to play the
// engine's part. It keeps the live scene, runs frames (Start, then Update), holds keys and axes,
// and sends contacts and clicks.
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace UnityEngine
{
	public static class EngineHost
	{
		static readonly List<GameObject> live = new List<GameObject>();
		internal static readonly HashSet<string> keysHeld = new HashSet<string>();
		internal static readonly HashSet<string> keysDown = new HashSet<string>();
		internal static readonly Dictionary<string, float> axes = new Dictionary<string, float>();

		public static IReadOnlyList<GameObject> LiveObjects => live;

		/// <summary>
		/// Set when a script asked the player to quit.
		/// </summary>
		public static bool QuitAsked { get; internal set; }

		/// <summary>
		/// Empties the scene and the input. A new game also forgets the saved preferences and the
		/// requests, and resets time and gravity; a level change keeps them, as the engine does.
		/// </summary>
		public static void NewScene(bool newGame = true)
		{
			foreach (GameObject gameObject in live.ToArray())
			{
				Leave(gameObject);
			}
			keysHeld.Clear();
			keysDown.Clear();
			axes.Clear();
			if (newGame)
			{
				PlayerPrefs.ints.Clear();
				Time.timeScale = 1;
				Physics.gravity = new Vector3(0, -9.81f, 0);
				Application.loadedLevelName = null;
				QuitAsked = false;
			}
		}

		/// <summary>
		/// Runs one frame of the given length: Start once on each enabled behaviour of an active
		/// object before its first Update, then Update on each.
		/// </summary>
		public static void Frame(float seconds)
		{
			Time.deltaTime = seconds * Time.timeScale;
			foreach (MonoBehaviour behaviour in Running().Where(b => !b.started))
			{
				behaviour.started = true;
				Call(behaviour, "Start", null);
			}
			foreach (MonoBehaviour behaviour in Running().Where(b => b.started))
			{
				Call(behaviour, "Update", null);
			}
			keysDown.Clear();
		}

		public static void Frames(float seconds, int count)
		{
			for (int i = 0; i < count; i++)
			{
				Frame(seconds);
			}
		}

		/// <summary>
		/// The key goes down at the next frame and stays held until released.
		/// </summary>
		public static void Press(string key)
		{
			keysHeld.Add(key);
			keysDown.Add(key);
		}

		public static void Release(string key)
		{
			keysHeld.Remove(key);
		}

		public static void SetAxis(string axisName, float value)
		{
			axes[axisName] = value;
		}

		/// <summary>
		/// A contact: each of the two gets OnCollisionEnter with the other as collision.gameObject.
		/// </summary>
		public static void Touch(GameObject first, GameObject second)
		{
			first.SendMessage("OnCollisionEnter", new Collision(second));
			second.SendMessage("OnCollisionEnter", new Collision(first));
		}

		public static void Click(GameObject target)
		{
			target.SendMessage("OnMouseDown");
		}

		internal static void Join(GameObject gameObject)
		{
			gameObject.inScene = true;
			live.Add(gameObject);
		}

		internal static void Leave(GameObject gameObject)
		{
			gameObject.inScene = false;
			live.Remove(gameObject);
		}

		/// <summary>
		/// The enabled behaviours of active live objects, checked again as each one is reached, so
		/// that objects made, hidden or destroyed during the frame do not break it.
		/// </summary>
		static IEnumerable<MonoBehaviour> Running()
		{
			foreach (GameObject gameObject in live.ToArray())
			{
				foreach (MonoBehaviour behaviour in gameObject.components.OfType<MonoBehaviour>().ToArray())
				{
					if (gameObject.inScene && gameObject.activeSelf && behaviour.enabled)
					{
						yield return behaviour;
					}
				}
			}
		}

		internal static void Call(Component component, string methodName, object value)
		{
			BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic;
			MethodInfo method = component.GetType().GetMethods(flags).FirstOrDefault(m => m.Name == methodName);
			object[] arguments = method?.GetParameters().Length == 1 ? new[] { value } : null;
			method?.Invoke(component, BindingFlags.DoNotWrapExceptions, null, arguments, null);
		}
	}
}
