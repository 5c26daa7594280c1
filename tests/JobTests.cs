// One test per job in JOBS.md, through the example's scene and commands.
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

public class JobTests
{
	[Fact]
	public void Start_lays_out_the_hud_loads_saves_and_runs_the_demo()
	{
		// The game starts with a saved hiscore of 5000 and joyposition 1. The test checks the
		// world size, the HUD placement for that stick layout, the demo running with one shield
		// and enemies, and the first voice clip.
		string screen = Start("ghiscore=5000", "joyposition=1");
		Assert.Equal(21, gm.worldx);
		Assert.Equal(-19.8f, Get("hiscoredisplay").transform.position.x, 2);
		Assert.Contains("hiscoredisplay: 5000", screen);
		Assert.Equal(1, gm.joyposition);
		Assert.Equal(-18.3f, Get("bomb").transform.position.x, 2);
		Assert.True(Get("startmenu").activeInHierarchy);
		// voice0 is the first clip of an array field that Scene.Wire filled by field name and
		// index.
		Assert.True(Played(screen, "voice0"));
		Assert.Equal(1, gm.opendemo);
		Assert.Single(Tagged("shield"));
		Assert.True(gm.gbadguys > 0);
	}

	[Fact]
	public void Start_menu_shows_bests_and_start_begins_wave_one()
	{
		// Saved level scores, chain, tribble and survival bests appear as start-menu texts on the
		// first screen.
		string screen = Start("levelscore1=3439", "levelscore2=2227", "gchainleader=7", "gtribbleleader=3", "gtough=4");
		Assert.Contains("averageratingdisplay: 75.00%", screen);
		Assert.Contains("gchaintextdisplay: Best Chain Score = 7", screen);
		Assert.Contains("gtribbletextdisplay: Best Tribblecount = 3", screen);
		Assert.Contains("gtoughtextdisplay: Best Survival count = 4", screen);
		// The start button needs time before the wave begins; 90 frames after the tap, wave 1 is
		// live, the demo is off, and the menu is gone.
		screen = Run("tap startbutton", "frames 90");
		Assert.True(Played(screen, "introsound"));
		Assert.Equal(1, gm.gwave);
		Assert.Equal(0, gm.opendemo);
		Assert.Equal(1, gm.galive);
		Assert.False(Get("startmenu").activeSelf);
		Assert.True(gm.gbadguys > 0);
		// Each level's saved score equals its ratingarray entry, except level 50 at twice its
		// entry. So 49 levels rate 100% and one rates 200%, and (49 × 100 + 200) / 50 gives 102%.
		string[] all = Enumerable.Range(1, 50).Select(n => $"levelscore{n}={gm.ratingarray[n - 1] * (n == 50 ? 2 : 1)}").ToArray();
		Assert.Contains("averageratingdisplay: 102.00%", Start(all));
	}

	[Fact]
	public void Level_select_shows_a_levels_bests_and_goes_only_to_reached_levels()
	{
		// The game has a score, time and chain saved for level 1 and only a score for level 3, so
		// level 2 counts as not reached.
		NewGame("levelscore1=1000", "leveltime1=12.5f", "levelchain1=4", "levelscore3=500");
		// Slider position 1 shows level 1: its saved bests, a rating of 1000 / 3439 × 100 =
		// 29.08%, and a total score of 1000 + 500 = 1500 over all levels.
		string screen = Run("tap menu", "slider 1");
		Assert.Contains("info1: 1000", screen);
		Assert.Contains("info2: 12.50", screen);
		Assert.Contains("info3: 4", screen);
		Assert.Contains("rating: 29.08%", screen);
		Assert.Contains("totalscore: 1500", screen);
		Assert.Equal("levelpic1", Get("image").renderer.material.mainTexture.name);
		Run("slider 2");
		// The only saved time is 12.5 seconds, and the total shows it as 0:12.
		Assert.Equal("0:12", Text("totaltime"));
		Assert.Equal("lock", Get("image").renderer.material.mainTexture.name);
		// Level 2 has no saved score, so its picture is the lock and going there plays the error
		// sound and leaves the wave at 1.
		Assert.True(Played(Run("tap gotolevel"), "error"));
		Assert.Equal(1, gm.gwave);
		// Level 3 has a saved score, so it can be reached; going there also closes the menu and
		// sets timeScale back to 1.
		Run("slider 3", "tap gotolevel", "frames 5");
		Assert.Equal(3, gm.gwave);
		Assert.Equal(0, gm.menuvisible);
		Assert.Equal(1f, Time.timeScale);
	}

