/*
 * Holds a string and two scores as static fields, so every instance and class reads the same
 * values; Start and Main are empty.
 */
using System;
using UnityEngine;
[Serializable]
public class sharedvars : MonoBehaviour
{
	[NonSerialized]
	public static string bigstring = string.Empty;
	[NonSerialized]
	public static int postscore;
	[NonSerialized]
	public static int endscore;
	public virtual void Start()
	{
	}
	public virtual void Main()
	{
	}
}
