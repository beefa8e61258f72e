// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;
using CSCore.Win32;
using NA = NAudio.CoreAudioApi;

namespace CSCore.CoreAudioAPI
{
    /// <summary>Volume and mute of one session (ISimpleAudioVolume).</summary>
    public class SimpleAudioVolume : ComObject
    {
        private readonly NA.SimpleAudioVolume _volume;

        internal SimpleAudioVolume(NA.SimpleAudioVolume volume)
        {
            _volume = volume;
        }

        /// <summary>Session volume, 0.0 to 1.0.</summary>
        public float MasterVolume
        {
            get
            {
                ThrowIfDisposed();
                return _volume.Volume;
            }
            set
            {
                ThrowIfDisposed();
                _volume.Volume = value;
            }
        }

        public bool IsMuted
        {
            get
            {
                ThrowIfDisposed();
                return _volume.Mute;
            }
            set
            {
                ThrowIfDisposed();
                _volume.Mute = value;
            }
        }
    }
}
