/*
 * Sets up the lobby scene and tears it down again. A LobbyInfrastructure builds its own Zenject
 * DiContainer and seeds it through the SharedContainer. Initialization then binds the lobby
 * services, pairs each controller with its view from the scene's LobbyMonoBehaviourStorage, loads
 * data, initializes the controllers and runs the builders. Last, it registers three services with
 * UnityEventMediator. Dispose resolves the objects Initialization created and disposes them before
 * handing off to the base template, so it expects Initialization to have run on the same
 * container.
 */
using System;
using Engine.Extensions.AudioController.Controllers;
using Engine.Extensions.AudioController.Interfaces;
using Engine.Extensions.ConfigsProvider.Interfaces;
using Engine.Extensions.CurrencyStorage.Controllers;
using Engine.Extensions.CurrencyStorage.Interfaces;
using Engine.Extensions.StateController.Controllers;
using Engine.Extensions.StateController.Interfaces;
using Engine.Extensions.Unity.Interfaces;
using Engine.Extensions.Unity.UnityApi.Interfaces;
using Engine.Extensions.WindowController.Controllers;
using Engine.Extensions.WindowController.Interfaces;
using Engine.Extensions.WindowFSM.Interfaces;
using Engine.Infrastructure;
using Engine.LBV.Controllers;
using Engine.PluginWrappers.IAPs.Interfaces;
using Engine.PluginWrappers.Localization.Interfaces;
using GameCore.Lobby.LobbyAvatarController.Implementations;
using GameCore.Lobby.LobbyAvatarInputController.Controllers;
using Infrastructures.MonoBehaviorStorages;
using ShooterEngine.GameCore.Lobby;
using ShooterEngine.GameCore.Lobby.EntitiesBuilders.Builders;
using ShooterEngine.GameCore.Lobby.EntitiesBuilders.Interfaces;
using ShooterEngine.GameCore.Lobby.Enums;
using ShooterEngine.GameCore.Lobby.IconsDataProvider.Controllers;
using ShooterEngine.GameCore.Lobby.IconsDataProvider.Interfaces;
using ShooterEngine.GameCore.Lobby.ItemAwardWindow.Controllers;
using ShooterEngine.GameCore.Lobby.ItemAwardWindow.Interfaces;
using ShooterEngine.GameCore.Lobby.Leagues.LeagueDataProvider.Implementations;
using ShooterEngine.GameCore.Lobby.Leagues.LeagueDataProvider.Interfaces;
using ShooterEngine.GameCore.Lobby.Leagues.RankWindow.Controllers;
using ShooterEngine.GameCore.Lobby.Leagues.RankWindow.Interfaces;
using ShooterEngine.GameCore.Lobby.LobbyAvatarController.Interfaces;
using ShooterEngine.GameCore.Lobby.LobbyAvatarInputController.Interfaces;
using ShooterEngine.GameCore.Lobby.LobbyWindows.Controllers;
using ShooterEngine.GameCore.Lobby.LobbyWindows.Interfaces;
using ShooterEngine.GameCore.Lobby.MainMenu.Controllers;
using ShooterEngine.GameCore.Lobby.MainMenu.Interfaces;
using ShooterEngine.GameCore.Lobby.MapInfoDataProvider.Controllers;
using ShooterEngine.GameCore.Lobby.MapInfoDataProvider.Interfaces;
using ShooterEngine.GameCore.Lobby.MapSelector.Controllers;
using ShooterEngine.GameCore.Lobby.MapSelector.Interfaces;
using ShooterEngine.GameCore.Lobby.PlayerInfo.Controllers;
using ShooterEngine.GameCore.Lobby.PlayerInfo.Interfaces;
using ShooterEngine.GameCore.Lobby.PurchaseInProgress.Controllers;
using ShooterEngine.GameCore.Lobby.PurchaseInProgress.Interfaces;
using ShooterEngine.GameCore.Lobby.RoomCreator.Controllers;
using ShooterEngine.GameCore.Lobby.RoomCreator.Interfaces;
using ShooterEngine.GameCore.Lobby.SelectMode.Controllers;
using ShooterEngine.GameCore.Lobby.SelectMode.Interfaces;
using ShooterEngine.GameCore.Lobby.Shop.Bank.Controllers;
using ShooterEngine.GameCore.Lobby.Shop.Bank.Interfaces;
using ShooterEngine.GameCore.Lobby.Shop.Skins.Controllers;
using ShooterEngine.GameCore.Lobby.Shop.Skins.Interfaces;
using ShooterEngine.GameCore.Lobby.StartModeGame.Controllers;
using ShooterEngine.GameCore.Lobby.StartModeGame.Interfaces;
using ShooterEngine.GameCore.Login.Controllers;
using ShooterEngine.GameCore.Login.Interfaces;
using ShooterEngine.GameCore.Shared;
using ShooterEngine.General.ABTests.Implementations;
using ShooterEngine.General.ABTests.Interfaces;
using ShooterEngine.General.AnalyticsEvents.Enums;
using ShooterEngine.General.AnalyticsEvents.Interfaces;
using ShooterEngine.General.AutoConnector.Controllers;
using ShooterEngine.General.AutoConnector.Interfaces;
using ShooterEngine.General.DailyTasks.General.Controllers;
using ShooterEngine.General.DailyTasks.General.Interfaces;
using ShooterEngine.General.DailyTasks.Lobby.Controllers;
using ShooterEngine.General.DailyTasks.Lobby.Interfaces;
using ShooterEngine.General.Enums;
using ShooterEngine.General.GameStatistic.Controllers;
using ShooterEngine.General.GameStatistic.Interfaces;
using ShooterEngine.General.MessageBox.Controllers;
using ShooterEngine.General.MessageBox.Interfaces;
using ShooterEngine.General.Offerwall.Common.Controllers;
using ShooterEngine.General.Offerwall.Common.Interfaces;
using ShooterEngine.General.Offerwall.Storage.Controllers;
using ShooterEngine.General.Offerwall.Storage.Interfaces;
using ShooterEngine.General.PlayerSettings.Controllers;
using ShooterEngine.General.PlayerSettings.Interfaces;
using ShooterEngine.General.SettingsWindow.Controllers;
using ShooterEngine.General.SettingsWindow.Interfaces;
using ShooterEngine.General.UiUtility;
using ShooterEngine.General.WindowFSM.Controllers;
using Zenject;
using ESceneType = General.Enums.ESceneType;
using GameModeProvider = ShooterEngine.General.GameModeProvider.Controllers.GameModeProvider;
using IGameModeProvider = ShooterEngine.General.GameModeProvider.Interfaces.IGameModeProvider;
using IPoolWrapper = ShooterEngine.General.Pool.Interfaces.IPoolWrapper;
using PoolWrapper = ShooterEngine.General.Pool.PoolWrapper;

