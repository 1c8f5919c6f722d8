/*
 * A click shows the loading message, then loads the "Story Line" scene.
 */
using UnityEngine;

public class newGameClicked : MonoBehaviour {
	public GameObject loading_msg;
	void Start () {
	}
	
	void Update () {
	}
	void OnMouseDown(){
		loading_msg.SetActive (true);
		Application.LoadLevel("Story Line");
	}
}
