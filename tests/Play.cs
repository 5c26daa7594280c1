// Drives the game as the example does: its scene, its commands; plus a few looks at what the player would see.
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// Tests drive one shared static game, so test parallelization is turned off for the whole
/// assembly.
/// </summary>
static class Play
{
	public static string prefs;

	/// <summary>Clears the world and starts the game with these saved prefs ("key=int" or "key=float f").</summary>
	public static string Start(params string[] saved)
	{
		// Each Start gets a fresh file, so no test sees another's saved prefs; Restart reuses this
		// one.
		prefs = Path.GetTempFileName();
		// "leveltime1=0.5f" becomes the line "leveltime1\tf\t0.5", and "levelchain1=50" becomes
		// "levelchain1\ti\t50".
		File.WriteAllLines(prefs, saved.Select(s => s.Split('=')).Select(kv => kv[0] + (kv[1].EndsWith("f") ? "\tf\t" + kv[1].TrimEnd('f') : "\ti\t" + kv[1])));
		return Host.Start(prefs);
	}

	/// <summary>Starts the game again, as a new process would, on the same saved prefs.</summary>
	public static string Restart() => Host.Start(prefs);

	public static string Run(params string[] commands)
	{
		string screen = string.Concat(commands.Select(Host.Run));
		// Errors are checked once after all the commands, so the failure doesn't say which command
		// caused it.
		Assert.Empty(Engine.errors);
		return screen;
	}

	/// <summary>From the demo, tap start and wait for wave 1.</summary>
	public static string NewGame(params string[] saved)
	{
		Start(saved);
		return Run("frames 30", "tap startbutton", "frames 90");
	}

	/// <summary>
	/// Inactive objects are left out, so things that were switched off don't count.
	/// </summary>
	public static Transform[] Tagged(string tag) => UnityEngine.Object.FindObjectsOfType<Transform>().Where(t => t.gameObject.activeInHierarchy && t.gameObject.tag == tag).ToArray();
	public static GameObject Get(string name) => Scene.Get(name);
	public static gm Gm => Get("gm").GetComponent<gm>();
	public static Transform Egg => Get("egg").transform;
	public static string Text(string name) => Get(name).GetComponent<TextMesh>().text;

	/// <summary>Makes the given thing from gm's prefab at a spot on the floor (as buildwave's makestuff does).</summary>
	public static Transform Make(Transform prefab, float x, float z, string tag)
	{
		var before = Tagged(tag);
		Gm.makestuff(prefab, 1, x, x, 0, 0, z, z, 0, 0, 0);
		// Single throws unless makestuff added exactly one active object with this tag.
		return Tagged(tag).Except(before).Single();
	}

	/// <summary>Holds the fire joystick towards the target for some frames.</summary>
	public static string ShootAt(Transform target, int frames = 10)
	{
		// Only x and z feed the stick, so the height difference is ignored.
		Vector3 d = target.position - Egg.position;
		return Run($"stick joystickfire {d.x} {d.z} {frames}");
	}

	/// <summary>Shoots every counted enemy until the wave is clear.</summary>
	public static void ClearWave()
	{
		// The cap of 200 shots stops a wave that never clears from hanging the test.
		for (int i = 0; i < 200 && gm.gdeadguys < gm.gbadguys; i++)
		{
			var target = UnityEngine.Object.FindObjectsOfType<MonoBehaviour>().Where(m => m.gameObject.activeInHierarchy && m.GetType().GetMethod("OnSpawned") != null && m.gameObject.layer == 10)
				.Select(m => m.transform).OrderBy(t => Vector3.Distance(t.position, Egg.position)).FirstOrDefault();
			if (target == null) break;
			ShootAt(target, 5);
		}
	}

	/// <summary>
	/// Substring(10) skips "  sounds: ", which is two spaces, "sounds:" and a space.
	/// </summary>
	public static bool Played(string output, string sound) => output.Split('\n').Any(l => l.StartsWith("  sounds:") && l.Substring(10).Split(", ").Contains(sound));
}