namespace Infrastructures
{
    /// <summary>
    /// Lobby-scene infrastructure on top of InfrastructureTemplate; all lobby services live in a
    /// private container of their own, while the base template gets the IUnityAPI taken from the
    /// shared container.
    /// </summary>
    public class LobbyInfrastructure : InfrastructureTemplate
    {
        /// <summary>
        /// Owned by this instance: every lobby binding below goes into it, and Dispose resolves
        /// from it the same AsSingle and FromInstance objects that Initialization created.
        /// </summary>
        private readonly DiContainer _container;

        /// <summary>
        /// The base constructor resolves IUnityAPI from the shared container before the lobby
        /// container exists, so that service has to be bound in the shared container beforehand.
        /// </summary>
        public LobbyInfrastructure(SharedContainer sharedContainer) : base(sharedContainer.Container.Resolve<IUnityAPI>())
        {
            // A fresh container for each LobbyInfrastructure, so bindings made by an earlier lobby
            // instance are not carried into this one.
            _container = new DiContainer();
            // Initialization resolves SharedData, IAnalyticsEvents,
            // IConfigsProvider<EConfigProperty>, both A/B test data providers and
            // IABTestLandingAreaTime without binding them, and Dispose does the same for
            // IIAPController and ITranslator; besides this call nothing else prepares _container,
            // so those services must be resolvable once it returns.
            sharedContainer.Inject(_container);
        }

