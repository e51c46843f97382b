/*
 * Holds the rating, which stays 0 until Load reads it from PlayerPrefs.
 */
namespace ShooterEngine.General.GameStatistic.Controllers;

public class GameStatisticStorage : IGameStatisticStorage
{
    public int Rating { get; private set; }

    public void Load() => Rating = PlayerPrefs.GetInt("Rating");
}
