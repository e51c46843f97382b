/*
 * Remembers an on or off flag per game mode; a mode that was never set reads as disabled.
 */
namespace ShooterEngine.General.GameModeProvider.Controllers;

public class GameModeProvider : IGameModeProvider
{
    private readonly Dictionary<EGameMode, bool> _states = [];

    public void SetGameModeState(EGameMode mode, bool enabled) => _states[mode] = enabled;

    public bool IsEnabled(EGameMode mode) => _states.GetValueOrDefault(mode);
}
