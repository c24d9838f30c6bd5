/*
 * Moves this object back and forth along the x axis between lowerlimit and upperlimit at movespeed
 * units per second, independent of frame rate.
 */
using UnityEngine;

public class Right : MonoBehaviour {
	public float movespeed = 1.0f;
	public float upperlimit = -4.0f;
	public float lowerlimit = -7.0f;
	bool movingright = true;
	bool movingleft;
	
	Transform t;
	
	void Start () {
		t = GetComponent<Transform>();
		
		
	}
	
	void Update () {
		// Reaching either limit flips direction before the move step, so the object overshoots a
		// limit by at most one frame's step.
		if (t.position.x >= upperlimit)
		{
			movingright = false;
			movingleft = true;
		}
		
		if (t.position.x <= lowerlimit)
		{
			movingleft = false;
			movingright = true;
		}
		
		if (movingright == true)
		{
			movingleft = false;
			t.position = new Vector3(t.position.x + (movespeed * Time.deltaTime), t.position.y, t.position.z);
		}
		
		if (movingleft == true)
		{
			movingright = false;
			t.position = new Vector3(t.position.x + (-movespeed * Time.deltaTime), t.position.y, t.position.z);
			
			
		}
	}}
