/*
 * Drives the start button on the title screen. On enable it hides the power bar, health bar and
 * flashlight, and fills the labels for the high score, the stored records and the average rating
 * over the levels played so far, all read from PlayerPrefs. A touch lights the button, shows the
 * power and health bars and, only when gm.opendemo is 1, starts the fadeout coroutine. That
 * coroutine fades a cover over the screen, hides the start menu and then resets the main gm
 * component in a fixed order.
 */
using System;
using UnityEngine;

[Serializable]
public class start : MonoBehaviour
{
	public GameObject startmenu;

	public GameObject fadecover;

	public GameObject theshield;

	public GameObject startbutton;

	public GameObject powerbar;

	public GameObject healthbar;

	public GameObject flashlight;

	public GameObject levelnumberdisplay;

	public GameObject gtoughtextdisplay;

	public GameObject gtribbletextdisplay;

	public GameObject gchaintextdisplay;

	/// <summary>
	/// Shared by OnEnable, where it counts levels from 1 to 51, and by fadeout, where it holds the
	/// cover's alpha.
	/// </summary>
	public float f;

	public AudioClip startsound;

	public Transform totalscore;

	public Transform totaltime;

	public Transform totalchain;

	public Transform averagerating;

	public Transform averageratingdisplay;

	public Transform hiscore;

	public Transform hiscoredisplay;

	public virtual void Awake()
	{
		// Sets the button to 75% opacity at rest; On_TouchStart raises it to 1 and On_TouchUp puts
		// it back to 0.75, which gives a press highlight.
		Color color = base.renderer.material.color;
		color.a = 0.75f;
		base.renderer.material.color = color;
	}

	public virtual void OnEnable()
	{
		powerbar.SetActive(false);
		healthbar.SetActive(false);
		flashlight.SetActive(false);
		// Cleared first so the label shows 0 when no high score has been saved.
		gm.ghiscore = 0;

		Vector3 vector;
		TextMesh component;
		float num5;
		
		if (PlayerPrefs.HasKey("ghiscore"))
		{
			gm.ghiscore = PlayerPrefs.GetInt("ghiscore");
			// The four rating and high-score labels move to x = -gm.worldx + 1.2 only when a saved
			// high score exists; otherwise they keep their scene position.
			vector = averagerating.transform.position;
			vector.x = gm.worldx * -1f + 1.2f;
			averagerating.transform.position = vector;
			vector = averageratingdisplay.transform.position;
			vector.x = gm.worldx * -1f + 1.2f;
			averageratingdisplay.transform.position = vector;
			vector = hiscore.transform.position;
			vector.x = gm.worldx * -1f + 1.2f;
			hiscore.transform.position = vector;
			vector = hiscoredisplay.transform.position;
			vector.x = gm.worldx * -1f + 1.2f;
			hiscoredisplay.transform.position = vector;
		}
		component = (TextMesh)hiscoredisplay.GetComponent(typeof(TextMesh));
		component.text = (string.Empty + gm.ghiscore);
		TextMesh component2 = (TextMesh)gtoughtextdisplay.GetComponent(typeof(TextMesh));
		TextMesh component3 = (TextMesh)gtribbletextdisplay.GetComponent(typeof(TextMesh));
		TextMesh component4 = (TextMesh)gchaintextdisplay.GetComponent(typeof(TextMesh));
		// PlayerPrefs.GetInt returns 0 for a missing key, so each record reads 0 until it is
		// saved.
		component4.text = ("Best Chain Score = " + PlayerPrefs.GetInt("gchainleader"));
		component3.text = ("Best Tribblecount = " + PlayerPrefs.GetInt("gtribbleleader"));
		component2.text = ("Best Survival count = " + PlayerPrefs.GetInt("gtough"));
		f = 1;
		num5 = 0;
		// Walks levels 1 to 50 in order and stops at the first level without a positive score, or
		// at f = 51. If levels 1 to 3 are scored and level 4 is not, the sum covers three levels
		// and the average is taken at f = 4.
		for (f = 1; f <= 51; f++)
		{
			if (f <= 50 && PlayerPrefs.GetInt("levelscore" + f) > 0)
			{
				if (PlayerPrefs.GetInt("levelscore" + f) > gm.ratingarray[(int)(f - 1)])
				{
					float num6 = gm.ratingarray[(int)(f - 1)];
					float num7 = PlayerPrefs.GetInt("levelscore" + f);
					// Both branches give score / target × 100. For a target of 2000, a score of
					// 3000 gives 150%.
					float num8 = num7 / num6 * 100f;
					num5 += num8;
				}
				else
				{
					float num6 = gm.ratingarray[(int)(f - 1)];
					float num7 = PlayerPrefs.GetInt("levelscore" + f);
					// Here the ratio is inverted and then divided into 100. With a target of 2000
					// and a score of 1500, 2000/1500 = 1.333 and 100/1.333 = 75%.
					float num8 = num6 / num7;
					num8 = 100f / num8;
					num5 += num8;
				}
			}
			else
			{
				TextMesh component5 = (TextMesh)averageratingdisplay.GetComponent(typeof(TextMesh));
				// f - 1 is the number of scored levels summed. When level 1 has no score, f is 1
				// and the result is set to 0 so there is no division by zero.
				float num9 = f > 1f ? num5 / (f - 1) : 0f;
				component5.text = num9.ToString("f2") + "%";
				break;
			}
		}
	}
	
