/*
 * Quits the running application when this object is clicked.
 */
using UnityEngine;

public class QuitButton : MonoBehaviour {
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnMouseDown () {
		Application.Quit ();
			}
}
