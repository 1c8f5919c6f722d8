/*
 * A click moves to the second step: Step2Panel is shown and Steps 1, 3 and 4 are hidden, while
 * Step5, Step6 and the hint panel keep their state.
 */
using UnityEngine;
public class tutorial : MonoBehaviour {
	public GameObject Step1Panel;
	public GameObject Step2Panel;
	public GameObject Step3Panel;
	public GameObject Step4Panel;
	public GameObject Step5Panel;
	public GameObject Step6Panel;
	public GameObject HintPanel;
	void Start () {
	}
	void Update () {
	}

	void OnMouseDown() {

		Step3Panel.SetActive (false);
		Step4Panel.SetActive (false);
		Step1Panel.SetActive (false);

		Step2Panel.SetActive (true);
	
	
	}
}
