// Stand-in for the CSCore library (not served by the package registry), written for this program.
// Plays through NAudio's WasapiOut in shared mode; the volume is applied to the samples, so it
// changes this output only, not the endpoint's volume.
using System;
using CSCore.CoreAudioAPI;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;
using NA = NAudio.CoreAudioApi;

namespace CSCore.SoundOut
{
    /// <summary>Plays a source on an audio endpoint through WASAPI.</summary>
    public class WasapiOut : ISoundOut
    {
        private NAudio.Wave.WasapiOut _player;
        private NA.MMDevice _device;
        private VolumeSampleProvider _volumeProvider;
        private float _volume = 1.0f;
        private bool _disposed;

        public WasapiOut()
        {
            Latency = 100;
        }

        public event EventHandler<PlaybackStoppedEventArgs> Stopped;

        /// <summary>Latency in milliseconds, used by Initialize.</summary>
        public int Latency { get; set; }

        /// <summary>The endpoint to play on, used by Initialize; null plays on the default render endpoint.</summary>
        public MMDevice Device { get; set; }

        public float Volume
        {
            get { return _volume; }
            set
            {
                _volume = value;
                if (_volumeProvider != null)
                    _volumeProvider.Volume = value;
            }
        }

        public PlaybackState PlaybackState
        {
            get
            {
                if (_player == null)
                    return PlaybackState.Stopped;
                return (PlaybackState)(int)_player.PlaybackState;
            }
        }

        /// <summary>Opens the endpoint and prepares the source for playback; an earlier source is released.</summary>
        public void Initialize(IWaveSource source)
        {
            ThrowIfDisposed();
            IWaveProvider provider = WaveSources.ProviderOf(source);
            ReleasePlayer();
            if (Device != null)
            {
                _device = Device.OpenOwnCopy();
                _player = new NAudio.Wave.WasapiOut(_device, NA.AudioClientShareMode.Shared, true, Latency);
            }
            else
            {
                _player = new NAudio.Wave.WasapiOut(NA.AudioClientShareMode.Shared, true, Latency);
            }
            _volumeProvider = new VolumeSampleProvider(provider.ToSampleProvider());
            _volumeProvider.Volume = _volume;
            _player.PlaybackStopped += OnPlaybackStopped;
            _player.Init(_volumeProvider);
        }

        public void Play()
        {
            PlayerOrThrow().Play();
        }

        public void Pause()
        {
            PlayerOrThrow().Pause();
        }

        public void Stop()
        {
            PlayerOrThrow().Stop();
        }

        private NAudio.Wave.WasapiOut PlayerOrThrow()
        {
            ThrowIfDisposed();
            if (_player == null)
                throw new InvalidOperationException("WasapiOut is not initialized.");
            return _player;
        }

        private void OnPlaybackStopped(object sender, StoppedEventArgs e)
        {
            EventHandler<PlaybackStoppedEventArgs> handler = Stopped;
            if (handler != null)
                handler(this, new PlaybackStoppedEventArgs(e.Exception));
        }

        private void ThrowIfDisposed()
        {
            if (_disposed)
                throw new ObjectDisposedException(nameof(WasapiOut));
        }

        private void ReleasePlayer()
        {
            if (_player != null)
            {
                _player.Dispose();
                _player.PlaybackStopped -= OnPlaybackStopped;
                _player = null;
            }
            if (_device != null)
            {
                _device.Dispose();
                _device = null;
            }
            _volumeProvider = null;
        }

        /// <summary>Stops playback and releases the endpoint; the source stays with its owner.</summary>
        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;
            ReleasePlayer();
            GC.SuppressFinalize(this);
        }
    }
}
