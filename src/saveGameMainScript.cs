/*
 * Shows the gem count every frame and saves the game at a cost of one gem.
 */
using UnityEngine;
using UnityEngine.UI;

public class saveGameMainScript : MonoBehaviour {
	public int saveUpTo;
	public Text status_1;
	public Text status_2;
	public Text gems;
	public GameObject touchScreen;
	void Start () {
		saveUpTo = 1;
	}
	
	void Update (){
		gems.text = "you own " + gemsMainScript.gems + " gems";
	}
	public void saveCurrentGame () {
		touchScreen.SetActive (false);
		status_1.text = "please wait";
		// With at least one gem, the player's saved games are cleared, one gem is spent and a new
		// save is written, so 3 gems leave 2. With 0 gems nothing is saved.
		if (gemsMainScript.gems >= 1) {
						LevelSerializer.SavedGames [LevelSerializer.PlayerName].Clear ();
						gemsMainScript.gems--;
						LevelSerializer.SaveGame ("Cubica - saved game");
						status_1.text = "Game successfully saved.";
				} else
						status_1.text = "Game failed to be saved.";
	}
}
