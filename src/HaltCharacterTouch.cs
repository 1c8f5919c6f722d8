/*
 * A click on this object's collider sets the shared character speed to 0 and zeroes go's z
 * velocity, leaving x and y as they are.
 */
using System;
using UnityEngine;

[Serializable]
public class HaltCharacterTouch : MonoBehaviour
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
		charControlls.speed_of_char=0;
		Vector3 velocity = go.GetComponent<Rigidbody>().velocity;
		velocity.z = charControlls.speed_of_char;
		go.GetComponent<Rigidbody>().velocity = velocity;
	}
}
