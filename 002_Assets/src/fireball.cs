/*
 * A touch button. Pressing sets its material alpha to 1 and, unless gm.galive is 0, runs
 * eggscript.dobutton("fireball") as a coroutine owned by this object. Releasing returns the alpha
 * to 0.6.
 */
using UnityEngine;

public class fireball : MonoBehaviour
{
	public egg eggscript;

	public virtual void On_TouchStart(Gesture gesture)
	{
		float loalpha = 1.0f;
		Color instanceColor = renderer.material.color;
		instanceColor.a = loalpha;
		renderer.material.color = instanceColor;
		if (gm.galive == 0) return;
		StartCoroutine(eggscript.dobutton("fireball"));
	}

	public virtual void On_TouchUp (Gesture gesture)
	{
		float loalpha = 0.6f;
		Color instanceColor = renderer.material.color;
		instanceColor.a = loalpha;
		renderer.material.color = instanceColor;
	}

	public virtual void Main () {}
}
