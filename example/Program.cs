// The start: plays Unity's part for the game. Builds the scene, then reads commands from standard input, one a line,
// until end of input or Application.Quit, and after each prints what would be on screen.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using UnityEngine;

public static class Host
{
	/// <summary>
	/// Holds the last text printed for each TextMesh object, so Screen lists only texts that are
	/// new or changed since the previous screen. Start clears it, so a new scene prints every text
	/// once again.
	/// </summary>
	static readonly Dictionary<GameObject, string> shown = new Dictionary<GameObject, string>();

	/// <summary>Builds the scene (PlayerPrefs kept in prefsFile, null: memory only) and runs its first frame.</summary>
	public static string Start(string prefsFile, int seed = 1)
	{
		shown.Clear();
		Scene.Build(prefsFile, seed);
		// The first screen comes after one engine step, with whatever the scripts wrote on their
		// first frame.
		return Run("frames 1");
	}

	static void Frames(int n)
	{
		// Stops early once Application.Quit was called, so frames asked for after a quit run no
		// steps.
		for (int i = 0; i < n && !Application.quitRequested; i++) Engine.Step();
	}

	/// <summary>Runs one command and returns the screen after it.</summary>
	public static string Run(string line)
	{
		string[] w = line.Trim().Split(' ', StringSplitOptions.RemoveEmptyEntries);
		if (w.Length == 0) return "";
		// These are the minimum word counts: stick needs five (name, x, y, frames), and frames,
		// tap and slider need two. Anything else needs one. 'stick joystickmove 1 0' has four
		// words and is refused before any parsing.
		if (w.Length < (w[0] == "stick" ? 5 : new[] { "frames", "tap", "slider" }.Contains(w[0]) ? 2 : 1)) return "missing arguments: " + line + "\n";
		GameObject target = w.Length > 1 ? Scene.Get(w[1]) : null;
		switch (w[0])
		{
			case "frames": Frames(int.Parse(w[1])); break;
			case "tap":
			case "stick":
				// An unknown name gives null from Scene.Get, so it gets the same answer as an
				// inactive object.
				if (target == null || !target.activeInHierarchy) return w[1] + " is not on screen\n";
				if (w[0] == "tap")
				{
					// A tap is a touch start, one frame, a touch up and another frame, so each tap
					// moves the game on two frames.
					target.SendMessage("On_TouchStart", new Gesture());
					Frames(1);
					target.SendMessage("On_TouchUp", new Gesture());
					Frames(1);
					break;
				}
				var move = new MovingJoystick { joystickName = w[1], joystickAxis = new Vector2(float.Parse(w[2]), float.Parse(w[3])) };
				// Joystick messages go to the egg, not to the named stick object; joystickName
				// tells the egg's handlers which stick moved.
				GameObject egg = Scene.Get("egg");
				egg.SendMessage("On_JoystickMoveStart", move);
				// Sends one move message per frame for the given count. For example, 'stick
				// joystickmove 1 0 30' drives along +x for 30 frames, then sends one end message.
				for (int i = 0; i < int.Parse(w[4]); i++) { egg.SendMessage("On_JoystickMove", move); Frames(1); }
				egg.SendMessage("On_JoystickMoveEnd", move);
				break;
			// The slider value stays set after the two frames, so later HorizontalSlider calls
			// keep returning it, clamped.
			case "slider": GUI.sliderInput = float.Parse(w[1]); Frames(2); break;
			// Any key command presses Escape, whatever word follows it.
			case "key": Input.pressed.Add(KeyCode.Escape); Frames(1); break;
			default: return "unknown command: " + line + "\n";
		}
		return Screen();
	}

	static string Screen()
	{
		var o = new System.Text.StringBuilder();
		// The status line is printed on every screen, changed or not.
		o.Append($"wave {gm.gwave} | score {gm.gscore} | chain {gm.gchainscore} | lives {gm.glives} | health {gm.health:0.#} | power {gm.power:0} | ");
		Vector3 egg = Scene.Get("egg").transform.position;
		o.Append($"alive {gm.galive} | demo {gm.opendemo} | menu {gm.menuvisible} | enemies {gm.gbadguys - gm.gdeadguys} | egg {egg.x:0.0},{egg.y:0.0},{egg.z:0.0}\n");
		foreach (var text in UnityEngine.Object.FindObjectsOfType<TextMesh>().Where(t => t.gameObject.activeInHierarchy && t.text != ""))
			if (!shown.TryGetValue(text.gameObject, out string was) || was != text.text)
			{
				shown[text.gameObject] = text.text;
				o.Append($"  {text.name}: {text.text}\n");
			}
		// Sounds and opened addresses are cleared after printing, so each screen shows only those
		// since the last one. GUI.labels is not cleared here, so it keeps showing.
		if (AudioSource.played.Count > 0) o.Append("  sounds: " + string.Join(", ", AudioSource.played) + "\n");
		if (Application.opened.Count > 0) o.Append("  opened: " + string.Join(", ", Application.opened) + "\n");
		if (GUI.labels.Count > 0) o.Append("  labels: " + string.Join(" / ", GUI.labels) + "\n");
		if (Application.quitRequested) o.Append("  the game quit\n");
		AudioSource.played.Clear();
		Application.opened.Clear();
		return o.ToString();
	}

	public static void Main()
	{
		// Prefs go to eggman.prefs in the working directory, so saves carry over to the next run.
		Console.Write(Start(Path.Combine(Directory.GetCurrentDirectory(), "eggman.prefs")));
		string line;
		while (!Application.quitRequested && (line = Console.ReadLine()) != null)
		{
			Console.WriteLine("> " + line);
			Console.Write(Run(line));
		}
		// Each distinct engine error is printed once, after input ends or the game quits.
		foreach (var e in Engine.errors.Distinct()) Console.WriteLine("error: " + e);
	}
}
