/*
 * Declares a MonoBehaviour with only an empty Main method, so attaching it adds no behavior.
 */
using System;
using UnityEngine;

[Serializable]
public class swipe : MonoBehaviour
{
	
	public virtual void Main()
	{
	}
}
