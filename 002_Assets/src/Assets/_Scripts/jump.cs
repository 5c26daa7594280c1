/*
 * Runs a jump button that costs 15 power. Its alpha shows whether the power is there: 0.6 at 15 or
 * more, 0.2 below. A press spends the power and starts eggscript.dobutton("jump") as a coroutine,
 * or plays an error clip when power is short.
 */
using UnityEngine;

public class jump : MonoBehaviour
{
	public egg eggscript;
	public AudioClip error;

	public virtual void Awake ()
	{
		float loalpha = 0.6f;
		Color instanceColor = renderer.material.color;
		instanceColor.a = loalpha;
		renderer.material.color = instanceColor;
		
	}

	public virtual void FixedUpdate ()
	{
		float loalpha;
		Color instanceColor;
		if (gm.power>=15)
		{
		loalpha = 0.6f;
		instanceColor = renderer.material.color;
		instanceColor.a = loalpha;
		renderer.material.color = instanceColor;		
		}
		else
		{
		loalpha = 0.2f;
		instanceColor = renderer.material.color;
		instanceColor.a = loalpha;
		renderer.material.color = instanceColor;		
		}
	}
	
	public virtual void On_TouchStart(Gesture gesture)
	{
		float loalpha = 1.0f;
		Color instanceColor = renderer.material.color;
		instanceColor.a = loalpha;
		renderer.material.color = instanceColor;		
		// When gm.galive is 0, a press only brightens the button.
		if (gm.galive == 0) return;		
		if (gm.power>=15)
		{
		// When gm.opendemo is 1, no power is deducted but the jump still runs.
		if (gm.opendemo!=1)
		gm.power -=15;						
		gm.instance.dopower();
		StartCoroutine(eggscript.dobutton("jump"));
		}
		else
		audio.PlayOneShot(error, 1.0f);
	}

	public virtual void On_TouchUp (Gesture gesture)
	{
		float loalpha;
		Color instanceColor;
		if (gm.power>=15)
		{
		loalpha = 0.6f;
		instanceColor = renderer.material.color;
		instanceColor.a = loalpha;
		renderer.material.color = instanceColor;		
		}		
		else
		{
		loalpha = 0.2f;
		instanceColor = renderer.material.color;
		instanceColor.a = loalpha;
		renderer.material.color = instanceColor;		
		}		
	}


	public virtual void Main () {}
}
