/*
 * Builds a Circle object and a RemoveAds and LeaderBoard object, steps them through the stub frame
 * loop and logs the circle's turning before and after Change, its alpha and collider state after
 * DestroyObject and whether it is still in the scene, then presses the leaderboard and ads
 * buttons.
 */
using UnityEngine;

Circle circle = new GameObject().AddComponent<Circle>();
SpriteRenderer sprite = circle.gameObject.AddComponent<SpriteRenderer>();
EdgeCollider2D edge = circle.gameObject.AddComponent<EdgeCollider2D>();
RemoveAds ads = new GameObject().AddComponent<RemoveAds>();
LeaderBoard board = ads.gameObject.AddComponent<LeaderBoard>();
board.leaderboard = "top";

// Returns the z angle gained over seconds × 60 frames of 1/60 s each, so Run(1) steps 60 frames.
float Run(int seconds) {
	float start = circle.transform.eulerAngles.z;
	for (int frame = 0; frame < seconds * 60; frame++) GameObject.Frame(1 / 60f);
	return circle.transform.eulerAngles.z - start;
}

Debug.Log("Turned " + Run(1));
circle.Change();
Debug.Log("TempScore " + circle.TempScore + ", turned " + Run(1));
circle.DestroyObject();
Run(1);
Debug.Log(PlayerBird.TempCount + ", alpha " + sprite.color.a + ", collider on " + edge.enabled);
Run(2);
Debug.Log("In the scene " + GameObject.scene.Contains(circle.gameObject));
board.Leaderboard_button();
ads.RemoveAds_button();
ads.Restore_Query();
