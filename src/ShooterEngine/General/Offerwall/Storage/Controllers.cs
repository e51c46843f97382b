/*
 * Reads the saved comma-separated completed offer ids in Initialization, which must run before any
 * IsCompleted lookup.
 */
namespace ShooterEngine.General.Offerwall.Storage.Controllers;

public class OfferwallStorage : IOfferwallStorage
{
    private string[] _completed;

    public void Initialization() => _completed = PlayerPrefs.GetString("OfferwallCompleted").Split(',');

    public bool IsCompleted(Offer offer) => _completed.Contains(offer.Id);
}
