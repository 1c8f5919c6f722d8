/*
 * Drives go forward along z every frame while keeper is set, which OnPointerDown sets and
 * OnPointerUp clears. With an absolute speed of 5, z velocity is 5, or 10 once speed_active is 1.
 * With zombies active, zombie speed becomes 5.1, or 10 when doubled.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

[Serializable]
public class ForwardButton : MonoBehaviour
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
			charControlls.speed_of_char=charControlls.absolute_speed_of_char;
		}
		else
		{
			charControlls.speed_of_char=charControlls.absolute_speed_of_char*2;
		}
			Vector3 velocity = go.GetComponent<Rigidbody>().velocity;
			velocity.z = charControlls.speed_of_char;
			go.GetComponent<Rigidbody>().velocity = velocity;
			if(changeDAYNIGHT.ZOMBIES_ACTIVE==1)
			{
			if(inventory_logic.speed_active==0)
			{
				zombieMovment.speed_of_char=5.1F;
			}
			else
			{
				zombieMovment.speed_of_char=10;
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
