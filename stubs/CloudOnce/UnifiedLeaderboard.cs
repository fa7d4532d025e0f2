// Stand-in for the cloud leaderboard plug-in's UnifiedLeaderboard, the front of the platforms'
// game-services score boards, which can't be had here: it is only made, as the project calls no more.
namespace Pribetor.CloudOnce.Internal
{
    public class UnifiedLeaderboard
    {
        public UnifiedLeaderboard(string internalID, string platformID)
        {
        }
    }
}
