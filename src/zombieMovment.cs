/*
 * Moves the zombie along z only while changeDAYNIGHT.ZOMBIES_ACTIVE is 1, driven by the player's
 * key presses but with its own speeds. On contact with the player, it swaps in the dead-character
 * object at the player's position, shows res and hides the control panel.
 */
using UnityEngine;

[System.Serializable]
public class zombieMovment : MonoBehaviour
{
 [System.NonSerialized]
 public static float speed_of_char;
public int normal_or_boost;
public GameObject character_died;public GameObject character_get;public GameObject camera_get;public GameObject res;public GameObject control_panel;public float SavedX;public float SavedY;public float SavedZ;public float Timer;
 public void  Start (){
 speed_of_char = 0;
 }
 
 public void  Update (){
if(changeDAYNIGHT.ZOMBIES_ACTIVE == 1)
{
// The stored static speed is applied to z every frame, so a speed set by one key press lasts until
// another key changes it.
Vector3 velocity = rigidbody.velocity;
velocity.z = speed_of_char;
rigidbody.velocity = velocity;
if(Input.GetKeyDown("e"))
	{
if(normal_or_boost == 0)
{
	 // While normal_or_boost is 0, the E, Q and W keys all set 5.1, so the zombie keeps moving
	 // toward positive z whichever of them is pressed.
	 speed_of_char = 5.1f;
}
else
{
	
speed_of_char = 10;
}	velocity = rigidbody.velocity;
	velocity.z = speed_of_char;
	rigidbody.velocity = velocity;
	 

}
if(Input.GetKeyDown("q"))
	{
if(normal_or_boost == 0)
{
	 speed_of_char = 5.1f;
}
else
{
	
speed_of_char = -10;
}	velocity = rigidbody.velocity;
	velocity.z = speed_of_char;
	rigidbody.velocity = velocity;
	 

}
	if(Input.GetKeyDown("w"))
	{
speed_of_char = 5.1f;
	velocity = rigidbody.velocity;
	velocity.z = speed_of_char;
	rigidbody.velocity = velocity;
	}
	
	// Space has no ground check here, so each press sets the zombie's upward speed to 10 again.
	if(Input.GetKeyDown("space"))
	{
var jump_of_char = 10;
		velocity = rigidbody.velocity;
		velocity.y = jump_of_char;
		rigidbody.velocity = velocity;
	
	}
}	 }
 
 public void OnCollisionEnter(Collision collision) {
 
 if(collision.gameObject.name == "character")
 {
// The player's position is read before character_get is hidden, so the dead model appears where
// the player was.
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
res.SetActive(true);
control_panel.SetActive(false);
 }
 

 
	
}
}
