/*
 * Hides this block when the object named "character" hits it while
 * inventory_logic.brick_braker_active is 1.
 */
using UnityEngine;

[System.Serializable]
public class cubeFromWallTouched : MonoBehaviour
{ public void  Start (){

 }
 
 public void  Update (){

 }
 
 public void OnCollisionEnter(Collision collision) {
 
 if(collision.gameObject.name == "character")
 {
if(inventory_logic.brick_braker_active == 1)
{
gameObject.SetActive(false);
}
 }
}
}
