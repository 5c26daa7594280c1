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
		float a = 0.6f;
		Color me = this.renderer.material.color;
		float meh = me.a = a;
		this.renderer.material.color = me;
	}

	public virtual void FixedUpdate ()
	{
		if (!(gm.power < 20)) {
			float a = 0.6f;
			Color meh = this.renderer.material.color;
			float god = meh.a = a;
			this.renderer.material.color = meh;
		} else {
			float b = 0.2f;
			Color poes = this.renderer.material.color;
			float fart = poes.a = b;
			this.renderer.material.color = poes;
		}
	}

	public virtual void On_TouchStart (Gesture gesture)
	{
		int a = (int) 1;
		Color me = this.renderer.material.color;
		float meh = me.a = a;
		this.renderer.material.color = me;
		if (gm.galive == 0)
			return;
		
		if (!(gm.power < 20)) {
			if (gm.opendemo != 1)
				gm.power -= 20;
			gm.instance.dopower ();
			StartCoroutine_Auto (this.eggscript.dobutton ("bomb"));
		} else
			this.audio.PlayOneShot (this.error, 1f);
	}

	public virtual void On_TouchUp (Gesture gesture)
	{
		if (!(gm.power < 20)) {
			float a = 0.6f;
			Color me = this.renderer.material.color;
			float meh = me.a = a;
			this.renderer.material.color = me;
		} else {
			float b = 0.2f;
			Color poes = this.renderer.material.color;
			float fart = poes.a = b;
			this.renderer.material.color = poes;
		}
	}

	public virtual void Main ()
	{
	}
}
