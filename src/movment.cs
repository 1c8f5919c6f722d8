/*
 * A click hides Panel1 and Panel2 and shows Panel3 and Panel4 together.
 */
using UnityEngine;
public class movment : MonoBehaviour {
	public GameObject Panel1;
	public GameObject Panel2;
	public GameObject Panel3;
	public GameObject Panel4;
	void Start () {
	
	}
	
	void Update () {

		
	}
	void OnMouseDown() {
		Panel1.SetActive (false);
		Panel2.SetActive (false);
		
		Panel3.SetActive (true);
		Panel4.SetActive (true);

	}
}
