/*
 * Drives the player-controlled egg. Joystick callbacks aim and move it and fire the selected
 * weapon, collision and trigger handlers apply damage and collect pickups, and LateUpdate keeps it
 * inside the play area. Most game state lives in static fields on gm, including health, the
 * owned-weapon list and the per-weapon upgrade arrays mod1, mod2 and mod3, which are indexed by
 * gm.selectedweapon - 1; pickups write these arrays and the firing code reads them. Each damage
 * path lowers gm.health and then calls healthcheck, which updates the bars and decides death.
 * Bullets, effects and pickups are spawned and despawned through the PathologicalGames pools
 * "bullets", "explosionpool" and "mainspawnpool".
 */
using System;
using UnityEngine;
using System.Collections;
using PathologicalGames;

[Serializable]
public class egg : MonoBehaviour
{
	public Camera maincamera;
	public camerashake camerascript1;
	public camerashake camerascript2;
	public camerashake camerascript3;
	public camerashake camerascript4;
	/// <summary>
	/// Counter displays for weapons 1 to 4; raisexpower turns one on and writes its "Nx" text when
	/// that weapon's gm.xpower value rises.
	/// </summary>
	public GameObject xpower1obj;
	public GameObject xpower2obj;
	public GameObject xpower3obj;
	public GameObject xpower4obj;
	/// <summary>
	/// Per-weapon upgrade markers: corn1 is shown by dodouble, corn2 by dofaster and corn3 by
	/// dolonger, for whichever weapon gm.selectedweapon names at the time of the call.
	/// </summary>
	public GameObject wep1corn1;
	public GameObject wep1corn2;
	public GameObject wep1corn3;
	public GameObject wep2corn1;
	public GameObject wep2corn2;
	public GameObject wep2corn3;
	public GameObject wep3corn1;
	public GameObject wep3corn2;
	public GameObject wep3corn3;
	public GameObject wep4corn1;
	public GameObject wep4corn2;
	public GameObject wep4corn3;
	public GameObject energyBar;
	public GameObject powerbar;
	public GameObject wep1;
	public GameObject wep2;
	public GameObject wep3;
	public GameObject wep4;
	public GameObject bulletshield;
	public GameObject bulletshield2;
	public GameObject bulletshield4;
	public GameObject laser;
	public GameObject laser2;
	/// <summary>
	/// Position of the last mod1 pickup touched; the upgrade methods spawn their blast effect at
	/// this point.
	/// </summary>
	public Vector3 zobject; 
	[NonSerialized]
	public static egg instance;
	[NonSerialized]
	public static float shootangle;
	float xAxis;
	float yAxis;

	/// <summary>
	/// Earliest Time.time at which the fire joystick may shoot again; each shot pushes it forward
	/// by that weapon's cooldown.
	/// </summary>
	private float nextUsage = 0.0f;
	[NonSerialized]
	public static GameObject seekertarget;
	[NonSerialized]
	public static int smart;
	public Transform seeker;
	public Transform smallforce;
	public Transform _transform;
	public Transform theegg;
	public Transform zapperexplode;
	public Transform mod2blast;
	public Transform bullet1;
	public Transform bullet2;
	public Transform bullet3;
	public Transform bullet4;
	public Transform bullet5;
	public Transform bullet6;
	public Transform bullet7;
	public Transform bullet8;
	public Transform bullet9;
	public Transform healthup;
	public Transform reservedpow1; 
	public Transform reservedpow2; 
	public Transform reservedpow3;  
	public ParticleSystem blasthealth;  
	public ParticleSystem blastbulletshield; 
	public ParticleSystem blasttri;
	public ParticleSystem blasttri2;
	public ParticleSystem springabulletblast;
	public ParticleSystem springcmissleblast;
	public ParticleSystem shockblast;
	public ParticleSystem smartbombexplosion;
	public ParticleSystem spawnblast;
	public ParticleSystem eggexplosion;
	public ParticleSystem nanomissleblast;
	/// <summary>
	/// On_JoystickMove sets this from gm.selectedweapon before each shot, so the value stored
	/// between shots does not carry over.
	/// </summary>
	public Transform bullettype;
	public Transform shell;
	public Transform theshield;
	public Transform bonus;
	public Transform spawnpoint1;
	public Transform spawnpoint2;
	public Transform spawnpoint3;
	public Transform healthbar;
	public Transform gun;
	public AudioClip error; 
	public AudioClip landondeadcube;
	public AudioClip healthupsound;
	public AudioClip bulletshieldsound;
	public AudioClip reservedpow1sound;
	public AudioClip reservedpow2sound;
	public AudioClip reservedpow3sound;
	public AudioClip soundeat;
	public AudioClip soundshield;
	public AudioClip weapon1shootsound;
	public AudioClip weapon2shootsound;
	public AudioClip weapon3shootsound;
	public AudioClip weapon4shootsound;
	public AudioClip shieldoff;
	public AudioClip landonground;
	public AudioClip wep1sound;
	public AudioClip wep2sound;
	public AudioClip wep3sound;
	public AudioClip wep4sound;
	public AudioClip mod1sound;
	public AudioClip mod2sound;
	public AudioClip mod3sound;
	public AudioClip healthlow;
	public AudioClip eggdie;
	public AudioClip laseron;
	public AudioClip eggtap1;
	public AudioClip eggtap2;
	public AudioClip eggtap3;
	public AudioClip eggtap4;
	public AudioClip jumpsound;

	
	
	public AudioClip currentweaponsound;
	public float speed = 3.0f;  
	public float rotatespeed = 3.0f;  
	public int screenposx;
	public int screenposy;
	public int move;
	public int showbonus;
	public float delay = 0.1f;
        
	public TextMesh xpower1txt;
	public TextMesh xpower2txt;
	public TextMesh xpower3txt;
	public TextMesh xpower4txt;

	public egg()
	{
		bullettype = bullet1;
		currentweaponsound = weapon1shootsound;
	}
                 
