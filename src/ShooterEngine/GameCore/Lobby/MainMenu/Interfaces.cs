/*
 * Contract for a disposable relay of main menu window selections.
 */
namespace ShooterEngine.GameCore.Lobby.MainMenu.Interfaces;

public interface IMainMenuController : IDisposable
{
    event Action<ELobbyWindowType> WindowSelected;

    void Bind(MainMenuView view);
}
