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
		float a = 1f;
		Color me = this.renderer.material.color;
		float meh = me.a = a;
		this.renderer.material.color = me;
		float fart = this.transform.position.z + 1;
		var poes = this.transform.position;
		var shit = poes.z = fart;
		this.transform.position = poes;
	}

	public virtual void FixedUpdate ()
	{
		float a = this.renderer.material.color.a - 0.02f;
		Color me = this.renderer.material.color;
		float meh = me.a = a;
		this.renderer.material.color = me;
		float fart = this.transform.position.z + 0.02f;
		var poes = this.transform.position;
		var shit = poes.z = fart;
		this.transform.position = poes;
		if (!(this.renderer.material.color.a > 0)) {
			float b = 1f;
			Color poes2 = this.renderer.material.color;
			float fart2 = poes2.a = b;
			this.renderer.material.color = poes2;
			if (this.gameObject.activeInHierarchy)
				PathologicalGames.PoolManager.Pools ["mainspawnpool"].Despawn (this.transform);
		}
	}

	public virtual void Main ()
	{
	}
}
