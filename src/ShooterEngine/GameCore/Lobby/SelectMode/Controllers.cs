/*
 * Re-raises every mode click from each view passed to Bind as ModeSelected.
 */
namespace ShooterEngine.GameCore.Lobby.SelectMode.Controllers;

public class SelectModeController : ISelectModeController
{
    public event Action<EGameMode> ModeSelected;

    public void Bind(SelectModeView view) => view.ModeClicked += mode => ModeSelected?.Invoke(mode);
}
