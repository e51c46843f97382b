/*
 * Contract for binding, filling and disposing the skins shop controller.
 */
namespace ShooterEngine.GameCore.Lobby.Shop.Skins.Interfaces;

public interface IShopSkinsController : IDisposable
{
    void Bind(ShopSkinsView view);

    void Initialization();
}
