/*
 * A click resumes play: it restores Time.timeScale to 1, clears pause_keeper so the next pause
 * click pauses again, shows touch and hides the panel.
 */
using System;
using UnityEngine;

[Serializable]
public class close_pause : MonoBehaviour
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
		Time.timeScale = 1.0F;
		pause_controller.pause_keeper = 0;
		touch.SetActive(true);
		inventory_ui.SetActive(false);
	}
}
