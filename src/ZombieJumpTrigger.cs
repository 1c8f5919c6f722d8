/*
 * A click makes go jump only while charCTutorial's counterpart flag charControlls.true_jump is 1:
 * it plays the jump animation, sets upward velocity to the shared jump strength and clears the
 * flag, so a second click waits until the flag is set again.
 */
using System;
using UnityEngine;

[Serializable]
public class ZombieJumpTrigger : MonoBehaviour
{
	public GameObject go;
	public GameObject zombie;
	public int true_j = 0;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		if(charControlls.true_jump==1)
		{
			go.GetComponent<Animation>().Play("character animation 1");
			Vector3 velocity = go.GetComponent<Rigidbody>().velocity;
			velocity.y = charControlls.jump_of_char;
			go.GetComponent<Rigidbody>().velocity = velocity;
			charControlls.true_jump = 0;
		}
		// This runs on every click, whether or not the character jumped, launching the zombie
		// upward at 10.
		if(changeDAYNIGHT.ZOMBIES_ACTIVE==1)
		{
			Vector3 zombieVelocity = zombie.GetComponent<Rigidbody>().velocity;
			zombieVelocity.y = 10;
			zombie.GetComponent<Rigidbody>().velocity = zombieVelocity;
		}
	}
}
