/*
 * Runs every pooled projectile type from one component, choosing its behaviour from the
 * GameObject's tag as cached when the pool spawns it. OnSpawned sets the damage and, for some
 * tags, starts a timed despawn or picks a homing target. FixedUpdate moves the bullet according to
 * its tag. OnTriggerEnter looks at the tag of whatever was struck and then does several things. It
 * damages or kills enemies and updates the shared gm counters and score. It spawns explosion,
 * crater and bonus-text effects. It then decides whether the bullet despawns, passes through or
 * bursts into sixteen fragments. Most spawning and despawning goes through the PoolManager pools
 * "bullets", "explosionpool" and "mainspawnpool", and everything reads _transform and _name, which
 * are set only in OnSpawned.
 */
using System;

[Serializable]
public class bullithitme : UnityEngine.MonoBehaviour
{
	/// <summary>
	/// Set only for bullet9 in OnSpawned, to the first active object tagged "egg", or null when
	/// there is none.
	/// </summary>
	private UnityEngine.GameObject foundegg;

   /// <summary>
   /// Legacy particle emitter, unlike the other effects; it is spawned from the explosion pool when
   /// a "badguy" is killed.
   /// </summary>
   public UnityEngine.ParticleEmitter redcubeexplode;

   public UnityEngine.ParticleSystem orbitexplode;

   public UnityEngine.ParticleSystem deadcubeexplode1;

   public UnityEngine.ParticleSystem deadcubeexplode2;

   public UnityEngine.ParticleSystem deadcubeexplode3;

   public UnityEngine.ParticleSystem springablast;

   public UnityEngine.ParticleSystem springyblast;

   public UnityEngine.ParticleSystem springcmissleblast;

   public UnityEngine.ParticleSystem crater;

   public UnityEngine.ParticleSystem crater2;

   public UnityEngine.ParticleSystem bigredexplode;

   public UnityEngine.ParticleSystem bananaexplode;

   public UnityEngine.ParticleSystem barleyexplode;

   public UnityEngine.ParticleSystem bartexplode;

   public UnityEngine.ParticleSystem springcexplode;

   public UnityEngine.ParticleSystem zapperexplode;

   public UnityEngine.ParticleSystem springbblast;

   public UnityEngine.ParticleSystem smartbombexplosion;

   public UnityEngine.ParticleSystem nanoblast;

   public UnityEngine.ParticleSystem nanomissleblast;

   public UnityEngine.ParticleSystem bullet2explodepart;

   /// <summary>
   /// Spawned at the bullet's position on every trigger contact of a bullet6, before the struck
   /// object's tag is examined.
   /// </summary>
   public UnityEngine.ParticleSystem bullet6explodepart;

   public UnityEngine.ParticleSystem bullet3explodepart;

   public UnityEngine.ParticleSystem bullet1explodepart;

   /// <summary>
   /// Prefab spawned from the main pool at the kill position for some enemy types. It must carry a
   /// TextMesh, whose text is set to the points awarded.
   /// </summary>
   public UnityEngine.Transform bonus;

   /// <summary>
   /// Scratch direction from the bullet to the struck object, reused by every knockback push.
   /// </summary>
   public UnityEngine.Vector3 dir;

   /// <summary>
   /// This and the next three prefabs are instantiated when a deadcube breaks; the cube's z scale
   /// (24, 9, 6 or 3) selects which one.
   /// </summary>
   public UnityEngine.Transform deadcubevert;

   public UnityEngine.Transform deadcubepanel;

   public UnityEngine.Transform deadcubebreak6;

   public UnityEngine.Transform deadcubebreak3;

   public UnityEngine.Transform deadcubetransform;

   public UnityEngine.Transform redcube;

   /// <summary>
   /// Cached in OnSpawned and used by every other method, so none of them works before OnSpawned
   /// has run.
   /// </summary>
   public UnityEngine.Transform _transform;

   public UnityEngine.Transform bullet1;

   public UnityEngine.Transform bullet2;

   public UnityEngine.Transform bullet3;

   public UnityEngine.Transform bullet4;

   /// <summary>
   /// The one bullet prefab spawned here: bullet2explode fires sixteen copies of it.
   /// </summary>
   public UnityEngine.Transform bullet5;

   public UnityEngine.Transform bullet6;

   public UnityEngine.Transform bullet7;

   public UnityEngine.Transform bullet8;

   public UnityEngine.Transform bullet9;

   public UnityEngine.AudioClip zappersound;

