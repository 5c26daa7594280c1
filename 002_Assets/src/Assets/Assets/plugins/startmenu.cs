/*
 * When it starts, calls hidemenu on the gm component found on gm.mainscript.
 */
using System;
using UnityEngine;

[Serializable]
public class startmenu : MonoBehaviour
{
	
	public virtual void Awake()
	{
	}
	
	public virtual void Start()
	{
		((gm)gm.mainscript.GetComponent(typeof(gm))).hidemenu();
	}
	
	public virtual void Main()
	{
	}
}
