using System;
using UnityEngine;

[Serializable]
public class wavefadedesc : MonoBehaviour
{
	
	public virtual void Awake()
	{
		float num = 1f;
		Color color = base.renderer.material.color;
		float num2;
		color.a = (float)(num2 = num);
		base.renderer.material.color = color;
		int num3 = 0;
		Vector3 position = base.transform.position;
		float num4;
		position.z = (float)(num4 = num3);
		base.transform.position = position;
	}
	
	public virtual void FixedUpdate()
	{
		float num = base.renderer.material.color.a - 0.01f;
		Color color = base.renderer.material.color;
		float num2;
		color.a = num2 = num;
		base.renderer.material.color = color;
		float num3 = base.transform.position.z + 0.02f;
		Vector3 position = base.transform.position;
		float num4;
		position.z = num4 = num3;
		base.transform.position = position;
		if (!(base.renderer.material.color.a > 0f))
		{
			int num5 = 0;
			Vector3 position2 = base.transform.position;
			float num6;
			position2.z = (float)(num6 = num5);
			base.transform.position = position2;
			float num7 = 1f;
			Color color2 = base.renderer.material.color;
			float num8;
			color2.a = (float)(num8 = num7);
			base.renderer.material.color = color2;
			base.gameObject.SetActive(false);
		}
	}
	
	public virtual void Main()
	{
	}
}
