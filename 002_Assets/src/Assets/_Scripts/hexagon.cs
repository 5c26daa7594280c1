/*
 * Moves a hexagon between y=0 and about y=-10 when an object tagged "egg" hits it, using two
 * coroutines that step the position 0.1 units per frame.
 */
using UnityEngine;
using System.Collections;

public class hexagon : MonoBehaviour {

	public int updown;
	public GameObject theegg;

	public virtual void Start () {
	}
	
	public virtual IEnumerator animateup()
	{
		yield return new WaitForSeconds(0.2f);
		// Starting near -9.9, the climb takes about 100 frames after the 0.2-second delay.
		while (transform.position.y<=0)
		{
		transform.position = new Vector3(transform.position.x,transform.position.y +  0.1f, transform.position.z);
		yield return null;
		}
	}
	
	public virtual IEnumerator animatedown()
	{
		while (transform.position.y>=-9.9f)
		{
		transform.position = new Vector3(transform.position.x,transform.position.y -  0.1f, transform.position.z);
		yield return null;
		}
	}
	
	// Update is called once per frame
	public virtual void Update () {
	
	}

	public virtual void OnCollisionEnter ( Collision theCollision  )
	{
	string lhittag = theCollision.gameObject.tag;
	switch (lhittag)
	{
	case "egg":
	// A coroutine starts only when the hexagon is at one of its two end heights, so a hit during
	// travel starts neither.
	if (transform.position.y>=0) StartCoroutine(animatedown());
	if (transform.position.y<=-9.9f) StartCoroutine(animateup());
	break;
	}
	}

	public virtual void Main () {}
}
