/*
 * Exposes the per-frame Updated event through an interface.
 */
namespace Engine.Extensions.Unity.UnityApi.Interfaces;

public interface IUnityAPI
{
    event Action Updated;
}
