/*
 * A pooled marker that appears 1 unit further along z than its spawn point. Each physics step it
 * drifts +0.02 along z and fades by 0.02 alpha, so from alpha 1 it lasts about 50 steps and drifts
 * about 1 unit. Alpha is reset to 1 before despawn and again on spawn, so reused instances start
 * fully visible.
 */
using System;
using PathologicalGames;
using UnityEngine;

[Serializable]
public class bonus : MonoBehaviour
{
	public bonus ()
	{
	}

	public virtual void OnSpawned ()
	{
		Color color = this.renderer.material.color;
		color.a = 1f;
		this.renderer.material.color = color;
		var position = this.transform.position;
		position.z = this.transform.position.z + 1;
		this.transform.position = position;
	}

	public virtual void FixedUpdate ()
	{
		Color color = this.renderer.material.color;
		color.a = this.renderer.material.color.a - 0.02f;
		this.renderer.material.color = color;
		var position = this.transform.position;
		position.z = this.transform.position.z + 0.02f;
		this.transform.position = position;
		// Once alpha reaches 0 or below, it resets and returns to "mainspawnpool".
		if (!(this.renderer.material.color.a > 0)) {
			color = this.renderer.material.color;
			color.a = 1f;
			this.renderer.material.color = color;
			if (this.gameObject.activeInHierarchy)
				PathologicalGames.PoolManager.Pools ["mainspawnpool"].Despawn (this.transform);
		}
	}

	public virtual void Main ()
	{
	}
}
