/*
 * Only a public counter, myhealth, which starts at 4.
 */
using UnityEngine;

[System.Serializable]
public class deadcube : MonoBehaviour {

	public int myhealth = 4;

}
