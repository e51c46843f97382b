/*
 * Loads generic JSON lists from Resources text assets, and provides a base class that stores a
 * bound view for controllers. View is null until Bind is called.
 */
namespace ShooterEngine;

public interface IDataProvider<T>
{
    List<T> Items { get; }

    void LoadData(string path);
}

// The JSON is {"Items":[...]}, this class's shape.
[Serializable]
public class DataProvider<T> : IDataProvider<T>
{
    public List<T> Items { get; set; }

    public void LoadData(string path) => Items = JsonUtility.FromJson<DataProvider<T>>(Resources.Load<TextAsset>(path).text).Items;
}

public abstract class ViewController<TView>
{
    protected TView View;

    public void Bind(TView view) => View = view;
}
