using UnityEngine;

public class InstantDeath : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter(Collider other)
	{
		if (other.tag == "Player") {
			// The Player-tagged object must carry Main, or this call throws.
			other.GetComponent<Main>().TakeDamage(90);
		}
	}
	
}
