/*
 * Works like wavefade but starts fully opaque and moves twice as fast along z: about 100 steps,
 * ending near z = 2.
 */
using System;
using UnityEngine;

[Serializable]
public class wavefadedesc : MonoBehaviour
{
	
	public virtual void Awake()
	{
		Color color = base.renderer.material.color;
		color.a = 1f;
		base.renderer.material.color = color;
		Vector3 position = base.transform.position;
		position.z = 0;
		base.transform.position = position;
	}
	
	public virtual void FixedUpdate()
	{
		Color color = base.renderer.material.color;
		color.a = base.renderer.material.color.a - 0.01f;
		base.renderer.material.color = color;
		Vector3 position = base.transform.position;
		position.z = base.transform.position.z + 0.02f;
		base.transform.position = position;
		// Position and alpha are reset before deactivation so that a reactivated object begins at
		// z = 0 with alpha 1.
		if (!(base.renderer.material.color.a > 0f))
		{
			Vector3 position2 = base.transform.position;
			position2.z = 0;
			base.transform.position = position2;
			Color color2 = base.renderer.material.color;
			color2.a = 1f;
			base.renderer.material.color = color2;
			base.gameObject.SetActive(false);
		}
	}
	
	public virtual void Main()
	{
	}
}
