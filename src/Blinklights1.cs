using UnityEngine;

public class Blinklights1 : MonoBehaviour {
	
	public float blinkTime = 0;

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
		// A 3-second cycle: intensity goes to 8 after one second, then 0 after two.
		blinkTime += Time.deltaTime;
		if (blinkTime > 1.0f) { // turn light intensity to max
		    light.intensity = 8.0f;
		}
		if (blinkTime > 2.0f) {
		    light.intensity = 0.0f;
		}
		if (blinkTime > 3.0f) { //reset blink time to repeat process
		    blinkTime = 0;
		}
	}
}
