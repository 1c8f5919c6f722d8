/*
 * The first time "character" touches this, hides active_bull and swaps can1 for can; Triggered
 * makes later touches do nothing.
 */
using UnityEngine;

[System.Serializable]
public class trap_trigger : MonoBehaviour
{ public GameObject can;public GameObject can1;public GameObject active_bull;public int Triggered;
 public void  Start (){
Triggered = 0;
 }
 
 public void  Update (){

 }
 
 public void OnCollisionEnter(Collision collision) {
 
 if(collision.gameObject.name == "character" && Triggered == 0)
 {
active_bull.SetActive(false);
Triggered = 1;
can.SetActive(true);
can1.SetActive(false);
 }
}
}
