/*
 * A pooled enemy that heads straight for the egg-tagged object at a random speed chosen each
 * spawn. It counts as killed once it drops below y = -10. OnSpawned must run first to cache
 * _transform and foundegg and to increment gm.gbadguys.
 */
using System;
using PathologicalGames;
using UnityEngine;

[Serializable]
public class barley : MonoBehaviour
{
	private int rr;
	private GameObject foundegg;
	public Transform _transform;
	public ParticleSystem barleyexplode;
	[NonSerialized]
	public static GameObject mainscript;
	public Transform bullet4;

	public barley ()
	{
	}

	public virtual void OnSpawned ()
	{
		this.rr = UnityEngine.Random.Range (60, 100);
		this.foundegg = GameObject.FindWithTag ("egg");
		gm.gbadguys++;
		// The range 60..99 divided by 10 and truncated gives 6..9; for example 87 becomes 8. Speed
		// is rr * gm.speed units per second.
		this.rr = (int) (this.rr / 10f);
		this._transform = this.transform;
	}

	public virtual void FixedUpdate ()
	{
		this._transform.position = Vector3.MoveTowards (this._transform.position, this.foundegg.transform.position, this.rr * gm.speed * Time.deltaTime);
		if (!(this._transform.position.y >= -10) && this.gameObject.activeInHierarchy) {
			gm.gdeadguys++;
			if (gm.gdeadguys == gm.gbadguys)
				gm.gbuildlevel = 1;
			gm.instance.doscore (100);
			PathologicalGames.PoolManager.Pools ["mainspawnpool"].Despawn (this._transform);
		}
	}

	public virtual void Main ()
	{
	}
}
