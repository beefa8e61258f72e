/*
 * Extends BleDeviceProxy with a DataProcessor. Received data is passed to the processor together
 * with a short value, and the processor's bool result is returned. A disconnect releases the
 * processor before OnDisconnected is called.
 */
#region

using System;
using MagicPods.Interfaces.Proxies;
using NAudio.CoreAudioApi.Ble;
using NAudio.CoreAudioApi.Processing;

#endregion

namespace NAudio.CoreAudioApi.DeviceProxies;

internal partial class ProcessingBleDeviceProxy : BleDeviceProxy
{
    //Fields
    protected DataProcessor Processor;

    private static IntPtr[] ProxyHandles;

    //Methods
    private static void ReleaseAndDisconnect(ref int b,
                                             ref int c,
                                             ref int d,
                                             ProcessingBleDeviceProxy e)
    {
        // Processor is released first, so it is already freed when OnDisconnected runs.
        e.Processor.Release();

        e.OnDisconnected();

        c = 0;
    }

    private static bool ProcessData(ref int b,
                                    ref int c,
                                    ref int d,
                                    ProcessingBleDeviceProxy e,
                                    BleDataReceivedEventArgs f,
                                    short g)
    {
        // Returns the processor's result unchanged, and needs Construct to have set Processor
        // first.
        bool h = e.Processor.ProcessData(f, g);

        c = 0;

        return h;
    }

    private static void Construct(ref int b,
                                  ref int c,
                                  ref int d,
                                  ProcessingBleDeviceProxy e)
    {
        // Processor is assigned before Initialize is called. The base class's Construct does the
        // opposite and calls Initialize first.
        e.Processor = new DataProcessor(e);
        e.Initialize();

        c = 0;
    }

    /// <summary>
    /// Calls InitializeProxyStatics once, before any static member of the type is first used.
    /// </summary>
    static ProcessingBleDeviceProxy() => InitializeProxyStatics();
}
