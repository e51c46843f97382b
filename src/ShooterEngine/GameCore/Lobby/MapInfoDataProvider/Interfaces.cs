/*
 * A map entry is just its name, and entries are loaded as a list.
 */
namespace ShooterEngine.GameCore.Lobby.MapInfoDataProvider.Interfaces;

[Serializable]
public class MapInfo
{
    public string Name;
}

public interface IMapInfoDataProvider : IDataProvider<MapInfo>;
