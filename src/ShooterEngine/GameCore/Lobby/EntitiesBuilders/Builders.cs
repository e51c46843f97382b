/*
 * Builders wire lobby controllers together, each by subscribing to events in its Build step.
 * Window setup registers and hides every window before it opens the main menu; mode and room
 * requests both go to the start-game controller; a network callback sets the lobby state.
 */
namespace ShooterEngine.GameCore.Lobby.EntitiesBuilders.Builders;

public class AudioControllerBuilder(IWindowFSM<ELobbyWindowType> windowFsm, IAudioController audioController) : IAudioControllerBuilder
{
    public void Build() => windowFsm.WindowChanged += PlayWindowOpen;

    public void Dispose() => windowFsm.WindowChanged -= PlayWindowOpen;

    /// <summary>
    /// Every window change, whatever the window, plays the clip named WindowOpen.
    /// </summary>
    private void PlayWindowOpen(ELobbyWindowType window) => audioController.Play2D("WindowOpen");
}

public class WindowControllerBuilder(IWindowController<ELobbyWindowType> windowController, ILobbyWindowsController lobbyWindowsController,
    IWindowFSM<ELobbyWindowType> windowFsm) : IWindowControllerBuilder
{
    public void Build()
    {
        foreach (var type in Enum.GetValues<ELobbyWindowType>())
        {
            windowController.Register(type, lobbyWindowsController.GetWindow(type));
            windowController.SetActive(type, false);
        }
        windowFsm.Open(ELobbyWindowType.MainMenu);
    }
}

public class NetworkLobbyBuilder(IStateController<ELobbyState> lobbyState) : INetworkLobbyBuilder
{
    /// <summary>
    /// A value of true maps to InLobby and false maps to Disconnected.
    /// </summary>
    public void Build() => NetworkClient.ConnectionChanged = connected => lobbyState.SetState(connected ? ELobbyState.InLobby : ELobbyState.Disconnected);
}

public class SelectModeControllerBuilder(ISelectModeController selectModeController, IStartModeGameController startModeGameController)
    : ISelectModeControllerBuilder
{
    /// <summary>
    /// The mode's name doubles as the room name, so Polygon joins the room named Polygon.
    /// </summary>
    public void Build() => selectModeController.ModeSelected += mode => startModeGameController.StartGame(mode, mode.ToString());
}

public class RoomCreatorControllerBuilder(IRoomCreatorController roomCreatorController, IStartModeGameController startModeGameController)
    : IRoomCreatorControllerBuilder
{
    /// <summary>
    /// Custom rooms always use Survival mode.
    /// </summary>
    public void Build() => roomCreatorController.RoomRequested += roomName => startModeGameController.StartGame(EGameMode.Survival, roomName);
}

public class MainMenuControllerBuilder(IMainMenuController mainMenuController, IWindowFSM<ELobbyWindowType> windowFsm, IABTestLobbyShopFirstTab firstTabTest)
    : IMainMenuControllerBuilder
{
    public void Build() => mainMenuController.WindowSelected += window =>
        windowFsm.Open(window == ELobbyWindowType.ShopBank && firstTabTest.Group == "Skins" ? ELobbyWindowType.ShopSkins : window);
}