	/// <summary>
	/// Runs one on-screen button action by name; unknown names do nothing. The "jump" case yields,
	/// so it must be started with StartCoroutine to reach its second light change.
	/// </summary>
	public virtual IEnumerator dobutton(string buttonName)
	{
		switch (buttonName)
		{
			case "bomb":
			{
				ParticleSystem gg;
				
				gg = PoolManager.Pools["explosionpool"].Spawn(shockblast, theegg.position, Quaternion.identity);
				
				break; 
			}
			case "jump":
			{
				audio.PlayOneShot(jumpsound, 0.75f);
				// One upward force of 60000 in a single call, so the height of the jump depends on
				// the rigidbody's mass.
				rigidbody.AddForce((Vector3.up*60000)); 
				Transform smallf;
				smallf = PoolManager.Pools["explosionpool"].Spawn(smallforce, theegg.position, Quaternion.identity);  
				// The small force effect goes back to the pool after 5 seconds.
				PoolManager.Pools["explosionpool"].Despawn(smallf,5);
				// Short flash: intensity 8 for 0.2 seconds, then back to 6, the resting value
				// healthcheck also uses.
				gameObject.light.intensity = 8;
				yield return new WaitForSeconds(0.2f);
				gameObject.light.intensity = 6;
				break;            
			}
			case "fireball":
			{
				Transform b1; 
				// Fireball is spawned at spawnpoint1, takes the gun's current rotation and returns
				// to the pool after 5 seconds.
				b1 = PoolManager.Pools["bullets"].Spawn(bullet8, spawnpoint1.position, Quaternion.identity);  
				b1.rotation = gun.rotation;
				PoolManager.Pools["bullets"].Despawn(b1,5);
				break;           
			}
		}
	}
   
 
	/// <summary>
	/// Unity runs every Awake in a scene before any Start, so instance is already set when other
	/// scripts start.
	/// </summary>
	public virtual void Awake()
	{
		instance = this;
	}

	// Use this for initialization
	public virtual void Start()
	{
		// The first shot is allowed only after delay (0.1 seconds by default) has passed since
		// Start.
		nextUsage = Time.time + delay;
		// Cached transform used by LateUpdate, doeggtap and the pickup code, so those depend on
		// Start having run.
		_transform = transform;
	}
	
	// Update is called once per frame

	public virtual void LateUpdate()
	{
		// The bars take the egg's position before this frame's clamp below is applied.
		energyBar.transform.position = _transform.position;
		powerbar.transform.position = _transform.position;
		// Keeps x inside [-gm.worldx + 0.6, gm.worldx - 0.6]; for example, a worldx of 20 gives
		// [-19.4, 19.4]. The same 0.6 margin applies to both ends of x and z.
		if (!(_transform.position.x >= gm.worldx * -1 + 0.6f))
		{
			float minx;
			Vector3 minxpos;
			minx = gm.worldx * -1 + 0.6f;
			minxpos = _transform.position;
			minxpos.x = minx;
			_transform.position = minxpos;
		}
		if (!(_transform.position.x <= gm.worldx - 0.6f))
		{
			float maxx;
			Vector3 maxxpos;
			maxx = gm.worldx - 0.6f;
			maxxpos = _transform.position;
			maxxpos.x = maxx;
			_transform.position = maxxpos;
		}
		// Same clamp on z, using gm.worldz.
		if (!(_transform.position.z >= gm.worldz * -1 + 0.6f))
		{
			float minz;
			Vector3 minzpos;
			minz = gm.worldz * -1 + 0.6f;
			minzpos = _transform.position;
			minzpos.z = minz;
			_transform.position = minzpos;
		}
		if (!(_transform.position.z <= gm.worldz - 0.6f))
		{
			float maxz;
			Vector3 maxzpos;
			maxz = gm.worldz - 0.6f;
			maxzpos = _transform.position;
			maxzpos.z = maxz;
			_transform.position = maxzpos;
		}
		// Ceiling at y = 52. Velocity is zeroed so the egg drops back instead of pressing against
		// the cap every frame.
		if (!(_transform.position.y <= 52))
		{
			int maxy;
			Vector3 maxypos;
			maxy = 52;
			maxypos = _transform.position;
			maxypos.y = maxy;
			_transform.position = maxypos;
			rigidbody.velocity = new Vector3(0, 0, 0);
		}
		// Floor at y = -10. This only moves the egg; its velocity is kept.
		if (!(_transform.position.y >= -10))
		{
			int miny;
			Vector3 minypos;
			miny = -10;
			minypos = _transform.position;
			minypos.y = miny;
			_transform.position = minypos;
		}
	}

	/// <summary>
	/// Raises the light from 1 by 0.5 per frame while it is below 6. That takes 10 frames and stops
	/// at 5.5. It yields once per step, so it must run as a coroutine.
	/// </summary>
	public virtual IEnumerator droplight()
	{
		float i = 1.0f;
		while (i < 6) {
			gameObject.light.intensity = i;
			yield return null;
			i = i + 0.5f;
		}
	}

	/// <summary>
	/// Hit feedback shared by the damage cases: spawns the bulletshield blast at the egg and plays
	/// the first tap sound.
	/// </summary>
	public virtual void doeggtap()
	{
		ParticleSystem blasteggtap;
		blasteggtap = PoolManager.Pools["explosionpool"].Spawn(blastbulletshield, _transform.position, Quaternion.identity);
		audio.PlayOneShot(eggtap1, 1);
	}
                	
	/// <summary>
	/// Call after each change to gm.health. It scales the health bar's y to the raw health value,
	/// sets the energy bar's alpha cutoff and handles death. While gm.opendemo is 1 it returns at
	/// once, so health changes have no visible or fatal effect in that mode.
	/// </summary>
	public virtual void healthcheck()
	{
		if (gm.opendemo == 1)
		{
			return;
		}
		float barheight;
		Vector3 barscale;
		barheight = gm.health;
		barscale = healthbar.localScale;
		barscale.y = barheight;
		healthbar.localScale = barscale;
		// Cutoff = health * 5 / 80, the same as health / 16. At the cap of 16 it is 1.0, and at 8
		// it is 0.5.
		energyBar.renderer.material.SetFloat("_Cutoff", (gm.health * 5) / 80);
		// The low-health warning plays only when health lands exactly on 4.
		if (gm.health == 4)
		{
			audio.PlayOneShot(healthlow, 1.0f);
		}
		// Zero or negative health: death sound, explosion at the egg, and a shake on the camera
		// matching gm.camview (1 to 4; any other value shakes none). Then gm.wedied is started as
		// a coroutine on the gm component found on gm.mainscript.
		if (!(gm.health > 0))
		{
			ParticleSystem deathblast;
			int camview;
			audio.PlayOneShot(eggdie, 1.0f);
			deathblast = PoolManager.Pools["explosionpool"].Spawn(eggexplosion, _transform.position, Quaternion.identity);
			camview = (int) (gm.camview);
			switch (camview)
			{
				case 1:
				{
					camerascript1.Shake(0.03f, 0.001f);
					break;
				}
				case 2:
				{
					camerascript2.Shake(0.03f, 0.001f);
					break;
				}
				case 3:
				{
					camerascript3.Shake(0.03f, 0.001f);
					break;
				}
				case 4:
				{
					camerascript4.Shake(0.03f, 0.001f);
					break;
				}
			}
			StartCoroutine(((gm) (gm.mainscript.GetComponent(typeof(gm)))).wedied());
		}
		else 
		{
			gameObject.light.intensity = 0;
			gameObject.light.intensity = 6;
		}
	}

