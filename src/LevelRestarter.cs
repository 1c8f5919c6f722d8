/*
 * Reloads "The Beginning" on the R key or a mouse click, first setting timeScale to 1 so a paused
 * game runs again in the new scene.
 */
using UnityEngine;

[System.Serializable]
public class LevelRestarter : MonoBehaviour
{
 public void  Start (){

 }
 
 public void  Update (){
if ( Input.GetKeyDown("r")) {
Time.timeScale = 1;
Application.LoadLevel("The Beginning");
}
 }
 
 public void  OnMouseDown (){
Time.timeScale = 1;
 Application.LoadLevel("The Beginning");
 }
 

 
	
}
