/*
 * Contract for binding the lobby avatar input view.
 */
namespace ShooterEngine.GameCore.Lobby.LobbyAvatarInputController.Interfaces;

public interface ILobbyAvatarInputController
{
    void Bind(LobbyAvatarInputView view);
}
