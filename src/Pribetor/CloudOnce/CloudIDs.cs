namespace Pribetor.CloudOnce
{
    /// <summary>
    /// Used to store leaderboard Ids for cloud services.
    /// </summary>
    public static class CloudIDs
    {
        /// <summary>
        /// Groups leaderboard identifiers so callers read them through CloudIDs.LeaderboardIDs.
        /// </summary>
        public static class LeaderboardIDs
        {
            //Leaderboards
            public static string leaderBoards => "YOUR_LEADERBOARD_ID";
        }
    }
}
