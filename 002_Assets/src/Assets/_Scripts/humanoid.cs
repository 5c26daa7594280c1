/*
 * Moves the object forward at 2 units per second on its local z axis from a random heading set on
 * spawn. When it hits one of four tagged walls, it picks a new heading within that wall's range.
 */
using UnityEngine;

public class humanoid : MonoBehaviour {
	
	public Transform _transform;
		
	public virtual void OnSpawned()
	{
		_transform = transform;
		_transform.rotation = Quaternion.Euler(0, Random.Range(1,360),0);
		}

	public virtual void FixedUpdate ()
	{
		_transform.Translate (0,0,2*Time.deltaTime);
	}

	public virtual void OnCollisionEnter (Collision theCollision)
	{
		string lhittag = theCollision.gameObject.tag;
		switch (lhittag) 
		{  
		case "humanoid1":
			return;    
		case "wall1":
			// Random.Range with int arguments excludes the maximum, so wall1 gives 90 plus 1–179,
			// which is 91–269 degrees.
			_transform.rotation = Quaternion.Euler(0, 90 + Random.Range(1,180),0);
			break;     
		case "wall2":
			_transform.rotation = Quaternion.Euler(0, 180 + Random.Range(1,180),0);
			break;     
		case "wall3":
			_transform.rotation = Quaternion.Euler(0, 270 + Random.Range(1,180),0);
			break;     
		case "wall4":
			_transform.rotation = Quaternion.Euler(0, 0 + Random.Range(1,180),0);
			break;            
		case "zapper":
			break;            
		}
	}

	public virtual void Main () {}
}
