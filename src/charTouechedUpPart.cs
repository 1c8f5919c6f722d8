using UnityEngine;

[System.Serializable]
public class charTouechedUpPart : MonoBehaviour
{ public void  Start (){
 
 

 }
 
 public void  Update (){

 }
 
 /// <summary>
 /// Landing on this part cancels the player's shared horizontal speed and its z velocity.
 /// </summary>
 public void OnCollisionEnter(Collision collision) {
 
 if(collision.gameObject.name == "character")
 {
charControlls.speed_of_char = 0;
Vector3 velocity = collision.gameObject.rigidbody.velocity;
velocity.z = charControlls.speed_of_char;
collision.gameObject.rigidbody.velocity = velocity;
 }
}
}
