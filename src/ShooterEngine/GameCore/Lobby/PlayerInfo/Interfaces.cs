/*
 * Contract for showing a player's nickname and danger value.
 */
namespace ShooterEngine.GameCore.Lobby.PlayerInfo.Interfaces;

public interface ILobbyPlayerInfo : IDisposable
{
    void Bind(LobbyPlayerInfoView view);

    void SetNickname(string nickname);

    void SetDanger(int danger);
}
