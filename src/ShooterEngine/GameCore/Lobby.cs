/*
 * Lobby view components: plain public fields that controllers write for display, and views that
 * turn UI clicks into C# events. Each On...Click method raises its event, and does nothing when
 * there are no subscribers.
 */
namespace ShooterEngine.GameCore.Lobby;

public class RankWindowView : MonoBehaviour
{
    public int Rating;
    public string League;
}

public class LobbyWindowsView : MonoBehaviour
{
    /// <summary>
    /// Indexed by ELobbyWindowType, so it needs one entry per enum value, in enum order.
    /// </summary>
    public GameObject[] Windows;
}

public class MapSelectorControllerView : MonoBehaviour
{
    public string SelectedMap;
}

public class LobbyPlayerInfoView : MonoBehaviour
{
    public string Nickname;
    public int Danger;
}

public class ShopBankView : MonoBehaviour
{
    public string[] Lots;
}

public class ShopSkinsView : MonoBehaviour
{
    public int Soft;
}

public class MainMenuView : MonoBehaviour
{
    public event Action<ELobbyWindowType> WindowClicked;

    public void OnWindowClick(ELobbyWindowType type) => WindowClicked?.Invoke(type);
}

public class SelectModeView : MonoBehaviour
{
    public event Action<EGameMode> ModeClicked;

    public void OnModeClick(EGameMode mode) => ModeClicked?.Invoke(mode);
}

public class RoomCreatorControllerView : MonoBehaviour
{
    /// <summary>
    /// Read by RoomCreatorController when Create is clicked; a blank value is rejected there.
    /// </summary>
    public string RoomName;

    public event Action CreateClicked;

    public void OnCreateClick() => CreateClicked?.Invoke();
}

public class LobbyAvatarInputView : MonoBehaviour
{
    private IUiUtility _uiUtility;

    public void SetDependencies(IUiUtility uiUtility) => _uiUtility = uiUtility;
}

public class ItemAwardWindowView : MonoBehaviour;

public class PurchaseInProgressView : MonoBehaviour;
