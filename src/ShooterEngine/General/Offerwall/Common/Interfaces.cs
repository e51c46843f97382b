/*
 * Offer data and the contracts for its two sources, for the combined offer list with its change
 * event, and for the info and window controllers.
 */
namespace ShooterEngine.General.Offerwall.Common.Interfaces;

[Serializable]
public class Offer
{
    public string Id;
    public int Reward;
}

public interface IOfferwallExternalDataProvider : IDisposable
{
    List<Offer> Items { get; }

    void LoadData();
}

public interface IOfferwallInternalDataProvider : IDataProvider<Offer>;

public interface IOfferwallController
{
    event Action Changed;

    List<Offer> Offers { get; }

    void Initialization();
}

public interface IOfferwallInfoController : IDisposable
{
    void Bind(OfferwallInfoView view);
}

public interface IOfferwallWindowController : IDisposable
{
    void Bind(OfferwallWindowView view);
}
