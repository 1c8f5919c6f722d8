/*
 * Keeps static counts of six pickups: collisions with objects of matching names fill them, and UI
 * buttons wired in Start spend them. Water, apple and pig add 10, 15 and 35 health, capped at 100,
 * and move the bar anchor too. Speed and brick_braker set active flags, and weight drops an object
 * at whichever drop point allows it. A button shows its have sprite after a pickup and its empty
 * sprite once a use brings the count to zero.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class inventory_logic : MonoBehaviour
{
	public GameObject character;
	[NonSerialized]
	public static int water = 0;
	public Button water_button;
	public Sprite water_have;
	public Sprite water_empty;
	public Text water_text;
	[NonSerialized]
	public static int apple = 0;
	public Button apple_button;
	public Sprite apple_have;
	public Sprite apple_empty;
	public Text apple_text;
	[NonSerialized]
	public static int pig = 0;
	public Button pig_button;
	public Sprite pig_have;
	public Sprite pig_empty;
	[NonSerialized]
	public static int brick_braker = 0;
	public Button brick_braker_button;
	public Sprite brick_braker_have;
	public Sprite brick_braker_empty;
	[NonSerialized]
	public static int brick_braker_active = 0;
	[NonSerialized]
	public static int speed = 0;
	public Button speed_button;
	public Sprite speed_have;
	public Sprite speed_empty;
	public Text pig_text;
	[NonSerialized]
	public static int speed_active = 0;
	[NonSerialized]
	public static int weight = 0;
	public Button weight_button;
	public Sprite weight_have;
	public Sprite weight_empty;
	[NonSerialized]
	public static int weight_active = 0;
	public GameObject object_to_active_1;
	public GameObject object_to_active_2;
	
	public virtual void Start()
	{
		// Statics keep their values across scene reloads, so each count and active flag is zeroed
		// here before its button is wired.
		water = 0;
		water_button.onClick.AddListener(water_click);
		apple = 0;
		apple_button.onClick.AddListener(apple_click);
		pig = 0;
		pig_button.onClick.AddListener(pig_click);
		brick_braker = 0;
		brick_braker_active = 0;
		brick_braker_button.onClick.AddListener(brick_braker_click);
		speed = 0;
		speed_active = 0;
		speed_button.onClick.AddListener(speed_click);
		weight = 0;
		weight_active = 0;
		weight_button.onClick.AddListener(weight_click);
	}
	
	public virtual void Update()
	{
	}
	
	/// <summary>
	/// Drop point 1 wins when both points allow a drop. The chosen point's can_drop and keeper
	/// flags are cleared so it takes no second weight, weight_active counts the drops, and the
	/// matching object is shown. With no weight, or neither point ready, nothing changes.
	/// </summary>
	public virtual void weight_click()
	{
		if(weight!=0&&drop_weight_object_1.can_drop_1==1)
		{
			weight--;
			if(weight==0)weight_button.image.sprite=weight_empty;
			drop_weight_object_1.can_drop_1=0;
			drop_weight_object_1.keeper_1=0;
			weight_active++;
			object_to_active_1.SetActive(true);
		}
		else if(weight!=0&&drop_weight_object_2.can_drop_2==1)
		{
			weight--;
			if(weight==0)weight_button.image.sprite=weight_empty;
			drop_weight_object_2.can_drop_2=0;
			drop_weight_object_2.keeper_2=0;
			weight_active++;
			object_to_active_2.SetActive(true);
		}
	}
	
	/// <summary>
	/// Spends one pickup and sets speed_active to 1, which the movement buttons read to double
	/// speed; in this class only Start sets it back to 0.
	/// </summary>
	public virtual void speed_click()
	{
		if(speed!=0)
		{
			speed--;
			if(speed==0)speed_button.image.sprite=speed_empty;
			speed_active=1;
		}
	}
	
	/// <summary>
	/// Spends one brick breaker and sets brick_braker_active to 1; with none left the click does
	/// nothing.
	/// </summary>
	public virtual void brick_braker_click()
	{
		if(brick_braker!=0)
		{
			brick_braker--;
			if(brick_braker==0)brick_braker_button.image.sprite=brick_braker_empty;
			brick_braker_active=1;
		}
	}
	
	public virtual void apple_click()
	{
		if(apple!=0) 
		{
			apple--;
			apple_text.text = apple + "x";
			if(apple==0)apple_button.image.sprite=apple_empty;
			// Example: at 90 health, 105 is over the cap, so health becomes 100 and the anchor 1.
			// At 60, health becomes 75 and the anchor rises by 0.15.
			if(health_controller.health+15>100)
			{
            	health_controller.health = 100;
            	health_controller.current_max_anchor_x = 1;
			}
        	else
        	{
            	health_controller.health = health_controller.health + 15;
            	health_controller.current_max_anchor_x += 0.15F;
        	}
		}
	}

	public virtual void water_click()
	{
		if(water!=0) 
		{
			water--;
			water_text.text  = water + "x";
			if(water==0)water_button.image.sprite=water_empty;
			// Same cap with 10 points: 95 becomes 100, and 80 becomes 90 with the anchor up 0.1.
			if (health_controller.health + 10 > 100)
			{
				health_controller.health = 100;
				health_controller.current_max_anchor_x = 1;
			}
			else
			{
				health_controller.health = health_controller.health + 10;
				health_controller.current_max_anchor_x += 0.1F;
			}
		}
	}
	public virtual void pig_click() 
	{
		if(pig!=0) 
		{
			pig--;
			pig_text.text  = pig + "x";
			if(pig==0)pig_button.image.sprite=pig_empty;
			// With 35 points, 70 becomes 100 because 105 is over the cap, and 50 becomes 85.
			if(health_controller.health+35>100)
			{
            	health_controller.health=100;
            	health_controller.current_max_anchor_x=1;
			}
        	else 
        	{
            	health_controller.health=health_controller.health+35;
            	health_controller.current_max_anchor_x+=0.35F;
        	}
		}
	}
	
	/// <summary>
	/// Each matching name destroys the object and adds one to its count. Water, apple and pig also
	/// refresh their count text; the other three only swap in the have sprite.
	/// </summary>
	public virtual void OnCollisionEnter(Collision collision)
	{
		if (collision.gameObject.name == "water_object")
		{
			UnityEngine.Object.Destroy(collision.gameObject);
			water++;
			water_text.text = water + "x";
			water_button.image.sprite = water_have;
		}
		if (collision.gameObject.name == "apple_object")
		{
			UnityEngine.Object.Destroy(collision.gameObject);
			apple++;
			apple_text.text = apple + "x";
			apple_button.image.sprite= apple_have;
		}
		if (collision.gameObject.name == "pig_object")
		{
			UnityEngine.Object.Destroy(collision.gameObject);
			pig++;
			pig_text.text = pig + "x";
			pig_button.image.sprite = pig_have;
		}
		if (collision.gameObject.name == "brick_braker_object")
		{
			UnityEngine.Object.Destroy(collision.gameObject);
			brick_braker++;
			brick_braker_button.image.sprite=brick_braker_have;
		}
		if (collision.gameObject.name == "speed_object")
		{
			UnityEngine.Object.Destroy(collision.gameObject);
			speed++;
			speed_button.image.sprite=speed_have;
		}
		if (collision.gameObject.name == "weight_object")
		{
			UnityEngine.Object.Destroy(collision.gameObject);
			weight++;
			weight_button.image.sprite=weight_have;
		}
	}
}
