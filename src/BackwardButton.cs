/*
 * Drives go backward along z every frame while keeper is set, which OnPointerDown sets and
 * OnPointerUp clears. The speed is the shared absolute speed, negated, and doubled once
 * speed_active is 1. With zombies active, the shared zombie speed is set to 7, or 14 when doubled.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

[Serializable]
public class BackwardButton : MonoBehaviour
{
	public GameObject go;
	public bool keeper;
	
	public virtual void Start()
	{
		keeper = false;
	}
	
	public virtual void Update()
	{
		if(keeper)
		{
		if(inventory_logic.speed_active==0)
		{
			charControlls.speed_of_char=-charControlls.absolute_speed_of_char;
		}
		else
		{
			charControlls.speed_of_char=-charControlls.absolute_speed_of_char*2;
		}
			// Only z is replaced, so x and y keep their physics values and falling or jumping goes
			// on while the button is held.
			Vector3 velocity = go.GetComponent<Rigidbody>().velocity;
			velocity.z = charControlls.speed_of_char;
			go.GetComponent<Rigidbody>().velocity = velocity;
			if(changeDAYNIGHT.ZOMBIES_ACTIVE==1)
			{
			if(inventory_logic.speed_active==0)
			{
				zombieMovment.speed_of_char=7;
			}
			else
			{
				zombieMovment.speed_of_char=14;
			}
			}
		}
	}
	
	public virtual void OnPointerDown()
	{
		keeper = true;
	}
	
	public virtual void OnPointerUp()
	{
		keeper = false;
	}
}
