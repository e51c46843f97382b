/*
 * Holds one current state value, which is default(T) until SetState is called.
 */
namespace Engine.Extensions.StateController.Controllers;

public class StateController<T> : IStateController<T>
{
    public T State { get; private set; }

    public void SetState(T state) => State = state;
}
