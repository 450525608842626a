/*
 * Activates Google Play Games and signs in once per run, then opens the leaderboard whose ID is
 * held in the leaderboard field, signing in first if that has not succeeded.
 */
using UnityEngine;
using UnityEngine.SocialPlatforms;
using GooglePlayGames;

public class LeaderBoard : MonoBehaviour
{
    public string leaderboard;

    /// <summary>
    /// Because this is static, a reloaded scene or a second instance does not activate or sign in
    /// again.
    /// </summary>
    public static bool runOnce = true;

    void Start()
    {
        if (runOnce)
        {
            runOnce=false;
            PlayGamesPlatform.Activate();
            Social.localUser.Authenticate((bool success) =>
            {
                if (success)
                {
                    Debug.Log("Login Sucess");
                }else
                {
                    Debug.Log("Login failed");
                }
            });
        }
    }

    public void Leaderboard_button()
    {
        // If the user is not signed in, this tries again and shows the leaderboard only on
        // success; failure is only logged.
        if (Social.localUser.authenticated)
        {
            ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard);
        }else
        {
            Social.localUser.Authenticate((bool success) =>
            {
                if (success)
                {
                    ((PlayGamesPlatform)Social.Active).ShowLeaderboardUI(leaderboard);
                }
                else
                {
                    Debug.Log("Login failed");
                }
            });
        }
    }
}
