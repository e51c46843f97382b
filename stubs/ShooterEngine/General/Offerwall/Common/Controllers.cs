// Stand-in for the offerwall SDK, which has no offers here.
namespace ShooterEngine.General.Offerwall.Common.Controllers;

public class OfferwallExternalDataProvider : IOfferwallExternalDataProvider
{
    public List<Offer> Items { get; } = [];

    public void LoadData()
    { }

    public void Dispose()
    { }
}
