/*
 * On each update while the lobby state is Disconnected, the StateController default, asks the
 * network client to connect to the region in the player settings.
 */
namespace ShooterEngine.General.AutoConnector.Controllers;

public class AutoConnector(IStateController<ELobbyState> lobbyState, IPlayerSettingsDataProvider playerSettings) : Interfaces.IAutoConnector, IUpdatable
{
    public void Update()
    {
        if (lobbyState.State == ELobbyState.Disconnected)
            NetworkClient.Connect(playerSettings.Region);
    }
}
