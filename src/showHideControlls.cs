/*
 * Toggles a timed controls demo. A click while keeper is 0 opens ControlsPanel, hides touchScreen
 * and starts the timer; a click while the demo runs stops it and restores everything. Update fills
 * the three slots one by one and ends the demo by itself after 15 s.
 */
using UnityEngine;
using UnityEngine.UI;
public class showHideControlls : MonoBehaviour {
	public GameObject touchScreen;
	public GameObject ControlsPanel;
	public TextMesh StartButtonLabel;
	public TextMesh StatusText;
	public Image Slot1Image;
	public Image Slot2Image;
	public Image Slot3Image;
	
	public Sprite Frame1Sprite;
	public Sprite Frame2Sprite;
	public Sprite Frame3Sprite;
	public Sprite empty_texture;
	
	public int trigger;
	/// <summary>
	/// Static so specialBack can refuse to switch panels while the demo is running.
	/// </summary>
	public static int keeper;
	public float time;
	void Start () {
		trigger = 0;
		keeper = 0;
		time = 0;
	}
	
	void Update () {
		if (trigger == 1) {
			time += Time.deltaTime;
			// The checks add up over time: at 10 s all three slots show their frames and the text
			// reads "jumping", because each later block overwrites the earlier text.
			if (time > 0) {
				Slot1Image.sprite = Frame1Sprite;
				StatusText.text = "moving left";
			}
			
			if (time > 4) {
				Slot2Image.sprite = Frame2Sprite;
				StatusText.text = "moving right";
			}
			
			if (time > 8) {
				Slot3Image.sprite = Frame3Sprite;
				StatusText.text = "jumping";
			}
			
			if (time > 12) {
				StatusText.text = "Get a grid, try it !";
			}
			
			if (time > 15) {
				trigger = 0;
				StartButtonLabel.text = "start tutorial";
				touchScreen.SetActive (true);
				time = 0;
				ControlsPanel.SetActive (false);
				Slot1Image.sprite = empty_texture;
				Slot2Image.sprite = empty_texture;
				Slot3Image.sprite = empty_texture;
				keeper = 0;
			}
		}
	}
	void OnMouseDown() {

		if (keeper == 0) {
						keeper = 1;
						ControlsPanel.SetActive (true);
						touchScreen.SetActive (false);
						trigger = 1;
						StartButtonLabel.text = "stop tutorial";
				} else {
						StatusText.text = string.Empty;
						keeper = 0;
						ControlsPanel.SetActive (false);
						touchScreen.SetActive(true);
						time = 0;
						trigger = 0;
						Slot1Image.sprite = empty_texture;
						Slot2Image.sprite = empty_texture;
						Slot3Image.sprite = empty_texture;
						StartButtonLabel.text = "start tutorial";
				}
	}
}
