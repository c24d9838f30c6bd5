/*
 * Sets the main texture's tiling from value1 and value2 once at start.
 */
using UnityEngine;

public class Tilingtexture : MonoBehaviour {
	
	public int value1 = 1;
	public int value2 = 1;
	
	void Start () {
		renderer.material.mainTextureScale = new Vector2(value1, value2);
	}
	void Update () {
		
	}
}
