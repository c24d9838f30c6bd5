using UnityEngine;

/// <summary>
/// Start and Update are empty; the blinking cycle is in Blinklights1.
/// </summary>
public class blinklights : MonoBehaviour {
	
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
}
