/*
 * When an object named "bullet" hits this platform, hides active_bullet and shows the exp object
 * in its place.
 */
using UnityEngine;

[System.Serializable]
public class bulletTouchedPlatform : MonoBehaviour
{ public GameObject exp;public GameObject active_bullet;
 public void  Start (){

 }
 
 public void  Update (){

 }
 
 public void OnCollisionEnter(Collision collision) {
 
 if(collision.gameObject.name == "bullet")
 {
 active_bullet.SetActive(false);
exp.SetActive(true);
 }
}
}
