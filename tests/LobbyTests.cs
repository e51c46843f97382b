/*
 * Drives the lobby scene through its entry point against the in-memory stubs and checks its views.
 * The tests cover what entry draws from saved PlayerPrefs, main-menu window switching and game
 * start, and whether teardown stops frame updates and saves the region.
 */
using Engine.LBV.Controllers;
using ShooterEngine.GameCore.Lobby.Enums;
using ShooterEngine.General.Enums;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class LobbyTests
{
    private readonly LobbyScene _scene = new();

    [Fact]
    public void EnteringDrawsFromSavedData()
    {
        PlayerPrefs.SetString("PlayerNickname", "Ace");
        PlayerPrefs.SetInt("Hard", 7);
        PlayerPrefs.SetInt("Rating", 1500);
        PlayerPrefs.SetInt("DailyTaskKills", 5);
        PlayerPrefs.SetString("DailyTasksDay", "2000-01-01");
        // The prefs are written before Start so that whatever the scene loads on entry sees them.
        _scene.EntryPoint.Start();
        var views = _scene.Views;
        Assert.Equal("Ace", views.LobbyPlayerInfoView.Nickname);
        Assert.Equal(7, views.DrawBalanceView.Hard);
        Assert.Equal("Silver", views.RankWindowView.League);
        Assert.Equal(2, views.OfferwallInfoView.OffersCount);
        Assert.Equal("Kills 0/20", views.DailyTasksWindowView.Tasks[0]);
        Assert.True(views.LobbyWindowsView.Windows[0].activeSelf);
        Assert.False(views.LobbyWindowsView.Windows[1].activeSelf);
    }

    [Fact]
    public void MainMenuOpensWindowsAndStartsGames()
    {
        var views = _scene.Views;
        _scene.EntryPoint.Start();
        views.MainMenuView.OnWindowClick(ELobbyWindowType.ShopBank);
        Assert.Equal(["gems_500", "gems_100", "ad_gems_5"], views.ShopBankView.Lots);
        views.SelectModeView.OnModeClick(EGameMode.Survival);
        Assert.Equal("No connection to the server", views.MessageBoxControllerView.Message);
        _scene.UnityApi.Update();
        views.SelectModeView.OnModeClick(EGameMode.Polygon);
        Assert.Equal("Polygon is not available", views.MessageBoxControllerView.Message);
        views.RoomCreatorControllerView.RoomName = "Mine";
        views.RoomCreatorControllerView.OnCreateClick();
        // The stub client names a room as name, mode and map separated by spaces, so this checks
        // that Survival stayed selected after the rejected Polygon click and that the map is
        // Harbor.
        Assert.Equal("Mine Survival Harbor", NetworkClient.Room);
    }

    [Fact]
    public void LeavingStopsFramesAndSavesRegion()
    {
        _scene.EntryPoint.Start();
        _scene.EntryPoint.OnDestroy();
        _scene.UnityApi.Update();
        // SettingsServerController.Update writes the region on every call, so null shows that no
        // frame reached it after OnDestroy.
        Assert.Null(_scene.Views.SettingsServerView.Region);
        // Load falls back to "eu" when no region is stored, and Dispose writes it back, so the key
        // exists after leaving.
        Assert.Equal("eu", PlayerPrefs.GetString("Region"));
    }
}
