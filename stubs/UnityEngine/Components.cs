// Stand-in for the engine (UnityEngine): the plain components and assets that the scripts use.
// Nothing is simulated: a velocity, a clip or a light only holds what was set.
using System.Collections.Generic;

namespace UnityEngine
{
	public class Rigidbody : Component
	{
		public Vector3 velocity { get; set; }
	}

	public class Animation : Behaviour
	{
		readonly Dictionary<string, AnimationState> states = new Dictionary<string, AnimationState>();
		string playing;

		public AnimationState this[string clip]
		{
			get
			{
				if (!states.TryGetValue(clip, out AnimationState state))
				{
					states[clip] = state = new AnimationState();
				}
				return state;
			}
		}

		/// <summary>
		/// Plays the clip and stops the one that played before.
		/// </summary>
		public void Play(string clip)
		{
			playing = clip;
		}

		public bool IsPlaying(string clip)
		{
			return playing == clip;
		}
	}

	public class AnimationState
	{
		public float speed { get; set; } = 1;
		public float time { get; set; }
		public float length { get; set; }
	}

	public class Light : Behaviour
	{
		public float intensity { get; set; }
	}

	public class GUITexture : Behaviour
	{
		public Texture texture { get; set; }
	}

	public class GUIText : Behaviour
	{
		public string text { get; set; }
	}

	public class Renderer : Component
	{
		public Material material { get; set; }
	}

	public class TextMesh : Component
	{
		public string text { get; set; }
		public Color color { get; set; }
	}

	public class Material : Object
	{
	}

	public class Texture : Object
	{
	}

	public class Sprite : Object
	{
	}

	public class Collision
	{
		public Collision(GameObject other)
		{
			gameObject = other;
		}

		public GameObject gameObject { get; }
	}
}
