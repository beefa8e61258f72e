// Runners of BleHeadphonesDevice's advertisement and battery steps, over the step table that
// BleHeadphonesDevice.Runners.cs fills: 19-24 an advertisement from the headphone's watcher, 25-29 the
// battery report, 30-31 the tracker's parts and values, 32 the watcher's Stopped handler; and the auto-connect
// rule the router asks.
using System;
using System.Collections.Generic;
using Windows.Devices.Bluetooth.Advertisement;
using Advertisement = NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive;

namespace NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType
{
    internal unsafe partial class BleHeadphonesDevice
    {
        // An advertisement of this headphone's model: battery values, then the battery event.
        private void ExecuteAssemblySUPPORTED(object sender, Advertisement data)
        {
            int next = 19, action, target = 0;
            do { action = -1; ((delegate*<ref int, ref int, ref int, Advertisement, BleHeadphonesDevice, void>)nativeHandles[next])(ref next, ref action, ref target, data, this); } while (action == -1);
        }

        private void AddDaysPerform(object sender, BluetoothLEAdvertisementWatcherStoppedEventArgs args)
        {
            int next = 32, action, target = 0;
            do { action = -1; ((delegate*<ref int, ref int, ref int, void>)nativeHandles[next])(ref next, ref action, ref target); } while (action == -1);
        }

        // Takes the advertisement's battery table; reports it when it changed or the report interval passed.
        private void ObjectAuditRuleTimerQueueTimer(Dictionary<string, int> battery)
        {
            int next = 25, action, target = 0; object buffer = null; string name = null; int? slot = null;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, BleHeadphonesDevice, Dictionary<string, int>, void>)nativeHandles[next])(ref next, ref action, ref target, ref buffer, ref name, ref slot, this, battery); } while (action == -1);
        }

        /// <summary>The parts that report a level.</summary>
        public List<string> Devices
        {
            get { int next = 30, action, target = 0; List<string> r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, BleHeadphonesDevice, List<string>>)nativeHandles[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }
        }

        /// <summary>The last battery values (levels in percent, charging flags).</summary>
        public Dictionary<string, int> Battery
        {
            get { int next = 31, action, target = 0; Dictionary<string, int> r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, BleHeadphonesDevice, Dictionary<string, int>>)nativeHandles[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }
        }
    }
}
