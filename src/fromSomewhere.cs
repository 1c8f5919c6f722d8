/*
 * At start, if the "fromSomewhere" preference is 1, clears it, sets two reset flags and loads each
 * saved game stored for the current player through LevelSerializer. It then unpauses the game and
 * turns touchScreen off and back on.
 */
using UnityEngine;

[System.Serializable]
public class fromSomewhere : MonoBehaviour
{public GameObject touchScreen;
 public void  Start (){
 var gotInt = PlayerPrefs.GetInt("fromSomewhere");
Debug.Log("gotInt = " + gotInt);
if(gotInt == 1)
{
PlayerPrefs.SetInt("fromSomewhere",0);
PlayerPrefs.SetInt("resetSomeShit_1",1);
PlayerPrefs.SetInt("resetSomeShit_2",1);
foreach (LevelSerializer.SaveEntry e in LevelSerializer.SavedGames[LevelSerializer.PlayerName])
      {
          Debug.Log("" + e.Name + " - " + e.When);
          Time.timeScale = 1;
              LevelSerializer.LoadNow(e.Data);
      }	
}
Time.timeScale = 1;
// Turning touchScreen off and then on runs its disable and enable callbacks, which a single
// SetActive(true) on an active object would not.
touchScreen.SetActive(false);
touchScreen.SetActive(true);
 }
 
 public void  Update (){

 }
 

 
	
}
