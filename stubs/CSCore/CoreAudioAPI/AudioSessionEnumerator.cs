// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;
using System.Collections;
using System.Collections.Generic;
using CSCore.Win32;
using NA = NAudio.CoreAudioApi;

namespace CSCore.CoreAudioAPI
{
    /// <summary>The sessions an endpoint had when the enumerator was made (IAudioSessionEnumerator).</summary>
    public class AudioSessionEnumerator : ComObject, IEnumerable<AudioSessionControl>
    {
        private readonly NA.SessionCollection _sessions;

        internal AudioSessionEnumerator(NA.SessionCollection sessions)
        {
            _sessions = sessions;
        }

        public IEnumerator<AudioSessionControl> GetEnumerator()
        {
            ThrowIfDisposed();
            int count = _sessions.Count;
            for (int i = 0; i < count; i++)
                yield return new AudioSessionControl(_sessions[i]);
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
