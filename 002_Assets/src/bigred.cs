/*
 * A pooled enemy that keeps facing the egg-tagged object and, on a random timer, fires a volley of
 * four zapper projectiles at it, each from 4 units above itself. FixedUpdate runs both the timer
 * and the fall check. The volley runs as the shoot coroutine with shots 0.2 s apart, and the timer
 * is re-armed as soon as the coroutine starts. It adds to gm.gbadguys on spawn and to gm.gdeadguys
 * when it falls below y = -10, passing 2000 to doscore. A trigger hit from a bullet tag flashes
 * colors[0] and grows the enemy by 0.1 for 0.03 s.
 */
using System;
using PathologicalGames;
using UnityEngine;
using System.Collections;

[Serializable]
public class bigred : MonoBehaviour
{
	private int rr;
	private GameObject foundegg;
	private float nextUsage;
	public Transform zapper;
	public AudioClip redshoot;
	public Transform _transform;
	public Color[] colors;
	public int randomNumber;
	public int myhealth;
	public AudioClip landonground;

	public bigred ()
	{
		this.colors = new Color[2];
		this.randomNumber = 1;
		this.myhealth = 16;
	}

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
			yield return new WaitForSeconds (0.03f);
			this.renderer.material.color = this.colors [1];
			this._transform.localScale = this._transform.localScale - new Vector3 (0.1f, 0.1f, 0.1f);
			break;
		}
	}

	public virtual void OnSpawned ()
	{
		// Restores colors[1], because a despawn during the hit flash can leave colors[0] on a
		// reused instance.
		this.renderer.material.color = this.colors [1];
		this.myhealth = 128;
		this._transform = this.transform;
		// The range 20..39 becomes 2 or 3 after the divide and truncation, so the first volley
		// comes 4 or 6 s after spawn.
		this.rr = UnityEngine.Random.Range (20, 40);
		this.foundegg = GameObject.FindWithTag ("egg");
		gm.gbadguys++;
		this.rr = (int) (this.rr / 10f);
		this.nextUsage = Time.time + this.rr * 2;
	}

	public virtual void FixedUpdate ()
	{
		this._transform.LookAt (this.foundegg.transform);
		if (Time.time > this.nextUsage) {
			StartCoroutine_Auto (this.shoot ());
			int u = UnityEngine.Random.Range (1, 10);
			// u is 1..9 and u / 2 is integer division giving 0..4, so the next volley comes 2..6 s
			// after this one starts; for example u = 7 gives 5 s. A volley lasts 0.6 s, so volleys
			// do not overlap.
			this.nextUsage = Time.time + 2.0f + (u / 2);
		}
		if (!(this._transform.position.y >= -10) && this.gameObject.activeInHierarchy) {
			gm.gdeadguys++;
			if (gm.gdeadguys == gm.gbadguys)
				gm.gbuildlevel = 1;
			gm.instance.doscore (2000);
			PathologicalGames.PoolManager.Pools ["mainspawnpool"].Despawn (this._transform);
		}
	}

	public virtual IEnumerator shoot ()
	{
		// Checked only when a volley starts. Once begun, all four shots fire even if gm.galive
		// drops to 0 mid-volley.
		if (gm.galive == 0)
			yield break;
		
		this.audio.PlayOneShot (this.redshoot, 0.8f);
		// Distance and heading are recomputed before each shot, so later shots follow the enemy's
		// current position and facing.
		var distance = Vector3.Distance (this.foundegg.transform.position, this._transform.position);
		int dd = UnityEngine.Random.Range (1, 10);
		var shootangle = this._transform.rotation.eulerAngles.y;
		// Zappers come from "mainspawnpool", not the "bullets" pool.
		Transform c2 = PathologicalGames.PoolManager.Pools ["mainspawnpool"].Spawn (this.zapper, this._transform.position, Quaternion.identity);
		var position = c2.transform.position;
		// Raises the spawn point 4 units above the shooter.
		position.y = this._transform.position.y + 4;
		c2.transform.position = position;
		c2.rigidbody.velocity = Vector3.zero;
		c2.Rotate (-60, shootangle, 0);
		// The force works out to distance*(10000 + 300*dd) + 120000; for distance 20 and dd = 5
		// that is 350000. The -60 pitch makes the zapper arc toward the egg.
		c2.rigidbody.AddForce (c2.forward * (distance * (10000 + dd * 300 + (100 / distance) * 1200)));
		yield return new WaitForSeconds (0.2f);
		distance = Vector3.Distance (this.foundegg.transform.position, this._transform.position);
		dd = UnityEngine.Random.Range (1, 10);
		shootangle = this._transform.rotation.eulerAngles.y;
		c2 = PathologicalGames.PoolManager.Pools ["mainspawnpool"].Spawn (this.zapper, this._transform.position, Quaternion.identity);
		position = c2.transform.position;
		position.y = this._transform.position.y + 4;
		c2.transform.position = position;
		c2.rigidbody.velocity = Vector3.zero;
		c2.Rotate (-60, shootangle, 0);
		c2.rigidbody.AddForce (c2.forward * (distance * (10000 + dd * 300 + (100 / distance) * 1200)));
		yield return new WaitForSeconds (0.2f);
		distance = Vector3.Distance (this.foundegg.transform.position, this._transform.position);
		dd = UnityEngine.Random.Range (1, 10);
		shootangle = this._transform.rotation.eulerAngles.y;
		c2 = PathologicalGames.PoolManager.Pools ["mainspawnpool"].Spawn (this.zapper, this._transform.position, Quaternion.identity);
		position = c2.transform.position;
		position.y = this._transform.position.y + 4;
		c2.transform.position = position;
		c2.rigidbody.velocity = Vector3.zero;
		c2.Rotate (-60, shootangle, 0);
		c2.rigidbody.AddForce (c2.forward * (distance * (10000 + dd * 300 + (100 / distance) * 1200)));
		yield return new WaitForSeconds (0.2f);
		distance = Vector3.Distance (this.foundegg.transform.position, this._transform.position);
		dd = UnityEngine.Random.Range (1, 10);
		shootangle = this._transform.rotation.eulerAngles.y;
		c2 = PathologicalGames.PoolManager.Pools ["mainspawnpool"].Spawn (this.zapper, this._transform.position, Quaternion.identity);
		position = c2.transform.position;
		position.y = this._transform.position.y + 4;
		c2.transform.position = position;
		c2.rigidbody.velocity = Vector3.zero;
		c2.Rotate (-60, shootangle, 0);
		c2.rigidbody.AddForce (c2.forward * (distance * (10000 + dd * 300 + (100 / distance) * 1200)));
	}

	public virtual void Main ()
	{
	}
}
