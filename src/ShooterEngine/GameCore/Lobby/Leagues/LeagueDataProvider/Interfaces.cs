/*
 * A league is a name together with the minimum rating that reaches it.
 */
namespace ShooterEngine.GameCore.Lobby.Leagues.LeagueDataProvider.Interfaces;

[Serializable]
public class League
{
    public string Name;
    public int MinRating;
}

public interface ILeagueDataProvider : IDataProvider<League>;
