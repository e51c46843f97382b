/*
 * Fills the daily tasks window with one progress line per task and refreshes the time left on
 * every update.
 */
namespace ShooterEngine.General.DailyTasks.Lobby.Controllers;

public class DailyTasksWindowController(IDailyTasksDataProvider dataProvider, IDailyTasksProgressStorage progressStorage)
    : ViewController<DailyTasksWindowView>, Interfaces.IDailyTasksWindowController, IUpdatable
{
    /// <summary>
    /// Progress is capped at the goal, so 7 done against a goal of 5 reads "id 5/5".
    /// </summary>
    public void Initialization() =>
        View.Tasks = dataProvider.Items.Select(task => $"{task.Id} {Math.Min(progressStorage.GetProgress(task), task.Goal)}/{task.Goal}").ToArray();

    /// <summary>
    /// Gives the time until the next midnight, so 18:30 gives 5:30:00.
    /// </summary>
    public void Update() => View.TimeLeft = DateTime.Today.AddDays(1) - DateTime.Now;

    public void Dispose() => View.gameObject.SetActive(false);
}

public class DailyTaskSkipMessageController : ViewController<DailyTaskSkipMessageView>, Interfaces.IDailyTaskSkipMessage
{
    public void Dispose() => View.gameObject.SetActive(false);
}
