/*
 * Loads the "Story Line" scene as soon as this object starts.
 */
using UnityEngine;

public class startStoryFromEmptyScene : MonoBehaviour {
	void Start () {
		Application.LoadLevel ("Story Line");
	}
	
	void Update () {
	
	}
}
