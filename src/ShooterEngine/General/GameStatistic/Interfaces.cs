/*
 * Contract for loading and reading the player's rating.
 */
namespace ShooterEngine.General.GameStatistic.Interfaces;

public interface IGameStatisticStorage
{
    int Rating { get; }

    void Load();
}
