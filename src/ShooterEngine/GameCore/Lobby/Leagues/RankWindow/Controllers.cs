/*
 * Shows the rating and the highest league whose MinRating does not exceed it: minimums of 0, 100
 * and 200 with a rating of 150 pick 100.
 */
namespace ShooterEngine.GameCore.Lobby.Leagues.RankWindow.Controllers;

public class RankWindowController(IGameStatisticStorage gameStatistic, ILeagueDataProvider leagueData)
    : ViewController<RankWindowView>, Interfaces.IRankWindowController
{
    public void Initialize()
    {
        View.Rating = gameStatistic.Rating;
        View.League = leagueData.Items.Where(league => league.MinRating <= gameStatistic.Rating).MaxBy(league => league.MinRating).Name;
    }
}
