// The rules the jobs rest on, related cases grouped.
using System.Linq;
using UnityEngine;
using Xunit;
using static Play;

/// <summary>
/// Each test starts its own game through Play and then writes gm's static fields directly. Test
/// parallelization is off for the assembly, so only one test touches those statics at a time.
/// </summary>
public class RuleTests
{
	[Fact]
	public void Cubes_knocked_away_by_the_egg_come_back_so_a_still_egg_keeps_losing_lives()
	{
		NewGame();
		// No commands are sent for 6000 frames, so the egg stays still; lives only need to have
		// dropped to 1 or below.
		Run("frames 6000");
		Assert.True(gm.glives <= 1);
	}

	[Fact]
	public void Score_adds_a_time_bonus_that_runs_out_and_a_chain_bonus_and_a_life_every_200000()
	{
		NewGame();
		// From a score of zero, with chain 12 and timer 10, an award of 100 is expected to give
		// 140. With timer 60, the same 100 adds only 102, reaching 242.
		gm.gscore = 0; gm.gchainscore = 12; Gm.timer = 10;
		Gm.doscore(100);
		Assert.Equal(140, gm.gscore);
		Gm.timer = 60;
		Gm.doscore(100);
		Assert.Equal(242, gm.gscore);
		// 199897 sits just under 200000, so the next award crosses it; the asserts expect lives 3,
		// then 4, over two awards.
		gm.gscore = 199897;
		Gm.doscore(100);
		Assert.Equal(3, gm.glives);
		Gm.doscore(100);
		Assert.Equal(4, gm.glives);
		// From 399000, the first 1000 bonus reaches 400000 and adds a life; the second one adds
		// none.
		gm.gscore = 399000;
		Gm.dobonus(1000);
		Assert.Equal(5, gm.glives);
		Gm.dobonus(1000);
		Assert.Equal(5, gm.glives);
	}

	[Fact]
	public void Level_bests_are_kept_unless_beaten()
	{
		// The saved bests are set so that a real clear cannot beat them, including a time of 0.5.
		NewGame("levelscore1=99999", "leveltime1=0.5f", "levelchain1=50");
		ClearWave();
		Run("frames 2");
		Assert.True(Get("wavereportmenu").activeSelf);
		Assert.Equal(99999, PlayerPrefs.GetInt("levelscore1"));
		Assert.Equal(0.5f, PlayerPrefs.GetFloat("leveltime1"));
		Assert.Equal(50, PlayerPrefs.GetInt("levelchain1"));
		// No level 1 leaderboard report is expected when no best is beaten.
		Assert.DoesNotContain(Social.reports, r => r.StartsWith("LEVEL_LEADERBOARD_ID_01"));
	}

	[Fact]
	public void The_demo_refills_its_enemies_and_records_nothing()
	{
		Start();
		// Marking every enemy dead with buildlevel 1 ends a demo wave. The demo must refill
		// without saving, showing a report or advancing gwave.
		gm.gdeadguys = gm.gbadguys;
		gm.gbuildlevel = 1;
		Run("frames 5");
		Assert.False(PlayerPrefs.HasKey("levelscore0"));
		Assert.False(Get("wavereportmenu").activeSelf);
		Assert.Equal(0, gm.gwave);
		Assert.Equal(1, gm.galive);
	}

	[Fact]
	public void Quitting_while_the_egg_is_dead_returns_to_the_demo_without_game_over()
	{
		NewGame();
		gm.glives = 1; gm.health = 1;
		// With one life and one health point, a bart placed on the egg leaves it dying when quit
		// is tapped.
		Make(Gm.bart, Egg.position.x, Egg.position.z, "bart").position = Egg.position;
		Run("frames 2", "tap quit", "frames 150");
		Assert.Equal(1, gm.opendemo);
		Assert.False(Get("gameovermenu").activeSelf);
		// The egg is expected back at its start height, to one decimal place.
		Assert.Equal(Gm.eggstart.y, Egg.position.y, 1);
	}

	[Fact]
	public void Mod1_makes_the_weapon_longer_then_faster_then_double_then_serves_the_next_weapon()
	{
		NewGame();
		gm.shieldon = 1;
		string Touch()
		{
			Transform p = Make(Gm.mod1obj, 0, 0, "mod1");
			// The pickup is placed 0.8 above the egg, and ten frames run so it is touched.
			p.position = Egg.position + new Vector3(0, 0.8f, 0);
			return Run("frames 10");
		}
		Touch();
		// The arrays read weapon 0; mod2 is compared after subtracting 1, so its starting value is
		// 1.
		Assert.Equal(new[] { 1, 0, 0 }, new[] { gm.mod3[0], gm.mod2[0] - 1, gm.mod1[0] });
		Touch();
		Assert.Equal(new[] { 1, 1, 0 }, new[] { gm.mod3[0], gm.mod2[0] - 1, gm.mod1[0] });
		Touch();
		Assert.Equal(new[] { 1, 1, 1 }, new[] { gm.mod3[0], gm.mod2[0] - 1, gm.mod1[0] });
		Assert.True(Get("wep1corn1").activeSelf && Get("wep1corn2").activeSelf && Get("wep1corn3").activeSelf);
		Assert.True(Played(Touch(), "error"));
		// Unlocking weapon 1 makes the next pickup upgrade and select it.
		gm.weaponlist[1] = 1;
		Touch();
		Assert.Equal(1, gm.mod3[1]);
		Assert.Equal(1, gm.selectedweapon);
	}

