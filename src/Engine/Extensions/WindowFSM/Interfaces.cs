/*
 * Contract for opening a window by key and announcing each change.
 */
namespace Engine.Extensions.WindowFSM.Interfaces;

public interface IWindowFSM<T>
{
    event Action<T> WindowChanged;

    void Open(T window);
}
