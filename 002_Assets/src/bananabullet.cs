/*
 * Decides what a pooled projectile from the "bullets" pool does on impact, going by the tag of
 * what it hits. The five wall tags just return it to the pool. "ground" leaves a crater and an
 * explosion, "deadcube" explodes and spawns bullet4 at the struck object, and "egg" explodes.
 * Effects are spawned from "explosionpool". OnSpawned must run first to cache _transform.
 */
using System;
using PathologicalGames;
using UnityEngine;

[Serializable]
public class bananabullet : MonoBehaviour
{
	public Transform _transform;
	public ParticleSystem bananabombexplode;
	public Transform theegg;
	public ParticleSystem crater;
	/// <summary>
	/// Height of the next crater, kept per instance, so each crater sits slightly higher than the
	/// one before.
	/// </summary>
	public float craterposition;
	public Transform bullet4;

	public bananabullet ()
	{
		this.craterposition = 0.001f;
	}

	public virtual void OnSpawned ()
	{
		this._transform = this.transform;
	}

	public virtual void OnCollisionEnter (Collision theCollision)
	{
		var a = theCollision.gameObject.tag;
		switch (a) {
		case "wall":
			if (this.gameObject.activeInHierarchy)
				PathologicalGames.PoolManager.Pools ["bullets"].Despawn (this._transform);
			break;
		case "wall1":
			if (this.gameObject.activeInHierarchy)
				PathologicalGames.PoolManager.Pools ["bullets"].Despawn (this._transform);
			break;
		case "wall2":
			if (this.gameObject.activeInHierarchy)
				PathologicalGames.PoolManager.Pools ["bullets"].Despawn (this._transform);
			break;
		case "wall3":
			if (this.gameObject.activeInHierarchy)
				PathologicalGames.PoolManager.Pools ["bullets"].Despawn (this._transform);
			break;
		case "wall4":
			if (this.gameObject.activeInHierarchy)
				PathologicalGames.PoolManager.Pools ["bullets"].Despawn (this._transform);
			break;
		case "ground":
			if (this.gameObject.activeInHierarchy) {
				var y = PathologicalGames.PoolManager.Pools ["explosionpool"].Spawn (this.crater, this._transform.position, Quaternion.identity);
				// Starts at 0.001 and grows 0.001 per ground hit. Once it reaches 0.1 it resets to
				// 0.001, and the add below then makes the next crater 0.002.
				if (this.craterposition >= 0.1f)
					this.craterposition = 0.001f;
				this.craterposition += 0.001f;
				// Only y is overridden; x and z stay at the impact point.
				y.transform.position = new Vector3 (y.transform.position.x, this.craterposition, y.transform.position.z);
				var o = PathologicalGames.PoolManager.Pools ["explosionpool"].Spawn (this.bananabombexplode, this._transform.position, Quaternion.identity);
				PathologicalGames.PoolManager.Pools ["bullets"].Despawn (this._transform);
			}
			break;
		case "deadcube":
			// These effects are spawned before the activeInHierarchy check, so they appear even
			// when the projectile is already inactive.
			var z = PathologicalGames.PoolManager.Pools ["explosionpool"].Spawn (this.bananabombexplode, this._transform.position, Quaternion.identity);
			var b = PathologicalGames.PoolManager.Pools ["bullets"].Spawn (this.bullet4, theCollision.transform.position, Quaternion.identity);
			if (this.gameObject.activeInHierarchy)
				PathologicalGames.PoolManager.Pools ["bullets"].Despawn (this._transform);
			break;
		case "egg":
			var e = PathologicalGames.PoolManager.Pools ["explosionpool"].Spawn (this.bananabombexplode, this._transform.position, Quaternion.identity);
			if (this.gameObject.activeInHierarchy)
				PathologicalGames.PoolManager.Pools ["bullets"].Despawn (this._transform);
			break;
		}
	}

	public virtual void Main ()
	{
	}
}
