/*
 * On a collision with an object carrying one of the listed deadly names, disables the control
 * panel and replaces the live character with a separate dead-character object at the same spot. It
 * then shows the restart prompt.
 */
using UnityEngine;

[System.Serializable]
public class charTouched_deadly_thing : MonoBehaviour
{

public GameObject character_died;public GameObject character_get;public GameObject disable_controll_panel;public GameObject restartGUITEXT;public float SavedX;public float SavedY;public float SavedZ;
 public void  Start (){

 }
 
 public void  Update (){

 }
 
 public void OnCollisionEnter(Collision collision) {
 
 if(collision.gameObject.name == "bullet" || collision.gameObject.name == "bouncing killer 1" || collision.gameObject.name == "bouncing killer 2" || collision.gameObject.name == "rounding killer 1" || collision.gameObject.name == "killing cube" || collision.gameObject.name == "killing cube 2" || collision.gameObject.name == "updown" || collision.gameObject.name == "updownn" || collision.gameObject.name == "aww" || collision.gameObject.name == "lose platform")
 {
disable_controll_panel.SetActive(false);
// The position is read before character_get is deactivated, so the dead model appears exactly
// where the player stood.
SavedX = character_get.transform.position.x;
SavedY = character_get.transform.position.y;
SavedZ = character_get.transform.position.z;
Vector3 diedPosition = character_died.transform.position;
diedPosition.x = SavedX;
diedPosition.y = SavedY;
diedPosition.z = SavedZ;
character_died.transform.position = diedPosition;
character_get.SetActive(false);
character_died.SetActive(true);
restartGUITEXT.SetActive(true);
 }
}
}
