/*
 * Shows one lobby window at a time: Open hides the recorded window, shows and records the new one,
 * then raises WindowChanged; Dispose hides the last one.
 */
namespace ShooterEngine.General.WindowFSM.Controllers;

public class LobbyWindowFsm(IWindowController<ELobbyWindowType> windowController) : IWindowFSM<ELobbyWindowType>, IDisposable
{
    private ELobbyWindowType _openWindow;

    public event Action<ELobbyWindowType> WindowChanged;

    public void Open(ELobbyWindowType window)
    {
        // Before the first Open, _openWindow holds the enum's default value, so that window is the
        // one hidden.
        windowController.SetActive(_openWindow, false);
        windowController.SetActive(_openWindow = window, true);
        WindowChanged?.Invoke(window);
    }

    public void Dispose() => windowController.SetActive(_openWindow, false);
}
