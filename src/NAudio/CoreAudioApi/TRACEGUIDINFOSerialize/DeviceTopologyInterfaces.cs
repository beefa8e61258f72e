using System;
using System.Runtime.InteropServices;

// The two Core Audio topology interfaces that DNMObjectWithMapAssemId walks (IDeviceTopology and
// IConnector), under the names its steps use. Only the members it calls and the ones before them
// in the vtable are declared.
namespace NAudio.CoreAudioApi.TRACEGUIDINFOSerialize
{
    [ComImport, Guid("2A07407E-6497-4A18-9787-32F79BD0D98F"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IsVerifiedgetPropagationFlags
    {
        [PreserveSig] int GetConnectorCount(out uint count);
        [PreserveSig] int GetConnector(uint index, out NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector);
    }
}

namespace NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor
{
    [ComImport, Guid("9c2c4058-23f5-41de-877a-df3af236a09e"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface ReturnTypeCustomAttributesLoopTimer
    {
        [PreserveSig] int GetType(out int type);
        [PreserveSig] int GetDataFlow(out int flow);
        [PreserveSig] int ConnectTo(ReturnTypeCustomAttributesLoopTimer connectTo);
        [PreserveSig] int Disconnect();
        [PreserveSig] int IsConnected([MarshalAs(UnmanagedType.Bool)] out bool connected);
        [PreserveSig] int GetConnectedTo(out ReturnTypeCustomAttributesLoopTimer connectedTo);
        [PreserveSig] int GetConnectorIdConnectedTo([MarshalAs(UnmanagedType.LPWStr)] out string connectorId);
        [PreserveSig] int GetDeviceIdConnectedTo([MarshalAs(UnmanagedType.LPWStr)] out string deviceId);
    }
}
