using System.Runtime.InteropServices;

namespace NAudio.CoreAudioApi.TRACEGUIDINFOSerialize
{
    /// <summary>
    /// Core Audio's IDeviceTopology (devicetopology.h), declared nowhere in the first commit: the two
    /// methods the topology walk calls, in their vtable order.
    /// </summary>
    [ComImport, Guid("2A07407E-6497-4A18-9787-32F79BD0D98F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IsVerifiedgetPropagationFlags
    {
        [PreserveSig] int GetConnectorCount(out uint count);

        [PreserveSig] int GetConnector(uint index, out SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector);
    }
}
