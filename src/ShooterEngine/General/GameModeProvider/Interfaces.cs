/*
 * Contract for enabling game modes and asking whether one is enabled.
 */
namespace ShooterEngine.General.GameModeProvider.Interfaces;

public interface IGameModeProvider
{
    void SetGameModeState(EGameMode mode, bool enabled);

    bool IsEnabled(EGameMode mode);
}
