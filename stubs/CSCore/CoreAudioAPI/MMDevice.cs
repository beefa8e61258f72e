// Stand-in for the CSCore library (not served by the package registry), written for this program.
// Wraps NAudio's MMDevice.
using System;
using System.Runtime.InteropServices;
using CSCore.Win32;
using NA = NAudio.CoreAudioApi;

namespace CSCore.CoreAudioAPI
{
    /// <summary>An audio endpoint device (IMMDevice).</summary>
    public class MMDevice : IDisposable
    {
        private readonly NA.MMDevice _device;
        private PropertyStore _propertyStore;
        private bool _disposed;

        internal MMDevice(NA.MMDevice device)
        {
            _device = device;
        }

        internal NA.MMDevice Device
        {
            get
            {
                if (_disposed)
                    throw new ObjectDisposedException(nameof(MMDevice));
                return _device;
            }
        }

        /// <summary>Endpoint id string, e.g. {0.0.0.00000000}.{guid}.</summary>
        public string DeviceID
        {
            get { return Device.ID; }
        }

        public string FriendlyName
        {
            get { return Device.FriendlyName; }
        }

        public DeviceState DeviceState
        {
            get { return (DeviceState)(int)Device.State; }
        }

        /// <summary>The endpoint's properties (opened read-only on first use).</summary>
        public PropertyStore PropertyStore
        {
            get
            {
                if (_propertyStore == null)
                    _propertyStore = new PropertyStore(Device.Properties);
                return _propertyStore;
            }
        }

        /// <summary>
        /// Activates a COM interface on the endpoint (IMMDevice::Activate) and returns its HRESULT;
        /// on success ppv holds the interface pointer, which the caller releases.
        /// </summary>
        public int ActivateNative(Guid iid, CLSCTX clsctx, IntPtr activationParams, out IntPtr ppv)
        {
            return ActivateById(DeviceID, iid, clsctx, activationParams, out ppv);
        }

        internal static int ActivateById(string deviceId, Guid iid, CLSCTX clsctx, IntPtr activationParams, out IntPtr ppv)
        {
            ppv = IntPtr.Zero;
            IMMDeviceEnumeratorNative enumerator = (IMMDeviceEnumeratorNative)new MMDeviceEnumeratorComObject();
            IMMDeviceNative device = null;
            try
            {
                int hr = enumerator.GetDevice(deviceId, out device);
                if (hr != 0)
                    return hr;
                return device.Activate(ref iid, clsctx, activationParams, out ppv);
            }
            finally
            {
                if (device != null)
                    Marshal.ReleaseComObject(device);
                Marshal.ReleaseComObject(enumerator);
            }
        }

        /// <summary>A second NAudio device object for the same endpoint, owned by whoever asks for it.</summary>
        internal NA.MMDevice OpenOwnCopy()
        {
            using (NA.MMDeviceEnumerator enumerator = new NA.MMDeviceEnumerator())
            {
                return enumerator.GetDevice(DeviceID);
            }
        }

        public void Dispose()
        {
            if (_disposed)
                return;
            _disposed = true;
            _device.Dispose();
            GC.SuppressFinalize(this);
        }
    }
}
