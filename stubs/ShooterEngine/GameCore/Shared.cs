// Stand-ins for the outside services: analytics, remote config, the remote A/B service, billing and localization.
namespace ShooterEngine.GameCore.Shared;

public class AnalyticsEvents : IAnalyticsEvents
{
    private ESceneType _scene;

    public void SetCurrentScene(ESceneType scene) => _scene = scene;

    public void SendEventUiScreen(EUiScreen screen) => Console.WriteLine($"analytics: {_scene} ui_screen {screen}");
}

public class ConfigsProvider<T> : IConfigsProvider<T>
{
    public bool GetBooleanValue(T property) => Environment.GetEnvironmentVariable(property.ToString()) == "true";
}

public class ABTestsExternalDataProvider : IABTestsExternalDataProvider
{
    public void LoadData()
    { }

    public string GetGroup(string testName) => Environment.GetEnvironmentVariable("ABTest" + testName);

    public void Dispose()
    { }
}

public class IAPController : IIAPController
{
    public void Dispose()
    { }
}

public class Translator : ITranslator
{
    public void Dispose()
    { }
}
