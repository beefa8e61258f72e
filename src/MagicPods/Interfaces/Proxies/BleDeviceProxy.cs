/*
 * Sets up a BLE device proxy that holds a DeviceConnection and a DeviceController. Incoming BLE
 * data goes to the controller, and a disconnect releases the controller before the disconnect is
 * signalled. Each step uses the shared ref ints and ends with c = 0.
 */
#region

using System;
using MagicPods.Interfaces.Protocol;
using NAudio.CoreAudioApi.Ble;
using NAudio.CoreAudioApi.DeviceProxies;
using NAudio.CoreAudioApi.Interfaces.Core;

#endregion

namespace MagicPods.Interfaces.Proxies;

internal partial class BleDeviceProxy : BleDeviceBase
{
    //Fields
    protected DeviceConnection Connection;
    /// <summary>
    /// Created in Construct from Connection, so it is only set once Construct has finished.
    /// </summary>
    protected DeviceController Controller;

    private static IntPtr[] DeviceHandles;

    //Methods
    private static void ForwardBleData(ref int b,
                                       ref int c,
                                       ref int d,
                                       BleDeviceProxy e,
                                       BleDataReceivedEventArgs f)
    {
        // Needs Construct to have run first, because Controller is null before that.
        e.Controller.HandleData(f);

        c = 0;
    }

    private static void HandleDisconnected(ref int b,
                                           ref int c,
                                           ref int d,
                                           BleDeviceProxy e)
    {
        // Release runs before OnDisconnected, so the controller is already freed when the
        // disconnect is reported.
        e.Controller.Release();
        e.OnDisconnected();

        c = 0;
    }

    private static void Construct(ref int b,
                                  ref int c,
                                  ref int d,
                                  BleDeviceProxy e)
    {
        e.Initialize();
        e.Connection = new DeviceConnection(e, e.BluetoothDevice);
        // Must come after Connection is assigned, because Controller gets e.Connection and would
        // otherwise receive null.
        e.Controller = new DeviceController(e, e.Connection);
        // The handler is attached only after Connection and Controller exist, so received data
        // always finds a controller to go to.
        e.BleDataReceived += e.OnBleDataReceived;

        c = 0;
    }

    /// <summary>
    /// Calls InitializeStatics once, before any static member of the type is first used.
    /// </summary>
    static BleDeviceProxy() => InitializeStatics();
}
