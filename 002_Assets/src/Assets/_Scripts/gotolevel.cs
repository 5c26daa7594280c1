/*
 * Handles a touch release on a level-select control. It checks whether the selected wave is
 * unlocked and plays an error clip if it is not. Otherwise it re-enables the HUD objects, resets
 * static gm fields and calls a fixed chain of gm.instance methods that ends with
 * reinitializevariables.
 */
using UnityEngine;

public class gotolevel : MonoBehaviour 
{
	public AudioClip menuclick;
	public AudioClip error;
	public GameObject wwwobj, xobj, topnumbers, earth, powerbar, healthbar, flashlight, thegm, googleachieve;
	
	public virtual void Start ()
	{
	}
	
	public virtual void On_TouchUp(Gesture gesture)
	{
		int thewaveselected = waveinfo.waveselected;
		string lstring = thewaveselected.ToString();
		// The key is "levelscore" plus the wave number, so wave 3 reads "levelscore3". A missing
		// key returns 0, which counts as locked, but wave 1 is always forced open.
		int locked = PlayerPrefs.GetInt("levelscore"+lstring);
		if (thewaveselected==1)
			locked=1;
			
		if (locked==0)
			audio.PlayOneShot(error, 1.0f);
		else
		{		
		gm.instance.playthissound(menuclick);
		powerbar.SetActive(true);
		healthbar.SetActive(true);
		healthbar.renderer.material.SetFloat("_Cutoff",1);
		flashlight.SetActive(true);
		gm.opendemo = 0;
		gm.menuvisible = 0;
		earth.SetActive(true);
		googleachieve.SetActive(true);
		wwwobj.SetActive(true);
		xobj.SetActive(true);
		topnumbers.SetActive(true);
		gm.galive = 0;
		gm.gtough = 0;
		// gm.gwave is stored one below the selection, so choosing wave 4 stores 3.
		gm.gwave = waveinfo.waveselected-1;		
		gm.instance.dostopthis();
		gm.instance.stoproutines();
		gm.instance.destroyall();
	    gm.instance.hidemainmenu();
		gm.instance.showmenu();
		
		gm.instance.reinitializevariables();	
		}
	}
	
	public virtual void On_TouchStart(Gesture gesture)
	{
	}
	
	public virtual void Main () {}
}
