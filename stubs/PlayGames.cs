// Stand-in for Google Play Games sign-in and achievements (GooglePlayGames): always "not signed in"; reports go nowhere.
using System;

namespace GooglePlayGames
{
    public class PlayGamesPlatform
    {
        public static PlayGamesPlatform Instance { get; } = new();

        public static PlayGamesPlatform Activate() => Instance;

        public void Authenticate(Action<bool> callback) => callback?.Invoke(false);
        public void ReportProgress(string achievementId, double progress, Action<bool> callback) => callback?.Invoke(false);
        public void IncrementAchievement(string achievementId, int steps, Action<bool> callback) => callback?.Invoke(false);
    }
}
