/*
 * A tutorial click jumps only while charCTutorial.true_jump is 1: it plays the animation, sets
 * upward velocity to 370 and clears the flag.
 */
using System;
using UnityEngine;

[Serializable]
public class jump : MonoBehaviour
{
	public GameObject go;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		if(charCTutorial.true_jump==1)
		{
			go.GetComponent<Animation>().Play("character animation 1");
			Vector3 velocity = go.GetComponent<Rigidbody>().velocity;
			velocity.y = 370;
			go.GetComponent<Rigidbody>().velocity = velocity;
			charCTutorial.true_jump = 0;
		}
	}
}
