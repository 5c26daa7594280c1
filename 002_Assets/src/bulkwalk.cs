/*
 * A pooled walker that moves forward at 5 units per second, turns at random, and destroys any
 * humanoid1-tagged object it bumps, leaving a pinkblast effect. OnSpawned caches _transform for
 * FixedUpdate and the collision handler.
 */
using System;
using PathologicalGames;
using UnityEngine;

[Serializable]
public class bulkwalk : MonoBehaviour
{
	public Transform _transform;
	public ParticleSystem pinkblast;

	public bulkwalk ()
	{
	}

	public virtual void OnSpawned ()
	{
		this._transform = this.transform;
	}

	public virtual void FixedUpdate ()
	{
		this._transform.Translate (0, 0, Time.deltaTime * 5);
		// Range(0,100) gives 0..99, so each step has a 1 in 100 chance of turning. The new yaw is
		// 90, 180 or 270, never 0.
		if (UnityEngine.Random.Range (0, 100) == 1)
			this._transform.rotation = Quaternion.Euler (0, 0 + UnityEngine.Random.Range (1, 4) * 90, 0);
	}

	public virtual void OnCollisionEnter (Collision theCollision)
	{
		var a = theCollision.gameObject.tag;
		switch (a) {
		case "bullet1":
			break;
		case "humanoid1":
			// Destroy removes the object outright instead of pooling it. Its position is still
			// readable on the next line because Destroy takes effect later in the frame.
			UnityEngine.Object.Destroy (theCollision.gameObject);
			var b = PathologicalGames.PoolManager.Pools ["explosionpool"].Spawn (this.pinkblast, theCollision.transform.position, Quaternion.identity);
			break;
		case "wall1":
			// Each wall picks one of two yaws, base + 90 or base + 180; for example wall4 gives
			// 360 or 450, which equal 0 and 90.
			this._transform.rotation = Quaternion.Euler (0, UnityEngine.Random.Range (1, 3) * 90, 0);
			break;
		case "wall2":
			this._transform.rotation = Quaternion.Euler (0, 90 + UnityEngine.Random.Range (1, 3) * 90, 0);
			break;
		case "wall3":
			this._transform.rotation = Quaternion.Euler (0, 180 + UnityEngine.Random.Range (1, 3) * 90, 0);
			break;
		case "wall4":
			this._transform.rotation = Quaternion.Euler (0, 270 + UnityEngine.Random.Range (1, 3) * 90, 0);
			break;
		}
	}

	public virtual void Main ()
	{
	}
}
