/*
 * Each frame snaps this object to myPlay's position plus the fixed offset myPos.
 */
using System;
using UnityEngine;

[Serializable]
public class FollowPlayer : MonoBehaviour
{
	public Vector3 myPos;
	public Transform myPlay;
	
	public virtual void Start()
	{
	}
	
	public virtual void Update()
	{
		transform.position = myPlay.position + myPos;
	}
}
