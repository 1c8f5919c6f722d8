/*
 * A click shows Panel1, hides Panels 2 to 5, and colours Label1 white and the other labels black.
 */
using UnityEngine;
public class tutPressedMain : MonoBehaviour {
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
	
	/// <summary>
	/// Static and shared with tutPressed; Start sets it to 0, and a click leaves it at 1 after the
	/// first entry is shown.
	/// </summary>
	public static int keeper;
	void Start () {
		keeper = 0;
	}
	
	void Update () {
	}
	
	void OnMouseDown(){
		keeper = 0;
		if (keeper == 0) {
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
			keeper = 1;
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
			keeper = 0;
		}
	}
}
