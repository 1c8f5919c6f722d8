// Stand-in for the engine's UI (UnityEngine.UI, UnityEngine.Events, UnityEngine.EventSystems):
// only what the scripts call. A click on a button is its onClick.Invoke().
using System.Collections.Generic;

namespace UnityEngine.UI
{
	public class Image : Component
	{
		RectTransform rect;

		public Sprite sprite { get; set; }
		public Color color { get; set; }
		public RectTransform rectTransform => rect ??= new RectTransform();
	}

	public class Text : Component
	{
		public string text { get; set; }
	}

	public class Button : Component
	{
		public Image image => GetComponent<Image>();
		public Events.UnityEvent onClick { get; } = new Events.UnityEvent();
	}
}

namespace UnityEngine.Events
{
	public delegate void UnityAction();

	public class UnityEvent
	{
		readonly List<UnityAction> listeners = new List<UnityAction>();

		public void AddListener(UnityAction call)
		{
			listeners.Add(call);
		}

		public void Invoke()
		{
			foreach (UnityAction call in listeners.ToArray())
			{
				call();
			}
		}
	}
}

namespace UnityEngine.EventSystems
{
	/// <summary>
	/// The scripts only name this namespace; this type keeps it in being.
	/// </summary>
	public class EventSystem : MonoBehaviour
	{
	}
}
