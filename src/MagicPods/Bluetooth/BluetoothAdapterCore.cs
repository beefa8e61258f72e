using System;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using Windows.Devices.Radios;

namespace MagicPods.Bluetooth
{
    internal partial class BluetoothAdapterCore
    {
        /// <summary>
        /// HRESULT that GetRadioSafeAsync treats as expected and does not log; the unchecked cast
        /// is needed because the hex value exceeds int.MaxValue.
        /// </summary>
        private const int ElementNotFound = unchecked((int)0x80070490);

        /// <summary>
        /// Returns null rather than throwing when the radio cannot be obtained.
        /// </summary>
        private static async Task<Radio> GetRadioSafeAsync(BluetoothAdapter adapter)
        {
            Radio radio = null;
            try
            {
                radio = await adapter.GetRadioAsync();
            }
            catch (Exception ex)
            {
                // Any failure resets the Bluetooth stack on a thread-pool thread, and the reset
                // finishes before logging starts.
                await Task.Run(() => ResetBluetoothStack());
                // Only failures other than ElementNotFound are logged.
                if (ex.HResult != ElementNotFound)
                {
                    string message = string.Format("Magic pods try discover a software.CSC unique serial nummer:SERIAL_PLACEHOLDER Exception:{0} {1}", ex.HResult, ex.Message);
                    NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, null, null);
                }
            }
            return radio;
        }

        /// <summary>
        /// Each failed check logs a warning, sets a matching state and returns early, leaving
        /// adapterId and radio as they were.
        /// </summary>
        private async Task InitializeAdapterAsync()
        {
            var devices = await DeviceInformation.FindAllAsync(BluetoothAdapter.GetDeviceSelector());
            if (devices == null)
            {
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogWarning("No Bluetooth adapters were found.", null, null, logSource);
                SetState(BluetoothAdapterCoreStates.NoAdaptersFound);
                return;
            }

            var adapter = await BluetoothAdapter.GetDefaultAsync();
            if (adapter == null)
            {
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogWarning("No Bluetooth adapters were found.", null, null, logSource);
                SetState(BluetoothAdapterCoreStates.NoAdaptersFound);
                return;
            }

            // Low Energy is checked before Classic, so an adapter lacking both reports
            // LowEnergyNotSupported.
            if (!adapter.IsLowEnergySupported)
            {
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogWarning("Bluetooth Low Energy is not supported.", null, null, logSource);
                SetState(BluetoothAdapterCoreStates.LowEnergyNotSupported);
                return;
            }

            if (!adapter.IsClassicSupported)
            {
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogWarning("Classic Bluetooth is not supported.", null, null, logSource);
                SetState(BluetoothAdapterCoreStates.ClassicBluetoothNotSupported);
                return;
            }

            // adapterId is stored only after every capability check has passed.
            adapterId = adapter.DeviceId;
            radio = await adapter.GetRadioAsync();
            if (radio == null)
            {
                // When the first radio lookup returns null, GetRadioWithTimeoutAsync is tried with
                // 5000 as its argument.
                radio = await GetRadioWithTimeoutAsync(adapter, 5000);
            }
        }
    }
}
