/*
 * Daily task data (an id and a goal), its provider contract and the contract for per-task progress
 * storage.
 */
namespace ShooterEngine.General.DailyTasks.General.Interfaces;

[Serializable]
public class DailyTask
{
    public string Id;
    public int Goal;
}

public interface IDailyTasksDataProvider : IDataProvider<DailyTask>;

public interface IDailyTasksProgressStorage
{
    void Initialization();

    int GetProgress(DailyTask task);
}

public interface IDailyTaskAwardBehavior;