	/// <summary>
	/// Trigger contacts handle only the "bullet9" tag: 7 damage with no shield check, an explosion
	/// at the projectile, and the projectile returned to the "bullets" pool.
	/// </summary>
	public virtual void OnTriggerEnter(Collider theCollision)
	{
		GameObject hitobject;
		hitobject = theCollision.gameObject;
		string hittag;
		hittag = hitobject.tag;
		switch (hittag)
		{
			case "bullet9":
			{
				ParticleSystem missleblast;
				gm.health -= 7;
				doeggtap();
				missleblast = PoolManager.Pools["explosionpool"].Spawn(nanomissleblast, theCollision.transform.position, Quaternion.identity);
				// The projectile is despawned only if it is still active, so an object already
				// inactive is not sent back to the pool.
				if (theCollision.gameObject.activeSelf)
				{
					PoolManager.Pools["bullets"].Despawn(theCollision.gameObject.transform);
				}
				healthcheck();
				break;            
			}
		}
	}

	/// <summary>
	/// Unity runs an IEnumerator collision handler as a coroutine. Here yield break is an early
	/// exit, and yield return null in the bulletshield case spreads that pickup over two frames.
	/// The tag of the object hit picks the case; tags not listed are ignored.
	/// </summary>
	public virtual IEnumerator OnCollisionEnter(Collision theCollision)
	{
		GameObject hitobject;
		hitobject = theCollision.gameObject;
		string hittag;
		hittag = hitobject.tag;
		switch (hittag)
		{
			case "ground":
			{
				audio.PlayOneShot(landonground, 0.7f);
				break;
			}
			case "deadcube":
			{
				audio.PlayOneShot(landondeadcube, 0.8f);
				break;
			}
			case "healthup":
			{
				// Health pickup adds 4 and caps at 16. From 14, health goes to 18 and is set back
				// to 16; at 16 or more it is simply set to 16.
				ParticleSystem fireworkhealth = PoolManager.Pools["explosionpool"].Spawn(blasthealth, theCollision.transform.position, Quaternion.identity);
				audio.PlayOneShot(healthupsound);
				if (gm.health < 16) {
							gm.health += 4;}
				if (!(gm.health < 16))
				{
					gm.health = (16);
				}
				healthcheck();
				
				PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
				// Each voice line plays once: its voicelist slot is set to 1 after the first play,
				// so later pickups stay silent. Other cases below use the same pattern with other
				// slots.
				if (gm.voicelist[11] == 0)
				{
					gm.instance.playthissound(gm.instance.voice[11]);
					gm.voicelist[11] = 1;
				}
				break;
			}
			// gm.bulletshieldval tracks two shield levels. The first pickup turns on bulletshield
			// alone (level 1). A pickup while it is active also turns on bulletshield2 and
			// bulletshield4 (level 2). At level 2 the pickup is refused with the error sound and
			// stays in place, because the despawn below is never reached.
			case "bulletshield":
			{
				if (gm.bulletshieldval == 2)
				{
					audio.PlayOneShot(error, 0.5f);
					yield break;
				}
				audio.PlayOneShot(bulletshieldsound);
				if (gm.voicelist[10] == 0)
				{
					gm.instance.playthissound(gm.instance.voice[10]);
					gm.voicelist[10] = 1;
				}
				if (bulletshield.activeInHierarchy)
				{
					// The shield's rotation is reset and one frame passes before the extra shields
					// appear.
					bulletshield.transform.localEulerAngles = new Vector3(0, 0, 0);
					yield return null;
					bulletshield2.SetActive(true);
					bulletshield4.SetActive(true);
					gm.bulletshieldval = 2;
				}
				else 
				{
					bulletshield.SetActive(true);
					bulletshield2.SetActive(false);
					bulletshield4.SetActive(false);
					gm.bulletshieldval = 1;
				}
				PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
				break;
			}
			// The reservedpow tags end the handler with no effect.
			case "reservedpow1":
			{
				yield break;
			}
			case "reservedpow2":
			{
				yield break;
			}
			case "reservedpow3":
			{
				yield break;
			}
			// Usual enemy contact: nothing happens while gm.shieldon is 1. Otherwise it deals 1
			// damage, plays hit feedback, checks health and spawns a bullet4 at the enemy. Most
			// enemy cases below follow this shape with other damage amounts and effects.
			case "orbiter":
			{
				Transform makebulletorbit;
				if (gm.shieldon == 1)
				{
					yield break;
				}
				gm.health -= 1;
				doeggtap();
				healthcheck();
                                
				makebulletorbit = PoolManager.Pools["bullets"].Spawn(bullet4, theCollision.transform.position, Quaternion.identity);
				break;
			}
			case "banana":
			{
				Transform makebulletbanana;
				if (gm.shieldon == 1)
				{
					yield break;
				}
				gm.health -= 1;
				doeggtap();
				healthcheck();
                                
				makebulletbanana = PoolManager.Pools["bullets"].Spawn(bullet4, theCollision.transform.position, Quaternion.identity);
				break;
			}
			// Zapper contact also spawns its explosion and returns the zapper to "mainspawnpool"
			// if it is still active.
			case "zapper":
			{
				Transform tzapperexplode;
				if (gm.shieldon == 1)
				{
					yield break;
				}
				gm.health -= 1;
				doeggtap();
				tzapperexplode = PoolManager.Pools["explosionpool"].Spawn(zapperexplode, theCollision.transform.position, Quaternion.identity);
				if (theCollision.gameObject.activeSelf)
				{
					PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
				}
				healthcheck();
				break;
			}
			// This projectile goes back to "bullets", while the springcmissle below goes back to
			// "mainspawnpool".
			case "springabullet":
			{
				ParticleSystem springabulletblastx;
				if (gm.shieldon == 1)
				{
					yield break;
				}
				gm.health -= 1;
				doeggtap();
				springabulletblastx = PoolManager.Pools["explosionpool"].Spawn(springabulletblast, theCollision.transform.position, Quaternion.identity);
				if (theCollision.gameObject.activeSelf)
				{
					PoolManager.Pools["bullets"].Despawn(theCollision.gameObject.transform);
				}
				healthcheck();
				break;
			}
			case "springcmissle":
			{
				ParticleSystem springcmissleblastx;
				if (gm.shieldon == 1)
				{
					yield break;
				}
				gm.health -= 1;
				doeggtap();
				springcmissleblastx = PoolManager.Pools["explosionpool"].Spawn(springcmissleblast, theCollision.transform.position, Quaternion.identity);
				if (theCollision.gameObject.activeSelf)
				{
					PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
				}
				healthcheck();
				break;
			}
			case "springa":
			{
				if (gm.shieldon == 1)
				{
					yield break;
				}
				gm.health -= 1;
				doeggtap();
				healthcheck();
				break;
			}
			case "springb":
			{
				Transform makebulletspringb;
				if (gm.shieldon == 1)
				{
					yield break;
				}
				gm.health -= 1;
				doeggtap();
				healthcheck();
                                
				makebulletspringb = PoolManager.Pools["bullets"].Spawn(bullet4, theCollision.transform.position, Quaternion.identity);
				break;
			}
			case "springc":
			{
				Transform makebulletspringc;
				if (gm.shieldon == 1)
				{
					yield break;
				}
				gm.health -= 1;
				doeggtap();
				healthcheck();
                                
				makebulletspringc = PoolManager.Pools["bullets"].Spawn(bullet4, theCollision.transform.position, Quaternion.identity);
				break;
			}
			// Barley deals 0.2, so five hits equal one ordinary hit.
			case "barley":
			{
				Transform makebulletbarley;
				if (gm.shieldon == 1)
				{
					yield break;
				}
				gm.health -= 0.2f;
				doeggtap();
				healthcheck();
                                
				makebulletbarley = PoolManager.Pools["bullets"].Spawn(bullet4, theCollision.transform.position, Quaternion.identity);
				break;
			}
			// Bananabomb deals 2 damage with no spawn.
			case "bananabomb":
			{
				if (gm.shieldon == 1)
				{
					yield break;
				}
				gm.health -= 2;
				doeggtap();
				healthcheck();
				break;
			}
			case "bart":
			{
				Transform makebulletbart;
				if (gm.shieldon == 1)
				{
					yield break;
				}
				gm.health -= 1;
				doeggtap();
				healthcheck();
                                
				makebulletbart = PoolManager.Pools["bullets"].Spawn(bullet4, theCollision.transform.position, Quaternion.identity);
				break;
			}
			// Nano and bulk have no shield check, so they do damage even when gm.shieldon is 1.
			case "nano":
			{
				gm.health -= 1;
				doeggtap();
				healthcheck();
				break;
			}
			case "bulk":
			{
				gm.health -= 1;
				doeggtap();
				healthcheck();
				break;
			}
			case "springy":
			{
				Transform makebulletspringy;
				if (gm.shieldon == 1)
				{
					yield break;
				}
				gm.health -= 1;
				doeggtap();
				healthcheck();
                                
				makebulletspringy = PoolManager.Pools["bullets"].Spawn(bullet4, theCollision.transform.position, Quaternion.identity);
				break;
			}
			// The badguy is knocked away after its rotation components are cleared. It gets a
			// force built from a random integer r from -5 to 4: (r*300, 1500 + r*40, r*300). For
			// example, r = 2 gives (600, 1580, 600), and r = 0 gives a straight upward 1500.
			case "badguy":
			{
				int randomhh;
				Quaternion badguyrotation;
				if (gm.shieldon == 1)
				{
					yield break;
				}
				gm.health -= 1;
				doeggtap();
				badguyrotation = theCollision.transform.rotation;
				badguyrotation.x = 0;
				theCollision.transform.rotation = badguyrotation;
				badguyrotation = theCollision.transform.rotation;
				badguyrotation.y = 0;
				theCollision.transform.rotation = badguyrotation;
				badguyrotation = theCollision.transform.rotation;
				badguyrotation.z = 0;
				theCollision.transform.rotation = badguyrotation;
				randomhh = UnityEngine.Random.Range(-5, 5);
				theCollision.transform.rigidbody.AddForce(randomhh * 300, 1500 + randomhh * 40, randomhh * 300);
				healthcheck();
				break;
			}
			case "asteroid":
			{
				Transform makebulletasteroid;
				float asteroidsize;
				if (gm.shieldon == 1)
				{
					yield break;
				}
				doeggtap();
				asteroidsize = theCollision.transform.localScale.x;
				// Damage comes from the asteroid's x scale: 2.4 deals 3, 1.6 deals 2 and 0.8 deals
				// 1. Any other scale deals none but still gets the hit feedback and the bullet4.
				if (asteroidsize == 2.4f)
				{
					gm.health -= 3;
				}
				else if (asteroidsize == 1.6f)
				{
					gm.health -= 2;
				}
				else if (asteroidsize == 0.8f)
				{
					gm.health -= 1;
				}
				healthcheck();
                                
				makebulletasteroid = PoolManager.Pools["bullets"].Spawn(bullet4, theCollision.transform.position, Quaternion.identity);
				break;
			}
			// Collecting a humanoid increments gm.gtribbleleader and raises gm.bonusamount by
			// 1000, up to 20000. It passes the total to gm.instance.dobonus and spawns a bonus
			// text at the egg showing it.
			case "humanoid1":
			{
				Transform thebonus;
				TextMesh bonustext;
				PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
				gm.gtribbleleader++;
				gm.bonusamount += 1000;
				if (gm.bonusamount > 20000)
				{
					gm.bonusamount = 20000;
				}
				gm.instance.dobonus(gm.bonusamount);
				thebonus = PoolManager.Pools["mainspawnpool"].Spawn(bonus, _transform.position, Quaternion.identity);
				// Rotated 90 degrees about X so the text lies flat on the XZ plane.
				thebonus.rotation = Quaternion.Euler(90, 0, 0);
				bonustext = (TextMesh)thebonus.GetComponent(typeof(TextMesh));
				bonustext.text = "" + gm.bonusamount;
				break;
			}
			// The shrink rate is reset to 0.05 on each pickup. If a shield is already on, the
			// object tagged "shield" grows by 3 on each axis instead of a second shield being
			// spawned.
			case "shieldpowerup":
			{
				GameObject shieldobject;
				Transform activateshield;
				gm.shieldshrinkrate = 0.05f;
				PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
				if (gm.shieldon == 1)
				{
					shieldobject = GameObject.FindWithTag("shield");
					shieldobject.transform.localScale = (shieldobject.transform.localScale + new Vector3((float)3, (float)3, (float)3));
				}
				else 
				{
					activateshield = PoolManager.Pools["mainspawnpool"].Spawn(theshield, ((Component)this).transform.position, Quaternion.identity);
				}
				audio.PlayOneShot(soundshield);
				if (gm.voicelist[8] == 0)
				{
					gm.instance.playthissound(gm.instance.voice[8]);
					gm.voicelist[8] = 1;
				}
				break;
			}
			// mod1 grants one upgrade, tried in this order on the selected weapon: longer (mod3
			// from 0 to 1), faster (mod2 from 1 to 2), double (mod1 from 0 to 1).
			case "mod1":
			{
				zobject = theCollision.transform.position;
				if (gm.mod3[gm.selectedweapon - 1] == 0)
				{
					dolonger(zobject);
					PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
					yield break;
				}
				if (gm.mod2[gm.selectedweapon - 1] == 1)
				{
					dofaster(zobject);
					PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
					yield break;
				}
				if (gm.mod1[gm.selectedweapon - 1] == 0)
				{
					dodouble(zobject);
					PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
					yield break;
				}
				// If the selected weapon already has all three, owned weapons (gm.weaponlist 1)
				// are tried in order 1 to 4. gm.selectedweapon is set to each candidate because
				// dolonger, dofaster and dodouble read it to pick the weapon, and it is restored
				// on every exit.
				int savedselectedweapon;
				int weapon;
				savedselectedweapon = gm.selectedweapon;
				weapon = 1;
				while (weapon < 5)
				{
					gm.selectedweapon = weapon;
					if (gm.weaponlist[weapon - 1] == 1)
					{
						if (gm.mod3[gm.selectedweapon - 1] == 0)
						{
							dolonger(zobject);
							gm.selectedweapon = savedselectedweapon;
							PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
							yield break;
						}
						if (gm.mod2[gm.selectedweapon - 1] == 1)
						{
							dofaster(zobject);
							gm.selectedweapon = savedselectedweapon;
							PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
							yield break;
						}
						if (gm.mod1[gm.selectedweapon - 1] == 0)
						{
							dodouble(zobject);
							gm.selectedweapon = savedselectedweapon;
							PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
							yield break;
						}
					}
					weapon++;
				}
				// Nothing left to upgrade: the error sound plays and the pickup stays in the
				// scene.
				gm.selectedweapon = savedselectedweapon;
				audio.PlayOneShot(error, 0.5f);
				break;
			}
			// mod2 raises the selected weapon's xpower counter by one, up to 6; its display is
			// switched on even when the counter is already full. When it is full, fullup sends the
			// pickup to the first owned weapon, in order 1 to 4, that is still below 6. If there
			// is none, the error sound plays and the pickup stays, since only raisexpower despawns
			// it. A gm.selectedweapon outside 1 to 4 leaves fullup at 0 and nothing happens.
			case "mod2":
			{
				int fullup = 0;
				switch (gm.selectedweapon)
				{
					case 1:
					{
						xpower1obj.SetActive(true);
						if (gm.xpower1 < 6)
						{
							gm.xpower1++;
							raisexpower(xpower1obj, xpower1txt, gm.xpower1 + "x", theCollision.gameObject.transform);
							if (gm.voicelist[9] == 0)
							{
								gm.instance.playthissound(gm.instance.voice[9]);
								gm.voicelist[9] = 1;
							}
						}
						else
						{
							fullup = 1;
						}
						break;
					}
					case 2:
					{
						xpower2obj.SetActive(true);
						if (gm.xpower2 < 6)
						{
							gm.xpower2++;
							raisexpower(xpower2obj, xpower2txt, gm.xpower2 + "x", theCollision.gameObject.transform);
							if (gm.voicelist[9] == 0)
							{
								gm.instance.playthissound(gm.instance.voice[9]);
								gm.voicelist[9] = 1;
							}
						}
						else
						{
							fullup = 1;
						}
						break;
					}
					case 3:
					{
						xpower3obj.SetActive(true);
						if (gm.xpower3 < 6)
						{
							gm.xpower3++;
							raisexpower(xpower3obj, xpower3txt, gm.xpower3 + "x", theCollision.gameObject.transform);
							if (gm.voicelist[9] == 0)
							{
								gm.instance.playthissound(gm.instance.voice[9]);
								gm.voicelist[9] = 1;
							}
						}
						else
						{
							fullup = 1;
						}
						break;
					}
					case 4:
					{
						xpower4obj.SetActive(true);
						if (gm.xpower4 < 6)
						{
							gm.xpower4++;
							raisexpower(xpower4obj, xpower4txt, gm.xpower4 + "x", theCollision.gameObject.transform);
							if (gm.voicelist[9] == 0)
							{
								gm.instance.playthissound(gm.instance.voice[9]);
								gm.voicelist[9] = 1;
							}
						}
						else
						{
							fullup = 1;
						}
						break;
					}
				}
				if (fullup == 1)
				{
					if (gm.weaponlist[0] == 1 && gm.xpower1 < 6)
					{
						gm.xpower1++;
						raisexpower(xpower1obj, xpower1txt, gm.xpower1 + "x", theCollision.gameObject.transform);
						yield break;
					}
					if (gm.weaponlist[1] == 1 && gm.xpower2 < 6)
					{
						gm.xpower2++;
						raisexpower(xpower2obj, xpower2txt, gm.xpower2 + "x", theCollision.gameObject.transform);
						yield break;
					}
					if (gm.weaponlist[2] == 1 && gm.xpower3 < 6)
					{
						gm.xpower3++;
						raisexpower(xpower3obj, xpower3txt, gm.xpower3 + "x", theCollision.gameObject.transform);
						yield break;
					}
					if (gm.weaponlist[3] == 1 && gm.xpower4 < 6)
					{
						gm.xpower4++;
						raisexpower(xpower4obj, xpower4txt, gm.xpower4 + "x", theCollision.gameObject.transform);
						yield break;
					}
					audio.PlayOneShot(error, 0.5f);
				}
				break;
			}
			// Sets gm.power to 80 outright rather than adding to it.
			case "mod3":
			{
				audio.PlayOneShot(mod3sound);
				gm.power = 80;
				PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
				break;
			}
			case "weapon1":
			{
				audio.PlayOneShot(wep1sound);
				PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
				gm.weaponlist[0] = 1;
				wep1.SetActive(true);
				break;
			}
			// Each weapon2 pickup unlocks the next weapon. With weapon 3 owned it grants weapon 4,
			// or is refused if that is owned too. With weapon 2 owned it grants weapon 3;
			// otherwise it grants weapon 2. Starting from weapon 1 alone, three pickups unlock 2,
			// 3 and 4, and a fourth is refused and left in place.
			case "weapon2":
			{
				if (gm.weaponlist[2] == 1)
				{
					if (gm.weaponlist[3] == 1)
					{
						audio.PlayOneShot(error, 0.5f);
						yield break;
					}
					audio.PlayOneShot(wep2sound);
					if (gm.voicelist[7] == 0)
					{
						gm.instance.playthissound(gm.instance.voice[7]);
						gm.voicelist[7] = 1;
					}
					PoolManager.Pools["explosionpool"].Spawn(blasttri2, theCollision.transform.position, Quaternion.identity);
					PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
					gm.weaponlist[3] = 1;
					wep4.SetActive(true);
				}
				else if (gm.weaponlist[1] == 1)
				{
					audio.PlayOneShot(wep2sound);
					if (gm.voicelist[6] == 0)
					{
						gm.instance.playthissound(gm.instance.voice[6]);
						gm.voicelist[6] = 1;
					}
					PoolManager.Pools["explosionpool"].Spawn(blasttri2, theCollision.transform.position, Quaternion.identity);
					PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
					gm.weaponlist[2] = 1;
					wep3.SetActive(true);
				}
				else 
				{
					audio.PlayOneShot(wep2sound);
					if (gm.voicelist[5] == 0)
					{
						gm.instance.playthissound(gm.instance.voice[5]);
						gm.voicelist[5] = 1;
					}
					PoolManager.Pools["explosionpool"].Spawn(blasttri2, theCollision.transform.position, Quaternion.identity);
					PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
					audio.PlayOneShot(weapon2shootsound);
					gm.weaponlist[1] = 1;
					wep2.SetActive(true);
				}
				break;
			}
			case "weapon3":
			{
				audio.PlayOneShot(wep3sound);
				PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
				gm.weaponlist[2] = 1;
				wep3.SetActive(true);
				break; 
			}
			case "weapon4":
			{
				audio.PlayOneShot(wep4sound);
				PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
				gm.weaponlist[3] = 1;
				wep4.SetActive(true);
				break; 
			}
			// Smart bomb: the pickup is despawned, an explosion plays, and dosmartbomb fires a
			// ring of bullets from the egg's position.
			case "smartbomb":
			{
				ParticleSystem dosmartbomb1;
				PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
				dosmartbomb1 = PoolManager.Pools["explosionpool"].Spawn(smartbombexplosion, theCollision.transform.position, Quaternion.identity);
				if (gm.voicelist[12] == 0)
				{
					gm.instance.playthissound(gm.instance.voice[12]);
					gm.voicelist[12] = 1;
				}
				dosmartbomb(_transform.position);
				break; 
			}
		}
	}

