/*
 * Handles collisions with seven collectibles, matched by their exact GameObject name. For a match
 * it saves a PlayerPrefs flag of 1, destroys the object, adds points and shows the matching
 * button's sprite tinted white. The blue, yellow and green objects give 10000 points each under
 * sc1, sc2 and sc3; the cat, dress, shoe and jew objects give 150 each under their own keys.
 * achivment_saver reads these keys on a later start.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class achivments : MonoBehaviour
{
	public Image blue_button;
	public Sprite blue_sprite;
	public Image green_button;
	public Sprite green_sprite;
	public Image yellow_button;
	public Sprite yellow_sprite;
	public Image cat_button;
	public Sprite cat_sprite;
	public Image dress_button;
	public Sprite dress_sprite;
	public Image shoe_button;
	public Sprite shoe_sprite;
	public Image jew_button;
	public Sprite jew_sprite;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnCollisionEnter(Collision collision)
	{
		// The name must match exactly, so an object whose name has anything added, such as the
		// "(Clone)" suffix Instantiate gives, matches none of these checks.
		if (collision.gameObject.name == "blue")
		{
			PlayerPrefs.SetInt("sc1",1);
			UnityEngine.Object.Destroy(collision.gameObject);
			// The saved flag is not checked first, so every object with this name adds another
			// 10000, while the flag simply stays 1.
			point_menager.points_var+=10000;
			blue_button.sprite=blue_sprite;
			blue_button.color=Color.white;
		}
		if (collision.gameObject.name == "yellow")
		{
			PlayerPrefs.SetInt("sc2",1);
			UnityEngine.Object.Destroy(collision.gameObject);
			point_menager.points_var+=10000;
			yellow_button.sprite=yellow_sprite;
			yellow_button.color=Color.white;
		}
		if (collision.gameObject.name == "green")
		{
			PlayerPrefs.SetInt("sc3",1);
			UnityEngine.Object.Destroy(collision.gameObject);
			point_menager.points_var+=10000;
			green_button.sprite=green_sprite;
			green_button.color=Color.white;
		}
		if (collision.gameObject.name == "cat_object")
		{
			PlayerPrefs.SetInt("cat",1);
			UnityEngine.Object.Destroy(collision.gameObject);
			point_menager.points_var+=150;
			cat_button.sprite=cat_sprite;
			cat_button.color=Color.white;
		}
		if (collision.gameObject.name == "dress_object")
		{
			PlayerPrefs.SetInt("dress",1);
			UnityEngine.Object.Destroy(collision.gameObject);
			point_menager.points_var+=150;
			dress_button.sprite=dress_sprite;
			dress_button.color=Color.white;
		}
		if (collision.gameObject.name == "shoe_object")
		{
			PlayerPrefs.SetInt("shoe",1);
			UnityEngine.Object.Destroy(collision.gameObject);
			point_menager.points_var+=150;
			shoe_button.sprite=shoe_sprite;
			shoe_button.color=Color.white;
		}
		if (collision.gameObject.name == "jew_object")
		{
			PlayerPrefs.SetInt("jew",1);
			UnityEngine.Object.Destroy(collision.gameObject);
			point_menager.points_var+=150;
			jew_button.sprite=jew_sprite;
			jew_button.color=Color.white;
		}
	}
}
