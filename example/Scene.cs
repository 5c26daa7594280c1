// The host's part: builds the scene the scripts expect (objects named by their fields, tags, prefabs for the pools,
// parenting, cameras), wires the fields and starts the engine stand-in. Scene data only, no game logic.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using UnityEngine;

/// <summary>
/// Builds everything from the two tables below. Every object it makes is kept in found, and Wire
/// later resolves script fields against found.
/// </summary>
public static class Scene
{
	// Scene objects: name, parent, scripts (+), then tag=..., off (starts inactive), layer=N.
	static readonly string[] objects = {
		"gm - gm+AudioSource tag=gamemanager",
		"egg - egg+Rigidbody+Collider tag=egg layer=8",
		"gun egg -", "spawnpoint1 gun - at=0,0,0.9", "spawnpoint2 gun - at=-0.4,0,0.9", "spawnpoint3 gun - at=0.4,0,0.9",
		"bulletshieldobj egg - off", "bulletshield2 egg - off", "bulletshield4 egg - off",
		"ground - Collider tag=ground at=0,-2,0", "ground2 - - at=0,-2.2,0",
		"wall1 - Collider tag=wall1 at=0,0,17.75 scale=200,20,10", "wall3 - Collider tag=wall3 at=0,0,-17.75 scale=200,20,10",
		"wall2 - Collider tag=wall2 scale=58,20,40", "wall4 - Collider tag=wall4 scale=58,20,40",
		"hexagon - hexagon+Collider at=6,0,6 scale=3,0.1,3",
		"topcamera - Camera+camerashake at=0,51,0 turn=90,0,0",
		"maincamera - Camera+camerashake", "followcamera - Camera+camerashake", "sidecamera - Camera+camerashake",
		"startmenu - startmenu off", "startbutton startmenu start",
		"hiscore startmenu -", "hiscoredisplay startmenu -", "averagerating startmenu -", "averageratingdisplay startmenu -",
		"gtoughtextdisplay startmenu -", "gtribbletextdisplay startmenu -", "gchaintextdisplay startmenu -",
		"mainmenu - - off", "resume mainmenu resume", "restart mainmenu restart", "gotolevel mainmenu gotolevel",
		"joyswap mainmenu joy_swap", "levelselect mainmenu waveinfo", "info1 mainmenu -", "info2 mainmenu -", "info3 mainmenu -",
		"info4 mainmenu -", "image mainmenu -", "rating mainmenu -", "totalscore mainmenu -", "totaltime mainmenu -", "totalchain mainmenu -",
		"gameovermenu - sendscore off", "gameoverquit gameovermenu quit", "scorelist gameovermenu scrolltext", "hiscoretext gameovermenu -",
		"gameoverbluetri gameovermenu - off", "yourhiscoreend gameoverbluetri -",
		"wavereportmenu - - off", "reportlevelscoretext wavereportmenu -", "reportleveltimetext wavereportmenu -",
		"reportlevelchaintext wavereportmenu -", "levelnumberreport wavereportmenu -", "ratinglevelreport wavereportmenu -",
		"quit - quit", "menu - menu", "www - www", "jump - jump", "bomb - bomb", "fireball - fireball", "camerachange - camerachange",
		"wep1 - weaponselect", "wep2 - weaponselect", "wep3 - weaponselect", "wep4 - weaponselect",
		"joystickfire - - off", "joystickmove - - off", "joystickfire2 - - off", "joystickmove2 - - off",
		"laser - lasermove off", "laserbeam laser laserbeam+Collider tag=laser layer=9 scale=0.3,0.1,0.3 turn=90,0,0 center=0,0.5,0 trigger",
		"laser2 - lasermove off", "laserbeam2 laser2 laserbeam+Collider tag=laser layer=9 scale=0.6,0.1,0.6 turn=90,0,0 center=0,0.5,0 trigger",
		"wavetext - wavefade off", "wavetextdesc - wavefadedesc off", "fadecover - - off", "quitmenu - - off", "mancount - - off",
		"xpower1obj - - off", "xpower2obj - - off", "xpower3obj - - off", "xpower4obj - - off", "exp1 - - off", "exp2 - - off", "exp3 - - off",
	};

