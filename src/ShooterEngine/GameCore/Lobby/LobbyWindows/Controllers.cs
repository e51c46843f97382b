/*
 * Returns the bound view's window at the enum value's index, so Settings gives Windows[3].
 */
namespace ShooterEngine.GameCore.Lobby.LobbyWindows.Controllers;

public class LobbyWindowsController : ViewController<LobbyWindowsView>, ILobbyWindowsController
{
    public GameObject GetWindow(ELobbyWindowType type) => View.Windows[(int)type];
}
