/*
 * Selects the second character: a click shows and animates HighlightTwo, hides the other two
 * highlights and stores 2 in char1's shared which_character.
 */
using UnityEngine;

public class char2 : MonoBehaviour {
	public GameObject HighlightOne;
	public GameObject HighlightTwo;
	public GameObject HighlightThree;
	void Start () {
	}
	
	void Update () {
		
	}
	void OnMouseDown(){
		
		HighlightTwo.SetActive (true);
		HighlightTwo.animation.Play("pointer_animation");
		
		HighlightOne.SetActive (false);
		HighlightThree.SetActive (false);
		char1.which_character = 2;
	}
}
