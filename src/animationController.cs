using UnityEngine;
public class animationController : MonoBehaviour {
	public GameObject character;
	public float time;
	void Start () {
		character.animation.Play ("aa");
	}
	
	/// <summary>
	/// Replays the aa clip whenever 8 seconds pass since the last replay.
	/// </summary>
	void Update () {
		time += Time.deltaTime;
		if (time > 8) {
			time = 0;
			character.animation.Play ("aa");
		}
	}
}
