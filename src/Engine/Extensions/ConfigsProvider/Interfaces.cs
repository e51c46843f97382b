/*
 * Reads boolean configuration values keyed by a property of type T.
 */
namespace Engine.Extensions.ConfigsProvider.Interfaces;

public interface IConfigsProvider<T>
{
    bool GetBooleanValue(T property);
}