	/// <summary>
	/// Used by mod2 after the caller has already raised the counter. It turns on the counter
	/// display, spawns a flat mod2blast text at the egg and writes amount (such as "3x") into both
	/// texts. It then despawns the pickup.
	/// </summary>
	private void raisexpower(GameObject xpowerobj, TextMesh xpowertxt, string amount, Transform pickup)
	{
		Transform themod2blast;
		TextMesh blasttext;
		TextMesh powertext;
		xpowerobj.SetActive(true);
		themod2blast = PoolManager.Pools["mainspawnpool"].Spawn(mod2blast, _transform.position, Quaternion.identity);
		themod2blast.rotation = Quaternion.Euler(90, (float)0, 0);
		blasttext = (TextMesh)themod2blast.GetComponent(typeof(TextMesh));
		audio.PlayOneShot(mod2sound);
		powertext = (TextMesh)(xpowertxt.GetComponent(typeof(TextMesh)));
		powertext.text = amount;
		blasttext.text = amount;
		PoolManager.Pools["mainspawnpool"].Despawn(pickup);
	}
        
	/// <summary>
	/// Double-shot upgrade for gm.selectedweapon. Setting mod1 to 1 makes weapons 1 and 2 and
	/// shootmissle fire from spawnpoint2 and spawnpoint3 instead of spawnpoint1, and makes weapon 3
	/// use laser2. The argument is unboxed as a Vector3 for the blast position.
	/// </summary>
	public virtual void dodouble(object zobject)
	{
		ParticleSystem doubleblast;
		audio.PlayOneShot(mod1sound);
		if (gm.voicelist[4] == 0)
		{
			gm.instance.playthissound(gm.instance.voice[4]);
			gm.voicelist[4] = 1;
		}
		doubleblast = PoolManager.Pools["explosionpool"].Spawn(blasttri, (Vector3) zobject, Quaternion.identity);
		gm.mod1[gm.selectedweapon - 1] = 1;
		if (gm.selectedweapon == 1)
		{
			if (!wep1corn1.activeInHierarchy)
			{
				wep1corn1.SetActive(true);
			}
		}
		else if (gm.selectedweapon == 2)
		{
			if (!wep2corn1.activeInHierarchy)
			{
				wep2corn1.SetActive(true);
			}
		}
		else if (gm.selectedweapon == 3)
		{
			if (!wep3corn1.activeInHierarchy)
			{
				wep3corn1.SetActive(true);
			}
		}
		else if (gm.selectedweapon == 4)
		{
			if (!wep4corn1.activeInHierarchy)
			{
				wep4corn1.SetActive(true);
			}
		} 
	}

