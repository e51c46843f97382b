/*
 * Contract for reading and replacing a single current state value.
 */
namespace Engine.Extensions.StateController.Interfaces;

public interface IStateController<T>
{
    T State { get; }

    void SetState(T state);
}
