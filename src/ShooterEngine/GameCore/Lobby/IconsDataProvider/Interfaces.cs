namespace ShooterEngine.GameCore.Lobby.IconsDataProvider.Interfaces;

/// <summary>
/// Icons data provider contract with no members.
/// </summary>
public interface IIconsDataProvider;
