/*
 * Swings the material color from red to yellow and back, taking duration seconds each way (2 by
 * default).
 */
using UnityEngine;

[System.Serializable]
public class smartbomb : MonoBehaviour {
public Color colorStart = new Color(1,0,0,1);
public Color colorEnd = new Color(1,1,0,1);
public float duration=2.0F;

public void FixedUpdate () {
    float lerp = Mathf.PingPong (Time.time, duration) / duration;
    renderer.material.color = Color.Lerp (colorStart,colorEnd, lerp);
}
}