        public override void Initialization()
        {
            // A LobbyMonoBehaviourStorage must exist in the loaded scene: Unity's FindObjectOfType
            // returns null when none is found, and the first view access further down would then
            // throw a NullReferenceException.
            var lobbyMonoBehaviourStorage = UnityEngine.Object.FindObjectOfType<LobbyMonoBehaviourStorage>();
            // FromInstance bindings, such as this currency storage, the lobby state controller and
            // the lobby window controller, hand out the object created here with new. AsSingle
            // bindings are constructed by Zenject on their first Resolve, with their constructor
            // dependencies filled from this container.
            _container.Bind<ICurrencyStorage<ECurrencyType>>().FromInstance(new CurrencyStorage<ECurrencyType>());
            _container.Bind<I2DAudioController>().To<AudioController2D>().AsSingle();
            _container.Bind<I3DAudioController>().To<AudioController3D>().AsSingle();
            _container.Bind<IAudioController>().To<SimpleAudioController>().AsSingle();
            _container.Bind<IRoomCreatorController>().To<RoomCreatorController>().AsSingle();
            _container.Bind<IStateController<ELobbyState>>().FromInstance(new StateController<ELobbyState>());
            _container.Bind<IPoolWrapper>().To<PoolWrapper>().AsSingle();
            _container.Bind<IMessageBox>().To<MessageBoxController>().AsSingle();
            _container.Bind<IMapSelector>().To<MapSelectorController>().AsSingle();
            _container.Bind<IMapInfoDataProvider>().To<MapInfoDataProvider>().AsSingle();
            _container.Bind<IWindowController<ELobbyWindowType>>()
                .FromInstance(new WindowControllerLobby<ELobbyWindowType>());
            _container.Bind<IMainMenuController>().To<MainMenuController>().AsSingle();
            _container.Bind<IMainMenuControllerBuilder>().To<MainMenuControllerBuilder>().AsSingle();
            _container.Bind<ISettingsLanguageController>().To<SettingsLanguageController>().AsSingle();
            _container.Bind<ISettingsServerController>().To<SettingsServerController>().AsSingle();
            _container.Bind<ILobbyPlayerInfo>().To<LobbyPlayerInfoController>().AsSingle();
            _container.Bind<INicknameValidator>().To<NicknameValidator>().AsSingle();
            _container.Bind<ILobbyWindowsController>().To<LobbyWindowsController>().AsSingle();
            _container.Bind<IShopBankController>().To<ShopBankController>().AsSingle();
            _container.Bind<IShopSkinsController>().To<ShopSkinsController>().AsSingle();
            _container.Bind<IItemAwardWindowController>().To<ItemAwardWindowController>().AsSingle();

            // The order of bindings within this block does not matter for construction, because
            // Zenject builds each object only when it is first resolved; what matters is that
            // every binding exists before the Resolve calls that start below.
            _container.Bind<IDailyTaskSkipMessage>().To<DailyTaskSkipMessageController>().AsSingle();
            _container.Bind<IShopIAPsDataProvider>().To<ShopIAPsDataProvider>().AsSingle();
            _container.Bind<IIconsDataProvider>().To<IconsDataProvider>().AsSingle();
            _container.Bind<ISelectModeController>().To<SelectModeController>().AsSingle();
            _container.Bind<IAutoConnector>().To<AutoConnector>().AsSingle();
            _container.Bind<IPurchaseInProgressController>().To<PurchaseInProgressController>().AsSingle();
            _container.Bind<ILobbyAvatarInputController>().To<LobbyAvatarInputController>().AsSingle();
            _container.Bind<ILobbyAvatarController>().To<LobbyAvatarController>().AsSingle();
            _container.Bind<IAudioControllerBuilder>().To<AudioControllerBuilder>().AsSingle();
            _container.Bind<IWindowControllerBuilder>().To<WindowControllerBuilder>().AsSingle();
            _container.Bind<INetworkLobbyBuilder>().To<NetworkLobbyBuilder>().AsSingle();
            _container.Bind<ISelectModeControllerBuilder>().To<SelectModeControllerBuilder>().AsSingle();
            _container.Bind<IRoomCreatorControllerBuilder>().To<RoomCreatorControllerBuilder>().AsSingle();
            _container.Bind<IDailyTasksDataProvider>().To<DailyTasksDataProvider>().AsSingle();
            _container.Bind<IDailyTaskAwardBehavior>().To<DailyTaskAwardBehavior>().AsSingle();
            _container.Bind<IDailyTasksWindowController>().To<DailyTasksWindowController>().AsSingle();
            _container.Bind<IDailyTasksProgressStorage>().To<DailyTasksProgressStorage>().AsSingle();
            _container.Bind<IRankWindowController>().To<RankWindowController>().AsSingle();
            _container.Bind<ILeagueDataProvider>().To<LeagueDataProvider>().AsSingle();
            _container.Bind<IUiUtility>().To<UiUtility>().AsSingle();
            _container.Bind<IOfferwallExternalDataProvider>().To<OfferwallExternalDataProvider>().AsSingle();
            _container.Bind<IOfferwallInternalDataProvider>().To<OfferwallInternalDataProvider>().AsSingle();
            _container.Bind<IOfferwallStorage>().To<OfferwallStorage>().AsSingle();
            _container.Bind<IOfferwallController>().To<OfferwallController>().AsSingle();
            _container.Bind<IOfferwallInfoController>().To<OfferwallInfoControllerLobby>().AsSingle();
            _container.Bind<IOfferwallWindowController>().To<OfferwallWindowController>().AsSingle();
            _container.Bind<IPlayerSettingsDataProvider>().To<PlayerSettingsDataProvider>().AsSingle();
            _container.Bind<IStartModeGameController>().To<StartModeGameController>().AsSingle();
            _container.Bind<IGameModeProvider>().To<GameModeProvider>().AsSingle();
            _container.Bind<IGameStatisticStorage>().To<GameStatisticStorage>().AsSingle();
            _container.Bind<IABTestLobbyShopFirstTab>().To<ABTestLobbyShopFirstTab>().AsSingle();
            _container.Bind<IABTestLobbyShopFirstLots>().To<ABTestLobbyShopFirstLots>().AsSingle();
            _container.Bind<IABTestLobbyShopOneAdLot>().To<ABTestLobbyShopOneAdLot>().AsSingle();

            // The window FSM is built by hand around the already bound lobby window controller,
            // then bound FromInstance, so every later Resolve of IWindowFSM, including the one in
            // Dispose, returns this object.
            var lobbyWindowFsm = new LobbyWindowFsm(_container.Resolve<IWindowController<ELobbyWindowType>>());
            _container.Bind<IWindowFSM<ELobbyWindowType>>().FromInstance(lobbyWindowFsm);
            // Both settings controllers are constructed by hand with the same lobbyWindowFsm;
            // resolving their constructor arguments here creates those AsSingle services now if
            // nothing has resolved them yet.
            var settingsGeneralController = new SettingsGeneralController<ELobbyWindowType>(lobbyWindowFsm,
                _container.Resolve<INicknameValidator>(), _container.Resolve<SharedData>(),
                _container.Resolve<IAudioController>(), _container.Resolve<IAnalyticsEvents>());
            // Bound FromInstance so that the Resolve calls below, which Bind and Initialize this
            // controller, act on the object built above.
            _container.Bind<ISettingsGeneralController<ELobbyWindowType>>().FromInstance(settingsGeneralController);
            var settingsControlsController = new SettingsControlsController<ELobbyWindowType>(lobbyWindowFsm,
                _container.Resolve<IAudioController>(), _container.Resolve<SharedData>(),
                _container.Resolve<IAnalyticsEvents>());
            _container.Bind<ISettingsControlsController<ELobbyWindowType>>().FromInstance(settingsControlsController);
            // Each controller is paired with its view from the scene storage through Bind; all
            // these pairings happen before any data load or Initialization call on the same
            // controllers further down.
            _container.Resolve<IRoomCreatorController>().Bind(lobbyMonoBehaviourStorage.RoomCreatorControllerView);
            _container.Resolve<IMessageBox>().Bind(lobbyMonoBehaviourStorage.MessageBoxControllerView);
            _container.Resolve<IMapSelector>().Bind(lobbyMonoBehaviourStorage.MapSelectorControllerView);
            _container.Resolve<IMainMenuController>().Bind(lobbyMonoBehaviourStorage.MainMenuView);
            _container.Resolve<ISettingsGeneralController<ELobbyWindowType>>()
                .Bind(lobbyMonoBehaviourStorage.SettingsGeneralView);
            _container.Resolve<ISettingsLanguageController>().Bind(lobbyMonoBehaviourStorage.SettingsLanguageView);
            _container.Resolve<ISettingsServerController>().Bind(lobbyMonoBehaviourStorage.SettingsServerView);
            _container.Resolve<ISettingsControlsController<ELobbyWindowType>>()
                .Bind(lobbyMonoBehaviourStorage.SettingsControlsView);
            _container.Resolve<ILobbyPlayerInfo>().Bind(lobbyMonoBehaviourStorage.LobbyPlayerInfoView);
            _container.Resolve<ILobbyWindowsController>().Bind(lobbyMonoBehaviourStorage.LobbyWindowsView);
            _container.Resolve<IShopBankController>().Bind(lobbyMonoBehaviourStorage.ShopBankView);
            _container.Resolve<IShopSkinsController>().Bind(lobbyMonoBehaviourStorage.ShopSkinsView);
            _container.Resolve<IItemAwardWindowController>().Bind(lobbyMonoBehaviourStorage.ItemAwardWindowView);
            _container.Resolve<ISelectModeController>().Bind(lobbyMonoBehaviourStorage.SelectModeView);
            _container.Resolve<IPurchaseInProgressController>().Bind(lobbyMonoBehaviourStorage.PurchaseInProgressView);
            _container.Resolve<ILobbyAvatarInputController>().Bind(lobbyMonoBehaviourStorage.LobbyAvatarInputView);
            _container.Resolve<IDailyTasksWindowController>()
                .Bind(lobbyMonoBehaviourStorage.DailyTasksWindowView);
            _container.Resolve<IDailyTaskSkipMessage>()
                .Bind(lobbyMonoBehaviourStorage.DailyTaskSkipMessageView);
            _container.Resolve<IRankWindowController>().Bind(lobbyMonoBehaviourStorage.RankWindowView);
            _container.Resolve<IOfferwallInfoController>().Bind(lobbyMonoBehaviourStorage.OfferwallInfoView);
            _container.Resolve<IOfferwallWindowController>().Bind(lobbyMonoBehaviourStorage.OfferwallWindowView);

            // Resolving ILobbyPlayerInfo again returns the AsSingle instance that was just bound
            // to its view, so the nickname and danger value from SharedData land on that bound
            // controller.
            var lobbyPlayerInfoController = _container.Resolve<ILobbyPlayerInfo>();
            var sharedData = _container.Resolve<SharedData>();
            lobbyPlayerInfoController.SetNickname(sharedData.PlayerNickname);
            lobbyPlayerInfoController.SetDanger(sharedData.PlayerDangerPublic);
            IGameModeProvider gameModeProvider = _container.Resolve<IGameModeProvider>();
            IConfigsProvider<EConfigProperty> configsProvider = _container.Resolve<IConfigsProvider<EConfigProperty>>();
            // Survival is switched on unconditionally, and Polygon only when the config flag
            // IsDebugBuild reads true. With the flag false, only Survival is enabled by these two
            // calls.
            gameModeProvider.SetGameModeState(EGameMode.Survival, true);
            if (configsProvider.GetBooleanValue(EConfigProperty.IsDebugBuild))
                gameModeProvider.SetGameModeState(EGameMode.Polygon, true);

            // Each data provider gets its resource path as a string literal, so renaming a data
            // file means changing the matching literal here. The offerwall and A/B test external
            // providers, and the currency, player settings and statistics storages, load without a
            // path argument.
            _container.Resolve<IMapInfoDataProvider>().LoadData("Jsons/MapsInfo");
            _container.Resolve<IAudioController>().Initialize2DAudio("Sounds/Lobby", 20, "Sounds/Common");
            _container.Resolve<IShopIAPsDataProvider>().LoadData("Jsons/ShopBank");
            _container.Resolve<IDailyTasksDataProvider>()
                .LoadData("Jsons/DailyTasks");
            _container.Resolve<IOfferwallExternalDataProvider>().LoadData();
            _container.Resolve<IOfferwallInternalDataProvider>().LoadData("Jsons/Offerwall");
            _container.Resolve<ILeagueDataProvider>().LoadData("Jsons/Leagues");
            _container.Resolve<ICurrencyStorage<ECurrencyType>>().Load();
            _container.Resolve<IPlayerSettingsDataProvider>().Load();
            _container.Resolve<IGameStatisticStorage>().Load();
            _container.Resolve<IABTestsExternalDataProvider>().LoadData();
            _container.Resolve<IABTestsInternalDataProvider>().LoadData("Jsons/ABTests");

            // Shop controllers initialize only after every load call above has run, so whatever
            // the data providers and the currency storage hold after loading is in place when
            // these start.
            _container.Resolve<IShopSkinsController>().Initialization();
            _container.Resolve<IShopBankController>().Initialization();

            // The four A/B test objects initialize after both A/B test data providers have loaded.
            // IABTestLandingAreaTime has no binding in this method and comes from what the shared
            // injection put into the container.
            _container.Resolve<IABTestLobbyShopFirstTab>().Initialize();
            _container.Resolve<IABTestLobbyShopFirstLots>().Initialize();
            _container.Resolve<IABTestLandingAreaTime>().Initialize();
            _container.Resolve<IABTestLobbyShopOneAdLot>().Initialize();

            // The analytics scene is set to Lobby before the remaining initialization and well
            // before the main menu screen event that is sent near the end of this method.
            _container.Resolve<IAnalyticsEvents>().SetCurrentScene(ESceneType.Lobby);
            _container.Resolve<IMapSelector>().Initialization();
            _container.Resolve<ISettingsGeneralController<ELobbyWindowType>>().Initialize();

            // Daily task progress storage initializes before the daily tasks window controller,
            // and offerwall storage before the offerwall controller, so each storage has run its
            // own Initialization by the time its controller starts.
            _container.Resolve<IDailyTasksProgressStorage>().Initialization();
            _container.Resolve<IDailyTasksWindowController>().Initialization();
            _container.Resolve<IRankWindowController>().Initialize();
            _container.Resolve<IOfferwallStorage>().Initialization();
            _container.Resolve<IOfferwallController>().Initialization();

            // Builders run after every bind, load and initialization step above, with the main
            // menu builder last in the sequence.
            _container.Resolve<IWindowControllerBuilder>().Build();
            _container.Resolve<IAudioControllerBuilder>().Build();
            _container.Resolve<INetworkLobbyBuilder>().Build();
            _container.Resolve<ISelectModeControllerBuilder>().Build();
            _container.Resolve<IRoomCreatorControllerBuilder>().Build();
            _container.Resolve<IMainMenuControllerBuilder>().Build();

            // The balance view receives the currency storage only after Load has run on it above.
            // The avatar input view gets IUiUtility after its controller was already bound to it.
            lobbyMonoBehaviourStorage.DrawBalanceView.Initialize(_container.Resolve<ICurrencyStorage<ECurrencyType>>());
            lobbyMonoBehaviourStorage.LobbyAvatarInputView.SetDependencies(_container.Resolve<IUiUtility>());

            // The main menu screen event is sent once all setup and building is done, tagged with
            // the Lobby scene that was set earlier.
            _container.Resolve<IAnalyticsEvents>().SendEventUiScreen(EUiScreen.MainMenu);
            // These three services are handed to UnityEventMediator as IUpdatable; the explicit
            // casts throw InvalidCastException if a resolved implementation does not implement
            // IUpdatable.
            UnityEventMediator.Register((IUpdatable)_container.Resolve<ISettingsServerController>());
            UnityEventMediator.Register((IUpdatable)_container.Resolve<IAutoConnector>());
            UnityEventMediator.Register((IUpdatable)_container.Resolve<IDailyTasksWindowController>());
        }

