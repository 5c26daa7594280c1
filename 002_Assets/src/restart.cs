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
    float g12 = 0.5f;


	Color c = renderer.material.color;
	c.a = g12;
	renderer.material.color = c;
}



public void On_TouchStart(Gesture gesture) {
	
	int g12 = 1;

	Color c = renderer.material.color;
	c.a = g12;
	renderer.material.color = c;



}




public void On_TouchUp(Gesture gesture) {


    float h12 = 0.6f;


	Color c = renderer.material.color;
	c.a = h12;
	renderer.material.color = c;

(gm.mainscript.GetComponent(typeof(gm)) as gm).hidemainmenu();
(gm.mainscript.GetComponent(typeof(gm)) as gm).doopendemo();





}

}
