/*
 * Circles the object around the egg at 40 degrees per second about the world up axis. Below y=-10
 * it counts as dead, adds 100 score and returns to "mainspawnpool".
 */
using UnityEngine;

public class orbit : MonoBehaviour {

	private GameObject objectToOrbit2;
	private Transform objectToOrbit;
	public Transform _transform;

	public virtual void OnSpawned()
	{
	gm.gbadguys++;
	objectToOrbit2 = GameObject.FindWithTag("egg");
	objectToOrbit = objectToOrbit2.transform;
	_transform = transform;
	}

	public virtual void FixedUpdate ()
	{
	_transform.RotateAround (objectToOrbit2.transform.position, Vector3.up, 40 * Time.deltaTime);
	if ((_transform.position.y<-10) && (gameObject.activeInHierarchy) )
	{
	gm.gdeadguys++;
	if (gm.gdeadguys==gm.gbadguys) gm.gbuildlevel = 1;
	gm.instance.doscore(100);
	PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform); 
	}
	}

	public virtual void Main () {}
}
