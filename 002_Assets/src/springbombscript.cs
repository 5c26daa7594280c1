/*
 * Handles a pooled bomb's collisions. Wall tags just return it to "mainspawnpool", while ground,
 * "deadcube", "egg" and "shield" hits also spawn explosion effects from "explosionpool". Ground
 * and "deadcube" hits subtract 1 from gm.health and call the egg instance's tap and health check
 * when the bomb lands close enough to the egg.
 */
using UnityEngine;

[System.Serializable]
public class springbombscript : MonoBehaviour {

	public Transform bullet4;
	

	public Transform _transform;


	public ParticleSystem springbombexplode;

	private GameObject foundegg;
	public ParticleSystem crater;
	public float craterposition = .001f;
	
	public virtual void Start (){
	
	}
	
 
	/// <summary>
	/// Runs on each spawn from the pool, caching the transform and the egg that later collisions
	/// measure against.
	/// </summary>
	public virtual void OnSpawned (){
	
		_transform = transform;

		foundegg = GameObject.FindWithTag ("egg");
	
	}
	
 	public virtual void OnCollisionEnter (Collision theCollision){
   
   
   		string colliderTag = theCollision.gameObject.tag;
		
		switch (colliderTag)
		{   
  
			case "wall":
				// Every case despawns only while the object is still active in the hierarchy.
				if( gameObject.activeInHierarchy){	
					PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);
				}
			break;					
			
			case "wall1":
				if( gameObject.activeInHierarchy){	
					PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);
				}
			break;
			
			case "wall2":
				if( gameObject.activeInHierarchy){	
					PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);
				}
			break;
			
			case "wall3":
				if( gameObject.activeInHierarchy){	
					PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);
				}
			break;
			
			case "wall4":
				if( gameObject.activeInHierarchy){	
					PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);
				}
			break;
			
			case "ground":
				if( gameObject.activeInHierarchy){	
					ParticleSystem cc = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(crater, _transform.position, Quaternion.identity );
					// craterposition belongs to each bomb instance and is not reset on spawn. It
					// climbs by 0.001 per ground hit and wraps: 0.002, 0.003 and so on up to about
					// 0.1, then back to 0.002. Successive craters therefore sit at slightly
					// different heights.
					if(craterposition >= .1f){ craterposition = .001f; }
					craterposition = craterposition + .001f;
					
					float ff = craterposition;
					Vector3 craterpos = cc.transform.position;
					craterpos.y = ff;
					cc.transform.position = craterpos;

					ParticleSystem fc = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(springbombexplode, _transform.position, Quaternion.identity );
					
					// The damage radius on ground impact is 2 units; the deadcube case uses 1.5.
					float rr = Vector3.Distance(foundegg.transform.position, _transform.position);
					if(rr <= 2){
						egg.instance.doeggtap();
						gm.health = gm.health-1;
						egg.instance.healthcheck();	
					}				
					
					PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);					
					
				}
			break;
			
			case "deadcube":
				if( gameObject.activeInHierarchy){		
					ParticleSystem vv = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(springbombexplode, _transform.position, Quaternion.identity );
					
					float jj = Vector3.Distance(foundegg.transform.position, _transform.position);
					
					if(jj <= 1.5f){
						egg.instance.doeggtap();
						gm.health = gm.health-1;
						egg.instance.healthcheck();			
					}
					
					// Spawned at the cube's position, not the bomb's.
					Transform spawnedObject = PathologicalGames.PoolManager.Pools["bullets"].Spawn(bullet4, theCollision.transform.position, Quaternion.identity );
					
					PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);					
					
					
				}
			break;
			
			// Hitting the egg or a shield directly only explodes and despawns; health is not
			// reduced here.
			case "egg":
				if( gameObject.activeInHierarchy){
					ParticleSystem mm = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(springbombexplode, _transform.position, Quaternion.identity );
					PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);
				}
			break;
			
			case "shield":
				if( gameObject.activeInHierarchy){
					ParticleSystem zz = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(springbombexplode, _transform.position, Quaternion.identity );
					PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);
				}
			break;		
		
		
		
		
		}
  
   
  
 }
}