   public UnityEngine.AudioClip bulkdeflect;

   public UnityEngine.Color chosencolor1;

   public UnityEngine.Color chosencolor2;

   /// <summary>
   /// Reset to 1 on every spawn and then set per tag. It is subtracted from the health of
   /// health-based enemies on each hit.
   /// </summary>
   public int damage = 1;

   /// <summary>
   /// Copy of the GameObject's tag taken at spawn. Every per-type switch keys on this copy, so a
   /// tag changed later has no effect until the next spawn.
   /// </summary>
   public string _name = System.String.Empty;

   /// <summary>
   /// This field and the four that follow cache the struck enemy's component; each is overwritten
   /// on every hit of that enemy type.
   /// </summary>
   public springy springyscript;

   public bigred somescript;

   public springc springcscript;

   public nano nanoscript;

   public banana bananascript;

   public deadcube deadcubescript;

   /// <summary>
   /// Per-instance height for the next crater. OnSpawned does not reset it, so it keeps climbing
   /// across respawns of the same pooled bullet.
   /// </summary>
   public float craterposition = 0.001f;

   /// <summary>
   /// Homing target for bullet6, read from egg.seekertarget at spawn. FixedUpdate follows it and
   /// despawns the bullet once the target is inactive.
   /// </summary>
   public UnityEngine.GameObject mymissletarget;

    /// <summary>
    /// Runs when the pool hands out this instance. It caches the transform and tag, then resets
    /// damage to 1 before the tag switch so a reused instance never keeps a value from an earlier
    /// spawn. bullet2, bullet4, bullet7 and unlisted tags end at 1. bullet1, bullet3, bullet5 and
    /// bullet6 take their damage from gm.xpower slots, and bullet8 and bullet9 deal a fixed 200.
    /// </summary>
    public virtual void OnSpawned()
    {
		this._transform = base.transform;
		this._name = base.gameObject.tag;
		this.damage = 1;
		switch(this._name)
		{
		case "bullet1":
		this.StartCoroutine(this.timeddespawn());
		this.damage = gm.xpower1;
		break;
		case "bullet3":
		this.damage = gm.xpower3;
		break;
		case "bullet4":
		this.damage = 1;
		break;
		case "bullet5":
		this.damage = gm.xpower2;
		this.StartCoroutine(this.timeddespawn());
		break;
		case "bullet6":
		this.damage = gm.xpower4;
		// Captured once here, so this bullet keeps chasing the object it was given even if
		// egg.seekertarget later changes.
		this.mymissletarget = egg.seekertarget;
		break;
		case "bullet7":
		break;
		case "bullet8":
		this.damage = 200;
		break;
		case "bullet9":
		// FindWithTag returns null when no active object carries the tag.
		this.foundegg = UnityEngine.GameObject.FindWithTag("egg");
		this.damage = 200;
		break;
		}
	}

	/// <summary>
	/// Waits a per-type lifetime, then returns the bullet to the "bullets" pool. The wait is 1 + 3
	/// × a gm.mod3 slot: index 0 for bullet1, 1 for bullet5 and 3 for bullet6. For example, if
	/// gm.mod3[0] is 2, a bullet1 lives 1 + 6 = 7 seconds. Any other tag skips the wait and
	/// despawns at once. In this class only OnSpawned starts it, for bullet1 and bullet5.
	/// </summary>
	public virtual System.Collections.IEnumerator timeddespawn()
    {
		switch(this._name)
		{
		case "bullet1":
		yield return new UnityEngine.WaitForSeconds((float)(1 + gm.mod3[0] * 3));
		break;
		
		case "bullet5":
		yield return new UnityEngine.WaitForSeconds((float)(1 + gm.mod3[1] * 3));
		break;
		
		case "bullet6":
		yield return new UnityEngine.WaitForSeconds((float)(1 + gm.mod3[3] * 3));
		
		break;
		}
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
	}

