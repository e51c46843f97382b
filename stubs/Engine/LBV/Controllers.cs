// Stand-in for the game server's client: the connection and the joined room live in memory.
namespace Engine.LBV.Controllers;

public static class NetworkClient
{
    public static Action<bool> ConnectionChanged;

    public static bool IsConnected { get; private set; }

    public static string Region { get; private set; }

    public static string Room { get; private set; }

    public static void Connect(string region)
    {
        Region = region;
        IsConnected = true;
        ConnectionChanged?.Invoke(true);
    }

    public static void JoinOrCreateRoom(string roomName, EGameMode mode, string map) => Room = $"{roomName} {mode} {map}";
}
