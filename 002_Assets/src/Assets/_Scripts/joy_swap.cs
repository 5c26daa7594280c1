/*
 * Swaps the run and shoot joysticks between x=-15 and x=-11 and keeps gm.joyposition and the
 * "joyposition" PlayerPrefs key in step. The button's alpha is 0.6 at rest and 1.0 while pressed.
 */
using UnityEngine;

public class joy_swap : MonoBehaviour 
{
	public GameObject joyrun, joyshoot;
	public AudioClip clickysound;
	
	public virtual void OnEnable()
	{
		float loalpha = 0.6f;
		Color instanceColor = renderer.material.color;
		instanceColor.a = loalpha;
		renderer.material.color = instanceColor;		
		
		// On enable, the layout is rebuilt from gm.joyposition. A value of 0 puts run at -15 and
		// shoot at -11, and any other value reverses them.
		if (gm.joyposition==0)
		{
		joyrun.transform.position = new Vector3(-15,joyrun.transform.position.y,joyrun.transform.position.z);		
		joyshoot.transform.position = new Vector3(-11,joyshoot.transform.position.y,joyshoot.transform.position.z);
		}
		else
		{
		joyrun.transform.position = new Vector3(-11,joyrun.transform.position.y,joyrun.transform.position.z);
		joyshoot.transform.position = new Vector3(-15,joyshoot.transform.position.y,joyshoot.transform.position.z);
		}
	}
	
	public virtual void On_TouchStart(Gesture gesture)
	{
		float loalpha = 1.0f;
		Color instanceColor = renderer.material.color;
		instanceColor.a = loalpha;
		renderer.material.color = instanceColor;				
	}

	public virtual void On_TouchUp (Gesture gesture)
	{
		audio.PlayOneShot(clickysound, 0.7f);
		
		float loalpha = 0.6f;
		Color instanceColor = renderer.material.color;
		instanceColor.a = loalpha;
		renderer.material.color = instanceColor;				
		
		// Each release toggles the value between 0 and 1 and saves it, so the layout persists
		// across sessions. A stored value other than 0 or 1 becomes 1 on the next press.
		if (gm.joyposition==1)
		{
		gm.joyposition = 0;
		joyrun.transform.position = new Vector3(-15,joyrun.transform.position.y,joyrun.transform.position.z);		
		joyshoot.transform.position = new Vector3(-11,joyshoot.transform.position.y,joyshoot.transform.position.z);
		PlayerPrefs.SetInt("joyposition", gm.joyposition);
		}
		else
		{
		gm.joyposition = 1;
		joyrun.transform.position = new Vector3(-11,joyrun.transform.position.y,joyrun.transform.position.z);
		joyshoot.transform.position = new Vector3(-15,joyshoot.transform.position.y,joyshoot.transform.position.z);
		PlayerPrefs.SetInt("joyposition", gm.joyposition);
		}
	}

	public virtual void Main () {}
}
