// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;

namespace CSCore.SoundOut
{
    /// <summary>An audio output that plays one source.</summary>
    public interface ISoundOut : IDisposable
    {
        /// <summary>Raised when playback stops, by Stop or by an error (then in the event data).</summary>
        event EventHandler<PlaybackStoppedEventArgs> Stopped;

        /// <summary>Output volume, 0.0 to 1.0.</summary>
        float Volume { get; set; }

        PlaybackState PlaybackState { get; }

        void Initialize(IWaveSource source);

        void Play();

        void Pause();

        void Stop();
    }
}
