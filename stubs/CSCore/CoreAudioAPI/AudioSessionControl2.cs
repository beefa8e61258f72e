// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;
using System.Diagnostics;
using NA = NAudio.CoreAudioApi;

namespace CSCore.CoreAudioAPI
{
    /// <summary>A session with its process information (IAudioSessionControl2).</summary>
    public class AudioSessionControl2 : AudioSessionControl
    {
        internal AudioSessionControl2(NA.AudioSessionControl session)
            : base(session, false)
        {
        }

        /// <summary>The process that plays in the session; null when it has ended or cannot be opened.</summary>
        public Process Process
        {
            get
            {
                try
                {
                    return Process.GetProcessById((int)Session.GetProcessID);
                }
                catch (ArgumentException)
                {
                    return null;
                }
            }
        }
    }
}
