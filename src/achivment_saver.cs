/*
 * On start, reads seven PlayerPrefs flags and tints the matching achievement Image white for each
 * flag equal to 1; any other value leaves that image as set in the scene.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

[Serializable]
public class achivment_saver : MonoBehaviour
{
	public Image cat_object;
	public Image shoe_object;
	public Image dress_object;
	public Image jew_object;
	public Image sc1_object;
	public Image sc2_object;
	public Image sc3_object;
	
	public virtual void Start()
	{
		updateAchivmentsBase();
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void updateAchivmentsBase()
	{
		// GetInt gives 0 for a key never saved, so a first run changes nothing. The keys are the
		// ones achivments writes: sc1 for blue, sc2 for yellow, sc3 for green, and the four item
		// names.
		int catUnlocked = PlayerPrefs.GetInt("cat");
		if(catUnlocked==1)
		{
			cat_object.color=Color.white;
		}
		int dressUnlocked = PlayerPrefs.GetInt("dress");
		if(dressUnlocked==1)
		{
			dress_object.color=Color.white;
		}
		int shoeUnlocked = PlayerPrefs.GetInt("shoe");
		if(shoeUnlocked==1)
		{
			shoe_object.color=Color.white;
		}
		int jewUnlocked = PlayerPrefs.GetInt("jew");
		if(jewUnlocked==1)
		{
			jew_object.color=Color.white;
		}
		int sc1Unlocked = PlayerPrefs.GetInt("sc1");
		if(sc1Unlocked==1)
		{
			sc1_object.color=Color.white;
		}
		int sc2Unlocked = PlayerPrefs.GetInt("sc2");
		if(sc2Unlocked==1)
		{
			sc2_object.color=Color.white;
		}
		int sc3Unlocked = PlayerPrefs.GetInt("sc3");
		if(sc3Unlocked==1)
		{
			sc3_object.color=Color.white;
		}
	}
}
