/*
 * Shows the soft currency amount once on Initialization, which needs a loaded storage; Dispose
 * hides the view.
 */
namespace ShooterEngine.GameCore.Lobby.Shop.Skins.Controllers;

public class ShopSkinsController(ICurrencyStorage<ECurrencyType> currencyStorage) : ViewController<ShopSkinsView>, Interfaces.IShopSkinsController
{
    public void Initialization() => View.Soft = currencyStorage.Get(ECurrencyType.Soft);

    public void Dispose() => View.gameObject.SetActive(false);
}