	[Fact]
	public void A_cleared_wave_reports_saves_its_bests_and_builds_the_next()
	{
		// A saved time of 0 for level 1 makes any real time for the wave count as new.
		NewGame("leveltime1=0f");
		ClearWave();
		// After the wave is cleared, two frames bring up the report. The score, chain and time are
		// saved, and the rating uses the same 3439 base as above. The score goes to the level 1
		// board, and the survival count becomes 1.
		string screen = Run("frames 2");
		Assert.True(Get("wavereportmenu").activeSelf);
		int score = PlayerPrefs.GetInt("levelscore1");
		Assert.True(score > 0);
		Assert.Equal(score.ToString(), Text("reportlevelscoretext"));
		Assert.Equal(gm.glevelchain, PlayerPrefs.GetInt("levelchain1"));
		Assert.True(PlayerPrefs.GetFloat("leveltime1") > 0);
		Assert.Equal((score / 3439f * 100).ToString("f2") + "%", Text("ratinglevelreport"));
		Assert.Contains("LEVEL_LEADERBOARD_ID_01=" + score, Social.reports);
		Assert.Equal(1, PlayerPrefs.GetInt("gtough"));
		// 200 frames later the report has closed and wave 2 has been built with its title and
		// enemies.
		Run("frames 200");
		Assert.Equal(2, gm.gwave);
		Assert.False(Get("wavereportmenu").activeSelf);
		Assert.Equal("Wave 2", Text("wavetext"));
		Assert.True(gm.gbadguys > 0);
		Assert.Equal(1, gm.galive);
	}

	[Fact]
	public void The_move_joystick_turns_and_drives_the_egg_inside_the_arena()
	{
		NewGame();
		// The shield is on in this test and most that follow, so enemies touching the egg cost no
		// health while the test checks other things.
		gm.shieldon = 1;
		Transform red = Make(Gm.badcube, 2, 0, "badguy");
		// Stick axis (1, 0) turns the egg to a heading of 90 degrees and, over 30 frames, drives
		// it to x 3.5..4.5. The cube made at x 2 stays ahead of the egg in x.
		Run("stick joystickmove 1 0 30");
		Assert.Equal(90f, Egg.eulerAngles.y, 1);
		Assert.InRange(Egg.position.x, 3.5f, 4.5f);
		Assert.True(red.position.x > Egg.position.x);
		// 400 frames of pushing toward -z leave the egg stopped 0.6 inside -worldz.
		Run("stick joystickmove 0 -1 400");
		Assert.Equal(-gm.worldz + 0.6f, Egg.position.z, 1);
	}

	[Fact]
	public void The_fire_joystick_fires_each_weapon()
	{
		NewGame();
		gm.shieldon = 1;
		// One frame of firing along +z points the gun at 0 degrees and fires a single bullet1.
		Run("stick joystickfire 0 1 1");
		Assert.Equal(0f, Get("gun").transform.eulerAngles.y, 1);
		Assert.Single(Tagged("bullet1"));
		// With mod1[0] set, ten frames of firing leave three bullet1 shots in play.
		gm.mod1[0] = 1;
		Run("stick joystickfire 0 1 10");
		Assert.Equal(3, Tagged("bullet1").Length);
		// The ten frames before firing let weapon 2 be ready. The following 120 frames are enough
		// for bullet5 shots to appear after bullet2.
		gm.selectedweapon = 2;
		Run("frames 10", "stick joystickfire 1 0 1");
		Assert.Single(Tagged("bullet2"));
		Run("frames 120");
		Assert.NotEmpty(Tagged("bullet5"));
		gm.selectedweapon = 3;
		// Weapon 3 fired at the springy along the egg's line for 60 frames despawns it.
		Transform target = Make(Gm.springy, 6, 0, "springy");
		Run("stick joystickfire 1 0 60");
		Assert.False(target.gameObject.activeSelf);
		gm.selectedweapon = 4;
		Make(Gm.bigred, -6, 0, "bigred");
		Run("frames 30", "stick joystickfire 0 1 1");
		Assert.NotEmpty(Tagged("bullet6"));
		// Weapon 4's seeker takes the bigred as its target, which is on layer 10 in Scene's prefab
		// table.
		Assert.Equal(10, egg.seekertarget.layer);
	}

