/*
 * Loads map entries through the generic JSON data provider.
 */
namespace ShooterEngine.GameCore.Lobby.MapInfoDataProvider.Controllers;

public class MapInfoDataProvider : DataProvider<MapInfo>, IMapInfoDataProvider;
