/*
 * Moves the player's rigidbody along z from the Horizontal axis and the E, Q and W keys, and sets
 * y velocity to jump. The speed doubles while inventory_logic.speed_active is not 0. A jump needs
 * true_jump to be 1. The jump sets it to 0, and OnCollisionEnter sets it back to 1 when the player
 * touches one of the named surfaces. speed_of_char is static, so other scripts read and overwrite
 * the same value.
 */
using UnityEngine;

[System.Serializable]
public class charControlls : MonoBehaviour
{
 [System.NonSerialized]
 public static int absolute_speed_of_char;
 [System.NonSerialized]
 public static int speed_of_char;
 [System.NonSerialized]
 public static int jump_of_char;
 [System.NonSerialized]
 public static int true_jump;
public float Timer;
 public void  Start (){
 speed_of_char = 0;
   absolute_speed_of_char = 5;
jump_of_char = 10;
	true_jump = 0;
// Physics.gravity is one global setting for all rigidbodies, not a per-object value.
Physics.gravity = new Vector3(0,-9.81f,0);
 }
 
 public void  Update (){
Timer += Time.deltaTime;
// Plays the animation about every 3 seconds, whatever the input.
if(Timer > 3)
{
animation.Play("character animation 1");
Timer = 0;
}
if(inventory_logic.speed_active == 0)
{

 // The cast to int truncates toward zero: an axis of 0.5 times 5 gives 2, and 0.1 times 5 gives 0,
 // so light input does not move the player.
 speed_of_char = (int)(Input.GetAxis("Horizontal") * absolute_speed_of_char);
}
else
{
 speed_of_char = (int)(Input.GetAxis("Horizontal") * absolute_speed_of_char * 2);
}
Vector3 velocity = rigidbody.velocity;
velocity.z = speed_of_char;
rigidbody.velocity = velocity;

if(Input.GetAxis("Jump") != 0 && true_jump == 1)
	{
		animation.Play("character animation 1");
		

	
	
		
		 velocity = rigidbody.velocity;
		 velocity.y = jump_of_char;
		 rigidbody.velocity = velocity;
	
	true_jump = 0;
	}
	
	// These keys are checked after the axis and override its z speed in the same frame; W is
	// checked last, so it stops the player even while E or Q is held.
	if(Input.GetKey("e"))
	{
if(inventory_logic.speed_active == 0)
{
	 speed_of_char = absolute_speed_of_char;
}
else
{
	
speed_of_char = absolute_speed_of_char * 2;
}	velocity = rigidbody.velocity;
	velocity.z = speed_of_char;
	rigidbody.velocity = velocity;
	 

}
	if(Input.GetKey("q"))
	{
if(inventory_logic.speed_active == 0)
{
	 speed_of_char = -absolute_speed_of_char;
}
else
{
	
speed_of_char = -absolute_speed_of_char * 2;
}	velocity = rigidbody.velocity;
	velocity.z = speed_of_char;
	rigidbody.velocity = velocity;
	
		
	}
	if(Input.GetKey("w"))
	{
speed_of_char = 0;
	velocity = rigidbody.velocity;
	velocity.z = speed_of_char;
	rigidbody.velocity = velocity;
	
	}
// Space repeats the Jump-axis jump; after either one runs, true_jump is 0, so both cannot fire in
// the same frame.
if(Input.GetKey("space") && true_jump == 1)
	{
		animation.Play("character animation 1");
		

	
		
	
		
		 velocity = rigidbody.velocity;
		 velocity.y = jump_of_char;
		 rigidbody.velocity = velocity;
	
	true_jump = 0;
	
	}

}
 
 public void OnCollisionEnter(Collision collision) {
 

 
 if(collision.gameObject.name == "platform")
 {
true_jump = 1;
 }
 if(collision.gameObject.name == "cube from wall")
 {
true_jump = 1;
 }
  if(collision.gameObject.name == "hit it 2")
 {
true_jump = 1;
 }
  
 if(collision.gameObject.name == "cube wall pieces 2")
 {
true_jump = 1;
 }
 
 if(collision.gameObject.name == "platform to disable")
 {
true_jump = 1;
 }
  if(collision.gameObject.name == "gem platform")
 {
true_jump = 1;
 }
 if(collision.gameObject.name == "open gate 1")
 {
true_jump = 1;
 }
  if(collision.gameObject.name == "open gate 2")
 {
true_jump = 1;
 }
 
 if(collision.gameObject.name == "platform bouncer")
 {
true_jump = 1;
 }
}
}
