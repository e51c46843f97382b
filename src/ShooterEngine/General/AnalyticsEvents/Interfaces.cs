/*
 * Contract for reporting the current scene and the UI screens shown.
 */
namespace ShooterEngine.General.AnalyticsEvents.Interfaces;

public interface IAnalyticsEvents
{
    void SetCurrentScene(ESceneType scene);

    void SendEventUiScreen(EUiScreen screen);
}
