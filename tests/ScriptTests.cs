/*
 * Drives the game scripts through Host commands and checks the scene afterward. xUnit builds a new
 * instance for each test, so the constructor reloads the scene before every test, Play runs
 * command lines in order, and Position reads an active object's position by name. The null checks
 * rely on Find skipping inactive and removed objects.
 */
using UnityEngine;
using Xunit;

public class ScriptTests {
	public ScriptTests() => Host.Load();

	static void Play(params string[] lines) {
		foreach (string line in lines)
			Host.Run(line);
	}

	static Vector3 Position(string name) => GameObject.Find(name).transform.position;

	[Fact]
	public void MenuSwapsPanelsLoadsDemo1AndQuits() {
		Play("Menu setting_Game");
		Assert.Null(GameObject.Find("Panel_Main"));
		Play("Menu setting_Panel_Quit", "Menu play_Game", "Menu quit_Game");
		Assert.NotNull(GameObject.Find("Panel_Main"));
		Assert.Equal("Demo1", Application.loadedLevelName);
		Assert.True(Application.isQuitting);
	}

	[Fact]
	public void PlayerWalksJumpsOnceAndWalksOnByTrigger() {
		Play("axis Vertical 1", "frame 2", "axis Vertical 0");
		// With a precision of 3, both values are rounded to three decimal places before they are
		// compared.
		Assert.Equal(-0.08, Position("Head").x, 3);
		Play("press Fire1", "frame", "press Fire1", "frame");
		Assert.Equal(0.268, Position("Head").y, 3);
		Play("press Trigger", "frame 3", "press Trigger", "frame 2");
		Assert.Equal(0.3, Position("Head").z, 3);
	}

	[Fact]
	public void BallFliesAlongGazeAndActsOnTags() {
		// The third word names the object whose Collider goes into the Collision passed with the
		// message.
		Play("Head Fire", "frame 2", "Ball(Clone) OnCollisionEnter Wall");
		Assert.Equal(1.0, Position("Ball(Clone)").z, 3);
		Play("Ball(Clone) OnCollisionEnter Target");
		Assert.Null(GameObject.Find("Target"));
		Assert.True(GameObject.Find("Respawn").GetComponent<Animator>().enabled);
		Play("Head Fire", "Ball(Clone) OnCollisionEnter Head");
		Assert.Null(GameObject.Find("Head"));
		Assert.Null(GameObject.Find("Ball(Clone)"));
		Assert.False(EnemyFire.isFlying);
	}
}
