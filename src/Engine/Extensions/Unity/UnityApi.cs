/*
 * MonoBehaviour that rebroadcasts Unity's per-frame Update as the Updated event.
 */
namespace Engine.Extensions.Unity.UnityApi;

public class UnityAPI : MonoBehaviour, IUnityAPI
{
    public event Action Updated;

    public void Update() => Updated?.Invoke();
}
