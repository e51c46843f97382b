/*
 * Contract for announcing the game mode the player selects.
 */
namespace ShooterEngine.GameCore.Lobby.SelectMode.Interfaces;

public interface ISelectModeController
{
    event Action<EGameMode> ModeSelected;

    void Bind(SelectModeView view);
}