	/// <summary>
	/// Fire-rate upgrade: sets mod2 to 2 for the selected weapon, which halves its cooldown in
	/// On_JoystickMove (weapon 1 goes from 0.15 to 0.075 seconds). The blast spawns at the zobject
	/// field.
	/// </summary>
	public virtual void dofaster(object theCollision)
	{
		ParticleSystem fasterblast;
		audio.PlayOneShot(mod1sound);
		if (gm.voicelist[3] == 0)
		{
			gm.instance.playthissound(gm.instance.voice[3]);
			gm.voicelist[3] = 1;
		}
		fasterblast = PoolManager.Pools["explosionpool"].Spawn(blasttri, zobject, Quaternion.identity);
		gm.mod2[gm.selectedweapon - 1] = 2;
		if (gm.selectedweapon == 1)
		{
			wep1corn2.SetActive(true);
		}
		else if (gm.selectedweapon == 2)
		{
			wep2corn2.SetActive(true);
		}
		else if (gm.selectedweapon == 3)
		{
			wep3corn2.SetActive(true);
		}
		else if (gm.selectedweapon == 4)
		{
			wep4corn2.SetActive(true);
		}  
	}

	/// <summary>
	/// Sets mod3 to 1 for the selected weapon, shows its corn3 marker and spawns the blast at the
	/// zobject field.
	/// </summary>
	public virtual void dolonger(object theCollision)
	{
		ParticleSystem longerblast;
		audio.PlayOneShot(mod1sound);
		if (gm.voicelist[2] == 0)
		{
			gm.instance.playthissound(gm.instance.voice[2]);
			gm.voicelist[2] = 1;
		}
		longerblast = PoolManager.Pools["explosionpool"].Spawn(blasttri, zobject, Quaternion.identity);
		gm.mod3[gm.selectedweapon - 1] = 1;
		if (gm.selectedweapon == 1)
		{
			wep1corn3.SetActive(true);
		}
		else if (gm.selectedweapon == 2)
		{
			wep2corn3.SetActive(true);
		}
		else if (gm.selectedweapon == 3)
		{
			wep3corn3.SetActive(true);
		}
		else if (gm.selectedweapon == 4)
		{
			wep4corn3.SetActive(true);
		}  
	}
        
