/*
 * A key-only version of the player controller. On the frame a key is pressed, E, Q and W set the z
 * velocity, and Space jumps when true_jump is 1. normal_or_boost picks speed 5 or 10, but this
 * file only ever sets it to 0. OnCollisionEnter re-arms jumping on a shorter list of surfaces than
 * charControlls.
 */
using UnityEngine;

[System.Serializable]
public class charControlls2 : MonoBehaviour
{
 [System.NonSerialized]
 public static int speed_of_char;
 [System.NonSerialized]
 public static int normal_or_boost;
 [System.NonSerialized]
 public static int true_jump;
public float Timer;
 public void  Start (){
 speed_of_char = 0;
 normal_or_boost = 0;
 true_jump = 0;
 }
 
 public void  Update (){
Timer += Time.deltaTime;
if(Timer > 3)
{
animation.Play("character animation 1");
Timer = 0;
}
Vector3 velocity;
// Forward speed here is set on the velocity alone and never updates the static speed_of_char.
if(Input.GetKeyDown("e"))
	{
if(normal_or_boost == 0)
{
	 velocity = rigidbody.velocity;
	 velocity.z = 5;
	 rigidbody.velocity = velocity;
}
else
{
	
	 velocity = rigidbody.velocity;
	 velocity.z = 10;
	 rigidbody.velocity = velocity;
}	 

}
// GetKeyDown fires only on the press frame, so the z velocity set here is not applied again on
// later frames, unlike charControlls, which sets it every frame.
if(Input.GetKeyDown("q"))
	{
if(normal_or_boost == 0)
{
	 speed_of_char = -5;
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
speed_of_char = 0;
	velocity = rigidbody.velocity;
	velocity.z = speed_of_char;
	rigidbody.velocity = velocity;
	}
	
	// A jump clears true_jump, so the next jump needs a new collision with one of the listed
	// surfaces.
	if(Input.GetKeyDown("space") && true_jump == 1)
	{
		animation.Play("character animation 1");
		

	var jump_of_char = 10;
		
	
		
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
}
}
