/*
 * Contract for binding the rank view and filling it.
 */
namespace ShooterEngine.GameCore.Lobby.Leagues.RankWindow.Interfaces;

public interface IRankWindowController
{
    void Bind(RankWindowView view);

    void Initialize();
}
