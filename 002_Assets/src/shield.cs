/*
 * Pooled shield that sits on the egg, starts large and shrinks each physics step, with gm.shieldon
 * set while it exists. In the demo it is reset to scale 12 and never expires; otherwise it calls
 * gm's dobubble, clears the flag and despawns.
 */
using UnityEngine;
using PathologicalGames;
using System.Collections;

[System.Serializable]
public class shield : MonoBehaviour {





public GameObject foundegg;
public float speed;


public Transform _transform;
public AudioClip soundshield;
public AudioClip shieldoff;
public AudioClip shieldbubble;

public void OnSpawned() {


// cache the transform for speed


_transform = transform;

foundegg = GameObject.FindWithTag("egg");

if(gm.opendemo == 1) 	_transform.localScale = new Vector3(12,12,12);
else 	_transform.localScale = new Vector3(4,4,4);



gm.shieldon = 1;

   
}



public void LateUpdate () {



	
    // Runs in LateUpdate, so the shield takes the egg's position after that frame's Update calls
    // have moved it.
    _transform.position = foundegg.transform.position;


}


public void FixedUpdate() {

	// Each axis loses shieldshrinkrate × 5 per second; from 4 down to 1.1 at a rate of 0.5 that
	// takes 2.9 / 2.5 = 1.16 s.
	if(_transform.localScale.x >= 1.1f) _transform.localScale -= new Vector3(gm.shieldshrinkrate,gm.shieldshrinkrate,gm.shieldshrinkrate) * Time.deltaTime * 5;
else if(gm.opendemo == 1) _transform.localScale = new Vector3(12,12,12);
	else {
		gm.instance.dobubble();
	gm.shieldon = 0;
			PoolManager.Pools["mainspawnpool"].Despawn(_transform);
	}

}

public IEnumerator OnCollisionEnter(Collision theCollision) {
	string a = theCollision.gameObject.tag;
	if ((a == "springcmissle")||(a == "springabullet")||(a == "bananabomb")||(a == "springbbomb")) {

    Color c = renderer.material.color;
    c.a = 0.8f;
    renderer.material.color = c;


    yield return new WaitForSeconds(0.07f);


    c = renderer.material.color;
    c.a = 1;
    renderer.material.color = c;

}

}
}
