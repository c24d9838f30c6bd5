/*
 * Moves this object up and down on the y axis between lowerlimit and upperlimit at movespeed units
 * per second.
 */
using UnityEngine;

public class Up : MonoBehaviour {
	
	public float movespeed = 2.0f;
	public float upperlimit = 13.0f;
	public float lowerlimit = 8.0f;
	bool movingup = true;
	bool movingdown;
	
	Transform t;
	
	void Start () {
		t = GetComponent<Transform>();
		
		
	}
	
	void Update () {
		// Limits are checked before moving; with the defaults, travel from 8 to 13 at 2 units per
		// second takes about 2.5 seconds.
		if (t.position.y >= upperlimit)
		{
			movingup = false;
			movingdown = true;
		}
		
		if (t.position.y <= lowerlimit)
		{
			movingup = true;
			movingdown = false;
		}
		
		if (movingup == true)
		{
			movingdown = false;
			t.position = new Vector3(t.position.x, t.position.y + (movespeed * Time.deltaTime), t.position.z);
		}
		
		if (movingdown == true)
		{
			movingup = false;
			t.position = new Vector3(t.position.x, t.position.y - (movespeed * Time.deltaTime), t.position.z);
			
			
		}
	}}