	[Fact]
	public void A_bananas_lobbed_bombs_land_on_a_still_egg()
	{
		NewGame();
		// The cubes are hidden so that any health loss comes from the banana.
		foreach (var cube in Tagged("badguy")) cube.gameObject.SetActive(false);
		float health = gm.health;
		Make(Gm.banana, 8, 8, "banana");
		var bombs = new Transform[0];
		// Starting at -100 lets the first bomb pass the gap check.
		int last = -100;
		for (int frame = 0; frame < 1200; frame++)
		{
			Run("frames 1");
			if (Tagged("bananabomb").Except(bombs).Any()) { Assert.True(frame - last > 1, "fired again the next frame"); last = frame; }
			bombs = Tagged("bananabomb");
		}
		Assert.True(gm.health < health);
	}

	[Fact]
	public void Asteroids_split_by_size_and_hurt_by_size()
	{
		NewGame();
		gm.shieldon = 1;
		Transform big = Make(Gm.asteroid, 8, 8, "asteroid");
		Assert.Equal(2.4f, big.localScale.x);
		// Splitting the big rock removes one and adds three, hence alive + 2.
		int alive = gm.gbadguys - gm.gdeadguys;
		void Shoot(Transform t, int hits)
		{
			// Hits go straight to OnTriggerEnter with bullet1's collider instead of aimed shots.
			for (int i = 0; i < hits; i++) t.gameObject.SendMessage("OnTriggerEnter", Get("bullet1").GetComponent<Collider>());
			Run("frames 1");
		}
		Shoot(big, 8);
		var pieces = Tagged("asteroid").Where(t => t.localScale.x == 1.6f).ToArray();
		Assert.Equal(3, pieces.Length);
		Assert.Equal(alive + 2, gm.gbadguys - gm.gdeadguys);
		Shoot(pieces[0], 4);
		Assert.Equal(3, Tagged("asteroid").Count(t => t.localScale.x == 0.8f));
		Shoot(Tagged("asteroid").First(t => t.localScale.x == 0.8f), 2);
		Assert.Equal(2, Tagged("asteroid").Count(t => t.localScale.x == 0.8f));
		Assert.Equal(alive + 3, gm.gbadguys - gm.gdeadguys);
		gm.shieldon = 0;
		foreach (var (size, loss) in new[] { (2.4f, 3f), (1.6f, 2f), (0.8f, 1f) })
		{
			// The big rock is already gone, so for size 2.4 the fallback makes a new one.
			Transform rock = Tagged("asteroid").FirstOrDefault(t => t.localScale.x == size) ?? Make(Gm.asteroid, 8, 8, "asteroid");
			gm.health = 16;
			Egg.GetComponent<egg>().StartCoroutine(Egg.GetComponent<egg>().OnCollisionEnter(new Collision { collider = rock.GetComponent<Collider>() }));
			Assert.Equal(16 - loss, gm.health);
		}
	}

	[Fact]
	public void Deadcubes_break_into_smaller_pieces_by_size_until_gone()
	{
		NewGame();
		gm.shieldon = 1;
		Transform block = Make(Gm.deadcube, 10, -8, "deadcube");
		// Only pieces within 6 units of the first block are counted, sorted by z scale.
		float[] Sizes() => Tagged("deadcube").Where(t => Vector3.Distance(t.position, block.position) < 6).Select(t => t.localScale.z).OrderBy(z => z).ToArray();
		void Shoot(float z)
		{
			Transform piece = Tagged("deadcube").First(t => t.localScale.z == z && Vector3.Distance(t.position, block.position) < 6);
			for (int i = 0; i < 4; i++)
			{
				// Four pooled bullets are spawned on the piece, one per frame.
				PathologicalGames.PoolManager.Pools["bullets"].Spawn(Get("bullet1").transform, piece.position, Quaternion.identity);
				Run("frames 1");
			}
		}
		Shoot(9);
		Assert.Equal(new[] { 6f, 6f }, Sizes());
		Shoot(6);
		Assert.Equal(new[] { 3f, 3f, 6f }, Sizes());
		Shoot(3);
		Assert.Equal(new[] { 1.5f, 1.5f, 3f, 6f }, Sizes());
		// A 1.5 piece is expected to vanish rather than split.
		Shoot(1.5f);
		Assert.Equal(new[] { 1.5f, 3f, 6f }, Sizes());
	}
}
