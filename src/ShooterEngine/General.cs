/*
 * Shared view components that hold display data such as a message, daily task lines with the time
 * left, a nickname, a server region and an offer count; several have no fields.
 */
namespace ShooterEngine.General;

public class MessageBoxControllerView : MonoBehaviour
{
    public string Message;
}

public class DailyTasksWindowView : MonoBehaviour
{
    public string[] Tasks;
    public TimeSpan TimeLeft;
}

public class SettingsGeneralView : MonoBehaviour
{
    public string Nickname;
}

public class SettingsServerView : MonoBehaviour
{
    public string Region;
}

public class OfferwallInfoView : MonoBehaviour
{
    public int OffersCount;
}

public class DailyTaskSkipMessageView : MonoBehaviour;

public class OfferwallWindowView : MonoBehaviour;

public class SettingsControlsView : MonoBehaviour;

public class SettingsLanguageView : MonoBehaviour;
