/*
 * Moves a pooled missile straight toward the egg every physics step. On hitting a shield or a
 * "deadcube" it spawns a blast effect and returns itself to the pool, and for a deadcube it also
 * spawns bullet4 at the cube's position.
 */
using UnityEngine;


[System.Serializable]
public class springcmissle : MonoBehaviour {

	public Transform bullet4;

	private int rr;
	private GameObject foundegg;
	
	public Transform _transform;

	public ParticleSystem springcmissleblast;

	public virtual void OnSpawned (){
		
		foundegg = GameObject.FindWithTag ("egg");
		rr = 12;
		
		_transform = transform;
		
		
	}
 

	
	public virtual void FixedUpdate (){
	
		// Speed is 12 times gm.speed units per second. MoveTowards stops at the egg's position
		// rather than passing it.
		_transform.position = Vector3.MoveTowards(_transform.position, foundegg.transform.position, (rr*gm.speed) * Time.deltaTime);
		
		
	}
 	public virtual void OnCollisionEnter (Collision theCollision){
   
   
   		string colliderTag = theCollision.gameObject.tag;
		
		switch (colliderTag)
		{   
  
			case "shield":
				// The blast is spawned before the active check, so it does not depend on whether
				// the despawn runs.
				ParticleSystem cc = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(springcmissleblast, transform.position, Quaternion.identity );

				if( gameObject.activeInHierarchy){	
					PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);
				}
			break;
			
			case "deadcube":
				ParticleSystem vv = PathologicalGames.PoolManager.Pools["explosionpool"].Spawn(springcmissleblast, transform.position, Quaternion.identity );
				
				Transform clone = PathologicalGames.PoolManager.Pools["bullets"].Spawn(bullet4, theCollision.transform.position, Quaternion.identity );
				
				if( gameObject.activeInHierarchy){	
					PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);
				}			
			break;
			

		
		
		}
  
   
  
 }
}
