/*
 * Contract for binding a message box view and showing text.
 */
namespace ShooterEngine.General.MessageBox.Interfaces;

public interface IMessageBox
{
    void Bind(MessageBoxControllerView view);

    void Show(string message);
}
