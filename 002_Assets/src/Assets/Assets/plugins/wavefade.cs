using System;
using UnityEngine;

[Serializable]
public class wavefade : MonoBehaviour
{
	
	public virtual void Awake()
	{
		float num = 0.6f;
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
		float num3 = base.transform.position.z + 0.01f;
		Vector3 position = base.transform.position;
		float num4;
		position.z = num4 = num3;
		base.transform.position = position;
		if (!(base.renderer.material.color.a > 0f))
		{
			float num5 = 0.6f;
			Color color2 = base.renderer.material.color;
			float num6;
			color2.a = (float)(num6 = num5);
			base.renderer.material.color = color2;
			int num7 = 0;
			Vector3 position2 = base.transform.position;
			float num8;
			position2.z = (float)(num8 = num7);
			base.transform.position = position2;
			base.gameObject.SetActive(false);
		}
	}
	
	public virtual void Main()
	{
	}
}
