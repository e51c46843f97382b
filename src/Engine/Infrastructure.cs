/*
 * Fans Unity's per-frame event out to registered updatables, and gives each infrastructure a
 * mediator that it releases on Dispose. The mediator subscribes in its constructor, so updates
 * reach registered objects as soon as an infrastructure exists; Dispose unsubscribes it.
 */
namespace Engine.Infrastructure;

public class UnityEventMediator : IDisposable
{
    private readonly List<IUpdatable> _updatables = [];
    private readonly IUnityAPI _unityApi;

    public UnityEventMediator(IUnityAPI unityApi)
    {
        _unityApi = unityApi;
        _unityApi.Updated += Update;
    }

    public void Register(IUpdatable updatable) => _updatables.Add(updatable);

    public void Dispose() => _unityApi.Updated -= Update;

    private void Update() => _updatables.ForEach(updatable => updatable.Update());
}

public abstract class InfrastructureTemplate(IUnityAPI unityApi) : IDisposable
{
    protected readonly UnityEventMediator UnityEventMediator = new(unityApi);

    public abstract void Initialization();

    public virtual void Dispose() => UnityEventMediator.Dispose();
}
