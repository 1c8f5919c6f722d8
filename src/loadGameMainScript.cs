/*
 * loadGame hides touchScreen and shows a wait message. With a null LevelSerializer entry for the
 * player it reports that no saves exist; otherwise it sets "fromSomewhere" to 1 in PlayerPrefs and
 * loads "The Beginning".
 */
using UnityEngine;
using UnityEngine.UI;

public class loadGameMainScript : MonoBehaviour {
	public Text status_1;
	public Text status_2;
	public GameObject touchScreen;
	void Start () {
	
	}
	
	void Update () {
	}
	public void loadGame () {
		touchScreen.SetActive (false);
		status_1.text = "please wait";
		status_2.text = "please wait";
		if (LevelSerializer.SavedGames[LevelSerializer.PlayerName] == null) {
			status_1.text = "no saved games :'C ";
			status_2.text = "no saved games :'C ";
		} else {
			PlayerPrefs.SetInt("fromSomewhere", 1);
			Application.LoadLevel ("The Beginning");

		}
	}
}
