/*
 * Starts a game only when the client is connected and the mode is enabled, then joins or creates
 * the room on the selected map.
 */
namespace ShooterEngine.GameCore.Lobby.StartModeGame.Controllers;

public class StartModeGameController(IStateController<ELobbyState> lobbyState, IGameModeProvider gameModeProvider, IMapSelector mapSelector,
    IMessageBox messageBox) : IStartModeGameController
{
    public void StartGame(EGameMode mode, string roomName)
    {
        // A disconnected client sees the connection message even when the mode is also disabled.
        if (lobbyState.State != ELobbyState.InLobby)
            messageBox.Show("No connection to the server");
        else if (!gameModeProvider.IsEnabled(mode))
            messageBox.Show($"{mode} is not available");
        else
            NetworkClient.JoinOrCreateRoom(roomName, mode, mapSelector.SelectedMap);
    }
}
