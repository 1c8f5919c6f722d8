/*
 * Back button: a click shows Panel1 and hides Panels 2 to 5 and the warning, but only while the
 * controls demo in showHideControlls is not running.
 */
using UnityEngine;
public class specialBack : MonoBehaviour {
	public GameObject Panel1;
	public GameObject Panel2;
	public GameObject Panel3;
	public GameObject Panel4;
	public GameObject Panel5;
	
	
	
	public GameObject WarningPanel;
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnMouseDown(){
		if (showHideControlls.keeper == 0) {
			Panel1.SetActive (true);
			Panel3.SetActive (false);
			Panel2.SetActive (false);
			Panel4.SetActive (false);
			Panel5.SetActive (false);
			WarningPanel.SetActive (false);
		}
	}
}
