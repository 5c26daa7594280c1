/*
 * Grows the beam's y scale each frame up to a cap and snaps it back to 0.1 on any trigger hit. On
 * a hit it also spawns a bullet3 from the "bullets" pool at the object hit, unless that object is
 * tagged bulk or springradar.
 */
using UnityEngine;

public class laserbeam : MonoBehaviour {

	public Transform bullet3;
	public Transform _transform;
	public AudioClip weapon3shootsound;
	
	public virtual void Start () 
	{
	_transform = transform;
	}
	
	// Update is called once per frame
	public virtual void Update () 
	{
		// If gm.mod3[2] is 1, the cap is 26. If gm.mod2[2] is 1, growth is 3*18, or 54 units per
		// second.
		if (_transform.localScale.y<=12+(gm.mod3[2]*14))
		{
		int mod = 1 + (gm.mod2[2]*2);
		_transform.localScale = _transform.localScale + new Vector3(0,Time.deltaTime*(mod*18),0);
		}
	}
	
	public virtual void OnTriggerEnter(Collider theCollision)
	{
	string lhittag = theCollision.gameObject.tag;
	switch (lhittag)
	{
	case "bulk":
	break;		
	case "springradar":
	break;	
	default: 
	Transform pSpawnedTransform = PathologicalGames.PoolManager.Pools["bullets"].Spawn(
							bullet3, theCollision.transform.position, Quaternion.identity
							);
	break;	
	}
	_transform.localScale = new Vector3(_transform.localScale.x,0.1f,_transform.localScale.z);
	audio.PlayOneShot(weapon3shootsound, 0.5f);
	}

	public virtual void Main () {}
}
