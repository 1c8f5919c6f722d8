/*
 * Shows the loading message and loads "The Beginning". When LevelSerializer holds a non-null entry
 * for the player, it first sets the PlayerPrefs key "fromSomewhere" to 1.
 */
using UnityEngine;

public class loadFromMenu : MonoBehaviour {
	public GameObject loading_msg;
	void Start () {
	}
	void Update () {
	}
	void OnMouseDown(){
		loading_msg.SetActive (true);
		if (LevelSerializer.SavedGames[LevelSerializer.PlayerName] == null) {
			Application.LoadLevel ("The Beginning");
			Debug.Log("null");
		} else {
			Debug.Log("not null");
			PlayerPrefs.SetInt("fromSomewhere", 1);
			Application.LoadLevel ("The Beginning");
		}
		}
}
