/*
 * Contract for looking up completed offers; Initialization comes before IsCompleted.
 */
namespace ShooterEngine.General.Offerwall.Storage.Interfaces;

public interface IOfferwallStorage
{
    void Initialization();

    bool IsCompleted(Offer offer);
}
