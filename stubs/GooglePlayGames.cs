// Stand-in for the Play Games plugin.
using UnityEngine;
using UnityEngine.SocialPlatforms;

namespace GooglePlayGames;

public class PlayGamesPlatform : ISocialPlatform, ILocalUser {
	public static bool signInSucceeds = true;
	public bool authenticated { get; private set; }
	public ILocalUser localUser => this;

	public static void Activate() => Social.Active = new PlayGamesPlatform();
	/// <summary>
	/// Answers at once from signInSucceeds; the real plugin contacts Play Games.
	/// </summary>
	public void Authenticate(System.Action<bool> callback) => callback(authenticated = signInSucceeds);
	public void ShowLeaderboardUI(string leaderboardId) => Debug.Log("Showing leaderboard " + leaderboardId);
}