        /// <summary>
        /// Because of the AsSingle and FromInstance bindings, Resolve returns the existing objects
        /// rather than new ones. IWindowFSM is bound only inside Initialization, so calling Dispose
        /// before it makes that Resolve throw, and the FSM's cast to IDisposable throws
        /// InvalidCastException if its instance lacks that interface.
        /// </summary>
        public override void Dispose()
        {
            _container.Resolve<ILobbyPlayerInfo>().Dispose();
            _container.Resolve<IAudioController>().Dispose();
            _container.Resolve<IRoomCreatorController>().Dispose();
            _container.Resolve<IShopSkinsController>().Dispose();
            _container.Resolve<IShopBankController>().Dispose();
            _container.Resolve<IItemAwardWindowController>().Dispose();
            // IIAPController, like ITranslator and IABTestsExternalDataProvider below, is not
            // bound in this class and comes from the shared injection done in the constructor.
            _container.Resolve<IIAPController>().Dispose();
            ((IDisposable)_container.Resolve<IWindowFSM<ELobbyWindowType>>()).Dispose();
            _container.Resolve<IAudioControllerBuilder>().Dispose();
            _container.Resolve<IDailyTasksWindowController>().Dispose();
            _container.Resolve<IDailyTaskSkipMessage>().Dispose();
            _container.Resolve<IOfferwallWindowController>().Dispose();
            _container.Resolve<IOfferwallInfoController>().Dispose();
            _container.Resolve<IPlayerSettingsDataProvider>().Dispose();
            _container.Resolve<IMainMenuController>().Dispose();
            _container.Resolve<IOfferwallExternalDataProvider>().Dispose();
            _container.Resolve<IABTestsExternalDataProvider>().Dispose();
            _container.Resolve<ITranslator>().Dispose();
            // The base template is disposed last, after every lobby service above has been
            // disposed.
            base.Dispose();
        }
    }
}
