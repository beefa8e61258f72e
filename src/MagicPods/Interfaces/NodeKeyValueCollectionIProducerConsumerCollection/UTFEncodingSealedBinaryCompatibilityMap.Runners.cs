// Runners of UTFEncodingSealedBinaryCompatibilityMap's steps: table initializer, constructor and the
// connect/disconnect overrides. Steps 1/4/7 branch on the OS bitness to 2/5/8 (64-bit, with the audio
// monitor) or 3/6/9 (32-bit, without it); slot 0 holds no step of this file.
using System;
using MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid;
using NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute;
using NAudio.CoreAudioApi.getCharSetModuleRef;

namespace MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection
{
    using unsafe Step = delegate*<ref int, ref int, ref int, UTFEncodingSealedBinaryCompatibilityMap, void>;

    internal unsafe partial class UTFEncodingSealedBinaryCompatibilityMap
    {
        private static void IsPrimeInternalResolve() => stepTable = new IntPtr[]
        {
            IntPtr.Zero,
            (IntPtr)(Step)(&CreateListenersStep), (IntPtr)(Step)(&CreateMonitorStep), (IntPtr)(Step)(&ConstructStep),                        // 1-3
            (IntPtr)(Step)(&RunListenersSecondPhaseStep), (IntPtr)(Step)(&ReleaseMonitorAndDisconnectStep), (IntPtr)(Step)(&DisconnectStep),  // 4-6
            (IntPtr)(Step)(&RunListenersFirstPhaseStep), (IntPtr)(Step)(&WatchDeviceAndConnectStep), (IntPtr)(Step)(&ConnectStep),            // 7-9
        };

        public UTFEncodingSealedBinaryCompatibilityMap(Windows.Devices.Bluetooth.BluetoothDevice device, Guid containerId, ushort vendorId, ushort productId, string name)
            : base(device, containerId, vendorId, productId, name)
        {
            int next = 1, action, target = 0;
            do { action = -1; ((Step)stepTable[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        protected override void OnConnected()
        {
            int next = 7, action, target = 0;
            do { action = -1; ((Step)stepTable[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        protected override void OnDisconnected()
        {
            int next = 4, action, target = 0;
            do { action = -1; ((Step)stepTable[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        // The steps call the base class's handlers here (flattened from base calls); a static step
        // cannot make a non-virtual call, so these carry it.
        private void BaseOnConnected() => base.OnConnected();

        private void BaseOnDisconnected() => base.OnDisconnected();
    }
}
