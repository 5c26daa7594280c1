/*
 * A touch button. Pressing raises its material alpha to 1. Releasing lowers it to 0.6, steps
 * gm.camview up (a step past 4 wraps to 1) and calls gm.instance.dobutton("camerachange").
 */
using UnityEngine;

public class camerachange : MonoBehaviour
{
	public virtual void On_TouchStart(Gesture gesture)
	{
		float loalpha = 1.0f;
		Color instanceColor = renderer.material.color;
		instanceColor.a = loalpha;
		renderer.material.color = instanceColor;
	}

	public virtual void On_TouchUp (Gesture gesture)
	{
		float loalpha = 0.6f;
		Color instanceColor = renderer.material.color;
		instanceColor.a = loalpha;
		renderer.material.color = instanceColor;
		gm.camview++;
		if (gm.camview > 4) gm.camview = 1;
		gm.instance.dobutton("camerachange");
	}

	public virtual void Main () {}
}
