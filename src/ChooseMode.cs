/*
 * Draws a mode menu whose two buttons load scene 2 or scene 3 by build index.
 */
using UnityEngine;

public class ChooseMode : MonoBehaviour {
	
	void OnGUI()
	{ 
		GUI.Box(new Rect(10, 10, 100, 90), "Select Mode");
		if (GUI.Button(new Rect(20, 40, 80, 20), "Escape")) {
			Application.LoadLevel (2);
		}

		if (GUI.Button(new Rect(20, 70, 80, 20), "Collect")) {
			Application.LoadLevel (3);
		}
    }
}
