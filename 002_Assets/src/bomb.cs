/*
 * A touch button that spends 20 gm.power to start the egg script's "bomb" action. Its alpha shows
 * whether the action is available: 0.6 when gm.power is at least 20, 0.2 below that, and 1 while
 * pressed. With too little power, a touch plays the error clip instead.
 */
using System;
using PathologicalGames;
using UnityEngine;

[Serializable]
public class bomb : MonoBehaviour
{
	public egg eggscript;
	public AudioClip error;

	public bomb ()
	{
	}

	public virtual void Awake ()
	{
		Color color = this.renderer.material.color;
		color.a = 0.6f;
		this.renderer.material.color = color;
	}

	public virtual void FixedUpdate ()
	{
		if (!(gm.power < 20)) {
			Color color = this.renderer.material.color;
			color.a = 0.6f;
			this.renderer.material.color = color;
		} else {
			Color color = this.renderer.material.color;
			color.a = 0.2f;
			this.renderer.material.color = color;
		}
	}

	public virtual void On_TouchStart (Gesture gesture)
	{
		// The button turns opaque on any touch, even when gm.galive is 0 and nothing else happens.
		Color color = this.renderer.material.color;
		color.a = 1;
		this.renderer.material.color = color;
		if (gm.galive == 0)
			return;
		
		if (!(gm.power < 20)) {
			// When gm.opendemo is 1, no power is taken, but the action still runs.
			if (gm.opendemo != 1)
				gm.power -= 20;
			gm.instance.dopower ();
			// eggscript must be assigned. The coroutine runs on this component.
			StartCoroutine_Auto (this.eggscript.dobutton ("bomb"));
		} else
			this.audio.PlayOneShot (this.error, 1f);
	}

	public virtual void On_TouchUp (Gesture gesture)
	{
		if (!(gm.power < 20)) {
			Color color = this.renderer.material.color;
			color.a = 0.6f;
			this.renderer.material.color = color;
		} else {
			Color color = this.renderer.material.color;
			color.a = 0.2f;
			this.renderer.material.color = color;
		}
	}

	public virtual void Main ()
	{
	}
}
