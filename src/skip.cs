/*
 * Restores normal time scale, shows loading and loads "The Beginning" when clicked.
 */
using UnityEngine;

public class skip : MonoBehaviour {
	public GameObject loading;
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnMouseDown () {
		Time.timeScale = 1;
		loading.SetActive (true);
		Application.LoadLevel("The Beginning");
	}
}
