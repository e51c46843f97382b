/*
 * Caches one integer per enum value, read from PlayerPrefs under the value's name, such as Soft;
 * Get throws until Load has run.
 */
namespace Engine.Extensions.CurrencyStorage.Controllers;

public class CurrencyStorage<T> : ICurrencyStorage<T> where T : struct, Enum
{
    private readonly Dictionary<T, int> _values = [];

    public int Get(T type) => _values[type];

    public void Load()
    {
        foreach (var type in Enum.GetValues<T>())
            _values[type] = PlayerPrefs.GetInt(type.ToString());
    }
}
