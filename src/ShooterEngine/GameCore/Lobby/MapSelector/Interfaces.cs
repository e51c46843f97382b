/*
 * Contract for the selected map name and its view setup.
 */
namespace ShooterEngine.GameCore.Lobby.MapSelector.Interfaces;

public interface IMapSelector
{
    string SelectedMap { get; }

    void Bind(MapSelectorControllerView view);

    void Initialization();
}