	[Fact]
	public void Weapon_buttons_select_and_highlight()
	{
		NewGame();
		// weaponlist[2] unlocks weapon 3. The menu and resume are tapped so its button can show;
		// wep2 stays hidden because its slot was never set.
		gm.weaponlist[2] = 1;
		Run("tap menu", "tap resume");
		Assert.True(Get("wep3").activeSelf);
		Assert.False(Get("wep2").activeSelf);
		Run("tap wep3");
		Assert.Equal(3, gm.selectedweapon);
		// The selected button is drawn at alpha 0.65 and the others at 0.25.
		Assert.Equal(0.65f, Get("wep3").renderer.material.color.a);
		Assert.Equal(0.25f, Get("wep1").renderer.material.color.a);
		Run("tap wep1");
		Assert.Equal(1, gm.selectedweapon);
	}

	[Fact]
	public void Jump_and_bomb_cost_power_which_refills()
	{
		NewGame();
		gm.shieldon = 1;
		// A deadcube is placed at the egg's position, raised by half its height.
		Gm.makestuff(Gm.deadcube, 1, 0, 0, 0, 0, 0, 0, Egg.position.x, Gm.deadcube.localScale.y / 2, Egg.position.z);
		Run("frames 30");
		Assert.Equal(0.5f, Egg.position.y, 2);
		string screen = Run("tap jump", "frames 10");
		Assert.True(Played(screen, "jumpsound"));
		Assert.True(Egg.position.y > 1);
		// One jump costs enough power to leave 65..67.
		Assert.InRange(gm.power, 65, 67);
		Run("frames 120", "tap bomb");
		Assert.Contains(UnityEngine.Object.FindObjectsOfType<ParticleSystem>(), p => p.gameObject.activeInHierarchy && p.name == "shockblast(Clone)");
		gm.power = 10;
		// With power at 10, both jump and bomb are refused; each tap prints its own screen, giving
		// two error lines.
		screen = Run("tap jump", "tap bomb");
		Assert.Equal(2, screen.Split('\n').Count(l => l.Contains("sounds: error")));
		Assert.InRange(gm.power, 10, 11);
		Run("frames 60");
		// Power refills by 5 over 60 frames, from 10 to 15.
		Assert.InRange(gm.power, 15, 16);
		// The power bar's cutoff is power over 80, the full amount that a mod3 pickup sets in
		// Pick_ups_give_what_they_hold.
		Assert.Equal(gm.power / 80, Get("powerbar").renderer.material.GetFloat("_Cutoff"), 3);
	}

	[Fact]
	public void Fireball_fires_bullet8_and_the_camera_button_steps_views()
	{
		NewGame();
		gm.shieldon = 1;
		Transform target = Make(Gm.bigred, 0, 4, "bigred");
		// The stick first aims the gun along +z, at the bigred 4 units away; the fireball then
		// launches one bullet8, which kills it within 60 frames.
		Run("stick joystickfire 0 1 1", "tap fireball");
		Assert.Single(Tagged("bullet8"));
		Run("frames 60");
		Assert.False(target.gameObject.activeSelf);
		// Each camera tap steps camnum from 1 to 2, 3, 4 and back to 1. Camera 3 turns on the
		// follow camera, and camera 1 turns the top camera back on.
		Assert.Contains("camnum: 2", Run("tap camerachange"));
		Assert.Contains("camnum: 3", Run("tap camerachange"));
		Assert.True(Get("followcamera").activeSelf);
		Gm.resetcamera();
		Assert.Equal(57.48f, Get("followcamera").transform.eulerAngles.x, 2);
		Assert.Contains("camnum: 4", Run("tap camerachange"));
		Assert.Contains("camnum: 1", Run("tap camerachange"));
		Assert.True(Get("topcamera").activeSelf);
	}
}

public class MoreJobTests
{
	static readonly string[] DemoButtons = { "www", "quit", "earth", "googleachieve", "camerachange", "bomb", "jump" };

