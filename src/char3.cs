/*
 * Selects the third character: a click shows and animates HighlightThree, hides the other two
 * highlights and stores 3 in char1's shared which_character.
 */
using UnityEngine;

public class char3 : MonoBehaviour {
	public GameObject HighlightOne;
	public GameObject HighlightTwo;
	public GameObject HighlightThree;
	void Start () {
		
	}
	
	void Update () {
		
	}
	void OnMouseDown(){
		
		HighlightThree.SetActive (true);
		HighlightThree.animation.Play("pointer_animation");
		
		HighlightTwo.SetActive (false);
		HighlightOne.SetActive (false);
		char1.which_character = 3;
	}
}
