/*
 * Fades a wave effect out while pushing it along z, then resets it and deactivates it so it can
 * play again.
 */
using System;
using UnityEngine;

[Serializable]
public class wavefade : MonoBehaviour
{
	
	/// <summary>
	/// Awake runs only once per object, which is why FixedUpdate restores these start values itself
	/// before deactivating.
	/// </summary>
	public virtual void Awake()
	{
		Color color = base.renderer.material.color;
		color.a = 0.6f;
		base.renderer.material.color = color;
		Vector3 position = base.transform.position;
		position.z = 0;
		base.transform.position = position;
	}
	
	public virtual void FixedUpdate()
	{
		// Alpha drops by 0.01 and z rises by 0.01 each physics step. From 0.6 that takes about 60
		// steps, ending near z = 0.6.
		Color color = base.renderer.material.color;
		color.a = base.renderer.material.color.a - 0.01f;
		base.renderer.material.color = color;
		Vector3 position = base.transform.position;
		position.z = base.transform.position.z + 0.01f;
		base.transform.position = position;
		// At alpha 0 or below, alpha goes back to 0.6 and z back to 0 before SetActive(false), so
		// the next activation starts fresh.
		if (!(base.renderer.material.color.a > 0f))
		{
			Color color2 = base.renderer.material.color;
			color2.a = 0.6f;
			base.renderer.material.color = color2;
			Vector3 position2 = base.transform.position;
			position2.z = 0;
			base.transform.position = position2;
			base.gameObject.SetActive(false);
		}
	}
	
	public virtual void Main()
	{
	}
}
