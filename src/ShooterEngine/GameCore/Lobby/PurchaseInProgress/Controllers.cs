/*
 * Binding only hides the purchase-in-progress view; the view is not kept.
 */
namespace ShooterEngine.GameCore.Lobby.PurchaseInProgress.Controllers;

public class PurchaseInProgressController : Interfaces.IPurchaseInProgressController
{
    public void Bind(PurchaseInProgressView view) => view.gameObject.SetActive(false);
}
