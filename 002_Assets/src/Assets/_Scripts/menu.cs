/*
 * Toggles between the main menu and the game view on touch release. If gm.menuvisible is 1, it
 * hides the main menu and re-enables the HUD objects. It then shows the game menu, or in demo mode
 * activates menustart and calls setupbuttons. Otherwise it stops audio, hides the HUD and starts
 * showmainmenu as a coroutine. It also destroys every object tagged "eggmancount". The button's
 * alpha is 1.0 while pressed and 0.6 after release.
 */
using UnityEngine;

public class menu : MonoBehaviour
{
	public AudioClip menuclick;
	public GameObject wwwobj, xobj, topnumbers, earth, menustart, fadecover, googleachieve;
	public AudioClip clickysound;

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
		if (gm.menuvisible==1)
		{
			if(gm.opendemo==0)
			{
			
			(gm.mainscript.GetComponent(typeof (gm)) as gm).hidemainmenu();
			(gm.mainscript.GetComponent(typeof (gm)) as gm).showmenu();
			(gm.mainscript.GetComponent(typeof (gm)) as gm).updatemancount();
			// menuvisible is cleared here and set to 1 in the other branch, so each release takes
			// the opposite path from the last one.
			gm.menuvisible = 0;
			earth.SetActive(true);
			googleachieve.SetActive(true);
			wwwobj.SetActive(true);
			xobj.SetActive(true);
			topnumbers.SetActive(true);
			}
			else
			{
			menustart.SetActive(true);
			(gm.mainscript.GetComponent(typeof (gm)) as gm).hidemainmenu();				
			gm.menuvisible = 0;
			earth.SetActive(true);
			googleachieve.SetActive(true);
			wwwobj.SetActive(true);
			if(gm.opendemo==1)
			menustart.SetActive(true);	
			xobj.SetActive(true);
			topnumbers.SetActive(true);		
			gm.instance.setupbuttons();
			}
		}
		else
		{		
			
			gm.instance.audio.Stop();
			gm.voicelist[1] = 1;
			// nextusagead moves to 300 seconds ahead only after the old deadline has passed, so
			// repeated opens within that window keep the earlier deadline.
			if (Time.time>gm.nextusagead)			
			gm.nextusagead = Time.time + 300;
	
			gm.instance.arrowjoyr.SetActive(false);
			gm.instance.arrowjoyl.SetActive(false);
			
			fadecover.SetActive(false);
			earth.SetActive(false);
			googleachieve.SetActive(false);
			StartCoroutine ((gm.mainscript.GetComponent(typeof(gm)) as gm).showmainmenu());
			gm.menuvisible = 1;
			wwwobj.SetActive(false);
			xobj.SetActive(false);
			menustart.SetActive(false);
			topnumbers.SetActive(false);
			GameObject[] eggman;     
			eggman = GameObject.FindGameObjectsWithTag("eggmancount");
			foreach (GameObject looitem in eggman)
			{
				Destroy(looitem);
			}
		}
	float loalpha = 0.6f;
	Color instanceColor = renderer.material.color;
	instanceColor.a = loalpha;
	renderer.material.color = instanceColor;				
	}

	public virtual void Main () {}
}
