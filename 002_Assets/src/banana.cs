/*
 * A pooled enemy that spawns, turns toward the object tagged "egg", closes in on it and lobs
 * pooled bananabomb projectiles at it on a random timer. OnSpawned must run before FixedUpdate and
 * Update, because it caches _transform and foundegg, which both read. The enemy adds itself to
 * gm.gbadguys on spawn and to gm.gdeadguys when it falls below y = -10, and sets gm.gbuildlevel to
 * 1 once the two counts match. A hit from any listed bullet tag only flashes its colour and scale.
 */
using System;
using PathologicalGames;
using UnityEngine;
using System.Collections;

[Serializable]
public class banana : MonoBehaviour
{
	public int myhealth;
	private float rr;
	private GameObject foundegg;
	public Transform _transform;
	private float nextUsage;
	public Transform bananabomb;
	public Color[] colors;

	public banana ()
	{
		this.myhealth = 8;
		// Two entries are needed: colors[0] is the hit flash and colors[1] is the colour restored
		// after it.
		this.colors = new Color[2];
	}

	/// <summary>
	/// Runs as a coroutine. The +0.1 and -0.1 scale steps cancel once the 0.04 s wait ends, and
	/// overlapping hits each add and remove their own step.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter (Collider theCollision)
	{
		var colliderTag = theCollision.gameObject.tag;
		switch (colliderTag) {
		case "bullet1":
		case "bullet2":
		case "bullet3":
		case "bullet4":
		case "bullet5":
		case "laser":
		case "bulletshieldprobe":
		case "bullet6":
		case "bullet7":
		case "bullet8":
		case "bullet9":
			this.renderer.material.color = this.colors [0];
			this._transform.localScale = this._transform.localScale + new Vector3 (0.1f, 0.1f, 0.1f);
			yield return new WaitForSeconds (0.04f);
			this.renderer.material.color = this.colors [1];
			this._transform.localScale = this._transform.localScale - new Vector3 (0.1f, 0.1f, 0.1f);
			break;
		}
	}

	public virtual void OnSpawned ()
	{
		// The int Range gives 20..59, which becomes 2.0..5.9 after the divide below, so the first
		// shot comes 4.0..11.8 s after spawn; for example 35 gives 3.5 and a 7 s delay.
		this.rr = UnityEngine.Random.Range (20, 60);
		// Assumes an egg-tagged object exists at spawn time, since foundegg is dereferenced every
		// frame.
		this.foundegg = GameObject.FindWithTag ("egg");
		gm.gbadguys++;
		this.rr /= 10f;
		this.nextUsage = Time.time + this.rr * 2;
		this._transform = this.transform;
		// Replaces the constructor's 8 on every reuse from the pool.
		this.myhealth = 16;
	}

	public virtual void FixedUpdate ()
	{
		float a = Vector3.Distance (this.foundegg.transform.position, this._transform.position);
		this.transform.LookAt (this.foundegg.transform);
		// Moves only while 24 or more units away, so it stops at that range but keeps turning to
		// face the egg.
		if (!(a < 24))
			this._transform.position = Vector3.MoveTowards (this._transform.position, this.foundegg.transform.position, 4 * gm.speed * Time.deltaTime);
		// Falling below y = -10 counts as a kill. The activeInHierarchy check keeps an already
		// despawned instance from counting twice.
		if (!(this._transform.position.y >= -10) && this.gameObject.activeInHierarchy) {
			gm.gdeadguys++;
			if (gm.gdeadguys == gm.gbadguys)
				gm.gbuildlevel = 1;
			gm.instance.doscore (500);
			PathologicalGames.PoolManager.Pools ["mainspawnpool"].Despawn (this._transform);
		}
	}

	public virtual void Update ()
	{
		if (gm.galive == 0)
			return;
		
		if (Time.time > this.nextUsage) {
			float distance = Vector3.Distance (this.foundegg.transform.position, this._transform.position);
			// A recoil push backwards along -forward each time it fires.
			this._transform.rigidbody.AddForce (this._transform.forward * -1000);
			int k = UnityEngine.Random.Range (1, 50);
			// k is 1..49, so the next shot comes 0.1..4.9 s later.
			this.nextUsage = Time.time + k / 10f;
			var shootangle = this._transform.rotation.eulerAngles.y;
			Transform c2 = PathologicalGames.PoolManager.Pools ["bullets"].Spawn (this.bananabomb, this._transform.position, Quaternion.identity);
			c2.rigidbody.velocity = Vector3.zero;
			c2.Rotate (-60, shootangle, 0);
			// The force works out to 11000*d + 50*k*d + 120000; for d = 30 and k = 10 that is
			// 465000. The Rotate above pitches the bomb 60 degrees up along the shooter's heading,
			// so the bomb arcs.
			c2.rigidbody.AddForce (c2.forward * (distance * (11000 + k * 50 + (100 / distance) * 1200)));
		}
	}

	public virtual void Main ()
	{
	}
}
