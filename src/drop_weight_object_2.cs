/*
 * Sets the static can_drop_2 flag when the object named "character" touches this while keeper_2 is
 * 1; Start resets both flags.
 */
using UnityEngine;

[System.Serializable]
public class drop_weight_object_2 : MonoBehaviour
{
[System.NonSerialized]
 public static int can_drop_2;
 [System.NonSerialized]
 public static int keeper_2;
 public void  Start (){
 can_drop_2 = 0;
 keeper_2 = 1;
 }
 
 public void  Update (){

 }
 
 public void OnCollisionEnter(Collision collision) {
 
 if(collision.gameObject.name == "character" && keeper_2 == 1)
 {
can_drop_2 = 1;
 }
}
}
