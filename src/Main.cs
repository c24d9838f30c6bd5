/*
 * Tracks the player's remaining pickups and health and shows both in one text element. Pickup
 * triggers and TakeDamage calls both refresh that text, and the win message appears once the count
 * reaches zero.
 */
using UnityEngine;

public class Main : MonoBehaviour {
	public GameObject Object;
	public GameObject Player;
	
	private int count;
	
	public GUIText countText;
	public GUIText winText;
	public GUIText healthText;
	public GUIText timeText;
	public float health;

	Transform t;
	
	void Start () {
		t = GetComponent<Transform>();
		count = 8;
		SetCountText ();
		
	}
	void OnTriggerEnter(Collider other)
	
	{
		if (other.gameObject.tag == "Pickup")
		{
			other.gameObject.SetActive(false);
			count = count -1;
			SetCountText();
			DestroyObject(Object);
		}
	}
	public void TakeDamage(float dmg)
	{
		health = health - dmg;
		SetCountText ();
		
		// At zero or below, Die clamps health to 0 and destroys this object.
		if (health <= 0)
		{
			Die ();
		}
	}
	public void Die()
	{
		health = 0;
		DestroyObject(gameObject);
	}

	void SetCountText()
	{

		countText.text = "Objects remaining: " + count.ToString() + "\nTime Left: " + "" + "\nHP: " + health.ToString();

		if (count <= 0)
		{
			winText.text = "YOU WIN!";
		}
	}
	
	void Update () {
		
		}
}
