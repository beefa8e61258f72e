using System.Runtime.InteropServices;

namespace NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor
{
    /// <summary>
    /// Core Audio's IConnector (devicetopology.h), declared nowhere in the first commit. The topology
    /// walk calls GetDeviceIdConnectedTo, the eighth method; the seven before it hold its vtable slots.
    /// </summary>
    [ComImport, Guid("9C2C4058-23F5-41DE-877A-DF3AF236A09E"), InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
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
