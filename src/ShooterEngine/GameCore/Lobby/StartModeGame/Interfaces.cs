/*
 * Contract for starting a mode in a named room.
 */
namespace ShooterEngine.GameCore.Lobby.StartModeGame.Interfaces;

public interface IStartModeGameController
{
    void StartGame(EGameMode mode, string roomName);
}
