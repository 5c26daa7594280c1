/*
 * A pooled trigger object that grows from scale 2 by 8 per physics step and despawns at scale 100.
 * The first non-zapper collider it touches is passed to egg.instance.shootmissle, and the object
 * despawns. Scale goes back to 1 on both despawn paths and is set to 2 again on spawn.
 */
using System;
using PathologicalGames;
using UnityEngine;

[Serializable]
public class bullet6seeker : MonoBehaviour
{
	public Transform _transform;
	public ParticleSystem blasttarget;

	public bullet6seeker ()
	{
	}

	public virtual void OnSpawned ()
	{
		this._transform = this.transform;
		this._transform.localScale = new Vector3 (2, 2, 2);
	}

	public virtual void FixedUpdate ()
	{
		if (this.gameObject.activeInHierarchy) {
			this._transform.localScale = this._transform.localScale + new Vector3 (8, 8, 8);
			// Scale runs 2, 10, ... 98, 106, so it despawns on the 13th step unless it hits
			// something first.
			if (!(this._transform.localScale.x < 100)) {
				this._transform.localScale = new Vector3 (1, 1, 1);
				PathologicalGames.PoolManager.Pools ["bullets"].Despawn (this._transform);
			}
		}
	}

	public virtual void OnTriggerEnter (Collider theCollision)
	{
		var a = theCollision.gameObject.tag;
		switch (a) {
		// Zapper-tagged colliders are ignored; any other tag triggers a shot.
		case "zapper":
			return;
		}
		var s = theCollision.gameObject;
		if (this.gameObject.activeInHierarchy) {
			egg.instance.shootmissle (s);
			PathologicalGames.PoolManager.Pools ["bullets"].Despawn (this._transform);
			// Resetting the scale after the Despawn call still applies to the pooled object.
			this._transform.localScale = new Vector3 (1, 1, 1);
		}
	}

	public virtual void Main ()
	{
	}
}
