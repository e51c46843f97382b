/*
 * Shop lot data, its JSON provider contract and the bank controller contract.
 */
namespace ShooterEngine.GameCore.Lobby.Shop.Bank.Interfaces;

[Serializable]
public class ShopLot
{
    public string ProductId;
    public bool IsAd;
}

public interface IShopIAPsDataProvider : IDataProvider<ShopLot>;

public interface IShopBankController : IDisposable
{
    void Bind(ShopBankView view);

    void Initialization();
}
