/*
 * Contract for loading currency amounts and reading one by type.
 */
namespace Engine.Extensions.CurrencyStorage.Interfaces;

public interface ICurrencyStorage<T>
{
    int Get(T type);

    void Load();
}
