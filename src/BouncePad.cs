/*
 * When an object named "character" hits this pad, character_'s vertical velocity becomes 25 and
 * its horizontal motion is kept.
 */
using System;
using UnityEngine;

[Serializable]
public class BouncePad : MonoBehaviour {
	public GameObject character_;
	
	public virtual void Start() {
	}
	
	public virtual void Update() {
	}
	
	public virtual void OnCollisionEnter(Collision collision) {
		if (collision.gameObject.name == "character") {
			Vector3 velocity = character_.rigidbody.velocity;
			velocity.y = 25;
			character_.rigidbody.velocity = velocity;
		}
	}
}
