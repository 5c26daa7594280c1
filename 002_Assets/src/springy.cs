/*
 * Runs an enemy that grows each time a listed projectile tag enters its trigger, flashing its
 * material color for 0.03 seconds per hit. OnSpawned restores its scale to 2 and increments
 * gm.gbadguys. FixedUpdate increments gm.gdeadguys, scores 100 and despawns the enemy once it
 * falls below y = -10.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class springy : MonoBehaviour {

	public int myhealth = 3;
	private GameObject foundegg;
	
	public float speed;
	
	public Transform _transform;
	
	public Color[] colors = new Color[2];
	
	public virtual void OnSpawned (){
		// Health and scale are set here on every spawn, so growth from earlier hits does not carry
		// over when the pool reuses the object.
		myhealth = 3;
		
		_transform = transform;
		
		gm.gbadguys ++;

		foundegg = GameObject.FindWithTag ("egg");
  		_transform.localScale = new Vector3(2,2,2);
	}
	
	/// <summary>
	/// Every listed tag adds 1.5 to each scale axis, so over three hits the scale goes 2, 3.5, 5,
	/// 6.5. This handler sets no upper limit.
	/// </summary>
	public virtual IEnumerator OnTriggerEnter (Collider theCollision){
		
		string colliderTag = theCollision.gameObject.tag;
	




		switch (colliderTag)
		{   


			case "bullet1":
				_transform.localScale = _transform.localScale + new Vector3(1.5f,1.5f,1.5f);
				// colors[0] shows for 0.03 seconds and then colors[1]; both entries must exist.
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;		
		
			case "bullet2":
				_transform.localScale = _transform.localScale + new Vector3(1.5f,1.5f,1.5f);
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bullet3":
				_transform.localScale = _transform.localScale + new Vector3(1.5f,1.5f,1.5f);
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bullet4":
				_transform.localScale = _transform.localScale + new Vector3(1.5f,1.5f,1.5f);
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bullet5":
				_transform.localScale = _transform.localScale + new Vector3(1.5f,1.5f,1.5f);
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "laser":
				_transform.localScale = _transform.localScale + new Vector3(1.5f,1.5f,1.5f);
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bulletshieldprobe":
				_transform.localScale = _transform.localScale + new Vector3(1.5f,1.5f,1.5f);
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bullet6":
				_transform.localScale = _transform.localScale + new Vector3(1.5f,1.5f,1.5f);
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bullet7":
				_transform.localScale = _transform.localScale + new Vector3(1.5f,1.5f,1.5f);
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bullet8":
				_transform.localScale = _transform.localScale + new Vector3(1.5f,1.5f,1.5f);
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;
			
			case "bullet9":
				_transform.localScale = _transform.localScale + new Vector3(1.5f,1.5f,1.5f);
				renderer.material.color = colors[0];
				yield return new WaitForSeconds(0.03f);
				renderer.material.color = colors[1];
			break;


		}
		
	}
	

	public virtual void FixedUpdate (){
		
		
		// After scoring, the dead count is compared with gm.gbadguys, and equality sets
		// gm.gbuildlevel to 1, as in the other enemies.
		if(_transform.position.y < -10){
			if( gameObject.activeInHierarchy){
				gm.gdeadguys ++;
				gm.instance.doscore(100);
				if(gm.gdeadguys == gm.gbadguys){ gm.gbuildlevel = 1; }
				PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform);
			}
		}		
		
	}
}
