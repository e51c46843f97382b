/*
 * Builds the offer list from external offers followed by internal ones, drops completed offers,
 * and raises Changed once, which the lobby info controller uses to redraw the count. That
 * controller must be bound before Initialization, because it only redraws on Changed.
 */
namespace ShooterEngine.General.Offerwall.Common.Controllers;

public class OfferwallInternalDataProvider : DataProvider<Offer>, IOfferwallInternalDataProvider;

public class OfferwallController(IOfferwallExternalDataProvider externalData, IOfferwallInternalDataProvider internalData, IOfferwallStorage storage)
    : IOfferwallController
{
    public event Action Changed;

    public List<Offer> Offers { get; private set; }

    public void Initialization()
    {
        // External offers a and b with internal offer c, where b is completed, give a, c.
        Offers = externalData.Items.Concat(internalData.Items).Where(offer => !storage.IsCompleted(offer)).ToList();
        Changed?.Invoke();
    }
}

public class OfferwallInfoControllerLobby(IOfferwallController offerwallController) : IOfferwallInfoController
{
    private OfferwallInfoView _view;

    public void Bind(OfferwallInfoView view)
    {
        _view = view;
        offerwallController.Changed += Draw;
    }

    public void Dispose() => offerwallController.Changed -= Draw;

    private void Draw() => _view.OffersCount = offerwallController.Offers.Count;
}

public class OfferwallWindowController : ViewController<OfferwallWindowView>, IOfferwallWindowController
{
    public void Dispose() => View.gameObject.SetActive(false);
}
