/*
 * Keeps each task's daily progress in PlayerPrefs under DailyTask plus the task id, and resets it
 * once per calendar day.
 */
namespace ShooterEngine.General.DailyTasks.General.Controllers;

public class DailyTasksDataProvider : DataProvider<DailyTask>, IDailyTasksDataProvider;

public class DailyTasksProgressStorage(IDailyTasksDataProvider dataProvider) : IDailyTasksProgressStorage
{
    // On a new day every task starts again from 0.
    public void Initialization()
    {
        var today = DateTime.Today.ToString("yyyy-MM-dd");
        // The stored day is compared as a yyyy-MM-dd string, so the first run after midnight
        // zeroes every task and then saves today.
        if (PlayerPrefs.GetString("DailyTasksDay") == today)
            return;
        foreach (var task in dataProvider.Items)
            PlayerPrefs.SetInt("DailyTask" + task.Id, 0);
        PlayerPrefs.SetString("DailyTasksDay", today);
    }

    public int GetProgress(DailyTask task) => PlayerPrefs.GetInt("DailyTask" + task.Id);
}

public class DailyTaskAwardBehavior : IDailyTaskAwardBehavior;
