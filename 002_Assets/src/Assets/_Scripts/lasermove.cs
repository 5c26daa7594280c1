/*
 * Each frame places this object at the egg transform's position, one axis at a time, and sets its
 * yaw to egg.shootangle.
 */
using UnityEngine;

public class lasermove : MonoBehaviour
{
		public Transform _transform;
		public Transform theegg, thegun, laser1;
	
	public virtual void Start ()
	{
		_transform = transform;
	}

	public virtual void Update ()
	{
		_transform.position = new Vector3(theegg.position.x, _transform.position.y, _transform.position.z);
		_transform.position = new Vector3(_transform.position.x, _transform.position.y, theegg.position.z);
		_transform.position = new Vector3(_transform.position.x, theegg.position.y, _transform.position.z);
		// Only yaw is applied; x and z rotation are reset to zero every frame.
		_transform.rotation = Quaternion.Euler(0, egg.shootangle, 0);
	}

	public virtual void Main () {}
}
