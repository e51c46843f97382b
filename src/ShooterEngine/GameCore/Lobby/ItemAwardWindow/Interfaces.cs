/*
 * Contract for binding and disposing the item award window controller.
 */
namespace ShooterEngine.GameCore.Lobby.ItemAwardWindow.Interfaces;

public interface IItemAwardWindowController : IDisposable
{
    void Bind(ItemAwardWindowView view);
}
