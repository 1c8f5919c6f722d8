/*
 * Selects the first character: a click shows and animates HighlightOne, hides the other two
 * highlights and sets which_character to 1.
 */
using UnityEngine;

public class char1 : MonoBehaviour {
	public GameObject HighlightOne;
	public GameObject HighlightTwo;
	public GameObject HighlightThree;
	/// <summary>
	/// Static so char2 and char3 store their choice here too; 0 means none picked, as set in Start.
	/// </summary>
	public static int which_character;
	void Start () {
		which_character = 0;
	}
	
	void Update () {
	}
	void OnMouseDown(){
		HighlightOne.SetActive (true);
		HighlightOne.animation.Play("pointer_animation");
		HighlightTwo.SetActive (false);
		HighlightThree.SetActive (false);
		which_character = 1;
		}
}
