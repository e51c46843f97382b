// Stand-in for the Unity engine: scene objects in memory, resources from src/Resources, PlayerPrefs in PlayerPrefs.json.
namespace UnityEngine;

public class Object
{
    private static readonly List<Object> Objects = [];

    public Object() => Objects.Add(this);

    public static T FindObjectOfType<T>() where T : Object => Objects.OfType<T>().LastOrDefault();
}

public class GameObject : Object
{
    public bool activeSelf { get; private set; } = true;

    public void SetActive(bool value) => activeSelf = value;
}

public class MonoBehaviour : Object
{
    public readonly GameObject gameObject = new();
}

public class TextAsset : Object
{
    public string text;
}

public class AudioClip : Object
{
    public string name;
}

public class AudioSource
{
    public AudioClip clip;

    public bool isPlaying { get; private set; }

    public void Play() => isPlaying = true;

    public void Stop() => isPlaying = false;
}

public static class Resources
{
    /// <summary>
    /// Unity gives null for a missing asset; this stub throws from File.ReadAllText, and it gives
    /// null for any T other than TextAsset.
    /// </summary>
    public static T Load<T>(string path) where T : Object => new TextAsset { text = File.ReadAllText(FullPath(path) + ".json") } as T;

    public static T[] LoadAll<T>(string path) where T : AudioClip, new() =>
        Directory.GetFiles(FullPath(path)).Select(file => new T { name = Path.GetFileNameWithoutExtension(file) }).ToArray();

    private static string FullPath(string path) => Path.Combine(AppContext.BaseDirectory, "src/Resources", path);
}

public static class JsonUtility
{
    public static T FromJson<T>(string json) => JsonSerializer.Deserialize<T>(json, new JsonSerializerOptions { IncludeFields = true });
}

public static class PlayerPrefs
{
    private static readonly Dictionary<string, string> Values = File.Exists("PlayerPrefs.json")
        ? JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText("PlayerPrefs.json")) : [];

    public static string GetString(string key, string defaultValue = "") => Values.GetValueOrDefault(key, defaultValue);

    public static int GetInt(string key, int defaultValue = 0) => int.Parse(GetString(key, defaultValue.ToString()));

    public static void SetString(string key, string value)
    {
        Values[key] = value;
        // Unity writes PlayerPrefs to disk on PlayerPrefs.Save or on quit; this stub rewrites the
        // file on every set.
        File.WriteAllText("PlayerPrefs.json", JsonSerializer.Serialize(Values));
    }

    public static void SetInt(string key, int value) => SetString(key, value.ToString());
}
