/*
 * Lobby avatar controller contract with no members.
 */
namespace ShooterEngine.GameCore.Lobby.LobbyAvatarController.Interfaces;

public interface ILobbyAvatarController;
