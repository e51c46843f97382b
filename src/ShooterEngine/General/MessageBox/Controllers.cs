/*
 * Writes the message into the bound view, then activates the view.
 */
namespace ShooterEngine.General.MessageBox.Controllers;

public class MessageBoxController : ViewController<MessageBoxControllerView>, IMessageBox
{
    public void Show(string message)
    {
        View.Message = message;
        View.gameObject.SetActive(true);
    }
}
