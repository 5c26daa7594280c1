/*
 * Runs a link button. It rests at 0.7 opacity and shows full opacity while pressed. On release it
 * plays a click at volume 0.7, opens a fixed web address through Application.OpenURL and returns
 * to 0.7 opacity.
 */
using System;
using UnityEngine;

[Serializable]
public class www : MonoBehaviour
{
	public AudioClip clickysound;
	
	public virtual void Start()
	{
		Color color = base.renderer.material.color;
		color.a = 0.7f;
		base.renderer.material.color = color;
	}
	
	public virtual void On_TouchStart(Gesture gesture)
	{
		Color color = base.renderer.material.color;
		color.a = 1;
		base.renderer.material.color = color;
	}
	
	public virtual void On_TouchUp(Gesture gesture)
	{
		audio.PlayOneShot(clickysound, 0.7f);
		Application.OpenURL("http://www.gamestudio.example");
		Color color = base.renderer.material.color;
		color.a = 0.7f;
		base.renderer.material.color = color;
	}
	
	public virtual void Main()
	{
	}
}
