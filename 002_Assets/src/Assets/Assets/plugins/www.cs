using System;
using UnityEngine;

[Serializable]
public class www : MonoBehaviour
{
	public AudioClip clickysound;
	
	public virtual void Start()
	{
		float num = 0.7f;
		Color color = base.renderer.material.color;
		float num2;
		color.a = num2 = num;
		base.renderer.material.color = color;
	}
	
	public virtual void On_TouchStart(Gesture gesture)
	{
		int num = 1;
		Color color = base.renderer.material.color;
		float num2;
		color.a = num2 = num;
		base.renderer.material.color = color;
	}
	
	public virtual void On_TouchUp(Gesture gesture)
	{
		audio.PlayOneShot(clickysound, 0.7f);
		Application.OpenURL("http://www.gamestudio.example");
		float num = 0.7f;
		Color color = base.renderer.material.color;
		float num2;
		color.a = num2 = num;
		base.renderer.material.color = color;
	}
	
	public virtual void Main()
	{
	}
}
