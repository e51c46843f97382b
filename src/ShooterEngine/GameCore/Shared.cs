/*
 * Player data read from PlayerPrefs at construction, and a container holder that binds the scene's
 * shared services. The constructor registers the given IUnityAPI in its own container, and Inject
 * adds single-instance bindings to a scene's container.
 */
namespace ShooterEngine.GameCore.Shared;

public class SharedData
{
    /// <summary>
    /// Falls back to Player when no nickname is saved; the danger value falls back to 0.
    /// </summary>
    public string PlayerNickname = PlayerPrefs.GetString("PlayerNickname", "Player");
    public int PlayerDangerPublic = PlayerPrefs.GetInt("PlayerDangerPublic");
}

public class SharedContainer
{
    public readonly DiContainer Container = new();

    public SharedContainer(IUnityAPI unityApi) => Container.Bind<IUnityAPI>().FromInstance(unityApi);

    // Each scene gets its own and disposes them when it is left.
    public void Inject(DiContainer container)
    {
        container.Bind<SharedData>().AsSingle();
        container.Bind<IAnalyticsEvents>().To<AnalyticsEvents>().AsSingle();
        container.Bind<IConfigsProvider<EConfigProperty>>().To<ConfigsProvider<EConfigProperty>>().AsSingle();
        container.Bind<ITranslator>().To<Translator>().AsSingle();
        container.Bind<IIAPController>().To<IAPController>().AsSingle();
        container.Bind<IABTestsExternalDataProvider>().To<ABTestsExternalDataProvider>().AsSingle();
        container.Bind<IABTestsInternalDataProvider>().To<ABTestsInternalDataProvider>().AsSingle();
        container.Bind<IABTestLandingAreaTime>().To<ABTestLandingAreaTime>().AsSingle();
    }
}
