/*
 * Runs an enemy that fires pairs of pooled springcmissle objects at random intervals of 1 to about
 * 10 seconds. It also flashes its material color when a listed projectile tag enters its trigger.
 * OnSpawned resets the timer and increments gm.gbadguys. FixedUpdate starts the shoot coroutine
 * when the timer passes, and it despawns the object and scores 1000 once it falls below y = -10.
 */
using UnityEngine;
using System.Collections;


[System.Serializable]
public class springc : MonoBehaviour {

	/// <summary>
	/// This initial value is overwritten with 32 on each spawn.
	/// </summary>
	public int myhealth = 16;
	private int rr;
	
	private GameObject foundegg;
	
	public float speed;

	public AudioClip springcshoot;
	
	public float dd;
	
	public Transform _transform;

	public Transform springcmissle;

	private float nextUsage;
	
	/// <summary>
	/// Index 0 is the flash color and index 1 the restore color, so the array needs both entries.
	/// </summary>
	public Color[] colors = new Color[2];
	
	/// <summary>
	/// Each listed tag flashes colors[0] for 0.03 seconds and then sets colors[1]; other tags are
	/// ignored. The wait is why this handler is a coroutine.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter (Collider theCollision){

		string colliderTag = theCollision.gameObject.tag;
	




		switch (colliderTag)
		{   


			case "bullet1":
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;		
		
			case "bullet2":
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bullet3":
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bullet4":
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bullet5":
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "laser":
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bulletshieldprobe":
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bullet6":
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bullet7":
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bullet8":
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bullet9":
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;


		}
		
	}
	
	
	public virtual void OnSpawned (){
		
		
		_transform = transform;

		
		// The int Random.Range gives 8 to 79, so dd runs from 1 to 9.875 seconds in steps of
		// 0.125. For example, 40 gives a first shot 5 seconds after spawning.
		dd = Random.Range(8,80);
		dd = dd/8;
		
		foundegg = GameObject.FindWithTag ("egg");
		gm.gbadguys ++;
		
		myhealth = 32;
		
		nextUsage = Time.time + dd;
		
	}

	
	
	public virtual void FixedUpdate (){
	
		
		// Each shot reschedules the next one with a fresh random delay drawn the same way.
		if(Time.time > nextUsage){
			StartCoroutine(shoot());
			
			dd = Random.Range(8,80);
			dd = dd/8;
		
		
			nextUsage = Time.time + dd;
		
		}
		
		if(_transform.position.y < -10){
			if( gameObject.activeInHierarchy){
				// Pairs with the gm.gbadguys increment from OnSpawned, as the other enemies do,
				// but this one scores 1000.
				gm.gdeadguys ++;
				if(gm.gdeadguys == gm.gbadguys){ gm.gbuildlevel = 1; }
				gm.instance.doscore(1000);
				PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);
			}
		}		
		
	}




 
	/// <summary>
	/// Fires two missiles 0.2 seconds apart, each 3 units above the enemy. gm.galive is checked
	/// only before the first, so the second still fires if it drops to 0 in between.
	/// </summary>
	public virtual IEnumerator shoot(){
			
		if(gm.galive ==0){ yield break; }
			
		Transform clone = PathologicalGames.PoolManager.Pools["mainspawnpool"].Spawn(springcmissle, _transform.position, Quaternion.identity );
		// The pool despawns each missile after 10 seconds unless a collision returns it sooner.
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(clone,10);
		var yy = _transform.position.y+3;
		
		Vector3 clonepos = clone.transform.position;
		clonepos.y = yy;
		clone.transform.position = clonepos;
		
		yield return new WaitForSeconds(0.2f);
			
		clone = PathologicalGames.PoolManager.Pools["mainspawnpool"].Spawn(springcmissle, _transform.position, Quaternion.identity );
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(clone,10);
		
		yy = _transform.position.y+3;
		
		clonepos = clone.transform.position;
		clonepos.y = yy;
		clone.transform.position = clonepos;
	}






}
