/*
 * While keeper is held true between OnPointerDown and OnPointerUp, each frame sets go's z velocity
 * to -185, keeping x and y.
 */
using System;
using UnityEngine;
using UnityEngine.EventSystems;

[Serializable]
public class left : MonoBehaviour
{
	public GameObject go;
	public bool keeper;
	
	public virtual void Start()
	{
		keeper = false;
	}
	
	public virtual void Update()
	{
		if(keeper)
		{
			Vector3 velocity = go.GetComponent<Rigidbody>().velocity;
			velocity.z = -185;
			go.GetComponent<Rigidbody>().velocity = velocity;
		}
	}
	
	public virtual void OnPointerDown()
	{
		keeper = true;
	}
	
	public virtual void OnPointerUp()
	{
		keeper = false;
	}
}
