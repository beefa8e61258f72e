// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;
using CSCore.Win32;
using NA = NAudio.CoreAudioApi;

namespace CSCore.CoreAudioAPI
{
    /// <summary>Peak meter of an endpoint or a session (IAudioMeterInformation).</summary>
    public class AudioMeterInformation : ComObject
    {
        private readonly NA.AudioMeterInformation _meter;
        private readonly NA.MMDevice _ownedDevice;

        internal AudioMeterInformation(NA.AudioMeterInformation meter, NA.MMDevice ownedDevice)
        {
            _meter = meter;
            _ownedDevice = ownedDevice;
        }

        /// <summary>Opens the endpoint's meter; it stays usable after the device object is disposed.</summary>
        public static AudioMeterInformation FromDevice(MMDevice device)
        {
            if (device == null)
                throw new ArgumentNullException(nameof(device));
            NA.MMDevice own = device.OpenOwnCopy();
            return new AudioMeterInformation(own.AudioMeterInformation, own);
        }

        /// <summary>Peak sample value of the last period, 0.0 to 1.0.</summary>
        public float PeakValue
        {
            get
            {
                ThrowIfDisposed();
                return _meter.MasterPeakValue;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (_ownedDevice != null)
                _ownedDevice.Dispose();
        }
    }
}
