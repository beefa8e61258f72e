// Stand-in for the CSCore library (not served by the package registry), written for this program.
// Wraps NAudio's AudioSessionControl; QueryInterface gives the other interfaces of the same session.
using System;
using CSCore.Win32;
using NA = NAudio.CoreAudioApi;

namespace CSCore.CoreAudioAPI
{
    /// <summary>One audio session (IAudioSessionControl).</summary>
    public class AudioSessionControl : ComObject
    {
        private readonly NA.AudioSessionControl _session;
        private readonly bool _ownsSession;

        internal AudioSessionControl(NA.AudioSessionControl session)
            : this(session, true)
        {
        }

        /// <summary>A view over a session another wrapper owns (one made by QueryInterface).</summary>
        internal AudioSessionControl(NA.AudioSessionControl session, bool ownsSession)
        {
            _session = session;
            _ownsSession = ownsSession;
        }

        internal NA.AudioSessionControl Session
        {
            get
            {
                ThrowIfDisposed();
                return _session;
            }
        }

        /// <summary>The name the session set for itself; often empty.</summary>
        public string DisplayName
        {
            get { return Session.DisplayName; }
        }

        internal override ComObject QueryInterfaceCore(Type type)
        {
            if (type == typeof(AudioSessionControl2))
                return new AudioSessionControl2(_session);
            if (type == typeof(SimpleAudioVolume))
                return new SimpleAudioVolume(_session.SimpleAudioVolume);
            if (type == typeof(AudioMeterInformation))
                return new AudioMeterInformation(_session.AudioMeterInformation, null);
            return base.QueryInterfaceCore(type);
        }

        protected override void Dispose(bool disposing)
        {
            if (_ownsSession)
                _session.Dispose();
        }
    }
}
