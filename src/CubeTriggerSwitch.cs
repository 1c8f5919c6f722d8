/*
 * When an object named "trigger cube" hits this one, hides three obstacles and shows the fourth;
 * Triggered makes this happen only once per Start.
 */
using UnityEngine;

[System.Serializable]
public class CubeTriggerSwitch : MonoBehaviour
{public GameObject Obstacle1;public GameObject Obstacle2;public GameObject Obstacle3;public GameObject Obstacle4;public int Triggered;
 public void  Start (){
Triggered = 0;
 }
 
 public void  Update (){

 }
 
 public void OnCollisionEnter(Collision collision) {
 
 if(collision.gameObject.name == "trigger cube" && Triggered == 0)
 {
Obstacle1.SetActive(false);
Obstacle2.SetActive(false);
Obstacle3.SetActive(false);
Obstacle4.SetActive(true);
	Triggered = 1;
 }
}
}
