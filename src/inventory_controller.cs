/*
 * A click toggles the inventory, tracked in the static inventory_keeper. Opening it restores
 * timeScale to 1, clears the pause flag and hides touch and the pause panel; closing it shows
 * touch again. Start zeroes the flag because statics outlive a scene reload.
 */
using System;
using UnityEngine;

[Serializable]
public class inventory_controller : MonoBehaviour
{
	[NonSerialized]
	public static int inventory_keeper = 0;
	public GameObject touch;
	public GameObject inventory_ui;
	public GameObject pause_ui;
	
	public virtual void Start()
	{
		inventory_keeper = 0;
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		if(inventory_keeper==0)
		{
			Time.timeScale=1.0F;
			inventory_keeper=1;
			pause_controller.pause_keeper=0;
			touch.SetActive(false);
			inventory_ui.SetActive(true);
			pause_ui.SetActive(false);
		}
		else
		{
			inventory_keeper=0;
			touch.SetActive(true);
			inventory_ui.SetActive(false);
		}
	}
}
