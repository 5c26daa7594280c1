/*
 * A pooled missile that, on each physics step, moves toward the object tagged "egg" found at
 * spawn, at 6 times gm.speed units per second.
 */
using UnityEngine;

public class nanomissle : MonoBehaviour {

	private int rr;
	private GameObject foundegg;
	public Transform _transform;
	public ParticleSystem springcmissleblast;
	public Transform bullet4;


	public virtual void OnSpawned()
	{
		foundegg = GameObject.FindWithTag("egg");
		rr = 6;
		_transform = transform;
	}
	
	public virtual void FixedUpdate () 
	{
		// MoveTowards never overshoots, so the missile comes to rest on the egg's position.
		_transform.position = Vector3.MoveTowards(_transform.position, foundegg.transform.position, rr*gm.speed*Time.deltaTime);
		
	}
	
	public virtual void OnCollisionEnter ( Collision theCollision  )
	{
	string lhittag = theCollision.gameObject.tag;
	switch (lhittag)
	{
	case "shield":
	break;
	case "deadcube":
	break;	
	}
	}

	public virtual void Main () {}
}
