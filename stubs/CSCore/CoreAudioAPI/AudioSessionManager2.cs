// Stand-in for the CSCore library (not served by the package registry), written for this program.
// Wraps NAudio's AudioSessionManager of an endpoint.
using System;
using CSCore.Win32;
using NA = NAudio.CoreAudioApi;

namespace CSCore.CoreAudioAPI
{
    /// <summary>The audio sessions of one endpoint (IAudioSessionManager2).</summary>
    public class AudioSessionManager2 : ComObject
    {
        private readonly NA.MMDevice _device;

        private AudioSessionManager2(NA.MMDevice device)
        {
            _device = device;
        }

        /// <summary>Opens the session manager of the endpoint; it stays usable after the device object is disposed.</summary>
        public static AudioSessionManager2 FromMMDevice(MMDevice device)
        {
            if (device == null)
                throw new ArgumentNullException(nameof(device));
            return new AudioSessionManager2(device.OpenOwnCopy());
        }

        /// <summary>The sessions the endpoint has now.</summary>
        public AudioSessionEnumerator GetSessionEnumerator()
        {
            ThrowIfDisposed();
            NA.AudioSessionManager manager = _device.AudioSessionManager;
            manager.RefreshSessions();
            return new AudioSessionEnumerator(manager.Sessions);
        }

        protected override void Dispose(bool disposing)
        {
            _device.Dispose();
        }
    }
}
