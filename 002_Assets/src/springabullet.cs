/*
 * Pooled enemy bullet that flies along its own forward axis at 20 units per second and, while
 * active, despawns on any hit except the egg. Hits on a shield or a deadcube also spawn a
 * springablast explosion.
 */
using UnityEngine;
using PathologicalGames;

[System.Serializable]
public class springabullet : MonoBehaviour {

public Transform _transform;

public Transform bullet4;

public ParticleSystem springablast;


public void OnSpawned() {


_transform = transform;

}

public void FixedUpdate() {


	_transform.Translate(Vector3.forward * Time.deltaTime * 20);



}

public void OnCollisionEnter(Collision theCollision) {

	string a = theCollision.gameObject.tag;
	// A hit on the egg is ignored, so the bullet stays in flight.
	if (a == "egg") {
		
		return;
	} else if(a == "shield"){

	     ParticleSystem b1 = PoolManager.Pools["explosionpool"].Spawn(springablast, transform.position, Quaternion.identity);

		if(gameObject.activeInHierarchy) PoolManager.Pools["bullets"].Despawn(_transform);

}else if(a == "deadcube"){

	     // On a deadcube it also spawns a bullet4 from the bullets pool at that object's position,
	     // besides the explosion.
	     ParticleSystem b2 = PoolManager.Pools["explosionpool"].Spawn(springablast, transform.position, Quaternion.identity);

	Transform c2 = PoolManager.Pools["bullets"].Spawn(bullet4, theCollision.transform.position, Quaternion.identity);

		if(gameObject.activeInHierarchy) PoolManager.Pools["bullets"].Despawn(_transform);

}else{
		if(gameObject.activeInHierarchy) PoolManager.Pools["bullets"].Despawn(_transform);
}
}}
