/*
 * Pairs an audio device id with its list of hardware ids.
 */
using System;
using System.Collections.Generic;

namespace MagicPods
{
    public partial class AudioEndpointInfo
    {
        public string DeviceId;
        public List<string> HardwareIds;
        private static IntPtr[] handles;
        static AudioEndpointInfo() => addDesignerNamespaceResolveRequiresStringComparison();

        // The class has no steps, so its table is empty.
        private static void addDesignerNamespaceResolveRequiresStringComparison() => handles = new IntPtr[0];

        /// <summary>
        /// Keeps the list reference it is given, so later changes to that list show through
        /// HardwareIds; a null is stored as is.
        /// </summary>
        public AudioEndpointInfo(string deviceId, List<string> hardwareIds)
        {
            DeviceId = deviceId;
            HardwareIds = hardwareIds;
        }
    }
}
