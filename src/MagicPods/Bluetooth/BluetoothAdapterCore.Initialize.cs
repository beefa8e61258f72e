/*
 * Sets up the default Bluetooth adapter by running checks in a fixed order: exactly one adapter is
 * present, the default adapter resolves, and it supports the Bluetooth LE central role. Each
 * failed check logs a warning, records a matching state and stops. On success the adapter and its
 * radio are passed on to OnRadioAcquired.
 */
using System;
using System.Threading.Tasks;
using Logger = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using Windows.Devices.Radios;

namespace MagicPods.Bluetooth
{
    internal partial class BluetoothAdapterCore
    {
        public async Task InitializeAsync()
        {
            // Runs before any check, so every early return below happens after the reset.
            ResetAdapter();

            DeviceInformationCollection adapters = await DeviceInformation.FindAllAsync(BluetoothAdapter.GetDeviceSelector());
            // With zero adapters this check passes, and GetDefaultAsync then returns null, which
            // the next branch handles.
            if (adapters.Count > 1)
            {
                Logger.LogWarning("UNREADABLE_MESSAGE_MULTIPLE_ADAPTERS", null, null, LogSource);
                SetState(BluetoothAdapterCoreStates.MultipleAdaptersFound);
                return;
            }

            BluetoothAdapter adapter = await BluetoothAdapter.GetDefaultAsync();
            if (adapter == null)
            {
                Logger.LogWarning("UNREADABLE_MESSAGE_INITIALIZE_ERROR", null, null, LogSource);
                SetState(BluetoothAdapterCoreStates.InitializeAdapterError);
                return;
            }

            if (!adapter.IsCentralRoleSupported)
            {
                Logger.LogWarning("UNREADABLE_MESSAGE_BLE_NOT_SUPPORTED", null, null, LogSource);
                SetState(BluetoothAdapterCoreStates.BleBluetoothNotSupported);
                return;
            }

            Radio radio = await adapter.GetRadioAsync();
            OnRadioAcquired(adapter, radio);
        }
    }
}
