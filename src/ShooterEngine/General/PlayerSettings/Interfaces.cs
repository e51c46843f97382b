/*
 * Contract for a loadable, read-only region setting that is released through IDisposable.
 */
namespace ShooterEngine.General.PlayerSettings.Interfaces;

public interface IPlayerSettingsDataProvider : IDisposable
{
    string Region { get; }

    void Load();
}
