// Stand-in for the CSCore library (not served by the package registry), written for this program.
// Enumerations of the Windows Core Audio API, with the values Windows uses.
using System;

namespace CSCore.CoreAudioAPI
{
    /// <summary>Direction of an audio endpoint (EDataFlow).</summary>
    public enum DataFlow
    {
        Render = 0,
        Capture = 1,
        All = 2
    }

    /// <summary>Role a default endpoint plays (ERole).</summary>
    public enum Role
    {
        Console = 0,
        Multimedia = 1,
        Communications = 2
    }

    /// <summary>State of an endpoint (DEVICE_STATE_XXX flags).</summary>
    [Flags]
    public enum DeviceState
    {
        Active = 0x1,
        Disabled = 0x2,
        NotPresent = 0x4,
        UnPlugged = 0x8,
        All = 0xF
    }
}
