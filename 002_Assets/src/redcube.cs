/*
 * Pooled enemy that moves toward the egg. Once it falls below y = -10 it counts as dead, scores
 * 100 and despawns, and the last death sets gm.gbuildlevel.
 */
using UnityEngine;
using PathologicalGames;

[System.Serializable]
public class redcube : MonoBehaviour {

private float rr;

private GameObject foundegg;

public Transform _transform;





public void OnSpawned() {

rr = Random.Range(30,60);

foundegg = GameObject.FindWithTag("egg");

gm.gbadguys++;

	// Random.Range(30,60) gives an integer from 30 to 59, so the speed ends up between 3.0 and 5.9
	// units per second.
	rr = rr/10;

// cache the transform for speed

_transform = transform;
}

public void FixedUpdate () {

    _transform.position = Vector3.MoveTowards(_transform.position, foundegg.transform.position, rr * Time.deltaTime);


 	if( (_transform.position.y < -10 ) && (gameObject.activeInHierarchy)) {
				gm.gdeadguys++;
				if(gm.gdeadguys == gm.gbadguys) gm.gbuildlevel = 1;
				gm.instance.doscore(100);
				PoolManager.Pools["mainspawnpool"].Despawn(_transform);

			
		}
}
}
