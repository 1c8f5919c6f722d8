/*
 * Destroys this object when it collides with an object named "character" or "lose platform"; any
 * other collision leaves it in place.
 */
using System;
using UnityEngine;

[Serializable]
public class DestroyOnCollision : MonoBehaviour {
	
	public virtual void Start() {
	}
	
	public virtual void Update() {
	}
	
	public virtual void OnCollisionEnter(Collision collision) {
		if (collision.gameObject.name == "character") { 
			UnityEngine.Object.Destroy(gameObject);
		}
		if (collision.gameObject.name == "lose platform") { 
			UnityEngine.Object.Destroy(gameObject);
		}
	}
}
