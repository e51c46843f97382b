// Does Unity's part: loads the lobby scene, runs two frames, prints the views and leaves the lobby.
var scene = new LobbyScene();
scene.EntryPoint.Start();
scene.UnityApi.Update();
scene.UnityApi.Update();
Console.WriteLine(JsonSerializer.Serialize(scene.Views, new JsonSerializerOptions { WriteIndented = true, IncludeFields = true }));
scene.EntryPoint.OnDestroy();

public class LobbyScene
{
    public readonly UnityAPI UnityApi = new();
    public readonly LobbyMonoBehaviourStorage Views = new();
    public readonly LobbyEntryPoint EntryPoint = new();

    public LobbyScene()
    {
        foreach (var field in typeof(LobbyMonoBehaviourStorage).GetFields())
            field.SetValue(Views, Activator.CreateInstance(field.FieldType));
        Views.LobbyWindowsView.Windows = Enum.GetValues<ELobbyWindowType>().Select(_ => new GameObject()).ToArray();
    }
}
