/*
 * Contracts for the daily tasks window controller and the skip message controller, both
 * disposable.
 */
namespace ShooterEngine.General.DailyTasks.Lobby.Interfaces;

public interface IDailyTasksWindowController : IDisposable
{
    void Bind(DailyTasksWindowView view);

    void Initialization();
}

public interface IDailyTaskSkipMessage : IDisposable
{
    void Bind(DailyTaskSkipMessageView view);
}
