/*
 * Handles the weapon buttons. Each button knows which weapon it is only by its GameObject name,
 * "wep1" to "wep4". On release it stores the number in gm.selectedweapon, sets the chosen button
 * to 0.65 opacity and the other three to 0.25. Pressing a button shows it at full opacity and
 * plays a click.
 */
using System;
using UnityEngine;

[Serializable]
public class weaponselect : MonoBehaviour
{
	public GameObject laser;

	public GameObject laser2;

	public GameObject wep1;

	public GameObject wep2;

	public GameObject wep3;

	public GameObject wep4;

	public AudioClip clickysound;
	
	public virtual void On_TouchStart(Gesture gesture)
	{
		Color color = base.renderer.material.color;
		color.a = 1;
		base.renderer.material.color = color;
		audio.PlayOneShot(clickysound, 1f);
	}
	
	public virtual void On_TouchUp(Gesture gesture)
	{
		// A name other than wep1 to wep4 falls through every branch, so nothing changes.
		string name = base.name;
		if (name == "wep1")
		{
			gm.selectedweapon = 1;
			// In the wep1, wep2 and wep4 branches, both laser objects are deactivated before the
			// buttons are recolored; the wep3 branch does not touch them.
			laser.SetActive(false);
			laser2.SetActive(false);
			// 0.65 marks the selected button and 0.25 marks the other three; the branches differ
			// only in which button gets 0.65.
			float num = 0.65f;
			Color color = wep1.renderer.material.color;
			color.a = num;
			wep1.renderer.material.color = color;
			float num2 = 0.25f;
			Color color2 = wep2.renderer.material.color;
			color2.a = num2;
			wep2.renderer.material.color = color2;
			float num3 = 0.25f;
			Color color3 = wep3.renderer.material.color;
			color3.a = num3;
			wep3.renderer.material.color = color3;
			float num4 = 0.25f;
			Color color4 = wep4.renderer.material.color;
			color4.a = num4;
			wep4.renderer.material.color = color4;
		}
		else if (name == "wep2")
		{
			gm.selectedweapon = 2;
			laser.SetActive(false);
			laser2.SetActive(false);
			float num = 0.25f;
			Color color = wep1.renderer.material.color;
			color.a = num;
			wep1.renderer.material.color = color;
			float num2 = 0.65f;
			Color color2 = wep2.renderer.material.color;
			color2.a = num2;
			wep2.renderer.material.color = color2;
			float num3 = 0.25f;
			Color color3 = wep3.renderer.material.color;
			color3.a = num3;
			wep3.renderer.material.color = color3;
			float num4 = 0.25f;
			Color color4 = wep4.renderer.material.color;
			color4.a = num4;
			wep4.renderer.material.color = color4;
		}
		else if (name == "wep3")
		{
			// Sets gm.selectedweapon to 3 and recolors the four buttons with no change to laser or
			// laser2.
			gm.selectedweapon = 3;
			float num = 0.25f;
			Color color = wep1.renderer.material.color;
			color.a = num;
			wep1.renderer.material.color = color;
			float num2 = 0.25f;
			Color color2 = wep2.renderer.material.color;
			color2.a = num2;
			wep2.renderer.material.color = color2;
			float num3 = 0.65f;
			Color color3 = wep3.renderer.material.color;
			color3.a = num3;
			wep3.renderer.material.color = color3;
			float num4 = 0.25f;
			Color color4 = wep4.renderer.material.color;
			color4.a = num4;
			wep4.renderer.material.color = color4;
		}
		else if (name == "wep4")
		{
			gm.selectedweapon = 4;
			laser.SetActive(false);
			laser2.SetActive(false);
			float num = 0.25f;
			Color color = wep1.renderer.material.color;
			color.a = num;
			wep1.renderer.material.color = color;
			float num2 = 0.25f;
			Color color2 = wep2.renderer.material.color;
			color2.a = num2;
			wep2.renderer.material.color = color2;
			float num3 = 0.25f;
			Color color3 = wep3.renderer.material.color;
			color3.a = num3;
			wep3.renderer.material.color = color3;
			float num4 = 0.65f;
			Color color4 = wep4.renderer.material.color;
			color4.a = num4;
			wep4.renderer.material.color = color4;
		}
	}
	
	public virtual void Main()
	{
	}
}
