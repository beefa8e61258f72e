// Stand-in for the CSCore library (not served by the package registry), written for this program.
// Wraps NAudio's MMDeviceEnumerator; the DefaultDeviceChanged event comes from an endpoint
// notification client registered while the event has subscribers.
using System;
using NA = NAudio.CoreAudioApi;
using NAudio.CoreAudioApi.Interfaces;

namespace CSCore.CoreAudioAPI
{
    /// <summary>Finds audio endpoints (IMMDeviceEnumerator).</summary>
    public class MMDeviceEnumerator : IDisposable
    {
        private readonly NA.MMDeviceEnumerator _enumerator;
        private readonly object _lock = new object();
        private EventHandler<DefaultDeviceChangedEventArgs> _defaultDeviceChanged;
        private NotificationClient _client;
        private bool _disposed;

        public MMDeviceEnumerator()
        {
            _enumerator = new NA.MMDeviceEnumerator();
        }

        /// <summary>Raised, on a system thread, when the default endpoint of a data flow and role changes.</summary>
        public event EventHandler<DefaultDeviceChangedEventArgs> DefaultDeviceChanged
        {
            add
            {
                lock (_lock)
                {
                    ThrowIfDisposed();
                    _defaultDeviceChanged += value;
                    if (_client == null && _defaultDeviceChanged != null)
                    {
                        _client = new NotificationClient(this);
                        _enumerator.RegisterEndpointNotificationCallback(_client);
                    }
                }
            }
            remove
            {
                lock (_lock)
                {
                    _defaultDeviceChanged -= value;
                    if (_client != null && _defaultDeviceChanged == null)
                    {
                        _enumerator.UnregisterEndpointNotificationCallback(_client);
                        _client = null;
                    }
                }
            }
        }

        /// <summary>The default endpoint; COMException E_NOTFOUND (0x80070490) when there is none.</summary>
        public MMDevice GetDefaultAudioEndpoint(DataFlow dataFlow, Role role)
        {
            ThrowIfDisposed();
            return new MMDevice(_enumerator.GetDefaultAudioEndpoint((NA.DataFlow)(int)dataFlow, (NA.Role)(int)role));
        }

        public MMDevice GetDevice(string id)
        {
            ThrowIfDisposed();
            return new MMDevice(_enumerator.GetDevice(id));
        }

        public MMDeviceCollection EnumAudioEndpoints(DataFlow dataFlow, DeviceState stateMask)
        {
            ThrowIfDisposed();
            return new MMDeviceCollection(_enumerator.EnumerateAudioEndPoints((NA.DataFlow)(int)dataFlow, (NA.DeviceState)(int)stateMask));
        }

        private void ThrowIfDisposed()
        {
            if (_disposed)
                throw new ObjectDisposedException(nameof(MMDeviceEnumerator));
        }

        public void Dispose()
        {
            lock (_lock)
            {
                if (_disposed)
                    return;
                _disposed = true;
                if (_client != null)
                {
                    _enumerator.UnregisterEndpointNotificationCallback(_client);
                    _client = null;
                }
                _defaultDeviceChanged = null;
            }
            _enumerator.Dispose();
            GC.SuppressFinalize(this);
        }

        private void OnDefaultDeviceChanged(NA.DataFlow flow, NA.Role role, string defaultDeviceId)
        {
            EventHandler<DefaultDeviceChangedEventArgs> handler = _defaultDeviceChanged;
            if (handler != null)
                handler(this, new DefaultDeviceChangedEventArgs(defaultDeviceId, (DataFlow)(int)flow, (Role)(int)role));
        }

        private sealed class NotificationClient : IMMNotificationClient
        {
            private readonly MMDeviceEnumerator _owner;

            public NotificationClient(MMDeviceEnumerator owner)
            {
                _owner = owner;
            }

            public void OnDefaultDeviceChanged(NA.DataFlow flow, NA.Role role, string defaultDeviceId)
            {
                _owner.OnDefaultDeviceChanged(flow, role, defaultDeviceId);
            }

            public void OnDeviceStateChanged(string deviceId, NA.DeviceState newState)
            {
            }

            /// <summary>
            /// Device added, removed, state and property notifications are dropped here, while
            /// CSCore raises its own events for them.
            /// </summary>
            public void OnDeviceAdded(string pwstrDeviceId)
            {
            }

            public void OnDeviceRemoved(string deviceId)
            {
            }

            public void OnPropertyValueChanged(string pwstrDeviceId, NA.PropertyKey key)
            {
            }
        }
    }
}
