/*
 * Pooled enemy that faces the egg and fires bullet fans and hops toward it on separate random
 * timers. Below y = -10 it counts as dead, scores 750 and despawns.
 */
using UnityEngine;
using PathologicalGames;
using System.Collections;

[System.Serializable]
public class springa : MonoBehaviour {
private GameObject foundegg;
public float speed;


public Transform _transform;

public Transform springabullet;
public int myhealth = 24;
public int rr = 1;

public float nextUsage = 1.0f;
public float nextUsage2 = 1.0f;

public int jumpinair = 1;


public void OnSpawned() {

myhealth = 24;

_transform = transform;

	rigidbody.velocity = Vector3.zero;
	rigidbody.angularVelocity = Vector3.zero;

rr = Random.Range(20,40);
nextUsage2 = Time.time + (rr/6f);
foundegg = GameObject.FindWithTag("egg");

gm.gbadguys++;

// With rr from 20 to 39, the first jump comes 3.3 to 6.5 s out. Integer division then leaves rr at
// 2 or 3, so the first shot comes after 4 or 6 s.
rr = (rr/10);
nextUsage = Time.time + (rr*2);


   
}


public void FixedUpdate () {

		_transform.LookAt(foundegg.transform);

		if (Time.time > nextUsage) {

		StartCoroutine(shoot());

			float h = Random.Range(1,100)/20f;

			nextUsage = Time.time + h;
		}


		if (Time.time > nextUsage2) {

			int jump = Random.Range(1,10);

			int jump2 = Random.Range(1,10);
				
			jump2 = 1000 + jump2*100;

 			// Force is applied along the facing set by LookAt: 4200 to 5800 up and 1100 to 1900
 			// forward. jump/2 is integer division, so the next jump comes 5 to 9 s later.
 			_transform.rigidbody.AddRelativeForce (0,4000 + (jump*200),jump2);

			nextUsage2 = Time.time + 5 + (jump/2);
		}




 	if( (_transform.position.y < -10 ) && (gameObject.activeInHierarchy)) {
				gm.gdeadguys++;
				gm.instance.doscore(750);
				if(gm.gdeadguys == gm.gbadguys) gm.gbuildlevel = 1;
				PoolManager.Pools["mainspawnpool"].Despawn(_transform);

			
		}
    
    
}



public IEnumerator shoot() {

if(gm.galive == 0) yield break;

		float shootangle = _transform.rotation.eulerAngles.y;

		int rr = Random.Range(1,4);
int k = 0;
while (k < rr) {
		Transform c1 = PoolManager.Pools["bullets"].Spawn(this.springabullet, _transform.position, Quaternion.identity);

 		c1.rotation = _transform.rotation;
		// One to three bullets, fanned at -4, -2 and 0 degrees of yaw and spawned 0.15 s apart.
		c1.transform.Rotate(0,-4 + (k*2), 0, Space.Self);


			yield return new WaitForSeconds(0.15f);
	
k = k + 1;
}
}
}
