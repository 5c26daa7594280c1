/*
 * Moves a pooled asteroid toward the object tagged egg on every physics step and takes damage from
 * player shots. Falling below y -10 or losing all health counts it dead in gm's tally. When the
 * dead count matches the count of enemies added, gbuildlevel is set to 1. OnSpawned has to run
 * before FixedUpdate, because it caches the transform and finds the egg.
 */
using UnityEngine;

[System.Serializable]
public class asteroidfollow : MonoBehaviour {

	public int myhealth = 8;
	private float speed;

	private GameObject foundegg;

	public Transform _transform;

	public virtual void OnSpawned (){

		_transform = transform;

		foundegg = GameObject.FindWithTag ("egg");
		gm.gbadguys ++;

		myhealth = gm.globalasteroidhealth;
		// Health 8 marks a full-size asteroid, so it takes the 2.4 scale; the split sizes in
		// OnTriggerEnter start from that exact value.
		if(myhealth == 8){ _transform.localScale = new Vector3(2.4f,2.4f,2.4f); }

		speed = Random.Range(20,40);
		// Random.Range with ints leaves out the maximum, so this gives 20..39 and then a speed of
		// 2.0 to 3.9 in steps of 0.1.
		speed = speed/10;
	}

	public virtual void FixedUpdate (){


		_transform.position = Vector3.MoveTowards(_transform.position, foundegg.transform.position, (speed*gm.speed) * Time.deltaTime);

		if(_transform.position.y < -10){
			if( gameObject.activeInHierarchy){
				gm.gdeadguys ++;
				if(gm.gdeadguys == gm.gbadguys){ gm.gbuildlevel = 1; }
				gm.instance.doscore(100);
				PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);
			}
		}
	}

	public virtual void OnTriggerEnter (Collider theCollision){


		string colliderTag = theCollision.gameObject.tag;

		switch (colliderTag)
		{
			case "bullet1":
			case "bullet2":
			case "bullet3":
			case "bullet4":
			case "bullet5":
			case "laser":
			case "bulletshieldprobe":
			case "bullet6":
			case "bullet7":
			case "bullet8":
			case "bullet9":
				myhealth --;
				if(myhealth <= 0 && gameObject.activeInHierarchy){

					float size = _transform.localScale.x;
					// Sizes are compared exactly: a 2.4 asteroid leaves a 1.6 one, a 1.6 leaves a
					// 0.8, and a 0.8 leaves nothing.
					if(size == 2.4f){ gm.instance.spawnasteroid(_transform.position, _transform.rotation, 1.6f, _transform.position.y); }
					if(size == 1.6f){ gm.instance.spawnasteroid(_transform.position, _transform.rotation, 0.8f, _transform.position.y); }

					PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);
					gm.gdeadguys ++;
					gm.gchainscore ++;
					gm.instance.doscore(100);
					gm.instance.dochain();
					if(gm.gdeadguys == gm.gbadguys){ gm.gbuildlevel = 1; }
				}
			break;
		}
	}
}
