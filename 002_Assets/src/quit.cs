/*
 * Touch button that quits the application from the opening demo or, during play, returns to that
 * demo. Touch start sets the button's alpha to 1 and touch up dims it to 0.6. In the demo
 * (gm.opendemo 1), touch up starts doabove, which fades in a cover and quits. Otherwise it covers
 * the screen, clears play and restarts the demo through gm.
 */
using UnityEngine;
using System.Collections;

[System.Serializable]
public class quit : MonoBehaviour {

public GameObject revobj;
public GameObject gameovermenu;
public GameObject menu_main;
public GameObject hiscoretextstart;
public GameObject fadecover;
public GameObject startmenu;
public GameObject quitmenu;
public AudioClip quitsound;
public AudioClip clickysound;

public GameObject leftpointer;
public GameObject rightpointer;

public void On_TouchStart(Gesture gesture) { 
    

	Color c = renderer.material.color;
	c.a = 1;
	renderer.material.color = c;
}

public IEnumerator On_TouchUp(Gesture gesture) {


if(gm.opendemo == 1){
gm.instance.audio.Stop();
audio.PlayOneShot(clickysound,0.5f);
StartCoroutine(doabove());
}else{


gm.instance.audio.Stop();
leftpointer.SetActive(false);
rightpointer.SetActive(false);
audio.PlayOneShot(clickysound,0.5f);
fadecover.SetActive(true);



    Color fc = fadecover.renderer.material.color;
    fc.a = 1;
    fadecover.renderer.material.color = fc;

// One frame renders with the opaque cover before the play objects are torn down behind it.
yield return null;


gameovermenu.SetActive(false);
gm.instance.hidemenu();
    gm.instance.destroyall();
    startmenu.SetActive(true);
    // Resets time scale to 1 before the demo restarts.
    Time.timeScale = 1;
    gm.instance.doopendemo();
}





	Color c = renderer.material.color;
	c.a = 0.6f;
	renderer.material.color = c;

}

public IEnumerator doabove() {




if(gm.opendemo == 1){
fadecover.SetActive(true);
startmenu.SetActive(false);

audio.PlayOneShot(quitsound);

		

		// Alpha rises in steps of 0.1, 0.033 s apart, about ten steps or a third of a second,
		// ending just under full opacity.
		for (float t1 = 0; t1 < 1.0f; t1 += 0.1f) {




Color fc = fadecover.renderer.material.color;
fc.a = t1;
fadecover.renderer.material.color = fc;

yield return new WaitForSeconds(0.033f);
}

quitmenu.SetActive(true);
yield return new WaitForSeconds(1);
Application.Quit();


}else{


gm.instance.audio.Stop();
leftpointer.SetActive(false);
rightpointer.SetActive(false);
fadecover.SetActive(true);



    Color fc = fadecover.renderer.material.color;
    fc.a = 1;
    fadecover.renderer.material.color = fc;

yield return null;


gameovermenu.SetActive(false);
gm.instance.hidemenu();
    gm.instance.destroyall();
    startmenu.SetActive(true);
    Time.timeScale = 1;
    gm.instance.doopendemo();



}





	Color c = renderer.material.color;
	c.a = 0.6f;
	renderer.material.color = c;


}

}
