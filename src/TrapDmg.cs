using UnityEngine;

public class TrapDmg : MonoBehaviour {
	// Use this for initialization
	void Start () {
		
	}
	
	// Update is called once per frame
	void Update () {
		
	}
	void OnTriggerEnter(Collider trapped)
	{
		if (trapped.tag == "Player") {
			// Damage applies once per entry; staying inside deals nothing more.
			trapped.GetComponent<Main>().TakeDamage(15);
		}
	}
	
}
