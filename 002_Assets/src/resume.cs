/*
 * Button that toggles the main menu on touch start, not on release, using gm.menuvisible as the
 * shared flag. Closing hides the main menu and shows earth, googleachieve, wwwobj and xobj;
 * outside the demo it also shows topnumbers and calls gm's showmenu and updatemancount. Opening
 * hides those objects, hiscore and menustart, starts gm's showmainmenu coroutine and destroys
 * every object tagged eggmancount.
 */
using UnityEngine;

[System.Serializable]
public class resume : MonoBehaviour {

public AudioClip menuclick;

public GameObject wwwobj;
public GameObject xobj;
public GameObject topnumbers;
public GameObject earth;
public GameObject hiscore;

public GameObject menustart;
public GameObject googleachieve;

public void Start() {

}


public void On_TouchStart(Gesture gesture) {
    GameObject[] a;
 	

	Color c = renderer.material.color;
	c.a = 1;
	renderer.material.color = c;



 	
	c = renderer.material.color;
	c.a = 1;
	renderer.material.color = c;

audio.PlayOneShot(menuclick,0.5f);



// A value of 1 means the main menu is open, so this touch closes it; each branch flips the flag so
// the next touch does the opposite.
if(gm.menuvisible == 1){
		
			if(gm.opendemo == 0){
			(gm.mainscript.GetComponent(typeof(gm)) as gm).hidemainmenu();
			(gm.mainscript.GetComponent(typeof(gm)) as gm).showmenu();
		(gm.mainscript.GetComponent(typeof(gm)) as gm).updatemancount();
			gm.menuvisible = 0;
			earth.SetActive(true);
				googleachieve.SetActive(true);
			wwwobj.SetActive(true);
			xobj.SetActive(true);
			topnumbers.SetActive(true);
			}else{
			// Reached for any nonzero opendemo: the start menu is shown and topnumbers stays
			// hidden.
			menustart.SetActive(true);
			(gm.mainscript.GetComponent(typeof(gm)) as gm).hidemainmenu();
			
			gm.menuvisible = 0;
			earth.SetActive(true);
				googleachieve.SetActive(true);
			wwwobj.SetActive(true);
			if(gm.opendemo == 1)
	 		menustart.SetActive(true);
			xobj.SetActive(true);
			}


}else{


earth.SetActive(false);
googleachieve.SetActive(false);
hiscore.SetActive(false);


		StartCoroutine((gm.mainscript.GetComponent(typeof(gm)) as gm).showmainmenu());
			gm.menuvisible = 1;
		wwwobj.SetActive(false);
					xobj.SetActive(false);
		menustart.SetActive(false);
			topnumbers.SetActive(false);
			a = GameObject.FindGameObjectsWithTag("eggmancount");
			foreach(GameObject obj2 in a){
	Destroy(obj2);
	
}



}
}

public void On_TouchUp(Gesture gesture) {


	Color c = renderer.material.color;
	c.a = 0.6f;
	renderer.material.color = c;



}
}