	// Prefabs for the pools: name, tag, scripts (+), scale, collider (solid/trigger/-), body (mass, k: kinematic, g: no gravity, -), layer.
	static readonly string[] prefabs = {
		"badcube badguy redcube 1 solid 3 10", "banana banana banana 1.5 solid 10 10", "barley barley barley 1 solid - 10",
		"bart bart bart 1 solid - 10", "orbiter orbiter orbit 1 solid - 10", "bigred bigred bigred 2 solid - 10",
		"springa springa springa 1 solid 10 10", "springb springb springb 1.5 solid k 10", "springc springc springc 1.5 solid 10 10",
		"springy springy springy 1 solid - 10", "nanosludge nanosludge nano 2 solid - 10", "bulk bulk bulkwalk 2 solid 100 10",
		"asteroid asteroid asteroidfollow 2.4 solid - 10", "humanoid1 humanoid1 humanoid 0.5 solid 1 0",
		"zapper zapper - 0.5 solid 500 12", "springabullet springabullet springabullet 0.3 solid - 12",
		"bananabomb bananabomb bananabullet 0.5 solid 500 12", "springbomb springbbomb springbombscript 0.5 solid 200 12",
		"springcmissle springcmissle springcmissle 0.5 solid - 12", "nanomissle bullet9 nanomissle 0.5 trigger - 12",
		"bullet1 bullet1 bullithitme 0.3 trigger - 9", "bullet2 bullet2 bullithitme 0.4 trigger 1000 9", "bullet3 bullet3 bullithitme 0.8 trigger - 9",
		"bullet4 bullet4 bullithitme 0.5 trigger - 9", "bullet5 bullet5 bullithitme 0.3 trigger - 9", "bullet6 bullet6 bullithitme 0.3 trigger g 9",
		"bullet7 bullet7 bullithitme 0.3 trigger - 9", "bullet8 bullet8 bullithitme 1 trigger - 9", "seeker seeker bullet6seeker 2 trigger - 11",
		"shell shell - 0.1 solid 1 9",
		"healthup healthup - 1 solid 1 0", "bulletshield bulletshield - 1 solid 1 0", "powerupshield shieldpowerup - 1 solid 1 0",
		"mod1obj mod1 - 1 solid 1 0", "mod2obj mod2 - 1 solid 1 0", "mod3obj mod3 - 1 solid 1 0", "weapon1 weapon1 - 1 solid 1 0",
		"weapon2 weapon2 - 1 solid 1 0", "weapon3 weapon3 - 1 solid 1 0", "weapon4 weapon4 - 1 solid 1 0", "smartbomb smartbomb smartbomb 1 solid 1 0",
		"reservedpow1 reservedpow1 - 1 solid 1 0", "reservedpow2 reservedpow2 - 1 solid 1 0", "reservedpow3 reservedpow3 - 1 solid 1 0",
		"theshield shield shield 4 solid k 8", "bonus - bonus 1 - - 0", "mod2blast - - 1 - - 0", "smallforce - trackwithobject 1 - - 0",
		"zapperexplode - - 1 - - 0", "eggmancount eggmancount - 1 - - 0",
		"deadcube deadcube deadcube 3,3,9 solid - 0", "deadcube2 deadcube deadcube 3,3,24 solid - 0",
		"deadcubevert - - 1 - - 0", "deadcubepanel - - 1 - - 0", "deadcubebreak6 deadcubebreak6 - 1 - - 0", "deadcubebreak3 deadcubebreak3 - 1 - - 0",
	};

	// The pieces a deadcube breaks into: two smaller blocks under each break prefab.
	static readonly Dictionary<string, float> pieces = new Dictionary<string, float> { ["deadcubevert"] = 9, ["deadcubepanel"] = 6, ["deadcubebreak6"] = 3, ["deadcubebreak3"] = 1.5f };

