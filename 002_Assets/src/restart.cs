/*
 * Menu button that lights to full alpha while touched and, on release, dims to 0.6, hides gm's
 * main menu and starts the opening demo.
 */
using UnityEngine;

[System.Serializable]
public class restart : MonoBehaviour {

public GameObject mainmenu;
public GameObject startmenu;
public GameObject laser;
public GameObject laser2;
public GameObject hiscoretextstart;
public GameObject fadecover;
public GameObject bulletshield;

public void Start() {


	// Idle alpha is 0.5 until the first touch; after a release it rests at 0.6.
	Color c = renderer.material.color;
	c.a = 0.5f;
	renderer.material.color = c;
}



public void On_TouchStart(Gesture gesture) {
	

	Color c = renderer.material.color;
	c.a = 1;
	renderer.material.color = c;



}




public void On_TouchUp(Gesture gesture) {




	Color c = renderer.material.color;
	c.a = 0.6f;
	renderer.material.color = c;

(gm.mainscript.GetComponent(typeof(gm)) as gm).hidemainmenu();
(gm.mainscript.GetComponent(typeof(gm)) as gm).doopendemo();





}

}
