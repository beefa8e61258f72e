using System;
using Windows.Foundation.Collections;

namespace NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo
{
    /// <summary>
    /// Arguments of a headphone's HeadphonesChanged event (declared nowhere in the first commit; written
    /// from its callers): the device id and the headphone's info set.
    /// </summary>
    internal class RemoveFullTrustAssemblyPUBLICKEYTOKEN : EventArgs
    {
        public RemoveFullTrustAssemblyPUBLICKEYTOKEN(string deviceId, ValueSet info)
        {
            DeviceId = deviceId;
            Info = info;
        }

        public string DeviceId { get; }

        public ValueSet Info { get; }
    }
}
