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
		float num = 0.75f;
		Color color = base.renderer.material.color;
		float num2;
		color.a = num2 = num;
		base.renderer.material.color = color;
	}

	public virtual void OnEnable()
	{
		powerbar.SetActive(false);
		healthbar.SetActive(false);
		flashlight.SetActive(false);
		gm.ghiscore = 0;

		float num;
		float num2;
		float num3;
		Vector3 vector;
		TextMesh component;
		float num4;
		float num5;
		
		if (PlayerPrefs.HasKey("ghiscore"))
		{
			gm.ghiscore = PlayerPrefs.GetInt("ghiscore");
			num = gm.worldx * -1f + 1.2f;
			vector = averagerating.transform.position;
			float num10;
			vector.x = num10 = num;
			averagerating.transform.position = vector;
			num2 = gm.worldx * -1f + 1.2f;
			vector = averageratingdisplay.transform.position;
			float num11;
			vector.x = num11 = num2;
			averageratingdisplay.transform.position = vector;
			num3 = gm.worldx * -1f + 1.2f;
			vector = hiscore.transform.position;
			float num12;
			vector.x = num12 = num3;
			hiscore.transform.position = vector;
			num4 = gm.worldx * -1f + 1.2f;
			vector = hiscoredisplay.transform.position;
			float num13;
			vector.x = num13 = num4;
			hiscoredisplay.transform.position = vector;
		}
		component = (TextMesh)hiscoredisplay.GetComponent(typeof(TextMesh));
		component.text = (string.Empty + gm.ghiscore);
		TextMesh component2 = (TextMesh)gtoughtextdisplay.GetComponent(typeof(TextMesh));
		TextMesh component3 = (TextMesh)gtribbletextdisplay.GetComponent(typeof(TextMesh));
		TextMesh component4 = (TextMesh)gchaintextdisplay.GetComponent(typeof(TextMesh));
		component4.text = ("Best Chain Score = " + PlayerPrefs.GetInt("gchainleader"));
		component3.text = ("Best Tribblecount = " + PlayerPrefs.GetInt("gtribbleleader"));
		component2.text = ("Best Survival count = " + PlayerPrefs.GetInt("gtough"));
		f = 1;
		num5 = 0;
		for (f = 1; f <= 51; f++)
		{
			if (f <= 50 && PlayerPrefs.GetInt("levelscore" + f) > 0)
			{
				if (PlayerPrefs.GetInt("levelscore" + f) > gm.ratingarray[(int)(f - 1)])
				{
					float num6 = gm.ratingarray[(int)(f - 1)];
					float num7 = PlayerPrefs.GetInt("levelscore" + f);
					float num8 = num7 / num6 * 100f;
					num5 += num8;
				}
				else
				{
					float num6 = gm.ratingarray[(int)(f - 1)];
					float num7 = PlayerPrefs.GetInt("levelscore" + f);
					float num8 = num6 / num7;
					num8 = 100f / num8;
					num5 += num8;
				}
			}
			else
			{
				TextMesh component5 = (TextMesh)averageratingdisplay.GetComponent(typeof(TextMesh));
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
		healthbar.renderer.material.SetFloat("_Cutoff", 1f);
		levelnumberdisplay.SetActive(false);
		int num = 1;
		Color color = base.renderer.material.color;
		float num2;
		color.a = (float)(num2 = num);
		base.renderer.material.color = color;
		if (gm.opendemo == 1)
		{
			StartCoroutine(fadeout());
		}
	}
	
	public virtual void On_TouchUp(Gesture gesture)
	{
		float num = 0.75f;
		Color color = base.renderer.material.color;
		float num2;
		color.a = num2 = num;
		base.renderer.material.color = color;
	}
	
	public virtual System.Collections.IEnumerator fadeout()
	{
		theshield = GameObject.FindWithTag("shield");
		theshield.transform.localScale = new Vector3(0x10, 0x10, 0x10);
		yield return new WaitForSeconds(0.5f);
		fadecover.SetActive(true);
		f = 0;
		while (f < 1)
		{
			float num = f;
			Color color = fadecover.renderer.material.color;
			float num2;
			color.a = num2 = num;
			fadecover.renderer.material.color = color;
			yield return new WaitForSeconds(0.033f);
			f += 0.04f;
		}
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
