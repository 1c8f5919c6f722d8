/*
 * Sets global physics gravity to (0, -9.81, 0) when this object starts.
 */
using UnityEngine;

public class setGravity : MonoBehaviour {
	void Start () {
		Physics.gravity = new Vector3(0,-9.81f,0);
	}
	
	void Update () {
	
	}
}
