/*
 * Keeps this object at the position of the object tagged "egg", copying that position every
 * physics step.
 */
using System;
using UnityEngine;

[Serializable]
public class trackwithobject : MonoBehaviour
{
	private Transform _transform;

	private GameObject target;
	
	public virtual void OnSpawned()
	{
		// target is set only here, so FixedUpdate needs OnSpawned to have been called first.
		target = GameObject.FindWithTag("egg");
	}
	
	public virtual void Start()
	{
		// Caches the transform so FixedUpdate doesn't fetch it on every step.
		_transform = base.transform;
	}
	
	public virtual void FixedUpdate()
	{
		_transform.position = target.transform.position;
	}
	
	public virtual void Main()
	{
	}
}
