/*
 * Spins this object at fixed per-axis rates in degrees per second.
 */
using UnityEngine;

public class Rotator : MonoBehaviour {

	void Update () {
		transform.Rotate (new Vector3 (15, 30, 45) * Time.deltaTime);
	}
}
