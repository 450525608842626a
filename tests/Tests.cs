/*
 * xUnit tests that drive the stub engine frame by frame and check Circle's spin, fade and removal,
 * and the LeaderBoard and RemoveAds log messages. The constructor redirects Console, which
 * Debug.Log writes to, so assertions compare exact log text. PlayerBird's fields, GameObject.scene
 * and PlayGamesPlatform.signInSucceeds are static and are shared by every test.
 */
using System;
using System.IO;
using GooglePlayGames;
using UnityEngine;
using Xunit;

public class Tests {
	readonly StringWriter log = new();

	public Tests() => Console.SetOut(log);

	/// <summary>
	/// Sets currentScore, then runs one 0.25 s frame, which calls Start and Update on every script
	/// in the scene, not only on this circle.
	/// </summary>
	static Transform AddCircle(int score) {
		PlayerBird.currentScore = score;
		GameObject circle = new();
		circle.AddComponent<SpriteRenderer>();
		circle.AddComponent<EdgeCollider2D>();
		circle.AddComponent<Circle>();
		GameObject.Frame(0.25f);
		return circle.GetComponent<Transform>();
	}

	[Fact]
	public void CircleSpinsAndChangeSpeedsItUp() {
		Transform still = AddCircle(0);
		Assert.Equal(0, still.eulerAngles.z);
		Transform circle = AddCircle(1);
		float turned = circle.eulerAngles.z;
		// The frame in the second AddCircle also updated still, so its angle × 4 is its turn rate
		// per second, which must fall between 50 and 89.
		Assert.InRange(still.eulerAngles.z * 4, 50, 89);
		circle.GetComponent<Circle>().Change();
		GameObject.Frame(1);
		// turned × 4 is the rate per second before Change, so the 1 s frame must turn at least
		// that much and at most 14 degrees more.
		Assert.InRange(Math.Abs(circle.eulerAngles.z - turned) - turned * 4, 0, 14);
		Assert.Equal(1, circle.GetComponent<Circle>().TempScore);
	}

	[Fact]
	public void DestroyObjectFadesOut() {
		Transform circle = AddCircle(1);
		float turned = circle.eulerAngles.z;
		circle.GetComponent<Circle>().DestroyObject();
		Assert.Equal(new Vector3(0, 25, 0), PlayerBird.TempCount);
		GameObject.Frame(0.1f);
		// If the 0.25 s frame turned 20 degrees, the angle after this 0.1 s frame must be 20 × 1.4
		// + 1 = 29.
		Assert.Equal(turned * 1.4f + 1, circle.eulerAngles.z, 3);
		Assert.Equal(0.5f, circle.GetComponent<SpriteRenderer>().color.a, 3);
		Assert.False(circle.GetComponent<EdgeCollider2D>().enabled);
		// The 3 s frame moves the stub clock far enough that Frame drops the object from scene.
		GameObject.Frame(3);
		Assert.DoesNotContain(circle.gameObject, GameObject.scene);
	}

	[Fact]
	public void LeaderBoardSignsIn() {
		LeaderBoard board = new GameObject().AddComponent<LeaderBoard>();
		new GameObject().AddComponent<LeaderBoard>();
		board.leaderboard = "top";
		GameObject.Frame(1);
		board.Leaderboard_button();
		// Activating again puts a new platform in Social.Active, and the static flag then makes
		// its sign-in fail.
		PlayGamesPlatform.Activate();
		PlayGamesPlatform.signInSucceeds = false;
		board.Leaderboard_button();
		Assert.Equal("Login Sucess\nShowing leaderboard top\nLogin failed\n", log.ToString());
	}

	[Fact]
	public void RemoveAdsBuysNothing() {
		RemoveAds ads = new GameObject().AddComponent<RemoveAds>();
		GameObject.Frame(1);
		ads.RemoveAds_button();
		ads.Restore_Query();
		Assert.Equal("noads was not paid\nnoads not owned\n", log.ToString());
	}
}
