/*
 * Checks that Leaderboards.leaderBoards gives one object on every read, and checks the expected id
 * string.
 */
using Pribetor.CloudOnce;
using Xunit;

public class LeaderboardTests
{
    [Fact]
    public void GivesTheOneBoardAndItsId()
    {
        Assert.Same(Leaderboards.leaderBoards, Leaderboards.leaderBoards);
        Assert.Equal("YOUR_LEADERBOARD_ID", CloudIDs.LeaderboardIDs.leaderBoards);
    }
}
