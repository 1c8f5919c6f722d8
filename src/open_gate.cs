/*
 * Each frame, once inventory_logic.weight_active reaches 2 or more, hides the door and shows its
 * broken pieces.
 */
using UnityEngine;

[System.Serializable]
public class open_gate : MonoBehaviour
{
public GameObject door;public GameObject pieces;
 public void  Start (){

 }
 
 public void  Update (){
if(inventory_logic.weight_active >= 2)
{
door.SetActive(false);
pieces.SetActive(true);
}
 }
 

 
	
}
