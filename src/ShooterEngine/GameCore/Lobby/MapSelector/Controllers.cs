/*
 * Initialization picks the first loaded map, stores it and shows it; an empty map list throws.
 */
namespace ShooterEngine.GameCore.Lobby.MapSelector.Controllers;

public class MapSelectorController(IMapInfoDataProvider mapInfoData) : ViewController<MapSelectorControllerView>, IMapSelector
{
    public string SelectedMap { get; private set; }

    public void Initialization() => View.SelectedMap = SelectedMap = mapInfoData.Items[0].Name;
}
