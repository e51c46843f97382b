/*
 * Rebuilds the bank's lot order whenever ShopBank opens.
 */
namespace ShooterEngine.GameCore.Lobby.Shop.Bank.Controllers;

public class ShopIAPsDataProvider : DataProvider<ShopLot>, IShopIAPsDataProvider;

// The A/B tests are initialized after this controller, so their groups are read when the bank opens.
public class ShopBankController(IWindowFSM<ELobbyWindowType> windowFsm, IShopIAPsDataProvider lotsData, IABTestLobbyShopFirstLots firstLotsTest,
    IABTestLobbyShopOneAdLot oneAdLotTest) : ViewController<ShopBankView>, IShopBankController
{
    public void Initialization() => windowFsm.WindowChanged += OnWindowChanged;

    public void Dispose() => windowFsm.WindowChanged -= OnWindowChanged;

    private void OnWindowChanged(ELobbyWindowType window)
    {
        if (window != ELobbyWindowType.ShopBank)
            return;
        // OrderBy on a bool puts false first and is stable, so the lot whose ProductId equals the
        // group moves to the front: paid lots a, b, c with group b give b, a, c.
        var paidLots = lotsData.Items.Where(lot => !lot.IsAd).OrderBy(lot => lot.ProductId != firstLotsTest.Group);
        // Group On keeps only the first ad lot; any other group lets all ad lots follow the paid
        // ones.
        var adLots = lotsData.Items.Where(lot => lot.IsAd).Take(oneAdLotTest.Group == "On" ? 1 : int.MaxValue);
        View.Lots = paidLots.Concat(adLots).Select(lot => lot.ProductId).ToArray();
    }
}