    /// <summary>
    /// Moves the bullet each physics step according to its tag; bullet2, bullet3, bullet4 and
    /// bullet9 are not moved here. Inside FixedUpdate, Time.deltaTime returns the fixed step, so
    /// speeds are in units per second: 20 along local forward for bullet1, bullet5 and bullet7, and
    /// 10 for bullet8.
    /// </summary>
    public virtual void FixedUpdate()
    {
		switch(this._name)
		{
		case "bullet1":
		this._transform.Translate(UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * 20);
		break;
		
		case "bullet2":
		break;	
			
		case "bullet3":
		break;
		
		case "bullet4":
		break;
		
		case "bullet5":
		this._transform.Translate(UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * 20);
		break;
		
		case "bullet6":
		// There are no braces here: this outer check guards the whole inner if/else, and the else
		// pairs with the inner if. An inactive bullet therefore neither despawns nor moves.
		if(base.gameObject.activeInHierarchy)
		if(!this.mymissletarget.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		else
		{
		// MoveTowards advances at most 20 × deltaTime per step and never overshoots the target
		// position; with a 0.02 s step that is 0.4 units.
		this._transform.position = UnityEngine.Vector3.MoveTowards(this._transform.position, this.mymissletarget.transform.position, 20 * UnityEngine.Time.deltaTime);
		}
		break;
		
		case "bullet7":
		this._transform.Translate(UnityEngine.Vector3.forward * UnityEngine.Time.deltaTime * 20);
		break;
		
		case "bullet8":
		// Same local-z direction as Vector3.forward, at half the speed of the other moving types.
		this._transform.Translate(new UnityEngine.Vector3(0, 0, 10) * UnityEngine.Time.deltaTime);
		break;
		
		case "bullet9":
		break;
		}
	}

    /// <summary>
    /// Handles a trigger contact according to the tag of the struck object. Most enemy cases first
    /// check that the enemy is still active, then apply damage or kill it. After that, each case
    /// runs the same bullet-fate switch: bullet8 and bullet9 survive and keep going, bullet2 bursts
    /// through bullet2explode, and every other tag despawns. The bullet-fate switch runs even when
    /// the struck enemy was already inactive. Tags not listed here leave both objects untouched.
    /// </summary>
    public virtual void OnTriggerEnter(UnityEngine.Collider theCollision)
    {
		
		switch(this._name)
		{
		// Runs for every contact of a bullet6, whatever it hits, including tags that are otherwise
		// ignored.
		case "bullet6":
		PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.bullet6explodepart, this._transform.position, UnityEngine.Quaternion.identity);
		break;
		}
		string text = theCollision.gameObject.tag;
		switch(text)
		{
		// Health-based kill. Each hit subtracts damage, and at zero or below the enemy's health is
		// put back to 100 before it is despawned, so the pooled instance comes back full. For
		// example, with damage 1 an enemy at 3 health needs three hits, while a 200-damage bullet8
		// or bullet9 kills any enemy at 200 or less in one.
		case "bigred":
		if (theCollision.gameObject.activeInHierarchy)
		{
		this.somescript = (bigred)theCollision.gameObject.GetComponent(typeof(bigred));
		this.somescript.myhealth -= this.damage;
		if (this.somescript.myhealth <= 0)
		{
		this.somescript.myhealth = 100;
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		// Kill bookkeeping shared by most enemy cases: gdeadguys and gchainscore each rise by one,
		// doscore adds the points and dochain is called. The test below is exact equality, so
		// gm.gbuildlevel is set to 1 only on the kill that makes gdeadguys match gbadguys.
		gm.gdeadguys++;
		gm.gchainscore++;
		gm.instance.doscore(2000);
		gm.instance.dochain();
		UnityEngine.ParticleSystem p4 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.bigredexplode, theCollision.transform.position, UnityEngine.Quaternion.identity);
		if (gm.gdeadguys == gm.gbadguys)
		{
		gm.gbuildlevel = 1;
		}
		// The bonus marker is turned to lie flat by the Euler(90,0,0) rotation, and its text shows
		// the same points passed to doscore.
		UnityEngine.Transform p5 = PathologicalGames.PoolManager.Pools["mainspawnpool"].Spawn(this.bonus, theCollision.transform.position, UnityEngine.Quaternion.identity);
		p5.rotation = UnityEngine.Quaternion.Euler(90f, 0f, 0f);
		UnityEngine.TextMesh p6 = (UnityEngine.TextMesh)p5.GetComponent(typeof(UnityEngine.TextMesh));
		p6.text = "2000";
		}
		}
		// The activeInHierarchy guards below keep a bullet that is already back in the pool from
		// being despawned or burst a second time.
		string text2 = this._name;
		  switch(text2)
		  {
				case "bullet8":
				break;
				
				case "bullet9":
				break;
				
				case "bullet2":
				if (base.gameObject.activeInHierarchy)
				{
				this.bullet2explode();
				}
				break;
				
				default:
				if (base.gameObject.activeInHierarchy)
				{
				PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
				}
				break;
		}
		
		break;
		
		// A hit always detonates the smartbomb, with no damage check. egg.instance.dosmartbomb
		// receives its position before it is despawned. Voice 12 plays only once, because
		// voicelist[12] is set to 1 afterwards and nothing here clears it.
		case "smartbomb":
		if (theCollision.gameObject.activeInHierarchy)
		{
		UnityEngine.ParticleSystem p2 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.smartbombexplosion, theCollision.transform.position, UnityEngine.Quaternion.identity);
		egg.instance.dosmartbomb(theCollision.gameObject.transform.position);
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		if (gm.voicelist[12] == 0)
		{
		gm.instance.playthissound(gm.instance.voice[12]);
		gm.voicelist[12] = 1;
		}
		}
		string text3 = this._name;
		switch(text3)
		{
			case "bullet9":
			break;
			
			case "bullet8":
			break;
			
			case "bullet2":
			if (base.gameObject.activeInHierarchy)
			{
			this.bullet2explode();
			}
			break;
			
			default:
			if (base.gameObject.activeInHierarchy)
			{
			PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
			}
			break;
		}
		break;
		
