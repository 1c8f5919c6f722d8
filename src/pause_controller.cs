/*
 * A click toggles pause, tracked in the static pause_keeper. Pausing sets Time.timeScale to 0,
 * clears the inventory flag and hides touch and the inventory panel. Resuming restores timeScale 1
 * and shows touch.
 */
using System;
using UnityEngine;

[Serializable]
public class pause_controller : MonoBehaviour
{
	[NonSerialized]
	public static int pause_keeper = 0;
	public GameObject touch;
	public GameObject pause_ui;
	public GameObject inventory_ui;
	
	public virtual void Start()
	{
		pause_keeper = 0;
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		if(pause_keeper==0)
		{
			Time.timeScale=0.0F;
			pause_keeper=1;
			inventory_controller.inventory_keeper=0;
			touch.SetActive(false);
			pause_ui.SetActive(true);
			inventory_ui.SetActive(false);
		}
		else
		{
			Time.timeScale=1.0F;
			pause_keeper=0;
			touch.SetActive(true);
			pause_ui.SetActive(false);
		}
	}
}
