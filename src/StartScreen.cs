/*
 * Draws a start menu whose buttons load scene 1 or scene 4 by build index.
 */
using UnityEngine;

public class StartScreen : MonoBehaviour {
	
	void OnGUI()
	{
		GUI.Box(new Rect(10, 10, 100, 90), "Menu");
		if (GUI.Button(new Rect(20, 40, 80, 20), "Start")) {
			Application.LoadLevel (1);
		}
		if (GUI.Button(new Rect(20, 70, 80, 20), "About")) {
			Application.LoadLevel (4);
		}
		
	}
}
