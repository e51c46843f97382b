/*
 * Contract for registering windows by key and showing or hiding them.
 */
namespace Engine.Extensions.WindowController.Interfaces;

public interface IWindowController<T>
{
    void Register(T type, GameObject window);

    void SetActive(T type, bool active);
}
