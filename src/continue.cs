/*
 * A click shows Panel1 and hides Panel2 to Panel4; Panel5 is assigned but left as it is.
 */
using UnityEngine;

public class @continue : MonoBehaviour {
	public GameObject Panel1;
	public GameObject Panel2;
	public GameObject Panel3;
	public GameObject Panel4;
	public GameObject Panel5;
	void Start () {
	
	}
	void Update () {
	}

	void OnMouseDown() {
	Panel1.SetActive (true);
	Panel2.SetActive (false);
	Panel3.SetActive (false);
	Panel4.SetActive (false);
	}
}