	// The few field names that differ from the object's name.
	static readonly Dictionary<string, string> names = new Dictionary<string, string> {
		["theegg"] = "egg", ["gtheegg"] = "egg", ["eggscript"] = "egg", ["thegun"] = "gun", ["thegm"] = "gm", ["jumpscript"] = "jump", ["bombscript"] = "bomb",
		["asteroidscript"] = "asteroid", ["quit"] = "quit", ["camerascript"] = "topcamera", ["camerascript1"] = "topcamera", ["gtopcamera"] = "topcamera",
		["camerascript2"] = "maincamera", ["camerascript3"] = "followcamera", ["camerascript4"] = "sidecamera",
		["mainCamera"] = "maincamera", ["gmainCamera"] = "maincamera", ["hiliteCamera"] = "hilitecamera", ["ghiliteCamera"] = "hilitecamera",
		["gfollowcamera"] = "followcamera", ["gguicamera"] = "guicamera", ["gtoastercamera"] = "toastercamera", ["gsideCamera"] = "sidecamera",
		["joyfire"] = "joystickfire", ["joymove"] = "joystickmove", ["joyfire2"] = "joystickfire2", ["joymove2"] = "joystickmove2",
		["joyrun"] = "joystickmove", ["joyshoot"] = "joystickfire", ["menuobj"] = "menu", ["quittext"] = "quit", ["xobj"] = "quit",
		["wwwobj"] = "www", ["menustart"] = "startmenu", ["menu_main"] = "mainmenu", ["healthbarobj"] = "healthbar", ["healthbackobj"] = "healthback",
		["scoreobj"] = "score", ["chainscoreobj"] = "chainscore", ["chainobj"] = "chain", ["framerateobj"] = "framerate", ["hiscoreend"] = "yourhiscoreend",
		["laser1"] = "laserbeam", ["xpower1txt"] = "xpower1obj", ["xpower2txt"] = "xpower2obj", ["xpower3txt"] = "xpower3obj", ["xpower4txt"] = "xpower4obj",
		["egg.bulletshield"] = "bulletshieldobj", ["restart.bulletshield"] = "bulletshieldobj",
	};

	// The score list server's address, the setting sendscore posts to; the server stand-in answers there.
	const string scoreList = "http://localhost/eggman/scores";

	/// <summary>
	/// Maps each object made by Make to its name. A later object of the same name replaces the
	/// earlier entry; for example, the two deadcubevertpiece children leave only the second in
	/// found.
	/// </summary>
	static readonly Dictionary<string, GameObject> found = new Dictionary<string, GameObject>();
	/// <summary>
	/// Holds the game's assignable static fields and their values, taken once on the first Build.
	/// </summary>
	static Dictionary<FieldInfo, object> statics;
	/// <summary>
	/// This is the assembly holding the scripts; Make looks script names up here before
	/// UnityEngine.
	/// </summary>
	static readonly Assembly game = typeof(gm).Assembly;

	/// <summary>Clears the world, builds the scene with PlayerPrefs kept in prefsFile (null: memory only), and loads it.</summary>
	public static void Build(string prefsFile, int seed = 1)
	{
		// Everything left from a previous Build is dropped first: engine objects, found, statics,
		// prefs and the random seed. A second Start in one process therefore begins like a fresh
		// run.
		Engine.Clear();
		found.Clear();
		ResetStatics();
		PlayerPrefs.UseFile(prefsFile);
		// Seeding here, before any script runs, gives the same random values for the same seed,
		// such as asteroid speeds and spawn choices.
		UnityEngine.Random.InitState(seed);
		Engine.BeginLoad();
		// In the tables, layer 8 is the egg, 9 player shots, 10 enemies, 11 the seeker and 12
		// enemy shots. The seeker collides with none of 0, 8, 9, 11 or 12. Player shots pass
		// through the egg, enemies through enemy shots, and enemy shots through each other.
		foreach (int layer in new[] { 0, 8, 9, 11, 12 }) Engine.IgnoreLayerCollision(11, layer);
		Engine.IgnoreLayerCollision(8, 9);
		Engine.IgnoreLayerCollision(10, 12);
		Engine.IgnoreLayerCollision(12, 12);
		// Objects come first, and each line's parent must appear earlier, because MakeObject looks
		// it up in found. Prefabs follow, and Wire runs last over a copy of the values, since Find
		// can add new objects to found during wiring.
		foreach (var line in objects) MakeObject(line.Split(' '));
		foreach (var line in prefabs) MakePrefab(line.Split(' '));
		foreach (var go in found.Values.ToList()) Wire(go);
		found["gameovermenu"].GetComponent<sendscore>().url = scoreList;
		WWW.Serve(scoreList, new ScoreServer.ScoreListServer().Post);
		Engine.EndLoad();
	}

