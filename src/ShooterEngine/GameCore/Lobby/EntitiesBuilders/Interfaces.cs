/*
 * Marker interfaces over a single Build step; only the audio builder also needs disposal, to undo
 * its subscription.
 */
namespace ShooterEngine.GameCore.Lobby.EntitiesBuilders.Interfaces;

public interface IBuilder
{
    void Build();
}

public interface IAudioControllerBuilder : IBuilder, IDisposable;

public interface IWindowControllerBuilder : IBuilder;

public interface INetworkLobbyBuilder : IBuilder;

public interface ISelectModeControllerBuilder : IBuilder;

public interface IRoomCreatorControllerBuilder : IBuilder;

public interface IMainMenuControllerBuilder : IBuilder;
