/*
 * A pooled enemy that walks forward at 12 units per second and snaps to a fixed heading whenever
 * it hits a wall tag. Once it leaves the box |x| <= gm.worldx + 2, |z| <= 14.4, it is counted as
 * killed and despawned. OnSpawned sets the speed, caches _transform and increments gm.gbadguys
 * before FixedUpdate uses them.
 */
using System;
using PathologicalGames;
using UnityEngine;

[Serializable]
public class bart : MonoBehaviour
{
	public int a;
	public int rr;
	public Transform _transform;

	public bart ()
	{
		this.a = 1;
		this.rr = 1;
	}

	public virtual void OnSpawned ()
	{
		this.rr = 12;
		gm.gbadguys++;
		this._transform = this.transform;
	}

	public virtual void FixedUpdate ()
	{
		this._transform.Translate (Vector3.forward * this.rr * Time.deltaTime);
		// Inside the bounds nothing happens. Failing any of the four checks takes the kill path;
		// with gm.worldx = 20, x must stay within -22..22.
		if (!(this._transform.position.x < gm.worldx * -1 - 2) && !(this._transform.position.x > gm.worldx + 2) && !(this._transform.position.z < -14.4f) && this._transform.position.z <= 14.4f) {
		} else {
			if (this.gameObject.activeInHierarchy) {
				gm.gdeadguys++;
				if (gm.gdeadguys == gm.gbadguys)
					gm.gbuildlevel = 1;
				gm.instance.doscore (100);
				PathologicalGames.PoolManager.Pools ["mainspawnpool"].Despawn (this._transform);
			}
		}
	}

	public virtual void OnCollisionEnter (Collision theCollision)
	{
		var t = this._transform.eulerAngles.y;
		var a = theCollision.gameObject.tag;
		switch (a) {
		// A "shield" hit leaves the heading unchanged.
		case "shield":
			break;
		case "wall1":
			// Each wall sets an absolute yaw whatever the current heading, so t is not used.
			this._transform.rotation = Quaternion.Euler (0, 270, 0);
			break;
		case "wall2":
			this._transform.rotation = Quaternion.Euler (0, 0, 0);
			break;
		case "wall3":
			this._transform.rotation = Quaternion.Euler (0, 90, 0);
			break;
		case "wall4":
			this._transform.rotation = Quaternion.Euler (0, 180, 0);
			break;
		}
	}

	public virtual void Main ()
	{
	}
}
