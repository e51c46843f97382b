/*
 * Four settings-tab controllers, each bound to its view through the ViewController base, which
 * supplies the Bind their interfaces require. The general tab's Initialize copies the nickname
 * from SharedData into its view, so it must run after Bind. The server tab is an IUpdatable: each
 * frame it shows the connected region, or "offline" while disconnected.
 */
namespace ShooterEngine.General.SettingsWindow.Controllers;

public class SettingsGeneralController<T>(IWindowFSM<T> windowFsm, INicknameValidator nicknameValidator, SharedData sharedData,
    IAudioController audioController, IAnalyticsEvents analyticsEvents) : ViewController<SettingsGeneralView>, Interfaces.ISettingsGeneralController<T>
{
    public void Initialize() => View.Nickname = sharedData.PlayerNickname;
}

public class SettingsControlsController<T>(IWindowFSM<T> windowFsm, IAudioController audioController, SharedData sharedData,
    IAnalyticsEvents analyticsEvents) : ViewController<SettingsControlsView>, Interfaces.ISettingsControlsController<T>;

public class SettingsLanguageController(ITranslator translator) : ViewController<SettingsLanguageView>, Interfaces.ISettingsLanguageController;

public class SettingsServerController : ViewController<SettingsServerView>, Interfaces.ISettingsServerController, IUpdatable
{
    /// <summary>
    /// A null region is never kept here, since the view gets either the client's region or the
    /// offline text on every call.
    /// </summary>
    public void Update() => View.Region = NetworkClient.IsConnected ? NetworkClient.Region : "offline";
}
