/*
 * Contract for binding the purchase-in-progress view.
 */
namespace ShooterEngine.GameCore.Lobby.PurchaseInProgress.Interfaces;

public interface IPurchaseInProgressController
{
    void Bind(PurchaseInProgressView view);
}