	[Fact]
	public void Enemies_move_and_attack_and_touching_the_egg_costs_health_unless_shielded()
	{
		NewGame();
		gm.shieldon = 1;
		// One of each enemy kind is placed around the egg while the shield is on. After 600 frames
		// the cube and asteroid have come closer, health is still 16, and each ranged enemy's shot
		// tag has appeared.
		Transform red = Make(Gm.badcube, 15, -10, "badguy");
		float far = Vector3.Distance(red.position, Egg.position);
		Make(Gm.banana, 8, 8, "banana");
		Make(Gm.bigred, -8, 8, "bigred");
		Make(Gm.springa, 8, -8, "springa");
		Make(Gm.springc, -8, -8, "springc");
		Make(Gm.nanosludge, 12, 0, "nanosludge");
		Transform orbiter = Make(Gm.orbiter, -12, 0, "orbiter");
		Transform bart = Make(Gm.bart, 0, 10, "bart");
		Transform bulk = Make(Gm.bulk, 15, 10, "bulk");
		Transform humanoid = Make(Gm.humanoid1, -15, 10, "humanoid1");
		Transform rock = Make(Gm.asteroid, -15, -10, "asteroid");
		Vector3 o = orbiter.position, b = bart.position, k = bulk.position, h = humanoid.position;
		Run("frames 600");
		Assert.True(Vector3.Distance(red.position, Egg.position) < far);
		Assert.True(Vector3.Distance(rock.position, Egg.position) < 10);
		Assert.Equal(16f, gm.health);
		var shots = UnityEngine.Object.FindObjectsOfType<Transform>().Select(t => t.gameObject.tag).ToList();
		Assert.Empty(new[] { "bananabomb", "zapper", "springabullet", "springcmissle", "bullet9" }.Except(shots));
		Assert.NotEqual(o, orbiter.position);
		Assert.NotEqual(b, bart.position);
		Assert.NotEqual(k, bulk.position);
		Assert.NotEqual(h, humanoid.position);
		// Without the shield, a springb nearby and a bart placed on the egg cost health within 60
		// frames, and the springb drops a springbbomb.
		gm.shieldon = 0;
		Make(Gm.springb, 3, 0, "springb");
		Make(Gm.bart, Egg.position.x, Egg.position.z, "bart").position = Egg.position;
		Run("frames 60");
		Assert.True(gm.health < 16);
		Assert.Contains(UnityEngine.Object.FindObjectsOfType<Transform>(), t => t.gameObject.tag == "springbbomb");
	}

	[Fact]
	public void Hits_score_with_time_and_chain_bonus_show_bonus_numbers_and_give_extra_lives()
	{
		NewGame();
		gm.shieldon = 1;
		Transform red = Make(Gm.springa, 0, 6, "springa");
		// The score is 500 short of 200000, so the points from destroying the springa cross it.
		// That gives an extra life (3 to 4 with freemansound), a chain of 1, and a bonus text of
		// 750, which is gone 60 frames later.
		gm.gscore = 199500;
		string screen = "";
		for (int i = 0; i < 10 && red.gameObject.activeSelf; i++) screen += ShootAt(red, 10);
		Assert.False(red.gameObject.activeSelf);
		Assert.Equal(1, gm.gchainscore);
		Assert.Contains(Tagged("Untagged"), t => t.name == "bonus(Clone)" && t.GetComponent<TextMesh>().text == "750");
		Assert.Equal(4, gm.glives);
		Assert.True(Played(screen, "freemansound"));
		Assert.Equal(3, Tagged("eggmancount").Length);
		Transform bonus = Tagged("Untagged").First(t => t.name == "bonus(Clone)");
		Run("frames 60");
		Assert.False(bonus.gameObject.activeSelf);
	}

	[Fact]
	public void Pick_ups_give_what_they_hold()
	{
		NewGame();
		string Touch(Transform prefab, string tag)
		{
			Transform p = Make(prefab, 0, 0, tag);
			p.position = Egg.position + new Vector3(0, 0.8f, 0);
			return Run("frames 10");
		}
		// Starting from health 6, each healthup adds 4, to 10 and then 14.
		gm.health = 6;
		Touch(Gm.healthup, "healthup");
		Assert.Equal(10f, gm.health);
		Touch(Gm.healthup, "healthup");
		Assert.Equal(14f, gm.health);
		// Bullet shields stack to 2 and show bulletshield4; a third plays the error sound.
		Touch(Gm.bulletshield, "bulletshield");
		Assert.Equal(1, gm.bulletshieldval);
		Touch(Gm.bulletshield, "bulletshield");
		Assert.Equal(2, gm.bulletshieldval);
		Assert.True(Get("bulletshield4").activeSelf);
		Assert.True(Played(Touch(Gm.bulletshield, "bulletshield"), "error"));
		Touch(Gm.powerupshield, "shieldpowerup");
		Assert.Equal(1, gm.shieldon);
		float size = Tagged("shield")[0].localScale.x;
		// A second shield pickup grows the shield by more than 2 in scale.
		Touch(Gm.powerupshield, "shieldpowerup");
		Assert.True(Tagged("shield")[0].localScale.x > size + 2);
		// mod2 doubles the first multiplier and shows it as 2x.
		Touch(Gm.mod2obj, "mod2");
		Assert.Equal(2, gm.xpower1);
		Assert.Equal("2x", Text("xpower1obj"));
		gm.power = 20;
		Touch(Gm.mod3obj, "mod3");
		Assert.Equal(80f, gm.power);
		// Two weapon2 pickups unlock the wep3 button.
		Touch(Gm.weapon2, "weapon2");
		Touch(Gm.weapon2, "weapon2");
		Assert.True(Get("wep3").activeSelf);
		Touch(Gm.humanoid1, "humanoid1");
		Assert.Equal(1000, gm.bonusamount);
		// The humanoid gives a bonus of 1000, and the smartbomb sends 36 bullet7 shots. After 1500
		// frames the shield has run out and its object is gone.
		Touch(Gm.smartbomb, "smartbomb");
		Assert.Equal(36, Tagged("bullet7").Length);
		Run("frames 1500");
		Assert.Equal(0, gm.shieldon);
		Assert.Empty(Tagged("shield"));
	}

