/*
 * A click swaps panels, hiding the character list and showing the character detail panel.
 */
using UnityEngine;

public class goToCharSelect : MonoBehaviour {
	public GameObject CharacterListPanel;
	public GameObject CharacterDetailPanel;
	void Start () {
	
	}
	
	void Update () {
	
	}
	void OnMouseDown(){
		CharacterListPanel.SetActive (false);
		CharacterDetailPanel.SetActive (true);
		}
}
