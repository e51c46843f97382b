/*
 * Relays window clicks from the bound main menu view as WindowSelected; Dispose removes that relay
 * and needs Bind to have run first.
 */
namespace ShooterEngine.GameCore.Lobby.MainMenu.Controllers;

public class MainMenuController : IMainMenuController
{
    private MainMenuView _view;

    public event Action<ELobbyWindowType> WindowSelected;

    public void Bind(MainMenuView view)
    {
        _view = view;
        _view.WindowClicked += OnWindowClicked;
    }

    public void Dispose() => _view.WindowClicked -= OnWindowClicked;

    private void OnWindowClicked(ELobbyWindowType window) => WindowSelected?.Invoke(window);
}
