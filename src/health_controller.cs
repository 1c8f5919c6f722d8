/*
 * Health starts at 50 and falls by 1 about every two seconds. The bar's right anchor moves 0.01
 * per point, so 50 health is 0.5 and 100 is 1.0; inventory_logic raises both statics when food is
 * used. Each frame applies thresholds: at 1 or below, the character is swapped for character_died
 * at the same spot; at 25 or below, jump drops from 10 to 5; at 30 or below, speed drops from 5 to
 * 3. At 95 or above, one point is added every frame.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class health_controller : MonoBehaviour
{
	public GameObject character_died;
	public GameObject character_get;
	public Text health_text;
	public GameObject disable_controll_panel;
	public GameObject restartGUITEXT;
	public float x = 0F;
	public float y = 0F;
	public float z = 0F;
	[NonSerialized]
	public static int health = 0;
	[NonSerialized]
	public static float current_max_anchor_x = 0.5F;
	public float time = 0F;
	public Image health_bar_image;
	public GameObject buff_1;
	public GameObject buff_2;
	public GameObject buff_3;
	
	public virtual void Start()
	{
		health = 50;
		current_max_anchor_x = 0.5F;
		time = 0;
	}
	
	public virtual void Update()
	{
		// This uses scaled time, so while pause sets timeScale to 0 the timer stops and health
		// holds.
		time = time + Time.deltaTime;
		if (time > 2)
		{
			time = 0;
			health--;
			current_max_anchor_x = current_max_anchor_x - 0.01F;
			health_bar_image.rectTransform.anchorMax = new Vector2(current_max_anchor_x, 1);
		}
		health_text.text = health + "%";
		if (health <= 1)	char_has_no_health();
		if (health <= 25)
		{
			buff_controller.lower_jump = 1;
			char_has_lower_jump();
		}
		else
		{
			charControlls.jump_of_char = 10;
			buff_controller.lower_jump = 0;
		}
		if (health <= 30)
		{
			buff_controller.slow_movment = 1;
			char_has_slower_movment();
		}
		else
		{
			charControlls.absolute_speed_of_char = 5;
			buff_controller.slow_movment = 0;
		}
		if (health >= 95) 
		{
			buff_controller.char_is_happy = 1;
			char_is_happy();
		} 
		else	buff_controller.char_is_happy = 0;
	}
	
	public virtual void char_has_no_health()
	{
		disable_controll_panel.SetActive(false);
		x = character_get.transform.position.x;
		y = character_get.transform.position.y;
		z = character_get.transform.position.z;
		Vector3 position = character_died.transform.position;
		position.x = x;
		position.y = y;
		position.z = z;
		character_died.transform.position = position;
		character_get.SetActive(false);
		character_died.SetActive(true);
		restartGUITEXT.SetActive(true);
	}
	
	public virtual void char_is_happy()
	{
		point_menager.points_var++;
	}
	
	public virtual void char_has_slower_movment()
	{
		charControlls.absolute_speed_of_char = 3;
	}
	
	public virtual void char_has_lower_jump()
	{
		charControlls.jump_of_char = 5;
	}
}
