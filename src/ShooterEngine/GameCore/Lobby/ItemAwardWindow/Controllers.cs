/*
 * Controls the item award view; Dispose hides the view's game object, which needs Bind first.
 */
namespace ShooterEngine.GameCore.Lobby.ItemAwardWindow.Controllers;

public class ItemAwardWindowController : ViewController<ItemAwardWindowView>, Interfaces.IItemAwardWindowController
{
    public void Dispose() => View.gameObject.SetActive(false);
}
