/*
 * Turns Create clicks into room requests, and shows a message instead when the name is blank.
 */
namespace ShooterEngine.GameCore.Lobby.RoomCreator.Controllers;

public class RoomCreatorController(IMessageBox messageBox) : IRoomCreatorController
{
    private RoomCreatorControllerView _view;

    public event Action<string> RoomRequested;

    public void Bind(RoomCreatorControllerView view)
    {
        _view = view;
        _view.CreateClicked += OnCreateClicked;
    }

    public void Dispose() => _view.CreateClicked -= OnCreateClicked;

    private void OnCreateClicked()
    {
        // A null, empty or whitespace name such as "  " shows the message; "Arena" raises
        // RoomRequested with "Arena".
        if (string.IsNullOrWhiteSpace(_view.RoomName))
            messageBox.Show("Enter a room name");
        else
            RoomRequested?.Invoke(_view.RoomName);
    }
}
