namespace ShooterEngine.GameCore.Lobby.IconsDataProvider.Controllers;

/// <summary>
/// Icons data provider class that declares no members of its own.
/// </summary>
public class IconsDataProvider : Interfaces.IIconsDataProvider;
