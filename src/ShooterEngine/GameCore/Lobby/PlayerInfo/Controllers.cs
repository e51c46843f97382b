/*
 * Writes the nickname and danger values straight into the bound view, and Dispose hides the view;
 * every member needs Bind first.
 */
namespace ShooterEngine.GameCore.Lobby.PlayerInfo.Controllers;

public class LobbyPlayerInfoController : ViewController<LobbyPlayerInfoView>, Interfaces.ILobbyPlayerInfo
{
    public void SetNickname(string nickname) => View.Nickname = nickname;

    public void SetDanger(int danger) => View.Danger = danger;

    public void Dispose() => View.gameObject.SetActive(false);
}