	public virtual void Start()
	{
	}
	
	public virtual void On_TouchStart(Gesture gesture)
	{
		audio.PlayOneShot(startsound, 1f);
		powerbar.SetActive(true);
		healthbar.SetActive(true);
		// Sets the health bar material's _Cutoff to 1 as play begins.
		healthbar.renderer.material.SetFloat("_Cutoff", 1f);
		levelnumberdisplay.SetActive(false);
		Color color = base.renderer.material.color;
		color.a = 1;
		base.renderer.material.color = color;
		// The fade and reset only happen when gm.opendemo is 1; fadeout sets it back to 0.
		if (gm.opendemo == 1)
		{
			StartCoroutine(fadeout());
		}
	}
	
	public virtual void On_TouchUp(Gesture gesture)
	{
		Color color = base.renderer.material.color;
		color.a = 0.75f;
		base.renderer.material.color = color;
	}
	
	public virtual System.Collections.IEnumerator fadeout()
	{
		theshield = GameObject.FindWithTag("shield");
		// Grows the object tagged "shield" to 16 on each axis, then waits half a second before the
		// fade starts.
		theshield.transform.localScale = new Vector3(0x10, 0x10, 0x10);
		yield return new WaitForSeconds(0.5f);
		fadecover.SetActive(true);
		f = 0;
		// Alpha rises by 0.04 every 0.033 s, so the loop takes 25 steps, about 0.83 s.
		while (f < 1)
		{
			Color color = fadecover.renderer.material.color;
			color.a = f;
			fadecover.renderer.material.color = color;
			yield return new WaitForSeconds(0.033f);
			f += 0.04f;
		}
		// Runs once the cover is fully opaque: the menu is hidden behind it, then gm.opendemo is
		// cleared, then destroyall runs before gwave is set to 0 and reinitializevariables and
		// showmenu are called.
		startmenu.SetActive(false);
		fadecover.SetActive(false);
		gm.instance.playintrosound();
		gm.opendemo = 0;
		((gm)gm.mainscript.GetComponent(typeof(gm))).destroyall();
		gm.gwave = 0;
		((gm)gm.mainscript.GetComponent(typeof(gm))).reinitializevariables();
		((gm)gm.mainscript.GetComponent(typeof(gm))).showmenu();
	}
	
	public virtual void Main()
	{
	}
}