	// A new scene in a new process: the game's statics as they were before anything ran.
	static void ResetStatics()
	{
		// Only fields that can be assigned are kept: constants and readonly fields are skipped.
		var fields = game.GetTypes().SelectMany(t => t.GetFields(BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic)).Where(f => !f.IsLiteral && !f.IsInitOnly);
		// The snapshot is taken only on the first call, before any scene has run. Later calls
		// restore those first values.
		if (statics == null) statics = fields.ToDictionary(f => f, f => f.GetValue(null));
		// Arrays are cloned on restore, so writes into a game array, like a test setting
		// gm.mod1[0], never reach the saved copy. The clone is shallow.
		foreach (var kv in statics) kv.Key.SetValue(null, kv.Value is System.Array a ? a.Clone() : kv.Value);
	}

	/// <summary>
	/// "2.4" gives (2.4, 2.4, 2.4), and "0,-2,0" gives (0, -2, 0).
	/// </summary>
	static Vector3 Vec(string s)
	{
		var v = s.Split(',').Select(float.Parse).ToArray();
		return v.Length == 1 ? new Vector3(v[0], v[0], v[0]) : new Vector3(v[0], v[1], v[2]);
	}

	/// <summary>
	/// Script names are joined by '+', and '-' means none. A name not found in the game assembly is
	/// looked up as a UnityEngine type, as with AudioSource or Collider.
	/// </summary>
	static GameObject Make(string name, string scripts)
	{
		var go = new GameObject(name);
		found[name] = go;
		foreach (var s in scripts.Split('+').Where(s => s != "-"))
			go.AddComponent(game.GetType(s) ?? typeof(GameObject).Assembly.GetType("UnityEngine." + s));
		// Every object gets a TextMesh, so any of them can show text; Host's Screen lists only
		// those with non-empty text.
		if (go.GetComponent<TextMesh>() == null) go.AddComponent<TextMesh>();
		return go;
	}

	static void MakeObject(string[] f)
	{
		// The fields are name, parent ('-' for none), scripts, and then optional flags.
		var go = Make(f[0], f[2]);
		if (f[1] != "-") go.transform.parent = found[f[1]].transform;
		foreach (var flag in f.Skip(3))
		{
			string[] kv = flag.Split('=');
			switch (kv[0])
			{
				case "tag": go.tag = kv[1]; break;
				case "layer": go.layer = int.Parse(kv[1]); break;
				// 'off' deactivates only this object. Its children stay active themselves but are
				// not in the hierarchy until it is turned on.
				case "off": go.SetActive(false); break;
				case "at": go.transform.localPosition = Vec(kv[1]); break;
				case "scale": go.transform.localScale = Vec(kv[1]); break;
				case "turn": go.transform.localRotation = Quaternion.Euler(Vec(kv[1])); break;
				// center and trigger need a Collider among the scripts; without one GetComponent
				// gives null.
				case "center": go.GetComponent<Collider>().center = Vec(kv[1]); break;
				case "trigger": go.GetComponent<Collider>().isTrigger = true; break;
			}
		}
		// Every camera gets a field of view of 27, and every body made from this table gets mass
		// 100; only the egg has a Rigidbody here.
		if (go.GetComponent<Camera>() is Camera cam) cam.fieldOfView = 27;
		if (go.GetComponent<Rigidbody>() is Rigidbody body) body.mass = 100;
	}

