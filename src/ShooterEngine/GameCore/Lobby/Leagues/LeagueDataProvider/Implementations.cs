/*
 * Loads the league list through the generic JSON data provider.
 */
namespace ShooterEngine.GameCore.Lobby.Leagues.LeagueDataProvider.Implementations;

public class LeagueDataProvider : DataProvider<League>, ILeagueDataProvider;