	[Fact]
	public void Dying_costs_a_life_and_the_last_one_ends_the_game_saving_bests()
	{
		NewGame("ghiscore=100");
		string screen = "";
		// Sets health and drops a bart on the egg, then lets two frames pass. Each touch costs one
		// health, so at 5 health the bar reads 4.
		void Hit(float health) { gm.health = health; Make(Gm.bart, Egg.position.x, Egg.position.z, "bart").position = Egg.position; screen = Run("frames 2"); }
		Hit(5);
		Assert.True(Played(screen, "healthlow"));
		Assert.Equal(4f, Get("healthbar").transform.localScale.y);
		Vector3 camera = Get("topcamera").transform.position;
		// The hit from 1 health kills the egg: the death sound plays, the top camera moves, a life
		// goes (3 to 2), and the egg is not alive until 150 frames later. The camera is then back
		// in place.
		Hit(1);
		Assert.True(Played(screen, "eggdie"));
		Assert.NotEqual(camera, Get("topcamera").transform.position);
		Assert.Equal(2, gm.glives);
		Assert.Equal(0, gm.galive);
		Run("frames 150");
		Assert.Equal(1, gm.galive);
		Assert.Equal(gm.health, Get("healthbar").transform.localScale.y);
		Assert.Equal(camera, Get("topcamera").transform.position);
		gm.gscore = 123456;
		gm.glevelchain = 9;
		gm.gtribbleleader = 2;
		// The second death is seen from the main camera, which also moves.
		Run("tap camerachange");
		camera = Get("maincamera").transform.position;
		Hit(1);
		Assert.NotEqual(camera, Get("maincamera").transform.position);
		Run("frames 150");
		// The third death ends the game. The score becomes the new hiscore over the saved 100,
		// goes to the boards and achievement 22, and the chain and tribble bests are saved.
		Hit(1); screen = Run("frames 150");
		Assert.True(Get("gameovermenu").activeSelf);
		Assert.True(Played(screen, "gameoversound"));
		Assert.Equal(gm.gscore, PlayerPrefs.GetInt("ghiscore"));
		Assert.Contains("yourhiscoreend: " + gm.gscore, screen);
		Assert.Contains("HISCORE_LEADERBOARD_ID=" + gm.gscore, Social.reports);
		Assert.Contains("ACHIEVEMENT_ID_22=100", Social.reports);
		Assert.Equal(9, PlayerPrefs.GetInt("gchainleader"));
		Assert.Equal(2, PlayerPrefs.GetInt("gtribbleleader"));
		// After game over and quitting, the demo buttons show. They show again after starting a
		// new game, and a jump still works there.
		Run("frames 1200", "tap gameoverquit", "frames 2");
		Assert.All(DemoButtons, b => Assert.True(Get(b).activeInHierarchy, b));
		Run("tap startbutton", "frames 90", "tap jump", "frames 10");
		Assert.All(DemoButtons, b => Assert.True(Get(b).activeInHierarchy, b));
		Assert.True(Egg.position.y > Gm.eggstart.y);
	}