	/// <summary>
	/// For example, "bullet2 bullet2 bullithitme 0.4 trigger 1000 9" gives tag bullet2, script
	/// bullithitme, scale 0.4, a trigger collider, a body of mass 1000 with gravity, and layer 9.
	/// </summary>
	static GameObject MakePrefab(string[] f)
	{
		var go = Make(f[0], f[2]);
		// Prefabs stay inactive; only the instances the pools hand out are switched on.
		go.SetActive(false);
		if (f[1] != "-") go.tag = f[1];
		go.transform.localScale = Vec(f[3]);
		go.layer = int.Parse(f[6]);
		// "solid" gives a collider that is not a trigger, and "-" gives no collider.
		if (f[4] != "-") go.AddComponent<Collider>().isTrigger = f[4] == "trigger";
		if (f[5] != "-")
		{
			var body = go.AddComponent<Rigidbody>();
			// "k" makes the body kinematic with gravity left on, "g" turns gravity off, and a
			// number only sets the mass.
			body.isKinematic = f[5] == "k";
			body.useGravity = f[5] != "g";
			if (float.TryParse(f[5], out float mass)) body.mass = mass;
		}
		// Each break prefab gets two pieces at z of minus and plus half its size. For example,
		// deadcubevert (9) has pieces at z -4.5 and 4.5 scaled (3, 3, 9), and deadcubebreak3 (1.5)
		// has pieces at ±0.75 scaled (1.5, 1.5, 1.5).
		if (pieces.TryGetValue(f[0], out float size))
			foreach (float z in new[] { -size / 2, size / 2 })
			{
				var piece = Make(f[0] + "piece", "deadcube+Collider");
				piece.tag = "deadcube";
				piece.transform.parent = go.transform;
				piece.transform.localPosition = new Vector3(0, 0, z);
				piece.transform.localScale = new Vector3(Math.Min(size, 3), Math.Min(size, 3), size);
			}
		// Only springb gets a child trigger named springbradar, tagged springradar and scaled 8 by
		// 2 by 8.
		if (f[0] == "springb")
		{
			var radar = Make("springbradar", "springbradar+Collider");
			radar.tag = "springradar";
			radar.GetComponent<Collider>().isTrigger = true;
			radar.transform.parent = go.transform;
			radar.transform.localScale = new Vector3(8, 2, 8);
		}
		return go;
	}

	/// <summary>
	/// Returns an object already made under the name. Otherwise a particle type gets a new inactive
	/// prefab carrying that component, and any other type gets a bare active object; either way the
	/// new object joins found.
	/// </summary>
	static GameObject Find(string name, Type type)
	{
		if (found.TryGetValue(name, out var go)) return go;
		if (type == typeof(ParticleSystem) || type == typeof(ParticleEmitter))
		{
			// Read as a prefab line: no tag, no script, scale 1, no collider, no body, layer 0.
			go = MakePrefab(new[] { name, "-", "-", "1", "-", "-", "0" });
			go.AddComponent(type);
			return go;
		}
		return Make(name, "-");
	}

	// Every unset public field a script shows in Unity's inspector gets the object of its name.
	static void Wire(GameObject go)
	{
		foreach (var mb in go.GetComponents<MonoBehaviour>())
			foreach (var field in mb.GetType().GetFields(BindingFlags.Public | BindingFlags.Instance))
			{
				Type t = field.FieldType;
				// Clip arrays are filled slot by slot, even when the field is already set. Each
				// empty slot gets a clip named after the field and its index, e.g. sounds0 and
				// sounds1 for a field named sounds.
				if (field.GetValue(mb) is AudioClip[] clips) for (int i = 0; i < clips.Length; i++) clips[i] = clips[i] ?? new AudioClip { name = field.Name + i };
				// Skips fields already set, plus those named bullettype or _transform;
				// asteroidfollow sets its own _transform in OnSpawned.
				if (field.GetValue(mb) != null || field.Name == "bullettype" || field.Name == "_transform") continue;
				string key = mb.GetType().Name + "." + field.Name;
				// The name is looked up in names first as "Type.field", then as the field alone,
				// and otherwise the field name is used. So egg.bulletshield becomes
				// bulletshieldobj, while a bulletshield field on another script, except restart,
				// gets the bulletshield prefab.
				string name = names.TryGetValue(key, out var n) ? n : names.TryGetValue(field.Name, out n) ? n : field.Name;
				// A single clip field gets a new clip named after the field.
				if (t == typeof(AudioClip)) field.SetValue(mb, new AudioClip { name = field.Name });
				else if (t == typeof(GameObject)) field.SetValue(mb, Find(name, t));
				else if (t == typeof(Transform)) field.SetValue(mb, Find(name, t).transform);
				else if (typeof(MonoBehaviour).IsAssignableFrom(t)) { if (names.ContainsKey(field.Name)) field.SetValue(mb, Find(name, t).GetComponent(t)); }
				else if (typeof(Component).IsAssignableFrom(t)) { var target = Find(name, t); field.SetValue(mb, target.GetComponent(t) ?? target.AddComponent(t)); }
			}
	}

	/// <summary>
	/// Gives null for a name that was never made.
	/// </summary>
	public static GameObject Get(string name) => found.TryGetValue(name, out var go) ? go : null;
}
