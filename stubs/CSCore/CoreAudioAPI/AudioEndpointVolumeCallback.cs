// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;

namespace CSCore.CoreAudioAPI
{
    /// <summary>
    /// Receives the volume changes of the endpoints it is registered with
    /// (AudioEndpointVolume.RegisterControlChangeNotify) and raises NotifyRecived, on a system thread.
    /// </summary>
    public class AudioEndpointVolumeCallback
    {
        public event EventHandler<AudioEndpointVolumeCallbackEventArgs> NotifyRecived;

        internal void OnNotify(float masterVolume)
        {
            EventHandler<AudioEndpointVolumeCallbackEventArgs> handler = NotifyRecived;
            if (handler != null)
                handler(this, new AudioEndpointVolumeCallbackEventArgs(masterVolume));
        }
    }

    /// <summary>One endpoint volume change.</summary>
    public class AudioEndpointVolumeCallbackEventArgs : EventArgs
    {
        internal AudioEndpointVolumeCallbackEventArgs(float masterVolume)
        {
            MasterVolume = masterVolume;
        }

        /// <summary>The new master volume, 0.0 to 1.0.</summary>
        public float MasterVolume { get; private set; }
    }
}
