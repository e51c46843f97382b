/*
 * Contract for binding the windows view and fetching a window by type.
 */
namespace ShooterEngine.GameCore.Lobby.LobbyWindows.Interfaces;

public interface ILobbyWindowsController
{
    void Bind(LobbyWindowsView view);

    GameObject GetWindow(ELobbyWindowType type);
}
