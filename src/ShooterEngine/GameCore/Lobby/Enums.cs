/*
 * Lobby connection states and lobby window keys; Disconnected is 0, which makes it the default
 * state.
 */
namespace ShooterEngine.GameCore.Lobby.Enums;

public enum ELobbyState
{
    Disconnected,
    InLobby
}

// The index into LobbyWindowsView.Windows.
public enum ELobbyWindowType
{
    MainMenu,
    ShopBank,
    ShopSkins,
    Settings,
    DailyTasks,
    Rank,
    Offerwall,
    SelectMode,
    RoomCreator
}
