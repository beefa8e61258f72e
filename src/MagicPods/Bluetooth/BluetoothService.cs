/*
 * Finds the system's Bluetooth adapter and records why it cannot be used, if so. The first adapter
 * from the device enumeration is checked in a fixed order. With no adapter, or one without Low
 * Energy support, it logs a warning, sets a matching core state and stops. Only an adapter that
 * also supports Classic Bluetooth leads to a radio lookup, whose result is stored in the shared
 * radio field.
 */
using System;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using Windows.Devices.Radios;

namespace MagicPods.Bluetooth
{
    internal partial class BluetoothService
    {
        /// <summary>
        /// Each early exit returns after setting a core state. A successful pass sets no state here
        /// and only may assign the radio field.
        /// </summary>
        internal async Task InitAdapterAsync()
        {
            // Reset runs before the first await, so even a call that exits early starts from the
            // state Reset leaves.
            this.Reset();

            BluetoothAdapter adapter = null;
            // Only the first entry of this enumeration is used later. On a machine with several
            // adapters the rest are ignored.
            var btDevices = await DeviceInformation.FindAllAsync(BluetoothAdapter.GetDeviceSelector());

            // A null or empty result leaves adapter null, which the next check treats as no
            // adapter found.
            if (btDevices != null && btDevices.Count > 0)
            {
                adapter = await BluetoothAdapter.FromIdAsync(btDevices[0].Id);
            }

            // A null adapter also arises when FromIdAsync yields null for the found id.
            if (adapter == null)
            {
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogWarning(unchecked(new string(new[]
                {
                    (char)(814544115u ^ 814544061u), (char)(277161697u ^ 277161614u), (char)(304106567u ^ 304106599u),
                    (char)(1150213597u ^ 1150213535u), (char)(1389470010u ^ 1389470038u), (char)(348597847u ^ 348597794u),
                    (char)(290756953u ^ 290756924u), (char)(1311317298u ^ 1311317318u), (char)(1370539518u ^ 1370539409u),
                    (char)(619577563u ^ 619577524u), (char)(1707080493u ^ 1707080537u), (char)(2082346117u ^ 2082346221u),
                    (char)(27676126u ^ 27676158u), (char)(111848606u ^ 111848671u), (char)(1614508521u ^ 1614508429u),
                    (char)(118034293u ^ 118034196u), (char)(452939113u ^ 452939033u), (char)(1374286776u ^ 1374286796u),
                    (char)(1757162911u ^ 1757163002u), (char)(879374369u ^ 879374419u), (char)(657924846u ^ 657924814u),
                    (char)(1461355110u ^ 1461355008u), (char)(629093975u ^ 629093944u), (char)(1233553429u ^ 1233553504u),
                    (char)(2095211136u ^ 2095211246u), (char)(631331158u ^ 631331122u), (char)(1646036418u ^ 1646036450u),
                    (char)(1125915608u ^ 1125915575u), (char)(254704344u ^ 254704310u), (char)(758470040u ^ 758470072u),
                    (char)(502472573u ^ 502472493u), (char)(152885768u ^ 152885835u), (char)(1436451722u ^ 1436451748u)
                })), null, null, this.LogSource);
                this.SetAdapterCoreState(BluetoothAdapterCoreStates.NoAdaptersFound);
                return;
            }

            // Low Energy is checked before Classic support, so an adapter without Low Energy ends
            // with BleBluetoothNotSupported even if it supports Classic.
            if (!adapter.IsLowEnergySupported)
            {
                NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogWarning(unchecked(new string(new[]
                {
                    (char)(1225325774u ^ 1225325708u), (char)(595019371u ^ 595019271u), (char)(1595160121u ^ 1595160140u),
                    (char)(1458059933u ^ 1458060024u), (char)(756493702u ^ 756493810u), (char)(1052474260u ^ 1052474363u),
                    (char)(656044423u ^ 656044520u), (char)(484184742u ^ 484184786u), (char)(1908701136u ^ 1908701112u),
                    (char)(88790685u ^ 88790717u), (char)(827694577u ^ 827694515u), (char)(1246238129u ^ 1246238205u),
                    (char)(1461929015u ^ 1461929074u), (char)(1847874364u ^ 1847874332u), (char)(1396613785u ^ 1396613885u),
                    (char)(1512440198u ^ 1512440297u), (char)(546355969u ^ 546356068u), (char)(1343508615u ^ 1343508724u),
                    (char)(1107641204u ^ 1107641172u), (char)(1269574111u ^ 1269574065u), (char)(1032907765u ^ 1032907674u),
                    (char)(1126454722u ^ 1126454710u), (char)(1500672652u ^ 1500672684u), (char)(1795551369u ^ 1795551482u),
                    (char)(1218036785u ^ 1218036804u), (char)(1202486108u ^ 1202486060u), (char)(758138852u ^ 758138772u),
                    (char)(850045076u ^ 850045179u), (char)(1312324992u ^ 1312325106u), (char)(1056612954u ^ 1056612910u),
                    (char)(612069478u ^ 612069379u), (char)(117104990u ^ 117104954u)
                })), null, null, this.LogSource);
                this.SetAdapterCoreState(BluetoothAdapterCoreStates.BleBluetoothNotSupported);
                return;
            }

            // When Classic is not supported, the method returns without calling GetRadioAsync, so
            // the radio field keeps whatever Reset left. The value 5000 is passed through to
            // GetRadioAsync unchanged.
            if (adapter.IsClassicSupported)
            {
                this.radio = await this.GetRadioAsync(adapter, 5000);
            }
        }
    }
}
