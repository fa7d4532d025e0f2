/*
 * Holds one leaderboard object and hands it out through a static getter.
 */
namespace Pribetor.CloudOnce {
    public static class Leaderboards {
        /// <summary>
        /// Because the field is static and readonly, every caller receives this same instance.
        /// </summary>
        private static readonly Pribetor.CloudOnce.Internal.UnifiedLeaderboard s_leaderBoards = new Pribetor.CloudOnce.Internal.UnifiedLeaderboard("leaderBoards","YOUR_LEADERBOARD_ID");public static Pribetor.CloudOnce.Internal.UnifiedLeaderboard leaderBoards{get{return s_leaderBoards;}}}}
