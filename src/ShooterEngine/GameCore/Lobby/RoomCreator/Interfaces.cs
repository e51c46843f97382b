/*
 * Contract for requesting a room by name from the bound view.
 */
namespace ShooterEngine.GameCore.Lobby.RoomCreator.Interfaces;

public interface IRoomCreatorController : IDisposable
{
    event Action<string> RoomRequested;

    void Bind(RoomCreatorControllerView view);
}
