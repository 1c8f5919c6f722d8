/*
 * Keeps a static point total, kept or zeroed at start, and writes it into points_text each frame.
 * Each collision with a coloured point adds that colour's value and counts that colour's pickups.
 * The eleventh pickup of a colour adds a bonus and restarts that colour's count.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class point_menager : MonoBehaviour {
	public Text points_text;
	[NonSerialized]
	public static int points_var;
	[NonSerialized]
	public static int points_var_2_yellow;
	[NonSerialized]
	public static int points_var_2_green;
	[NonSerialized]
	public static int points_var_2_blue;
	[NonSerialized]
	public static int points_var_2_red;
	
	public virtual void Start() {
		// A stored 1 keeps the current total for this start and clears the flag; any other value
		// resets points to 0.
		int reset = PlayerPrefs.GetInt("resetSomeShit_2");
		if (reset == 1) {
			PlayerPrefs.SetInt("resetSomeShit_2", 0);
		} else {
			points_var = 0;
		}
	}
	
	public virtual void Update() {
		points_text.text = "" + points_var + "";
	}
	
	public virtual void OnCollisionEnter(Collision collision) {
		if (collision.gameObject.name == "point yellow") {
			points_var += 10;
			points_var_2_yellow++;
			// The count first exceeds 10 on the eleventh pickup, so eleven yellows give 110 plus a
			// 25 bonus, 135 in all.
			if (points_var_2_yellow > 10) {
				points_var += 25;
				points_var_2_yellow = 0;
			}
			points_text.text = "" + points_var + "";
		}
		if (collision.gameObject.name == "point green") {
			points_var += 50;
			points_var_2_green++;
			if (points_var_2_green > 10) {
				points_var += 500;
				points_var_2_green = 0;
			}
			points_text.text = "" + points_var + "";
		}
		if (collision.gameObject.name == "point blue") {
			points_var += 100;
			points_var_2_blue++;
			if (points_var_2_blue > 10) {
				points_var += 1000;
				points_var_2_blue = 0;
			}
			points_text.text = "" + points_var + "";
		}
		if (collision.gameObject.name == "point red") {
			points_var += 150;
			points_var_2_red++;
			if (points_var_2_red > 10) {
				points_var += 1500;
				points_var_2_red = 0;
			}
			points_text.text = "" + points_var + "";
		}
	}
}
