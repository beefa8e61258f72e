// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;

namespace CSCore.SoundOut
{
    public enum PlaybackState
    {
        Stopped = 0,
        Playing = 1,
        Paused = 2
    }

    /// <summary>Tells that playback stopped, and the error that stopped it (null after Stop).</summary>
    public class PlaybackStoppedEventArgs : EventArgs
    {
        internal PlaybackStoppedEventArgs(Exception exception)
        {
            Exception = exception;
        }

        public Exception Exception { get; private set; }
    }
}
