/*
 * onClick resets timeScale to 1, then loads "Main Menu" so the menu does not stay paused.
 */
using UnityEngine;

[System.Serializable]
public class toMainMenu : MonoBehaviour
{
 public void  Start (){

 }
 
 public void  Update (){

 }
 
public void  onClick (){
Time.timeScale = 1;
 Application.LoadLevel("Main Menu");
 }
}
