/*
 * Contracts for the four settings-tab controllers: each takes its view through Bind, and the
 * general tab also needs Initialize.
 */
namespace ShooterEngine.General.SettingsWindow.Interfaces;

public interface ISettingsGeneralController<T>
{
    void Bind(SettingsGeneralView view);

    void Initialize();
}

public interface ISettingsControlsController<T>
{
    void Bind(SettingsControlsView view);
}

public interface ISettingsLanguageController
{
    void Bind(SettingsLanguageView view);
}

public interface ISettingsServerController
{
    void Bind(SettingsServerView view);
}
