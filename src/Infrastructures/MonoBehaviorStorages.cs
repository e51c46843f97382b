/*
 * Holds one public slot for each lobby view, plus a view that shows the soft and hard currency
 * balances. The slots are public fields, which Unity serializes, and each must be assigned before
 * a controller binds to it.
 */
namespace Infrastructures.MonoBehaviorStorages;

public class LobbyMonoBehaviourStorage : MonoBehaviour
{
    public RoomCreatorControllerView RoomCreatorControllerView;
    public MessageBoxControllerView MessageBoxControllerView;
    public MapSelectorControllerView MapSelectorControllerView;
    public MainMenuView MainMenuView;
    public SettingsGeneralView SettingsGeneralView;
    public SettingsLanguageView SettingsLanguageView;
    public SettingsServerView SettingsServerView;
    public SettingsControlsView SettingsControlsView;
    public LobbyPlayerInfoView LobbyPlayerInfoView;
    public LobbyWindowsView LobbyWindowsView;
    public ShopBankView ShopBankView;
    public ShopSkinsView ShopSkinsView;
    public ItemAwardWindowView ItemAwardWindowView;
    public SelectModeView SelectModeView;
    public PurchaseInProgressView PurchaseInProgressView;
    public LobbyAvatarInputView LobbyAvatarInputView;
    public DailyTasksWindowView DailyTasksWindowView;
    public DailyTaskSkipMessageView DailyTaskSkipMessageView;
    public RankWindowView RankWindowView;
    public OfferwallInfoView OfferwallInfoView;
    public OfferwallWindowView OfferwallWindowView;
    public DrawBalanceView DrawBalanceView;
}

public class DrawBalanceView : MonoBehaviour
{
    public int Soft;
    public int Hard;

    /// <summary>
    /// Reads both amounts once, so later changes in the storage appear only when Initialize runs
    /// again; Get throws if the storage has not been loaded.
    /// </summary>
    public void Initialize(ICurrencyStorage<ECurrencyType> currencyStorage)
    {
        Soft = currencyStorage.Get(ECurrencyType.Soft);
        Hard = currencyStorage.Get(ECurrencyType.Hard);
    }
}
