/*
 * Drives the game's scripts by hand, in place of a running player. Make and Player build objects
 * in code, and Send delivers a named message to each object it is given. Click and Touch stand in
 * for a mouse press and for two triggers meeting, and Frames sends Update once per fixed step.
 * Main goes through both menus, then a Collect level and an Escape level, and prints the state
 * after each step. Clicks, frame time and the loaded level pass through static engine fields, so
 * each run sees what the step before it left there.
 */
using System;
using UnityEngine;

// Does the Unity player's part on the stand-in engine: builds each level's objects in code,
// clicks the menus, runs frames, touches objects together and prints what the scripts did.
public class Example {

	// An object with a tag, a Collider and the given script.
	public static T Make<T> (string tag = "Untagged") where T : Component, new() {
		// The GameObject constructor already adds a Transform, so every made object has a position
		// and angles.
		GameObject go = new GameObject();
		go.tag = tag;
		// Touch passes this Collider to the other object, so it must exist before any touch.
		go.AddComponent<Collider>();
		return go.AddComponent<T>();
	}

	/// <summary>
	/// The text, win text and Object fields each get their own GameObject, so they are non-null and
	/// can be read after touches.
	/// </summary>
	public static Main Player () {
		Main player = Make<Main>("Player");
		player.health = 100;
		player.countText = new GameObject().AddComponent<GUIText>();
		player.winText = new GameObject().AddComponent<GUIText>();
		player.Object = new GameObject();
		return player;
	}

	public static void Send (string message, params Component[] objects) {
		foreach (Component c in objects) {
			// SendMessage skips inactive objects, non-MonoBehaviour components and scripts without
			// the method, so a missing handler is silently ignored.
			c.gameObject.SendMessage(message);
		}
	}

	public static void Click (Component menu, float x, float y) {
		GUI.click = new Vector2(x, y);
		Send("OnGUI", menu);
		// Clearing the click keeps later OnGUI messages from seeing this press.
		GUI.click = null;
	}

	// The engine's part when two triggers meet: each gets the other's Collider.
	public static void Touch (Component a, Component b) {
		// An object deactivated by an earlier touch takes part in no further touches.
		if (a.gameObject.activeSelf && b.gameObject.activeSelf) {
			a.gameObject.SendMessage("OnTriggerEnter", b.GetComponent<Collider>());
			b.gameObject.SendMessage("OnTriggerEnter", a.GetComponent<Collider>());
		}
	}

	// Eight frames a second, a step that is exact in float.
	public static void Frames (float seconds, params Component[] objects) {
		Time.deltaTime = 0.125f;
		// The count is rounded from seconds / 0.125, so 1 second gives 8 Updates and 1.5 seconds
		// gives 12.
		for (int i = 0; i < Math.Round(seconds / Time.deltaTime); i++) {
			Send("Update", objects);
		}
	}

	static void Main () {
		MonoBehaviour[] menus = { Make<StartScreen>(), Make<ChooseMode>() };
		foreach (MonoBehaviour menu in menus) {
			Click(menu, 30, 45);
			Console.WriteLine("Level " + Application.loadedLevel);
			Click(menu, 30, 75);
			Console.WriteLine("Level " + Application.loadedLevel);
		}

		Console.WriteLine("Collect");
		Main player = Player();
		Rotator pickup1 = Make<Rotator>("Pickup");
		Rotator pickup2 = Make<Rotator>("Pickup");
		Send("Start", player, pickup1, pickup2);
		Frames(1, player, pickup1, pickup2);
		// After these four objects, which include a repeat of pickup1 and an untagged Rotator, the
		// loop makes fresh Pickups for the remaining six of its ten touches.
		Rotator[] touched = { pickup1, pickup2, pickup1, Make<Rotator>() };
		for (int i = 0; i < 10; i++) {
			Touch(player, i < touched.Length ? touched[i] : Make<Rotator>("Pickup"));
			Console.WriteLine(player.countText.text + "\n" + player.winText.text);
		}
		Vector3 angles = pickup1.transform.eulerAngles;
		Console.WriteLine("Pickup angles: " + angles.x + ", " + angles.y + ", " + angles.z);

		Console.WriteLine("Escape");
		player = Player();
		TrapDmg trap = Make<TrapDmg>();
		InstantDeath pit = Make<InstantDeath>();
		Up lift = Make<Up>();
		lift.transform.position = new Vector3(0, 8, 0);
		Right wall = Make<Right>();
		wall.transform.position = new Vector3(-7, 0, 0);
		Blinklights1 lamp = Make<Blinklights1>();
		lamp.gameObject.AddComponent<Light>();
		Tilingtexture floor = Make<Tilingtexture>();
		floor.gameObject.AddComponent<Renderer>();
		floor.value1 = 4;
		floor.value2 = 2;
		Component[] level = { player, trap, pit, lift, wall, lamp, floor };
		// Start reaches every object before any Update, in the array's order.
		Send("Start", level);
		for (int second = 1; second <= 5; second++) {
			Frames(1, level);
			Console.WriteLine("Second " + second + ": lift y " + lift.transform.position.y + ", wall x " + wall.transform.position.x + ", light " + lamp.light.intensity);
		}
		Vector2 scale = floor.renderer.material.mainTextureScale;
		Console.WriteLine("Floor tiling: " + scale.x + ", " + scale.y);
		// The same player meets the trap first and the pit second, so the pit's damage starts from
		// what the trap left.
		foreach (Component danger in new Component[] { trap, pit }) {
			Touch(player, danger);
			Console.WriteLine(player.countText.text + "\nHealth " + player.health + ", active " + player.gameObject.activeSelf);
		}
	}
}
