/*
 * Moves a tutorial character with keys: E and Q set its z velocity to 185 or -185, W stops it, and
 * space jumps. Start sets global gravity to (0, -370, 0), and a jump sets the y velocity to 370. A
 * jump is allowed only after a collision with one of three named objects has set true_jump to 1.
 */
using UnityEngine;
public class charCTutorial : MonoBehaviour {
	public static int speed_of_char;
	public static int normal_or_boost;
	public static int true_jump;
	public float Timer;
	void Start () {
		speed_of_char = 0;
		normal_or_boost = 0;
		true_jump = 0;
		Vector3 earthGrav = new Vector3(0,-370,0);
		Physics.gravity = earthGrav;
	}
	void Update () {
		Timer += Time.deltaTime;
		if (Timer > 3) {
			animation.Play ("character animation 1");
			Timer = 0;
		}
		if(Input.GetKeyDown("e"))
		{
			speed_of_char = 185;
			Vector3 velocity = this.rigidbody.velocity;
			velocity.z = speed_of_char;
			this.rigidbody.velocity = velocity;
		}
		if(Input.GetKeyDown("q"))
		{
			speed_of_char = -185;
			Vector3 velocity = this.rigidbody.velocity;
			velocity.z = speed_of_char;
			this.rigidbody.velocity = velocity;
		}
		if(Input.GetKeyDown("w"))
		{
			speed_of_char = 0;
			Vector3 velocity = this.rigidbody.velocity;
			velocity.z = speed_of_char;
			this.rigidbody.velocity = velocity;
		}
		if(Input.GetKeyDown("space") && true_jump == 1)
		{
			this.animation.Play("character animation 1");
			Vector3 velocity = this.rigidbody.velocity;
			velocity.y = 370;
			this.rigidbody.velocity = velocity;
			// Clearing the flag means a second jump needs a new landing on one of the named
			// objects.
			true_jump = 0;
		}
	}
	void OnCollisionEnter (Collision collision) {
		if(collision.gameObject.name == "z"){
			true_jump = 1;
		}
		if(collision.gameObject.name == "cube from wall"){
			true_jump = 1;
		}
		if(collision.gameObject.name == "hit it 2"){
			true_jump = 1;
		}
	}
}
