/*
 * Builds the lobby infrastructure on Start around the scene's UnityAPI and disposes it on
 * OnDestroy, which needs Start to have run first.
 */
namespace Infrastructures;

public class LobbyEntryPoint : MonoBehaviour
{
    private LobbyInfrastructure _lobbyInfrastructure;

    public void Start()
    {
        _lobbyInfrastructure = new LobbyInfrastructure(new SharedContainer(FindObjectOfType<UnityAPI>()));
        _lobbyInfrastructure.Initialization();
    }

    public void OnDestroy() => _lobbyInfrastructure.Dispose();
}