	/// <summary>
	/// Fires bullet7 in a full ring. Angles 0 to 180 in steps of 10 give 19 bullets and -170 to -10
	/// give 17, for 36 in total, one every 10 degrees with 180 counted only once.
	/// </summary>
	public virtual void dosmartbomb(object pos)
	{
		Vector3 bombposition = (Vector3) pos;
		Transform smartbullet;
		int angle;
		for (angle = 0; angle <= 180; angle += 10)
		{
			smartbullet = PoolManager.Pools["bullets"].Spawn(bullet7, bombposition, Quaternion.identity);
			smartbullet.Rotate((float)0, (float)angle, (float)0);
		}
		for (angle = -170; angle <= -10; angle += 10)
		{
			smartbullet = PoolManager.Pools["bullets"].Spawn(bullet7, bombposition, Quaternion.identity);
			smartbullet.Rotate((float)0, (float)angle, (float)0);
		}
	}
 
        	/// <summary>
        	/// Plays the laser start sound when a fire stick starts moving with weapon 3 selected.
        	/// </summary>
        	public virtual void On_JoystickMoveStart(MovingJoystick move)
		{
			switch (move.joystickName)
			{
				case "joystickfire":
				case "joystickfire2":
				{
					if (gm.selectedweapon == 3)
					{
						audio.PlayOneShot(laseron, 0.5f);
					}
					break;
				}
			}
		}
        
