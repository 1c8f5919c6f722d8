using System;
using UnityEngine;

[Serializable]
public class stop : MonoBehaviour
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
		// The tutorial speed is cleared and the velocity is set from it.
		charCTutorial.speed_of_char=0;
		Vector3 velocity = go.GetComponent<Rigidbody>().velocity;
		velocity.z = charCTutorial.speed_of_char;
		go.GetComponent<Rigidbody>().velocity = velocity;
	}
}
