/*
 * Draws sharedvars.bigstring on every GUI pass as white 20 px text in a scroll view, placed
 * further left while hiscoreend is active.
 */
using UnityEngine;

[System.Serializable]
public class scrolltext : MonoBehaviour {
    public int windowWidth = 300;
    public int windowHeight = 300;

    public GUISkin Skin;
    public GameObject hiscoreend;
    public Vector2 scrollPosition;
    public string longString = "This is a long-ish string";

    public void Start() {
        
    }

    public void Update() {
    	// Height is the screen height minus a 3.5th of it, truncated: at 800 px, 800 - 228.57
    	// gives 571.
    	windowHeight = (int)(Screen.height - Screen.height/3.5f);

windowWidth = 240;

    }

    public void OnGUI() {

        GUI.skin = Skin;
        // scrolltext placement
        if (hiscoreend.activeInHierarchy)
        GUI.BeginGroup(new Rect(Screen.width/13, (Screen.height/6.7f), 230, windowHeight));
        else
        GUI.BeginGroup(new Rect(Screen.width/7.5f, (Screen.height/6.7f), 230, windowHeight));

// Copied on every pass, so a change to the shared string shows on the next repaint.
longString = sharedvars.bigstring;
        //scroll field
        scrollPosition = GUILayout.BeginScrollView(scrollPosition, GUILayout.Width(220), GUILayout.Height(windowHeight - 10));


GUIStyle myLabelStyle = new GUIStyle();
		myLabelStyle.normal.textColor = Color.white;
		myLabelStyle.fontSize = 20;
		GUILayout.Label(longString, myLabelStyle);
        GUILayout.EndScrollView();

        GUI.EndGroup();
    }
}