		// One-hit kill worth 100 points. No health is read, so damage does not matter, and no
		// bonus marker is spawned.
		case "badguy":
		if (theCollision.gameObject.activeInHierarchy)
		{
		UnityEngine.ParticleEmitter p8 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.redcubeexplode, theCollision.transform.position, UnityEngine.Quaternion.identity);
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		gm.gchainscore++;
		gm.gdeadguys++;
		gm.instance.doscore(100);
		gm.instance.dochain();
		if (gm.gdeadguys == gm.gbadguys)
		{
		gm.gbuildlevel = 1;
		}
		}
		string text4 = this._name;
		switch(text4)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		// One-hit kill worth 750, with a matching "750" bonus marker.
		case "springa":
		if (theCollision.gameObject.activeInHierarchy)
		{
		UnityEngine.ParticleSystem p11 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.springablast, theCollision.transform.position, UnityEngine.Quaternion.identity);
		gm.gdeadguys++;
		gm.gchainscore++;
		gm.instance.doscore(750);
		gm.instance.dochain();
		if (gm.gdeadguys == gm.gbadguys)
		{
		gm.gbuildlevel = 1;
		}
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		UnityEngine.Transform p12 = PathologicalGames.PoolManager.Pools["mainspawnpool"].Spawn(this.bonus, theCollision.transform.position, UnityEngine.Quaternion.identity);
		p12.rotation = UnityEngine.Quaternion.Euler(90f, 0f, 0f);
		UnityEngine.TextMesh p13 = (UnityEngine.TextMesh)p12.GetComponent(typeof(UnityEngine.TextMesh));
		p13.text = "750";
		}
		string text5 = this._name;
		switch(text5)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		// Health-based kill like bigred, worth 1500 with a bonus marker.
		case "nanosludge":
		if (theCollision.gameObject.activeInHierarchy)
		{
		this.nanoscript = (nano)theCollision.gameObject.GetComponent(typeof(nano));
		this.nanoscript.myhealth -= this.damage;
		if (this.nanoscript.myhealth <= 0)
		{
		this.nanoscript.myhealth = 100;
		UnityEngine.ParticleSystem p16 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.nanoblast, theCollision.transform.position, UnityEngine.Quaternion.identity);
		gm.gdeadguys++;
		gm.gchainscore++;
		gm.instance.doscore(1500);
		gm.instance.dochain();
		if (gm.gdeadguys == gm.gbadguys)
		{
		gm.gbuildlevel = 1;
		}
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		UnityEngine.Transform p17 = PathologicalGames.PoolManager.Pools["mainspawnpool"].Spawn(this.bonus, theCollision.transform.position, UnityEngine.Quaternion.identity);
		p17.rotation = UnityEngine.Quaternion.Euler(90f, 0f, 0f);
		UnityEngine.TextMesh p18 = (UnityEngine.TextMesh)p17.GetComponent(typeof(UnityEngine.TextMesh));
		p18.text = "1500";
		}
		}
		string text6 = this._name;
		switch(text6)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		// One-hit kill worth 100, with no bonus marker.
		case "springb":
		if (theCollision.gameObject.activeInHierarchy)
		{
		UnityEngine.ParticleSystem p20 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.springbblast, theCollision.transform.position, UnityEngine.Quaternion.identity);
		gm.gdeadguys++;
		gm.gchainscore++;
		gm.instance.doscore(100);
		gm.instance.dochain();
		if (gm.gdeadguys == gm.gbadguys)
		{
		gm.gbuildlevel = 1;
		}
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		}
		string text7 = this._name;
		switch(text7)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		// Every hit, fatal or not, pushes the enemy away from the bullet with a force of 5000
		// along the normalized bullet-to-enemy direction. The struck object needs a Rigidbody,
		// reached through the legacy rigidbody property. A kill also leaves a crater2 at the
		// enemy's position and is worth 1000.
		case "springc":
		if (theCollision.gameObject.activeInHierarchy)
		{
		this.springcscript = (springc)theCollision.gameObject.GetComponent(typeof(springc));
		this.springcscript.myhealth -= this.damage;
		 this.dir = theCollision.transform.position - this._transform.position;
		this.dir = this.dir.normalized;
		theCollision.transform.rigidbody.AddForce(this.dir * 5000);
		if (this.springcscript.myhealth <= 0)
		{
		this.springcscript.myhealth = 100;
		UnityEngine.ParticleSystem p23 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.springcexplode, theCollision.transform.position, UnityEngine.Quaternion.identity);
		this.docrater2(theCollision.transform.position);
		gm.gdeadguys++;
		gm.gchainscore++;
		gm.instance.doscore(1000);
		gm.instance.dochain();
		if (gm.gdeadguys == gm.gbadguys)
		{
		gm.gbuildlevel = 1;
		}
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		UnityEngine.Transform p24 = PathologicalGames.PoolManager.Pools["mainspawnpool"].Spawn(this.bonus, theCollision.transform.position, UnityEngine.Quaternion.identity);
		p24.rotation = UnityEngine.Quaternion.Euler(90f, 0f, 0f);
		UnityEngine.TextMesh p25 = (UnityEngine.TextMesh)p24.GetComponent(typeof(UnityEngine.TextMesh));
		p25.text = "1000";
		}
		}
		string text8 = this._name;
		switch(text8)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		// Removed on any hit, with no score and no change to the kill counters.
		case "springcmissle":
		if (theCollision.gameObject.activeInHierarchy)
		{
		UnityEngine.ParticleSystem p28 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.springcmissleblast, theCollision.transform.position, UnityEngine.Quaternion.identity);
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		}
		string text9 = this._name;
		switch(text9)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		// Health-based kill worth 100, with no bonus marker.
		case "springy":
		if (theCollision.gameObject.activeInHierarchy)
		{
		this.springyscript = (springy)theCollision.gameObject.GetComponent(typeof(springy));
		this.springyscript.myhealth -= this.damage;
		if (this.springyscript.myhealth <= 0)
		{
		this.springyscript.myhealth = 100;
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		gm.gdeadguys++;
		gm.gchainscore++;
		gm.instance.doscore(100);
		gm.instance.dochain();
		UnityEngine.ParticleSystem p30 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.springyblast, theCollision.transform.position, UnityEngine.Quaternion.identity);
		if (gm.gdeadguys == gm.gbadguys)
		{
		gm.gbuildlevel = 1;
		}
		}
		}
		string text10 = this._name;
		switch(text10)
		{
		case "bullet8":
		break;
		
		
		case "bullet9":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		// Same knockback-and-crater pattern as springc, with a force of 3000 and 500 points.
		case "banana":
		if (theCollision.gameObject.activeInHierarchy)
		{
		this.bananascript = (banana)theCollision.gameObject.GetComponent(typeof(banana));
		this.bananascript.myhealth -= this.damage;
		 this.dir = theCollision.transform.position - this._transform.position;
		this.dir = this.dir.normalized;
		theCollision.transform.rigidbody.AddForce(this.dir * 3000);
		if (this.bananascript.myhealth <= 0)
		{
		this.bananascript.myhealth = 100;
		UnityEngine.ParticleSystem p34 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.bananaexplode, theCollision.transform.position, UnityEngine.Quaternion.identity);
		this.docrater2(theCollision.transform.position);
		gm.gdeadguys++;
		gm.gchainscore++;
		gm.instance.doscore(500);
		gm.instance.dochain();
		if (gm.gdeadguys == gm.gbadguys)
		{
		gm.gbuildlevel = 1;
		}
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		UnityEngine.Transform p35 = PathologicalGames.PoolManager.Pools["mainspawnpool"].Spawn(this.bonus, theCollision.transform.position, UnityEngine.Quaternion.identity);
		p35.rotation = UnityEngine.Quaternion.Euler(90f, 0f, 0f);
		UnityEngine.TextMesh p36 = (UnityEngine.TextMesh)p35.GetComponent(typeof(UnityEngine.TextMesh));
		p36.text = "500";
		}
		}
		string text11 = this._name;
		switch(text11)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		// One-hit kill worth 100, with no bonus marker.
		case "barley":
		if (theCollision.gameObject.activeInHierarchy)
		{
		UnityEngine.ParticleSystem p38 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.barleyexplode, theCollision.transform.position, UnityEngine.Quaternion.identity);
		gm.gdeadguys++;
		gm.gchainscore++;
		gm.instance.doscore(100);
		gm.instance.dochain();
		if (gm.gdeadguys == gm.gbadguys)
		{
		gm.gbuildlevel = 1;
		}
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		}
		string text12 = this._name;
		switch(text12)
		{
		case "bullet8":
		break;
		
		case "bullet9":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		// Handled exactly like barley: a one-hit kill worth 100.
		case "bart":
		if (theCollision.gameObject.activeInHierarchy)
		{
		UnityEngine.ParticleSystem p42 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.bartexplode, theCollision.transform.position, UnityEngine.Quaternion.identity);
		gm.gdeadguys++;
		gm.gchainscore++;
		gm.instance.doscore(100);
		gm.instance.dochain();
		if (gm.gdeadguys == gm.gbadguys)
		{
		gm.gbuildlevel = 1;
		}
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		}
		string text13 = this._name;
		switch(text13)
		{
		case "bullet8":
		break;
		
		case "bullet9":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		// Never damaged or despawned here. Each hit pushes it away from the bullet with a force of
		// 40000, and there is no activeInHierarchy check on the struck object in this case.
		case "bulk":
		 this.dir = theCollision.transform.position - this._transform.position;
		this.dir = this.dir.normalized;
		theCollision.transform.rigidbody.AddForce(this.dir * 40000);
		string text14 = this._name;
		switch(text14)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		// One-hit kill worth 100, with no bonus marker.
		case "orbiter":
		if (theCollision.gameObject.activeInHierarchy)
		{
		UnityEngine.ParticleSystem p47 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.orbitexplode, theCollision.transform.position, UnityEngine.Quaternion.identity);
		gm.gdeadguys++;
		gm.gchainscore++;
		gm.instance.doscore(100);
		gm.instance.dochain();
		if (gm.gdeadguys == gm.gbadguys)
		{
		gm.gbuildlevel = 1;
		}
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		}
		string text15 = this._name;
		switch(text15)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		// Removed on any hit, with no score, like springcmissle.
		case "zapper":
		if (theCollision.gameObject.activeInHierarchy)
		{
		UnityEngine.ParticleSystem p51 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.zapperexplode, theCollision.transform.position, UnityEngine.Quaternion.identity);
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		}
		string text16 = this._name;
		switch(text16)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		// A bullet2 bursts on "wall", but on wall1 to wall4 it is left alone and keeps flying.
		// Other bullets, apart from bullet8 and bullet9, despawn on all five.
		case "wall":
		string text17 = this._name;
		switch(text17)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		case "wall1":
		string text18 = this._name;
		switch(text18)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		case "wall2":
		string text19 = this._name;
		switch(text19)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		case "wall3":
		string text20 = this._name;
		switch(text20)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		case "wall4":
		string text21 = this._name;
		switch(text21)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		// Picks the break-up stage by exact comparison of the cube's z scale. 24 leaves a
		// deadcubevert, 9 a deadcubepanel, 6 a deadcubebreak6, and 3 a deadcubebreak3 with the
		// second explosion. 1.5 leaves nothing but the third explosion. A cube of any other scale
		// takes no damage, but the bullet's fate is still decided. Each stage is health-based with
		// a reset to 100, and none changes the score or kill counters.
		case "deadcube":
		float p58 = theCollision.transform.localScale.z;
		if (p58 == 24f)
		{
		if (theCollision.gameObject.activeInHierarchy)
		{
		this.deadcubescript = (deadcube)theCollision.gameObject.GetComponent(typeof(deadcube));
		this.deadcubescript.myhealth -= this.damage;
		if (this.deadcubescript.myhealth <= 0)
		{
		this.deadcubescript.myhealth = 100;
		UnityEngine.ParticleSystem p59 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.deadcubeexplode1, theCollision.transform.position, UnityEngine.Quaternion.identity);
		// The replacement is created with Instantiate and the cube removed with Destroy, outside
		// the pools; only the scale-6 stage despawns the cube to the main pool instead.
		UnityEngine.Object.Instantiate(this.deadcubevert, theCollision.transform.position, theCollision.transform.rotation);
		UnityEngine.Object.Destroy(theCollision.gameObject);
		}
		}
		string text22 = this._name;
		switch(text22)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		}
		else
		{
		if (p58 == 9f)
		{
		if (theCollision.gameObject.activeInHierarchy)
		{
		this.deadcubescript = (deadcube)theCollision.gameObject.GetComponent(typeof(deadcube));
		this.deadcubescript.myhealth -= this.damage;
		if (this.deadcubescript.myhealth <= 0)
		{
		this.deadcubescript.myhealth = 100;
		UnityEngine.ParticleSystem p63 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.deadcubeexplode1, theCollision.transform.position, UnityEngine.Quaternion.identity);
		UnityEngine.Object.Instantiate(this.deadcubepanel, theCollision.transform.position, theCollision.transform.rotation);
		UnityEngine.Object.Destroy(theCollision.gameObject);
		}
		}
		string text23 = this._name;
		switch(text23)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		// Inside an if block, this break still leaves the outer tag switch, the same as the break
		// at the end of the deadcube case.
		break;
		
		}
		else
		{
		if (p58 == 6f)
		{
		if (theCollision.gameObject.activeInHierarchy)
		{
		this.deadcubescript = (deadcube)theCollision.gameObject.GetComponent(typeof(deadcube));
		this.deadcubescript.myhealth -= this.damage;
		if (this.deadcubescript.myhealth <= 0)
		{
		this.deadcubescript.myhealth = 100;
		UnityEngine.ParticleSystem p67 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.deadcubeexplode1, theCollision.transform.position, UnityEngine.Quaternion.identity);
		UnityEngine.Object.Instantiate(this.deadcubebreak6, theCollision.transform.position, theCollision.transform.rotation);
		// This stage returns the cube to the main pool rather than destroying it.
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(theCollision.gameObject.transform);
		}
		}
		string text24 = this._name;
		switch(text24)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		}
		else
		{
		if (p58 == 3f)
		{
		if (theCollision.gameObject.activeInHierarchy)
		{
		this.deadcubescript = (deadcube)theCollision.gameObject.GetComponent(typeof(deadcube));
		this.deadcubescript.myhealth -= this.damage;
		if (this.deadcubescript.myhealth <= 0)
		{
		this.deadcubescript.myhealth = 100;
		UnityEngine.ParticleSystem p71 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.deadcubeexplode2, theCollision.transform.position, UnityEngine.Quaternion.identity);
		UnityEngine.Object.Instantiate(this.deadcubebreak3, theCollision.transform.position, theCollision.transform.rotation);
		UnityEngine.Object.Destroy(theCollision.gameObject);
		}
		}
		string text25 = this._name;
		switch(text25)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		}
		else
		{
		if (p58 == 1.5f)
		{
		if (theCollision.gameObject.activeInHierarchy)
		{
		this.deadcubescript = (deadcube)theCollision.gameObject.GetComponent(typeof(deadcube));
		this.deadcubescript.myhealth -= this.damage;
		if (this.deadcubescript.myhealth <= 0)
		{
		this.deadcubescript.myhealth = 100;
		UnityEngine.ParticleSystem p75 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.deadcubeexplode3, theCollision.transform.position, UnityEngine.Quaternion.identity);
		UnityEngine.Object.Destroy(theCollision.gameObject);
		}
		}
		string text26 = this._name;
		switch(text26)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		break;
		
		}
		else
		{
		// The scale matched no stage, so only the bullet's fate is handled.
		string text27 = this._name;
		switch(text27)
		{
		case "bullet9":
		break;
		
		case "bullet8":
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.bullet2explode();
		}
		break;
		
		default:
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		}
		}
		}
		}
		}
		}
		break;
		
		// Ground contact: bullet1, bullet3 and bullet4 despawn, and bullet2 leaves a crater and
		// bursts. bullet5 and any tag not listed, such as bullet6 to bullet9, keep going because
		// this switch has no default.
		case "ground":
		string text28 = this._name;
		switch(text28)
		{
		case "bullet1":
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		
		case "bullet2":
		if (base.gameObject.activeInHierarchy)
		{
		this.docrater();
		this.bullet2explode();
		}
		break;
		
		case "bullet3":
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		
		case "bullet4":
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
		break;
		
		case "bullet5":
		break;
		}
		break;
		}
	}

	/// <summary>
	/// Spawns a crater effect at the bullet's position, then overrides its height with
	/// craterposition, which climbs by 0.001 each call and wraps. Starting from 0.001, the first
	/// crater sits at 0.002 and the next at 0.003. Once the value reaches 0.1 or more it is set
	/// back to 0.001 before the add, so the following crater returns to 0.002. The counter belongs
	/// to this bullet, so only craters made by the same pooled instance step apart in height.
	/// </summary>
	public virtual void docrater()
	{
		UnityEngine.ParticleSystem p1 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.crater, this._transform.position, UnityEngine.Quaternion.identity);
		if (this.craterposition >= 0.1f)
		{
			this.craterposition = 0.001f;
		}
		this.craterposition += 0.001f;
		p1.transform.position = new UnityEngine.Vector3(p1.transform.position.x, this.craterposition, p1.transform.position.z);
	}

	/// <summary>
	/// Uses the same height stepping and the same counter as docrater, but spawns crater2 at a
	/// given position. The argument is unboxed with a cast to Vector3, so anything other than a
	/// boxed Vector3 throws InvalidCastException; both callers pass the enemy's transform position.
	/// </summary>
	public virtual void docrater2(object passedobj)
	{
		UnityEngine.ParticleSystem p1 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.crater2, (UnityEngine.Vector3)passedobj, UnityEngine.Quaternion.identity);
		if( this.craterposition >= 0.1f )
		{
			this.craterposition = 0.001f;
		}
		this.craterposition += 0.001f;
		p1.transform.position = new UnityEngine.Vector3(p1.transform.position.x, this.craterposition, p1.transform.position.z);
	}

	/// <summary>
	/// Spawns an explosion and sixteen bullet5 projectiles at the bullet's position. Each one is
	/// rotated about Y by a different multiple of 22.5, from -157.5 to 180, so together they cover
	/// a full circle. Any that carry the bullet5 tag are then moved by FixedUpdate along their own
	/// rotated forward axis. The bullet despawns itself at the end if it is still active.
	/// </summary>
	public virtual void bullet2explode()
	{
		   UnityEngine.ParticleSystem p1 = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(this.bullet2explodepart, this._transform.position, UnityEngine.Quaternion.identity);

		UnityEngine.Transform p2 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		// A rotation of zero leaves this fragment at identity, the 0° direction.
		p2.Rotate(0f, 0f, 0f);

		UnityEngine.Transform p3 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p3.Rotate(0f, 45f, 0f);

		UnityEngine.Transform p4 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p4.Rotate(0f, 90f, 0f);

		UnityEngine.Transform p5 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p5.Rotate(0f, 135f, 0f);

		UnityEngine.Transform p6 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p6.Rotate(0f, 180f, 0f);

		UnityEngine.Transform p7 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p7.Rotate(0f, -45f, 0f);

		UnityEngine.Transform p8 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p8.Rotate(0f, -90f, 0f);

		UnityEngine.Transform p9 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p9.Rotate(0f, -135f, 0f);

		UnityEngine.Transform p10 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p10.Rotate(0f, 22.5f, 0f);

		UnityEngine.Transform p11 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p11.Rotate(0f, 67.5f, 0f);

		UnityEngine.Transform p12 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p12.Rotate(0f, 112.5f, 0f);

		UnityEngine.Transform p13 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p13.Rotate(0f, 157.5f, 0f);

		UnityEngine.Transform p14 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p14.Rotate(0f, -22.5f, 0f);

		UnityEngine.Transform p15 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p15.Rotate(0f, -67.5f, 0f);

		UnityEngine.Transform p16 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p16.Rotate(0f, -112.5f, 0f);

		UnityEngine.Transform p17 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(this.bullet5, this._transform.position, UnityEngine.Quaternion.identity);

		p17.Rotate(0f, -157.5f, 0f);
		
		
		// The despawn comes only after all sixteen spawns, each of which reads this transform's
		// position.
		if (base.gameObject.activeInHierarchy)
		{
		PathologicalGames.PoolManager.Pools["bullets"].Despawn(this._transform);
		}
	}

	/// <summary>
	/// Empty; calling it does nothing.
	/// </summary>
	public virtual void Main()
	{
	}
}
