/*
 * Drives an enemy that moves along its facing direction, turns now and then to face the object
 * tagged "egg", and drops a volley of three pooled springbomb objects when it enters the egg's
 * trigger. OnSpawned sets the speed and both timers and increments gm.gbadguys. FixedUpdate uses
 * those timers to re-aim, and it despawns the enemy and increments gm.gdeadguys once the enemy
 * leaves the play area or falls below y = -10. OnTriggerEnter starts the shoot coroutine with a
 * cooldown and turns the enemy back toward the egg after it touches one of the wall tags.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class springb : MonoBehaviour {

	public Transform bullet4;
	
	public int a = 1;
	
	public float rr;
	public int myspeed = 1;

	public Transform _transform;

	/// <summary>
	/// Time after which an egg trigger may start another volley. OnSpawned sets it first, and each
	/// volley pushes it 6 seconds ahead.
	/// </summary>
	public float nextUsage;
	/// <summary>
	/// Time of the next turn toward the egg. It is stored as an int, so each scheduled time is cut
	/// down to a whole second.
	/// </summary>
	public int nextUsage2 = 1;

	public Transform springbomb;
	
	public AudioClip springbombsound;
	
	public ParticleSystem springbblast;
	
	public float ss;
	private GameObject foundegg;
	
 	
	/// <summary>
	/// Runs on every spawn from the pool, so all per-use state is reset here rather than in the
	/// field initialisers.
	/// </summary>
	public virtual void OnSpawned (){
		
		myspeed = 8;
		
		// Random.Range with int arguments returns an int from 20 to 39. For rr = 30: ff = 7.5, rr
		// becomes 3, a volley is allowed after 6 seconds, and the first re-aim waits until
		// Time.time passes the whole-second value 7.5 seconds ahead.
		rr = Random.Range(20,40);
		
		// Must pair with the gm.gdeadguys increment on each despawn path below, because the level
		// check compares the two counts.
		gm.gbadguys ++;

		_transform = transform;
		// Looked up once per spawn; every aim, shot and distance below reads its transform.
		foundegg = GameObject.FindWithTag ("egg");
		
		var ff = rr/4;
		
		rr = rr/10;
		
		nextUsage = Time.time + (rr*2);
		
		nextUsage2 = (int)(Time.time + ff);
		
	}

	
	public virtual void FixedUpdate (){
		
		Quaternion wheretolook;
		
		// To re-aim, the enemy faces the egg, then the quaternion's x and z components are zeroed
		// so that only the turn about the vertical axis remains and the enemy stays level.
		if(Time.time > nextUsage2){
		
		_transform.LookAt(foundegg.transform);
		
		wheretolook = _transform.rotation; 
		wheretolook.x = 0;
		_transform.rotation = wheretolook; 
		
		wheretolook = _transform.rotation; 
		wheretolook.z = 0;
		_transform.rotation = wheretolook;
		// Later re-aims come every rr*3 seconds, which is 6 to 11.7 seconds for rr between 2 and
		// 3.9, again cut down to a whole second.
		nextUsage2 = (int)(Time.time + (rr*3));
		}
		
		// Leaving the bounds counts as a kill: x beyond gm.worldx plus 2 on either side, or z
		// beyond 14.4 either way. The kill scores 100 and returns the object to the pool.
		if(_transform.position.x < gm.worldx *-1 - 2 || _transform.position.x > gm.worldx + 2 || _transform.position.z < -14.4f || _transform.position.z > 14.4f){
			// Counting and despawning happen only while the object is still active in the
			// hierarchy.
			if( gameObject.activeInHierarchy == true){
				gm.gdeadguys ++;
				if(gm.gdeadguys == gm.gbadguys){ gm.gbuildlevel = 1; }
				gm.instance.doscore(100);
				PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);				
			}
		} 
		
		// Moves myspeed units per second along the enemy's own forward axis, so the path follows
		// the most recent re-aim.
		_transform.Translate(Vector3.forward * myspeed * Time.deltaTime);
		
		// Falling below y = -10 takes the same kill path as leaving the bounds.
		if(_transform.position.y < -10){
			if( gameObject.activeInHierarchy == true){
				gm.gdeadguys ++;
				if(gm.gdeadguys == gm.gbadguys){ gm.gbuildlevel = 1; }
				gm.instance.doscore(100);
				PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);
			}
		}
	}




 
	/// <summary>
	/// Fires three bombs 0.2 seconds apart and stops early if gm.galive is 0 before any shot. The
	/// sound plays once, at the start, at volume 0.2.
	/// </summary>
	public virtual IEnumerator shoot(){
			
		if(gm.galive == 0){ yield break; }
			
			audio.PlayOneShot(springbombsound, .2f);
		
			float distance = Vector3.Distance(foundegg.transform.position, _transform.position);
			var dd = Random.Range(1,10);
			
			var shootangle = _transform.rotation.eulerAngles.y;
			// Each bomb spawns at the enemy's position and is lowered 1 unit. It is then aimed at
			// the egg and has any velocity left on its pooled rigidbody cleared. Last, it is
			// rotated -60 degrees about x and by the enemy's current yaw about y.
			Transform clone = PathologicalGames.PoolManager.Pools["mainspawnpool"].Spawn(springbomb, _transform.position, Quaternion.identity );
			
			var yy = _transform.position.y-1;
			
			Vector3 clonepos = clone.transform.position;
			clonepos.y = yy;
			clone.transform.position = clonepos;
			
			clone.transform.LookAt (foundegg.transform);
			clone.rigidbody.velocity = Vector3.zero;
			clone.Rotate(-60,shootangle,0);
			
			yield return new WaitForSeconds(.2f);
			
			
			// Position, yaw and the egg's position are read again for each shot, so later bombs
			// follow the enemy's movement during the pauses.
			if(gm.galive == 0){ yield break; }

			distance = Vector3.Distance(foundegg.transform.position, _transform.position);
			dd = Random.Range(1,10);
			
			shootangle = _transform.rotation.eulerAngles.y;
			clone = PathologicalGames.PoolManager.Pools["mainspawnpool"].Spawn(springbomb, _transform.position, Quaternion.identity );
			
			yy = _transform.position.y-1;
			
			clonepos = clone.transform.position;
			clonepos.y = yy;
			clone.transform.position = clonepos;
			
			clone.transform.LookAt (foundegg.transform);
			clone.rigidbody.velocity = Vector3.zero;
			clone.Rotate(-60,shootangle,0);
			
			yield return new WaitForSeconds(.2f);
			
			
			if(gm.galive == 0){ yield break; }			
			
			distance = Vector3.Distance(foundegg.transform.position, _transform.position);
			dd = Random.Range(1,10);
			
			shootangle = _transform.rotation.eulerAngles.y;
			clone = PathologicalGames.PoolManager.Pools["mainspawnpool"].Spawn(springbomb, _transform.position, Quaternion.identity );
			
			yy = _transform.position.y-1;
			
			clonepos = clone.transform.position;
			clonepos.y = yy;
			clone.transform.position = clonepos;
			
			clone.transform.LookAt (foundegg.transform);
			clone.rigidbody.velocity = Vector3.zero;
			clone.Rotate(-60,shootangle,0);
			
	}
	
	/// <summary>
	/// Touching a "shield" or "egg" collider spawns a bullet4 from the "bullets" pool at this
	/// position; the enemy itself stays active.
	/// </summary>
	public virtual void OnCollisionEnter (Collision theCollision){
   		
   		string colliderTag = theCollision.gameObject.tag;
   		
		switch (colliderTag)
		{   

			case "shield":
				Transform b2 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(bullet4, _transform.position, Quaternion.identity );
			break;

			case "egg":
				Transform v2 = PathologicalGames.PoolManager.Pools["bullets"].Spawn(bullet4, _transform.position, Quaternion.identity );
			break;		 		
		
		}
 
 	}
 	
 	/// <summary>
 	/// Runs as a coroutine so the wall cases can wait single frames between steps. A "shield"
 	/// trigger does nothing.
 	/// </summary>
 	public virtual IEnumerator OnTriggerEnter (Collider theCollision){

		var delt = transform.eulerAngles.y;

		string colliderTag = theCollision.gameObject.tag;
		
		Quaternion wheretolook;
		
		switch (colliderTag)
		{   

			case "shield":
			break;
			
			case "egg":
				// Volleys are limited to one per 6 seconds, starting from the first allowed time
				// set in OnSpawned.
				if(Time.time > nextUsage){
					StartCoroutine(shoot());
					nextUsage = Time.time + 6;
				}
			break;
			
			case "wall1":

        		// Only the wall1 case first steps the enemy back 1 unit along its local z before
        		// re-aiming.
        		transform.Translate(0,0, - 1 );	
				
				// Zeroing x, y and z leaves only w, which resets the facing. After one frame the
				// enemy looks at the egg, and after another it is flattened to a turn about the
				// vertical axis. The wall2, wall3 and wall4 cases repeat this sequence.
				wheretolook= _transform.rotation; 
				wheretolook.y = 0;
				_transform.rotation = wheretolook; 
				
				wheretolook = _transform.rotation; 
				wheretolook.x = 0;
				_transform.rotation = wheretolook; 
				
				wheretolook = _transform.rotation; 
				wheretolook.z = 0;
				_transform.rotation = wheretolook; 
				
				yield return null;
				
				_transform.LookAt(foundegg.transform);
				
				yield return null;
				
				wheretolook = _transform.rotation; 
				wheretolook.x = 0;
				_transform.rotation = wheretolook; 
				
				wheretolook = _transform.rotation; 
				wheretolook.z = 0;
				_transform.rotation = wheretolook; 
			
			break;
			
			case "wall2":
			

				
				wheretolook = _transform.rotation; 
				wheretolook.y = 0;
				_transform.rotation = wheretolook; 
				
				wheretolook = _transform.rotation; 
				wheretolook.x = 0;
				_transform.rotation = wheretolook; 
				
				wheretolook = _transform.rotation; 
				wheretolook.z = 0;
				_transform.rotation = wheretolook; 
				
				yield return null;
				
				_transform.LookAt(foundegg.transform);
				
				yield return null;
				
				wheretolook = _transform.rotation; 
				wheretolook.x = 0;
				_transform.rotation = wheretolook; 
				
				wheretolook = _transform.rotation; 
				wheretolook.z = 0;
				_transform.rotation = wheretolook; 				
			
			
			break;
			
			case "wall3":

				
				wheretolook = _transform.rotation; 
				wheretolook.y = 0;
				_transform.rotation = wheretolook; 
				
				wheretolook = _transform.rotation; 
				wheretolook.x = 0;
				_transform.rotation = wheretolook; 
				
				wheretolook = _transform.rotation; 
				wheretolook.z = 0;
				_transform.rotation = wheretolook; 
				
				yield return null;
				
				_transform.LookAt(foundegg.transform);
				
				yield return null;
				
				wheretolook = _transform.rotation; 
				wheretolook.x = 0;
				_transform.rotation = wheretolook; 
				
				wheretolook = _transform.rotation; 
				wheretolook.z = 0;
				_transform.rotation = wheretolook; 				
			
			
			break;
			
			case "wall4":

				
				wheretolook = _transform.rotation; 
				wheretolook.y = 0;
				_transform.rotation = wheretolook; 
				
				wheretolook = _transform.rotation; 
				wheretolook.x = 0;
				_transform.rotation = wheretolook; 
				
				wheretolook = _transform.rotation; 
				wheretolook.z = 0;
				_transform.rotation = wheretolook; 
				
				yield return null;
				
				_transform.LookAt(foundegg.transform);
				
				yield return null;
				
				wheretolook = _transform.rotation; 
				wheretolook.x = 0;
				_transform.rotation = wheretolook; 
				
				wheretolook = _transform.rotation; 
				wheretolook.z = 0;
				_transform.rotation = wheretolook; 				
			
			
			break;


		}


	}
}
