/*
 * A MonoBehaviour with no state whose virtual Main does nothing; subclasses may override it.
 */
using System;
using UnityEngine;
[Serializable]
public class J_EasyJoystickTemplate : MonoBehaviour
{
	public virtual void Main()
	{
	}
}
