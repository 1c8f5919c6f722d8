/*
 * Plays a timed intro cutscene. Update adds frame time to passed_time_ and runs every block whose
 * threshold has passed, in source order, so each frame the latest passed block sets the final
 * narrator text, dialogue text and object states. For example, at 30 s the blocks from 0.5 s to 28
 * s all run, and the 28 s line is what stays shown. A separate two-second clock replays pic's
 * animation, and at 52.8 s the scene switches to "The Beginning".
 */
using UnityEngine;

public class StoryCutscene : MonoBehaviour {
	public GameObject pic;
	public GameObject lady;
	public GameObject zombie1;
	public GameObject zombie2;
	public GameObject reg;
	public GameObject camera_object;
	public GameObject explostion_1;
	public GameObject explostion_2;
	public GameObject explostion_3;
	public GameObject explostion_4;
	public GameObject dark_rain; 
	public GameObject shout_1;
	public GameObject shout_2;
	public GameObject birds;
	public GameObject cold_stormy;
	public GameObject laught;
	public GameObject wc;
	public GameObject loading;
	
	public TextMesh character;
	public TextMesh content;
	
	public float passed_time_;
	public float char_time;
	public int keeper;
	
	
	void Start () {
		passed_time_ = 0;
		char_time = 0;
	}
	void Update () {
		passed_time_ += Time.deltaTime;
		char_time += Time.deltaTime;
		// char_time goes back to 0 each time it reaches 2, so the animation restarts about every
		// two seconds and any extra fraction of a frame is dropped.
		if(char_time >= 2){
			char_time = 0;
			pic.animation.Play ("character animation 1");
		}
		if (passed_time_ > 0.5f) {
				wc.SetActive (true);
			character.text = "Narrator: ";
			content.text = "Once upon time, in the world of Cubica";
		}
		if (passed_time_ > 4) {
				character.text = "Narrator: ";
				content.text = "There were two souls made for each other";
		}
		if (passed_time_ > 8) {
				character.text = "Narrator: ";
				content.text = "two names Pic and Sophia. ";
		}
		if (passed_time_ > 12) {
				character.text = "Narrator: ";
				content.text = "Along the time, they led peaceful life filled with love and happiness";
		}
		if (passed_time_ > 17) {
				character.text = "Narrator: ";
				content.text = "but as in any eternal love story, something had to go wrong ";
		}
		if (passed_time_ > 21) {
				character.text = "Narrator: ";
				content.text = "and so it did ...";
		}
		if (passed_time_ > 24) {
				character.text = string.Empty;
				content.text = string.Empty;
				explostion_3.SetActive (true);
			birds.SetActive (false);
			cold_stormy.SetActive (true);
				dark_rain.SetActive (true);
				reg.SetActive (true);
			laught.SetActive (true);
			character.text = "Reg'ret Wu Eve: ";
			content.text = "Well hello there!";
		}
		if (passed_time_ > 28) {
			character.text = "Reg'ret Wu Eve: ";
			content.text = "I guess you know why I am here. Hmm, don't you ?";
			reg.animation.Play ("rotate_reg");
		}

		if (passed_time_ > 34) {
			explostion_1.SetActive(true);
			explostion_2.SetActive(true);
			zombie1.SetActive(true);
			zombie2.SetActive(true);
			character.text = "Reg'ret Wu Eve: ";
			content.text = "ZOMBIES GET THEM";
		}
		if (passed_time_ > 37) {
			character.text = "Reg'ret Wu Eve: ";
			content.text = "My Lady, get over here! My dark castle is awaiting you!";
			// keeper works as a latch: the animation starts only while it is 0 and it is then set
			// to 1, so later frames past 37 s do not start it again.
			if(keeper == 0){
				lady.animation.Play("getting_lady");
				keeper = 1;
			}
			shout_1.SetActive(true);
		}
		if (passed_time_ > 43) {
			character.text = "Pic: ";
			content.text = "You, you will pay for this!";
		}
		// The 34 s block still turns the zombies on every frame. This block runs after it in the
		// same frame and turns them off again, so they stay hidden from 47 s on.
		if (passed_time_ > 47)  {
			character.text = "Reg'ret Wu Eve: ";
			content.text = "Ohh well, I guess there is one way to find out, I will be waiting!";
			explostion_4.SetActive(true);
			reg.SetActive(false);
			lady.SetActive(false);
			zombie1.SetActive(false);
			zombie2.SetActive(false);
			shout_2.SetActive(true);
		}
		if (passed_time_ > 52.8f) {
			loading.SetActive(true);
			Application.LoadLevel ("The Beginning");
		}
	}
}
