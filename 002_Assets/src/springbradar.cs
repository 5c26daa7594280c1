/*
 * Declares a serializable component with no fields or methods.
 */
using UnityEngine;

[System.Serializable]
public class springbradar : MonoBehaviour {
	

}
