/*
 * Each call to animate_control_panel expands or collapses the control panel, and keeper records
 * the next direction, with 1 meaning expand. Expanding plays the panel's expand clip and each of
 * the five buttons' in clips forward. Collapsing plays the deduce clip and runs the same in clips
 * backward from just before their ends.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class show_panel : MonoBehaviour
{
	public int keeper = 0;
	public Button control_panel;
	public Button restart;
	public Button sound;
	public Button zoom;
	public Button inventory;
	public Button pause_save;
	
	public virtual void Start()
	{
		keeper = 1;
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void animate_control_panel()
	{
		if(keeper==1)
		{
			keeper=0;
			control_panel.GetComponent<Animation>().Play("expand_control_panel");
			// Speed is set back to 1 on each clip state because a previous collapse left it at -1.
			restart.GetComponent<Animation>()["restart_in_animation"].speed=1.0F;
			restart.GetComponent<Animation>().Play("restart_in_animation");
			sound.GetComponent<Animation>()["sound_in_animation"].speed=1.0F;
			sound.GetComponent<Animation>().Play("sound_in_animation");
			zoom.GetComponent<Animation>()["zoom_in_animation"].speed=1.0F;
			zoom.GetComponent<Animation>().Play("zoom_in_animation");
			inventory.GetComponent<Animation>()["inventory_in_animation"].speed=1.0F;
			inventory.GetComponent<Animation>().Play("inventory_in_animation");
			pause_save.GetComponent<Animation>()["pause_save_in_animation"].speed=1.0F;
			pause_save.GetComponent<Animation>().Play("pause_save_in_animation");
		}
		else
		{
			keeper=1;
			control_panel.GetComponent<Animation>().Play("deduce_control_panel");
			// A reverse play from time 0 has nothing to run back through, so each state's time is
			// first set near its length. Restart starts 0.01 seconds before its end and pause_save
			// 0.05 before, so with equal clip lengths pause_save returns first.
			restart.GetComponent<Animation>()["restart_in_animation"].speed=-1.0F;
			restart.GetComponent<Animation>()["restart_in_animation"].time=restart.GetComponent<Animation>()["restart_in_animation"].length-0.01F;
    		restart.GetComponent<Animation>().Play("restart_in_animation");
			sound.GetComponent<Animation>()["sound_in_animation"].speed=-1.0F;
			sound.GetComponent<Animation>()["sound_in_animation"].time=sound.GetComponent<Animation>()["sound_in_animation"].length-0.02F;
    		sound.GetComponent<Animation>().Play("sound_in_animation");
			zoom.GetComponent<Animation>()["zoom_in_animation"].speed=-1.0F;
			zoom.GetComponent<Animation>()["zoom_in_animation"].time=zoom.GetComponent<Animation>()["zoom_in_animation"].length-0.03F;
    		zoom.GetComponent<Animation>().Play("zoom_in_animation");
			inventory.GetComponent<Animation>()["inventory_in_animation"].speed=-1.0F;
			inventory.GetComponent<Animation>()["inventory_in_animation"].time=inventory.GetComponent<Animation>()["inventory_in_animation"].length-0.04F;
    		inventory.GetComponent<Animation>().Play("inventory_in_animation");
			pause_save.GetComponent<Animation>()["pause_save_in_animation"].speed=-1.0F;
			pause_save.GetComponent<Animation>()["pause_save_in_animation"].time=pause_save.GetComponent<Animation>()["pause_save_in_animation"].length-0.05F;
    		pause_save.GetComponent<Animation>().Play("pause_save_in_animation");
		}
	}
}
