/*
 * Runs the level-select panel. An IMGUI slider picks a level from 1 to 50 and writes it to the
 * static waveselected. Every frame, Update reads that level's saved score, time and chain from
 * PlayerPrefs and creates any missing key with 0. It shows those values with a level picture, or a
 * lock picture, and a rating against gm.ratingarray. It also totals score, chain and time over the
 * keys from 0 to 99.
 */
using System;
using UnityEngine;

[Serializable]
public class waveinfo : MonoBehaviour
{
	public Transform info1;

	public Transform info2;

	public Transform info3;

	public Transform info4;

	public GameObject image;

	public Transform hiscore;

	public string x = string.Empty;

	public Transform totalscore;

	public Transform totaltime;

	public Transform totalchain;

	public Transform rating;

	public Transform levelnumber;

	public Transform player;

	/// <summary>
	/// Static, so other scripts can read the chosen level without a reference to this component.
	/// Not serialized by Unity.
	/// </summary>
	[NonSerialized]
	public static int waveselected = 1;

	private Vector2 fp;

	private Vector2 lp;

	public Texture2D levelpic;

	public GUISkin Skin;

	/// <summary>
	/// The selected level, from 1 to 50; OnGUI writes it each GUI pass and Update keys everything
	/// off it.
	/// </summary>
	public int hSliderValue = 1;

	public AudioClip clicksound;
	
	public virtual void Main()
	{
	}
	
	public virtual void OnEnable()
	{
		levelpic = (Texture2D)Resources.Load("levelpic1");
		image.renderer.material.mainTexture = levelpic;
		// Opens on level 1 when gm.gwave is 0, otherwise on gm.gwave.
		if (gm.gwave == 0)
		{
			hSliderValue = 1;
		}
		else
		{
			hSliderValue = gm.gwave;
		}
	}
	
	public virtual void OnGUI()
	{
		GUI.skin = Skin;
		// The slider spans from width/16 to 15/16 of the screen, 90 px tall, at y = height/2 +
		// height/2.7. Casting to int truncates, so 50 is reached only at the right end of the
		// slider.
		hSliderValue = (int)GUI.HorizontalSlider(new Rect(Screen.width / 16, Screen.height / 2 + Screen.height / 2.7f, Screen.width - Screen.width / 8, 90), hSliderValue, 1f, 50f);
		waveselected = hSliderValue;
	}
	
	public virtual void Update()
	{
		int num = 0;
		TextMesh component;
		// num stays 0 when no high score is saved, and it is written to the same label again
		// further down.
		if (PlayerPrefs.HasKey("ghiscore"))
		{
			num = PlayerPrefs.GetInt("ghiscore");
			component = (TextMesh)hiscore.GetComponent(typeof(TextMesh));
			component.text = (string.Empty + num);
		}
		x = hSliderValue.ToString();
		// Saves 0 for a missing level key, so the GetInt call below and later reads find a stored
		// value.
		if (PlayerPrefs.HasKey("levelscore" + x))
		{
		}
		else
		{
			PlayerPrefs.SetInt("levelscore" + x, 0);
		}
		TextMesh component2 = (TextMesh)info1.GetComponent(typeof(TextMesh));
		component2.text = (string.Empty + PlayerPrefs.GetInt("levelscore" + x));
		if (PlayerPrefs.HasKey("leveltime" + x))
		{
		}
		else
		{
			PlayerPrefs.SetFloat("leveltime" + x, 0f);
		}
		TextMesh component3 = (TextMesh)info2.GetComponent(typeof(TextMesh));
		float @float = PlayerPrefs.GetFloat("leveltime" + x);
		component3.text = @float.ToString("F2");
		if (PlayerPrefs.HasKey("levelchain" + x))
		{
		}
		else
		{
			PlayerPrefs.SetInt("levelchain" + x, 0);
		}
		TextMesh component4 = (TextMesh)info3.GetComponent(typeof(TextMesh));
		component4.text = (string.Empty + PlayerPrefs.GetInt("levelchain" + x));
		TextMesh component5 = (TextMesh)info4.GetComponent(typeof(TextMesh));
		component5.text = ("Level " + x);
		int int2 = PlayerPrefs.GetInt("levelscore" + x);
		// A level other than level 1 with a score of 0 shows the lock texture; any other level
		// loads "levelpic" plus its number.
		if (int2 == 0 && hSliderValue != 1)
		{
			levelpic = (Texture2D)Resources.Load("lock");
			image.renderer.material.mainTexture = levelpic;
		}
		else
		{
			levelpic = (Texture2D)Resources.Load("levelpic" + x);
			image.renderer.material.mainTexture = levelpic;
		}
		// Either branch equals score / target × 100. With a score of 0 the else branch gives
		// target / 0 = infinity, and 100 / infinity shows 0.00%.
		if (PlayerPrefs.GetInt("levelscore" + x) > gm.ratingarray[hSliderValue - 1])
		{
			TextMesh component6 = (TextMesh)rating.GetComponent(typeof(TextMesh));
			float num2 = gm.ratingarray[hSliderValue - 1];
			float num3 = PlayerPrefs.GetInt("levelscore" + x);
			float num4 = num3 / num2 * 100f;
			component6.text = num4.ToString("f2") + "%";
		}
		else
		{
			float num5 = gm.ratingarray[hSliderValue - 1];
			float num6 = PlayerPrefs.GetInt("levelscore" + x);
			TextMesh component7 = (TextMesh)rating.GetComponent(typeof(TextMesh));
			float num7 = num5 / num6;
			num7 = 100f / num7;
			component7.text = num7.ToString("f2") + "%";
		}
		TextMesh component8 = (TextMesh)hiscore.GetComponent(typeof(TextMesh));
		component8.text = (string.Empty + num);
		int num8 = 0;
		int num9 = 0;
		float num10 = 0;
		int num11 = 0;
		int num12 = 0;
		int num13 = 0;
		num13 = 0;
		// Sums keys 0 to 99, a wider range than the slider's 1 to 50. Missing keys read as 0 and
		// add nothing.
		while (num13 < 100)
		{
			num8 += PlayerPrefs.GetInt("levelscore" + num13);
			num9 += PlayerPrefs.GetInt("levelchain" + num13);
			num10 += PlayerPrefs.GetFloat("leveltime" + num13);
			num13++;
		}
		// Splits total seconds into minutes and whole seconds without zero padding, so 125.7 s
		// shows as "2:5".
		num11 = (int)(num10 / 60f);
		num12 = (int)(num10 - num11 * 60);
		TextMesh component9 = (TextMesh)totalscore.GetComponent(typeof(TextMesh));
		component9.text = num8.ToString();
		TextMesh component10 = (TextMesh)totalchain.GetComponent(typeof(TextMesh));
		component10.text = num9.ToString();
		TextMesh component11 = (TextMesh)totaltime.GetComponent(typeof(TextMesh));
		component11.text = num11 + ":" + num12;
	}
}