	[Fact]
	public void Menus_pause_resume_restart_quit_and_escape()
	{
		NewGame();
		// Opening the menu pauses time at 0, resume sets it back to 1, and restart returns to the
		// demo and start menu.
		Run("tap menu", "frames 2");
		Assert.Equal(0f, Time.timeScale);
		Assert.True(Get("mainmenu").activeSelf);
		Run("tap resume");
		Assert.Equal(1f, Time.timeScale);
		Run("tap menu", "tap restart", "frames 2");
		Assert.Equal(1, gm.opendemo);
		Assert.True(Get("startmenu").activeSelf);
		Assert.All(DemoButtons, b => Assert.True(Get(b).activeInHierarchy, b));
		NewGame();
		// The first quit tap in a game goes back to the demo. A quit tap in the demo ends the app
		// within 120 frames, as Escape does on a fresh start.
		Run("tap quit", "frames 2");
		Assert.Equal(1, gm.opendemo);
		Assert.True(Get("startmenu").activeSelf);
		Assert.False(Application.quitRequested);
		Run("tap quit", "frames 120");
		Assert.True(Application.quitRequested);
		Start();
		Run("key escape", "frames 120");
		Assert.True(Application.quitRequested);
	}

	[Fact]
	public void Joystick_swap_moves_the_sticks_and_is_remembered()
	{
		NewGame();
		// Swapping puts the move stick at x -11 and the fire stick at x -15. The choice is saved,
		// so it holds after Restart.
		Run("tap menu", "tap joyswap");
		Assert.Equal(1, gm.joyposition);
		Assert.Equal(-11f, Get("joystickmove").transform.position.x);
		Assert.Equal(-15f, Get("joystickfire").transform.position.x);
		Restart();
		Assert.Equal(1, gm.joyposition);
	}

	[Fact]
	public void Website_button_opens_the_studios_address()
	{
		Start();
		Assert.Contains("opened: http://www.gamestudio.example", Run("tap www"));
	}

	[Fact]
	public void Score_list_shows_the_posted_scores_best_first_placed_by_the_hiscore()
	{
		string screen = "";
		// Sets the score, leaves one life and 1 health, and drops a bart on the egg; 150 frames
		// later the game-over list is on screen.
		void GameOver(int score) { gm.gscore = score; gm.glives = 1; gm.health = 1; Make(Gm.bart, Egg.position.x, Egg.position.z, "bart").position = Egg.position; screen = Run("frames 150"); }
		// A saved hiscore of 999999 keeps both games below the hiscore.
		NewGame("ghiscore=999999");
		GameOver(500);
		int first = gm.gscore;
		// The first game's list holds only its own score, inside a group at x 1280 / 7.5 ≈ 170.7.
		Assert.Contains($"labels: {first}\n", screen);
		Assert.Equal(Screen.width / 7.5f, GUI.lastGroup.x);
		Run("tap gameoverquit", "tap startbutton", "frames 90");
		GameOver(2000);
		// The second game's list has its score first, then the first game's, since the server
		// answers best first and keeps both posts.
		Assert.Contains($"labels: {gm.gscore}\n{first}\n", screen);
	}

	[Fact]
	public void Hud_and_effects_follow_the_game()
	{
		NewGame();
		gm.shieldon = 1;
		// The frame rate shows 60.00, and 30 frames move the level clock on half a second.
		Assert.Equal("60.00", Text("framerate"));
		float time = float.Parse(Text("leveltimetext"));
		Run("frames 30");
		Assert.Equal(time + 0.5f, float.Parse(Text("leveltimetext")), 1);
		// Wave 1's title text has gone after 70 frames.
		Run("frames 40");
		Assert.False(Get("wavetext").activeSelf);
		Make(Gm.smartbomb, 5, 5, "smartbomb");
		Color before = Tagged("smartbomb")[0].renderer.material.color;
		Run("frames 30");
		// The smartbomb pickup's colour changes over 30 frames.
		Assert.NotEqual(before.g, Tagged("smartbomb")[0].renderer.material.color.g);
		gm.selectedweapon = 3;
		// Weapon 3's laser follows the egg in x after the egg moves.
		Run("stick joystickmove 1 0 20", "stick joystickfire 0 1 2");
		Assert.Equal(Egg.position.x, Get("laser").transform.position.x, 3);
		// A jump leaves a smallforce effect within 0.3 of the egg after 20 frames.
		Run("tap jump", "frames 20");
		Transform force = UnityEngine.Object.FindObjectsOfType<Transform>().First(t => t.gameObject.activeInHierarchy && t.name == "smallforce(Clone)");
		Assert.True(Vector3.Distance(Egg.position, force.position) < 0.3f);
		// Driving diagonally onto the hexagon at (6, 0, 6) sinks it below y -1.
		Run("frames 120", "stick joystickmove 1 1 45", "frames 30");
		Assert.True(Get("hexagon").transform.position.y < -1);
	}
}
