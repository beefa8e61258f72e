// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;

namespace CSCore.CoreAudioAPI
{
    /// <summary>Tells which endpoint became the default for a data flow and role.</summary>
    public class DefaultDeviceChangedEventArgs : EventArgs
    {
        public DefaultDeviceChangedEventArgs(string deviceId, DataFlow dataFlow, Role role)
        {
            DeviceId = deviceId;
            DataFlow = dataFlow;
            Role = role;
        }

        /// <summary>Id of the new default endpoint; null when there is none left.</summary>
        public string DeviceId { get; private set; }

        public DataFlow DataFlow { get; private set; }

        public Role Role { get; private set; }
    }
}
