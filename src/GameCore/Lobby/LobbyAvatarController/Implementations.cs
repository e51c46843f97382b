/*
 * Lobby avatar controller class that declares no members of its own.
 */
namespace GameCore.Lobby.LobbyAvatarController.Implementations;

public class LobbyAvatarController : ILobbyAvatarController;
