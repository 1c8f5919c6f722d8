/*
 * Sets the static can_drop_1 flag when the object named "character" touches this while keeper_1 is
 * 1; Start resets both flags.
 */
using UnityEngine;

[System.Serializable]
public class drop_weight_object_1 : MonoBehaviour
{
[System.NonSerialized]
 public static int can_drop_1;
 [System.NonSerialized]
 public static int keeper_1;
 public void  Start (){
can_drop_1 = 0;
keeper_1 = 1;
 }
 
 public void  Update (){

 }
 
 public void OnCollisionEnter(Collision collision) {
 
 if(collision.gameObject.name == "character" && keeper_1 == 1)
 {
can_drop_1 = 1;
 }
}
}
