/*
 * Maps keys to window GameObjects and toggles them; SetActive throws for a key never registered,
 * and registering a key again replaces its window.
 */
namespace Engine.Extensions.WindowController.Controllers;

public class WindowControllerLobby<T> : IWindowController<T>
{
    private readonly Dictionary<T, GameObject> _windows = [];

    public void Register(T type, GameObject window) => _windows[type] = window;

    public void SetActive(T type, bool active) => _windows[type].SetActive(active);
}
