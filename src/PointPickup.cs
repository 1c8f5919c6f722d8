/*
 * Adds to point_menager's static total by the name of the object hit: 10 for yellow, 50 for green,
 * 100 for blue and 150 for red.
 */
using System;
using UnityEngine;

[Serializable]
public class PointPickup : MonoBehaviour {
	public GameObject charz;
	
	public virtual void Start() {
	}
	
	public virtual void Update() {
	}
	
	public virtual void OnCollisionEnter(Collision collision) {
		if (collision.gameObject.name == "point yellow") {
			point_menager.points_var += 10;
		}
		if (collision.gameObject.name == "point blue") {
			point_menager.points_var += 100;
		}
		if (collision.gameObject.name == "point red") {
			point_menager.points_var += 150;
		}
		if (collision.gameObject.name == "point green") {
			point_menager.points_var += 50;
		}
	}
}
