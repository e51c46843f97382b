/*
 * Holds the player's region: Load reads it, falling back to "eu", and Dispose saves it back.
 */
namespace ShooterEngine.General.PlayerSettings.Controllers;

public class PlayerSettingsDataProvider : IPlayerSettingsDataProvider
{
    public string Region { get; private set; }

    public void Load() => Region = PlayerPrefs.GetString("Region", "eu");

    public void Dispose() => PlayerPrefs.SetString("Region", Region);
}
