/*
 * An enemy that flashes colors[0] for 0.03 seconds when hit by any listed bullet or laser tag.
 * While gm.galive is nonzero, it fires a nanomissle from the "bullets" pool at random intervals.
 * When it falls below y=-10, it increments gm.gdeadguys, adds 1500 score and returns to
 * "mainspawnpool". OnSpawned adds it to gm.gbadguys and resets its health and first shot time.
 */
using UnityEngine;
using System.Collections;

public class nano : MonoBehaviour {

	private int rr;
	private GameObject foundegg;
	public float speed;
	public AudioClip nanoshoot;
	public float dd;
	public Transform _transform;
	public int myhealth = 180;

	public Transform nanomissle;

	private float nextUsage;
	public Color[] colors = new Color[2];
	
	public virtual IEnumerator OnTriggerEnter (Collider theCollision) 
	{
	string lhittag = theCollision.gameObject.tag;
    switch (lhittag) 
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
        // flash when hit
		renderer.material.color = colors[0];
		yield return new WaitForSeconds (.03f);
		renderer.material.color = colors[1];
        break;    
		}
	}

	public virtual void OnSpawned()
	{
		_transform = transform;
		// The int Random.Range(8,120) yields 8 to 119, so after dividing by 8 the gap between
		// shots is 1 to 14.875 seconds.
		dd = Random.Range(8,120);
		dd /= 8.0f;
		foundegg = GameObject.FindWithTag("egg");
		gm.gbadguys++;
		myhealth = 180;
		nextUsage = Time.time + dd;
	}
	
	public virtual void FixedUpdate () 
	{
		if (Time.time>nextUsage)
		{
		shoot();
		dd = Random.Range(8,120);
		dd /= 8.0f;
		nextUsage = Time.time + dd;
		}
		if ( (_transform.position.y<-10) && (gameObject.activeInHierarchy) )
		{
		gm.gdeadguys++;
		// gbuildlevel is set when the dead count equals the spawned count. For example, the third
		// death out of three spawned enemies sets it to 1.
		if (gm.gdeadguys==gm.gbadguys) gm.gbuildlevel = 1;
		gm.instance.doscore(1500);
		PathologicalGames.PoolManager.Pools["mainspawnpool"].Despawn(_transform); 
		}
	}
	
	
	public virtual void shoot()
	{
	if (gm.galive==0) return;
	Transform pSpawnedTransform = PathologicalGames.PoolManager.Pools["bullets"].Spawn(
							this.nanomissle, _transform.position, Quaternion.identity
							);							
	
	// The missile is scheduled to return to the pool after 9 seconds, then placed 3 units above
	// this object.
	PathologicalGames.PoolManager.Pools["bullets"].Despawn(pSpawnedTransform,9);

	
	float y = _transform.position.y+3;
	Vector3 instanceRot = pSpawnedTransform.transform.position;
	instanceRot.y = y;
	pSpawnedTransform.transform.position = instanceRot;
	
	
	}

	public virtual void Main () {}
}
