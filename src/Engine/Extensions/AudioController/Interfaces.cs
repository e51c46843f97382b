/*
 * Contracts for 2D playback by clip name and for a facade that exposes it; the 3D controller
 * interface declares no members.
 */
namespace Engine.Extensions.AudioController.Interfaces;

public interface I2DAudioController : IDisposable
{
    void Initialize(string path, int sourcesCount, string commonPath);

    void Play(string clipName);
}

public interface I3DAudioController;

public interface IAudioController : IDisposable
{
    void Initialize2DAudio(string path, int sourcesCount, string commonPath);

    void Play2D(string clipName);
}