        	/// <summary>
        	/// When a fire stick is released, the gun turns to the egg's rotation and the laser is
        	/// switched off. The mod1[2] test picks the same laser that firing turned on.
        	/// </summary>
        	public virtual void On_JoystickMoveEnd(MovingJoystick move)
		{
			switch (move.joystickName)
			{
				case "joystickfire":
				case "joystickfire2":
				{
					shootangle = theegg.rotation.y;
					gun.rotation = theegg.rotation;
					if (gm.selectedweapon == 3)
					{
						if (gm.mod1[2] == 1)
						{
							laser2.SetActive(false);
						}
						else 
						{
							laser.SetActive(false);
						}
					}
					break;
				}
			}
		}

	/// <summary>
	/// Called each frame a stick is held; does nothing while gm.galive is 0.
	/// </summary>
	public virtual void On_JoystickMove(MovingJoystick move)
	{
		if (gm.galive == 0)
		{
			return;
		}
		switch (move.joystickName)
		{
		case "joystickfire":
		case "joystickfire2":
			{
				xAxis = move.joystickAxis.x;
				yAxis = move.joystickAxis.y;  
				float aimangle;
				// Atan2(x, y) converted to degrees (57.29578 per radian) gives the heading about
				// Y: up (0, 1) is 0, right (1, 0) is 90 and down (0, -1) is 180.
				aimangle = Mathf.Atan2(xAxis, yAxis) * 57.29578f;
				gun.rotation = Quaternion.Euler((float)0, aimangle, 0);
				shootangle = aimangle;
				// Aim updates on every call; only firing waits for the cooldown.
				if (Time.time <= nextUsage)
				{
					return;
				}
				switch (gm.selectedweapon)
				{
				case 1:
					{
						 
						currentweaponsound = weapon1shootsound;
						bullettype = bullet1;
						break;
					}
				case 2:
					{
						 
						currentweaponsound = weapon2shootsound;
						bullettype = bullet2;
						break;
					}
				case 3:
					{
						 
						currentweaponsound = weapon3shootsound;
						bullettype = bullet3;
						break;
					}
				case 4:
					{
						 
						currentweaponsound = weapon4shootsound;
						bullettype = bullet4;
						break;
					}
				}
				switch (gm.selectedweapon)
				{
				case 1:
					{
						Transform leftbullet;
						Transform rightbullet;
						Transform singlebullet;
						Transform shelltransform;
						// Cooldown is 0.15 / mod2[0]: 0.15 seconds at the base value 1, and 0.075
						// seconds after dofaster sets it to 2.
						nextUsage = Time.time + 0.15f / gm.mod2[0];
						if (gm.mod1[0] == 1)
						{
							leftbullet = PoolManager.Pools["bullets"].Spawn(bullettype, spawnpoint2.position, Quaternion.identity);
							leftbullet.rotation = Quaternion.Euler((float)0, shootangle, 0);
							rightbullet = PoolManager.Pools["bullets"].Spawn(bullettype, spawnpoint3.position, Quaternion.identity);
							rightbullet.rotation = Quaternion.Euler((float)0, shootangle, 0);
						}
						else 
						{
							singlebullet = PoolManager.Pools["bullets"].Spawn(bullettype, spawnpoint1.position, Quaternion.identity);
							singlebullet.rotation = Quaternion.Euler((float)0, shootangle, 0);
						}
						// Shell casing from spawnpoint3. Tilt, spin, roll and push are each random
						// integers from 1 to 29. Its yaw lands 65 + 2*spin degrees past the shot
						// angle, and its push is (80 + push*12) * deltaTime * 15. It returns to
						// the pool after 5 seconds.
						shelltransform = PoolManager.Pools["bullets"].Spawn(shell, spawnpoint3.position, Quaternion.identity);
						float shellangle;
						int shelltilt;
						int shellspin;
						int shellroll;
						int shellpush;
						shellangle = shootangle;
						shelltilt = UnityEngine.Random.Range(1, 30);
						shellspin = UnityEngine.Random.Range(1, 30);
						shellroll = UnityEngine.Random.Range(1, 30);
						shellpush = UnityEngine.Random.Range(1, 30);
						shelltransform.Rotate((float)(shelltilt * -2), shellangle + 65 + shellspin * 2, (float)(-15 + shellroll));
						shelltransform.rigidbody.AddForce(shelltransform.forward * (float)(80 + shellpush * 12) * Time.deltaTime * 15);
						PoolManager.Pools["bullets"].Despawn(shelltransform.transform, 5);
						break;
					}
				case 2:
					{
						Transform leftbullet;
						Transform rightbullet;
						int randomforce;
						Transform singlebullet;
						// Cooldown is 0.9 / mod2[1]: 0.9 seconds, or 0.45 seconds once upgraded.
						nextUsage = Time.time + (float)((0.9f / gm.mod2[1]));
						// One random value per shot, so both bullets of a double shot get the same
						// push.
						randomforce = UnityEngine.Random.Range(1, 30);
						if (gm.mod1[1] == 1)
						{
							leftbullet = PoolManager.Pools["bullets"].Spawn(bullettype, spawnpoint2.position, Quaternion.identity);
							// Velocity is cleared so a reused pooled bullet does not keep speed
							// from its last flight. The -75 pitch lobs it upward, and the force of
							// 440000 + r*2000 ranges from 442000 to 498000.
							leftbullet.rigidbody.velocity = Vector3.zero;
							leftbullet.Rotate((float)-75, shootangle, (float)0);
							leftbullet.rigidbody.AddForce(leftbullet.forward * (float)(440000 + randomforce * 2000));
							rightbullet = PoolManager.Pools["bullets"].Spawn(bullettype, spawnpoint3.position, Quaternion.identity);
							rightbullet.rigidbody.velocity = Vector3.zero;
							rightbullet.Rotate((float)-75, shootangle, (float)0);
							rightbullet.rigidbody.AddForce(rightbullet.forward * (float)(440000 + randomforce * 2000));
						}
						else 
						{
							singlebullet = PoolManager.Pools["bullets"].Spawn(bullettype, spawnpoint1.position, Quaternion.identity);
							singlebullet.rigidbody.velocity = Vector3.zero;
							singlebullet.Rotate((float)-75, shootangle, (float)0);
							singlebullet.rigidbody.AddForce(singlebullet.forward * (float)(440000 + randomforce * 2000));
						}
						break;
					}
				case 3:
					{
						// Weapon 3 sets no cooldown and spawns nothing; it keeps the laser on
						// while the stick is held. With mod1[2] at 1 it shows laser2 and hides the
						// single laser.
						if (gm.selectedweapon == 3)
						{
							if (gm.mod1[2] == 1)
							{
								laser2.SetActive(true);
								laser.SetActive(false);
							}
							else 
							{
								laser.SetActive(true);
							}
						}
						break;
					}
				case 4:
					{
						Transform seekermissle;
						// Cooldown is 0.4 / mod2[3] (0.4 or 0.2 seconds). The seeker spawns at the
						// egg itself, not at a spawn point.
						nextUsage = Time.time + (float)((0.4f / gm.mod2[3]));
						seekermissle = PoolManager.Pools["bullets"].Spawn(seeker, _transform.position, Quaternion.identity);
						break;
					}
				}
				break;
			}
		case "joystickmove":
		case "joystickmove2":
			{
				 
				// Moves the egg 8 units per second along its local forward. Translate runs before
				// the new rotation is set, so this frame's step uses the previous heading.
				xAxis = move.joystickAxis.x;
				yAxis = move.joystickAxis.y;  
				float moveangle;
				float movestep;
				moveangle = Mathf.Atan2(xAxis, yAxis) * 57.29578f;
				movestep = Time.deltaTime * 8;
				theegg.Translate((float)0, (float)0, movestep);
				theegg.rotation = Quaternion.Euler((float)0, moveangle, 0);
				break;
			}
		}
	}
	
	/// <summary>
	/// The argument must be a GameObject. Spawns bullet6 missiles with cleared velocity: two from
	/// spawnpoint2 and spawnpoint3 when mod1[3] is 1, otherwise one from spawnpoint1.
	/// </summary>
	public virtual void shootmissle(object missletarget)
	{
		Transform leftmissle;
		Transform rightmissle;
		Transform singlemissle;
		seekertarget = (GameObject) missletarget;
		if (gm.mod1[3] == 1)
		{
			leftmissle = PoolManager.Pools["bullets"].Spawn(bullet6, spawnpoint2.position, Quaternion.identity);
			leftmissle.rigidbody.velocity = Vector3.zero;
			rightmissle = PoolManager.Pools["bullets"].Spawn(bullet6, spawnpoint3.position, Quaternion.identity);
			rightmissle.rigidbody.velocity = Vector3.zero;
		}
		else 
		{
			singlemissle = PoolManager.Pools["bullets"].Spawn(bullet6, spawnpoint1.position, Quaternion.identity);
			singlemissle.rigidbody.velocity = Vector3.zero;
		}
	}
}
