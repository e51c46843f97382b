/*
 * Plays named 2D clips through a fixed pool of audio sources, and SimpleAudioController forwards
 * each of its calls to an injected 2D controller. Initialize must run before Play or Dispose,
 * because it fills both arrays.
 */
namespace Engine.Extensions.AudioController.Controllers;

public class AudioController2D : I2DAudioController
{
    private AudioClip[] _clips;
    private AudioSource[] _sources;

    public void Initialize(string path, int sourcesCount, string commonPath)
    {
        _clips = [.. Resources.LoadAll<AudioClip>(path), .. Resources.LoadAll<AudioClip>(commonPath)];
        _sources = Enumerable.Range(0, sourcesCount).Select(_ => new AudioSource()).ToArray();
    }

    public void Play(string clipName)
    {
        // Takes the first idle source; when all are busy, source 0 is cut off and reused, so
        // sourcesCount must be at least 1.
        var source = _sources.FirstOrDefault(audioSource => !audioSource.isPlaying) ?? _sources[0];
        source.clip = _clips.First(clip => clip.name == clipName);
        source.Play();
    }

    public void Dispose()
    {
        foreach (var source in _sources)
            source.Stop();
    }
}

public class AudioController3D : I3DAudioController;

public class SimpleAudioController(I2DAudioController audioController2D) : IAudioController
{
    public void Initialize2DAudio(string path, int sourcesCount, string commonPath) => audioController2D.Initialize(path, sourcesCount, commonPath);

    public void Play2D(string clipName) => audioController2D.Play(clipName);

    public void Dispose() => audioController2D.Dispose();
}
