/*
 * A click selects the first entry: Panel1 is shown, Panels 2 to 5 are hidden, Label1 turns white
 * and the other labels turn black.
 */
using UnityEngine;
public class tutPressed : MonoBehaviour {
	public GameObject Panel1;
	public GameObject Panel2;
	public GameObject Panel3;
	public GameObject Panel4;
	public GameObject Panel5;
	
	public TextMesh Label1;
	public TextMesh Label2;
	public TextMesh Label3;
	public TextMesh Label4;
	public TextMesh Label5;
	void Start () {
	
	}

	void Update () {
	
	}

	void OnMouseDown(){
		// Works on the static keeper of tutPressedMain, which it clears here and sets to 1 once
		// the first entry is shown.
		tutPressedMain.keeper = 0;
		if (tutPressedMain.keeper == 0) {
			Panel1.SetActive (true);
			Panel2.SetActive (false);
			Panel3.SetActive (false);
			Panel4.SetActive (false);
			Panel5.SetActive (false);
			Label1.color = Color.white;
			Label2.color = Color.black;
			Label3.color = Color.black;
			Label4.color = Color.black;
			Label5.color = Color.black;
			tutPressedMain.keeper = 1;
		} else {
			Panel1.SetActive (false);
			Panel2.SetActive (false);
			Panel3.SetActive (false);
			Panel4.SetActive (false);
			Panel5.SetActive (false);
			Label1.color = Color.black;
			Label2.color = Color.black;
			Label3.color = Color.black;
			Label4.color = Color.black;
			Label5.color = Color.black;
			tutPressedMain.keeper = 0;
		}
	}
}
