/*
 * A click swaps two objects: with c_var 0 it shows zoomedOutObject, hides zoomedInObject and sets
 * c_var to 1, and the next click reverses this.
 */
using System;
using UnityEngine;

[Serializable]
public class zoomOut_In : MonoBehaviour
{
	public int c_var = 0;
	public GameObject zoomedOutObject;
	public GameObject zoomedInObject;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
	}
	
	public virtual void OnMouseDown()
	{
		if(c_var==0)
		{
			c_var=1;
			zoomedOutObject.SetActive(true);
			zoomedInObject.SetActive(false);
		}
		else
		{
			zoomedOutObject.SetActive(false);
			zoomedInObject.SetActive(true);
			c_var=0;
		}
	}
}
