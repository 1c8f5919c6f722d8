/*
 * The first time "character" touches this, shows active_bull and plays the "cannon bullet"
 * animation on can; Triggered stops repeats until Start runs again.
 */
using UnityEngine;

[System.Serializable]
public class trigger : MonoBehaviour
{ public GameObject can;public GameObject active_bull;public int Triggered;
 public void  Start (){
Triggered = 0;
 }
 
 public void  Update (){

 }
 
 public void OnCollisionEnter(Collision collision) {
 
 if(collision.gameObject.name == "character" && Triggered == 0)
 {
active_bull.SetActive(true);
	can.animation.Play("cannon bullet");
	Triggered = 1;
 }
}
}
