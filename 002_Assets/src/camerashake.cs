/*
 * Jitters the object around a saved origin, shrinking the range by decay each frame, then snaps it
 * back. Intensity 1 with decay 0.25 jitters for four frames. Shake saves the origin only when
 * still, so overlapping shakes keep it.
 */
using UnityEngine;

[System.Serializable]
public class camerashake : MonoBehaviour {

	public float shake;
	public float decay;
	public Vector3 originPosition;

	public virtual void Shake (float intensity, float decayrate){
		if(shake <= 0){ originPosition = transform.position; }
		shake = intensity;
		decay = decayrate;
	}

	public virtual void Update (){
		if(shake > 0){
			transform.position = originPosition + new Vector3(Random.Range(-shake, shake), Random.Range(-shake, shake), Random.Range(-shake, shake));
			shake = shake - decay;
			if(shake <= 0){ transform.position = originPosition; }
		}
	}
}
