/*
 * Each fact builds a small scene with the inherited Example helpers and drives it with Click,
 * Send, Frames or Touch. It then asserts on the loaded level, the scripts' fields or the engine
 * components. Frames calls in one test add up, so each assertion sees the total time run so far.
 */
using UnityEngine;
using Xunit;

// The engine's state is static, so the tests stay in one class and run one at a time.
public class JobTests : Example {

	[Fact]
	public void StartScreenLoadsStartAndAbout () {
		StartScreen menu = Make<StartScreen>();
		Click(menu, 30, 45);
		Assert.Equal(1, Application.loadedLevel);
		// The second click replaces the level the first one loaded.
		Click(menu, 30, 75);
		Assert.Equal(4, Application.loadedLevel);
	}

	[Fact]
	public void ChooseModeLoadsEscapeAndCollect () {
		ChooseMode mode = Make<ChooseMode>();
		Click(mode, 30, 45);
		Assert.Equal(2, Application.loadedLevel);
		Click(mode, 30, 75);
		Assert.Equal(3, Application.loadedLevel);
	}

	[Fact]
	public void PlayerCountsEachPickupOnceAndWinsAtZero () {
		Main player = Player();
		Rotator pickup = Make<Rotator>("Pickup");
		Send("Start", player, pickup);
		Touch(player, pickup);
		Touch(player, pickup);
		// After two touches of one pickup and one touch of an untagged object, the text must still
		// show 7 remaining.
		Touch(player, Make<Rotator>());
		Assert.Equal("Objects remaining: 7\nTime Left: \nHP: 100", player.countText.text);
		Assert.False(player.Object.activeSelf);
		// Seven fresh Pickups follow; the win text must stay empty before each and read YOU WIN
		// only after the last.
		for (int i = 0; i < 7; i++) {
			Assert.Equal("", player.winText.text);
			Touch(player, Make<Rotator>("Pickup"));
		}
		Assert.Equal("YOU WIN!", player.winText.text);
	}

	[Fact]
	public void TrapTakesFifteenFromThePlayerOnly () {
		Main player = Player();
		TrapDmg trap = Make<TrapDmg>();
		Touch(player, trap);
		Assert.Equal(85, player.health);
		// An object with no Main would throw here were it not ignored.
		Touch(Make<Rotator>(), trap);
	}

	[Fact]
	public void PitTakesNinetyAndKillsAtZeroOrBelow () {
		Main player = Player();
		InstantDeath pit = Make<InstantDeath>();
		Send("Start", player);
		Touch(player, pit);
		Assert.Equal(10, player.health);
		Assert.True(player.gameObject.activeSelf);
		// Second hit: 10 - 90 gives -80 in the text, while the health field is expected to read 0.
		Touch(player, pit);
		Assert.EndsWith("HP: -80", player.countText.text);
		Assert.Equal(0, player.health);
		Assert.False(player.gameObject.activeSelf);
		player = Player();
		// Starting at 90, one hit reaches exactly 0, and the player is expected inactive.
		player.health = 90;
		Touch(player, pit);
		Assert.False(player.gameObject.activeSelf);
	}

	[Fact]
	public void LiftMovesTwoASecondAndTurnsAtThirteenAndEight () {
		Up lift = Make<Up>();
		lift.transform.position = new Vector3(0, 8, 0);
		Send("Start", lift);
		// The position is checked after 1, 3 and 6 seconds in all, which is 8, 24 and 48 Updates.
		Frames(1, lift);
		Assert.Equal(10, lift.transform.position.y);
		Frames(2, lift);
		Assert.Equal(12, lift.transform.position.y);
		Frames(3, lift);
		Assert.Equal(10, lift.transform.position.y);
	}

	[Fact]
	public void WallMovesOneASecondAndTurnsAtMinusFourAndMinusSeven () {
		Right wall = Make<Right>();
		wall.transform.position = new Vector3(-7, 0, 0);
		Send("Start", wall);
		// The checks come after 1, 4 and 7 seconds in all.
		Frames(1, wall);
		Assert.Equal(-6, wall.transform.position.x);
		Frames(3, wall);
		Assert.Equal(-5, wall.transform.position.x);
		Frames(3, wall);
		Assert.Equal(-6, wall.transform.position.x);
	}

	[Fact]
	public void PickupRotatesAboutEachAxis () {
		Rotator pickup = Make<Rotator>("Pickup");
		// One second is 8 frames of 0.125.
		Frames(1, pickup);
		Assert.Equal(new Vector3(15, 30, 45), pickup.transform.eulerAngles);
	}

	[Fact]
	public void LightBlinksOnAThreeSecondCycle () {
		Blinklights1 lamp = Make<Blinklights1>();
		lamp.gameObject.AddComponent<Light>();
		// The intensity is checked after 1.5, 2.5 and 4.5 seconds in all.
		Frames(1.5f, lamp);
		Assert.Equal(8, lamp.light.intensity);
		Frames(1, lamp);
		Assert.Equal(0, lamp.light.intensity);
		Frames(2, lamp);
		Assert.Equal(8, lamp.light.intensity);
	}

	[Fact]
	public void FloorTilesByItsValuesAtStart () {
		Tilingtexture floor = Make<Tilingtexture>();
		floor.gameObject.AddComponent<Renderer>();
		floor.value1 = 4;
		floor.value2 = 2;
		// The values are set before Start because the scale is checked right after Start, with no
		// frames run.
		Send("Start", floor);
		Assert.Equal(new Vector2(4, 2), floor.renderer.material.mainTextureScale);
	}
}
