/*
 * A click closes the inventory: it clears inventory_keeper so the next inventory click opens it
 * again, shows touch and hides inventory_ui.
 */
using System;
using UnityEngine;

[Serializable]
public class close_inventory : MonoBehaviour
{
	public GameObject touch;
	public GameObject inventory_ui;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		inventory_controller.inventory_keeper = 0;
		touch.SetActive(true);
		inventory_ui.SetActive(false);
	}
}
