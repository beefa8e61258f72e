/*
 * Watches Bluetooth LE advertisements. For each one that carries manufacturer data, it reads the
 * bytes, turns them into a hex string and a field dictionary through the Pods helpers, checks a
 * field's length and a model value against supportedModels, then builds a DeviceInfo and raises
 * deviceFoundHandlers for it. The work is split into small static step methods that share their
 * locals by ref and get the instance as self. Each step writes next to choose the step that
 * follows, or writes exit (sometimes with resume) to finish, so the order comes from those values
 * rather than from direct calls. lastStates remembers each device's last state string by Mac, and
 * the two events are changed through lock-free CompareExchange loops.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using Windows.Devices.Bluetooth.Advertisement;
using Windows.Storage.Streams;
using DeviceInfo = NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive;
using Log = global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;
using Pods = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables;

namespace ImageSequence.AddBinaryCapacity
{
    partial class CMSUSAGEPATTERNSCOPEPROCESSInlineString
    {
        /// <summary>
        /// StartWatcher and StopWatcher start and stop this watcher, GetStatus reads its status,
        /// and GetThreshold and SetThreshold read and write its out-of-range threshold.
        /// </summary>
        private BluetoothLEAdvertisementWatcher watcher;
        /// <summary>
        /// Passed as the tag argument to every Log call in this class, so all of its log lines
        /// share one tag.
        /// </summary>
        private string logTag;
        /// <summary>
        /// Maps device.Mac to the last NullStreamReaderOSVersion result stored for that device.
        /// AddKnownDevice adds an entry before any comparison, StoreState overwrites it, and
        /// StopWatcher clears it, so after a restart every device is treated as new.
        /// </summary>
        private Dictionary<string, string> lastStates;
        /// <summary>
        /// CheckModel goes on only when the model value taken from info is in this list;
        /// List.Contains compares strings with ordinal equality, so case and spacing must match
        /// exactly.
        /// </summary>
        private List<string> supportedModels;
        private static IntPtr[] methodTable;
        /// <summary>
        /// Invocation list raised by OnWatcherStopped; it is replaced only through the
        /// CompareExchange loops in the Stopped* steps, never by a plain assignment.
        /// </summary>
        private EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> stoppedHandlers;
        /// <summary>
        /// Invocation list raised by RaiseDeviceFound; it is changed only through the
        /// CompareExchange loops in the DeviceFound* steps.
        /// </summary>
        private EventHandler<DeviceInfo> deviceFoundHandlers;

        /// <summary>
        /// Final step that ends with exit 4 and resume 32, the same pair that ReceivedSkip,
        /// PublishDevice and RaiseDeviceFound set, so these paths all finish the same way.
        /// </summary>
        private static void ReceivedEnd(ref int next, ref int exit, ref int resume, Exception error, ref byte[] data, ref DataReader reader, ref string hex, ref Dictionary<string, string> fields, ref object buffer, ref Dictionary<string, string> info, ref DeviceInfo device, BluetoothLEAdvertisementReceivedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            exit = 4;
            resume = 32;
        }

        /// <summary>
        /// Starts the watcher first and only then writes the info log, so a Start call that throws
        /// produces no log line. The array is also stored in buffer, which lets the shared step
        /// state see it.
        /// </summary>
        private static void StartWatcher(ref int next, ref int exit, ref int resume, ref object buffer, ref string tag, ref int? lineNumber, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            self.watcher.Start();
            // Each character is the XOR of two constants, built fresh on every call; unchecked
            // allows the narrowing cast from uint to char.
            char[] chars =
            {
                unchecked((char)(1373533181u ^ 1373533116u)), unchecked((char)(611260179u ^ 611260259u)),
                unchecked((char)(211938217u ^ 211938265u)), unchecked((char)(1085482615u ^ 1085482523u)),
                unchecked((char)(678613578u ^ 678613551u)), unchecked((char)(1110045326u ^ 1110045391u)),
                unchecked((char)(691367596u ^ 691367624u)), unchecked((char)(944491898u ^ 944491788u)),
                unchecked((char)(1577793022u ^ 1577792923u)), unchecked((char)(1320001082u ^ 1320001096u)),
                unchecked((char)(201266217u ^ 201266269u)), unchecked((char)(1480763743u ^ 1480763702u)),
                unchecked((char)(1348154163u ^ 1348154176u)), unchecked((char)(708133451u ^ 708133422u)),
                unchecked((char)(1210998679u ^ 1210998778u)), unchecked((char)(154536896u ^ 154536869u)),
                unchecked((char)(2060194568u ^ 2060194662u)), unchecked((char)(108838438u ^ 108838482u)),
                unchecked((char)(1090074945u ^ 1090074902u)), unchecked((char)(437560828u ^ 437560733u)),
                unchecked((char)(377102824u ^ 377102748u)), unchecked((char)(725063678u ^ 725063581u)),
                unchecked((char)(443496978u ^ 443497082u)), unchecked((char)(1853861121u ^ 1853861220u)),
                unchecked((char)(1292450457u ^ 1292450539u)), unchecked((char)(1913517374u ^ 1913517342u)),
                unchecked((char)(129281432u ^ 129281525u)), unchecked((char)(1460823217u ^ 1460823248u)),
                unchecked((char)(961121381u ^ 961121291u)), unchecked((char)(1862802174u ^ 1862802059u)),
                unchecked((char)(1269564183u ^ 1269564278u)), unchecked((char)(1650755479u ^ 1650755579u)),
                unchecked((char)(935870529u ^ 935870509u)), unchecked((char)(1831161329u ^ 1831161224u)),
                unchecked((char)(1435470412u ^ 1435470444u)), unchecked((char)(683602961u ^ 683603042u)),
                unchecked((char)(1740371548u ^ 1740371496u)), unchecked((char)(1751568838u ^ 1751568807u)),
                unchecked((char)(2004715200u ^ 2004715186u)), unchecked((char)(632720698u ^ 632720718u)),
                unchecked((char)(1204558890u ^ 1204558927u)), unchecked((char)(1979412256u ^ 1979412292u))
            };
            buffer = chars;
            string message = new string(chars);
            tag = self.logTag;
            // The line number is passed as null, so Log.LogInfo gets no line information for this
            // entry.
            lineNumber = null;
            Log.LogInfo(message, null, lineNumber, tag);
            exit = 0;
        }

        /// <summary>
        /// Handles the watcher's stopped event: it logs the stop reason at debug level and then
        /// passes the same args on to this class's own stopped subscribers, with self as the
        /// sender.
        /// </summary>
        private static void OnWatcherStopped(ref int next, ref int exit, ref int resume, ref object buffer, ref string tag, ref int? lineNumber, BluetoothLEAdvertisementWatcherStoppedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            char[] chars =
            {
                unchecked((char)(1373533181u ^ 1373533116u)), unchecked((char)(611260179u ^ 611260279u)),
                unchecked((char)(211938217u ^ 211938271u)), unchecked((char)(1085482615u ^ 1085482514u)),
                unchecked((char)(678613578u ^ 678613560u)), unchecked((char)(1110045326u ^ 1110045434u)),
                unchecked((char)(691367596u ^ 691367621u)), unchecked((char)(944491898u ^ 944491785u)),
                unchecked((char)(1577793022u ^ 1577792923u)), unchecked((char)(1320001082u ^ 1320001111u)),
                unchecked((char)(201266217u ^ 201266252u)), unchecked((char)(1480763743u ^ 1480763697u)),
                unchecked((char)(1348154163u ^ 1348154183u)), unchecked((char)(708133451u ^ 708133483u)),
                unchecked((char)(1210998679u ^ 1210998752u)), unchecked((char)(154536896u ^ 154536865u)),
                unchecked((char)(2060194568u ^ 2060194684u)), unchecked((char)(108838438u ^ 108838469u)),
                unchecked((char)(1090074945u ^ 1090074921u)), unchecked((char)(437560828u ^ 437560729u)),
                unchecked((char)(377102824u ^ 377102746u)), unchecked((char)(725063678u ^ 725063646u)),
                unchecked((char)(443496978u ^ 443497057u)), unchecked((char)(1853861121u ^ 1853861237u)),
                unchecked((char)(1292450457u ^ 1292450550u)), unchecked((char)(1913517374u ^ 1913517390u)),
                unchecked((char)(129281432u ^ 129281512u)), unchecked((char)(1460823217u ^ 1460823252u)),
                unchecked((char)(961121381u ^ 961121281u)), unchecked((char)(1862802174u ^ 1862802116u)),
                unchecked((char)(1269564183u ^ 1269564215u)), unchecked((char)(1650755479u ^ 1650755564u)),
                unchecked((char)(935870529u ^ 935870577u)), unchecked((char)(1831161329u ^ 1831161228u))
            };
            buffer = chars;
            // args.Error is the one argument substituted into the format string built from the
            // array.
            string message = string.Format(new string(chars), args.Error);
            tag = self.logTag;
            lineNumber = null;
            Log.LogDebug(message, null, lineNumber, tag);
            // The handler field is copied to a local before the null check, so a handler removed
            // on another thread between the check and the call can't lead to invoking null.
            EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> handler = self.stoppedHandlers;
            if (handler == null)
            {
                exit = 0;
                return;
            }
            handler(self, args);
            exit = 0;
        }

        /// <summary>
        /// Final step of the stopped-add loop, reached once CompareExchange has confirmed the swap.
        /// </summary>
        private static void StoppedAddEnd(ref int next, ref int exit, ref int resume, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> current, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> previous, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> updated, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> value)
        {
            exit = 0;
        }

        /// <summary>
        /// Retry step: it starts from current, which is the value CompareExchange returned on the
        /// failed try, instead of reading the field again. For example, if thread A read H1 but
        /// thread B swapped in H2 first, A's CompareExchange returns H2 ≠ H1, so A goes to 13 and
        /// retries with previous = H2.
        /// </summary>
        private static void DeviceFoundRemoveRetry(ref int next, ref int exit, ref int resume, ref EventHandler<DeviceInfo> current, ref EventHandler<DeviceInfo> previous, ref EventHandler<DeviceInfo> updated, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, EventHandler<DeviceInfo> value)
        {
            previous = current;
            updated = (EventHandler<DeviceInfo>)Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref self.deviceFoundHandlers, updated, previous);
            // The swap succeeded only if the field still held previous; then the loop goes to 14,
            // otherwise to 13 to try again.
            next = ReferenceEquals(current, previous) ? 14 : 13;
        }

        /// <summary>
        /// First pass of the stopped-add loop. Delegate.Combine with a null previous simply returns
        /// value, so the first subscriber needs no special case.
        /// </summary>
        private static void StoppedAddBegin(ref int next, ref int exit, ref int resume, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> current, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> previous, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> updated, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> value)
        {
            current = self.stoppedHandlers;
            previous = current;
            updated = (EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs>)Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange(ref self.stoppedHandlers, updated, previous);
            // Goes to 5 when this thread's combined delegate was installed and to 4 to retry when
            // another thread changed the field in between.
            next = ReferenceEquals(current, previous) ? 5 : 4;
        }

        /// <summary>
        /// Reads only the first manufacturer data section and relies on CheckManufacturerData
        /// having seen at least one. data is sized to that section's length so ParseData's
        /// ReadBytes fills it exactly, and the reader opened here is later disposed by
        /// DisposeReader.
        /// </summary>
        private static void OpenManufacturerData(ref int next, ref int exit, ref int resume, Exception error, ref byte[] data, ref DataReader reader, ref string hex, ref Dictionary<string, string> fields, ref object buffer, ref Dictionary<string, string> info, ref DeviceInfo device, BluetoothLEAdvertisementReceivedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            BluetoothLEManufacturerData manufacturerData = args.Advertisement.ManufacturerData[0];
            data = new byte[manufacturerData.Data.Length];
            reader = DataReader.FromBuffer(manufacturerData.Data);
            next = 21;
        }

        /// <summary>
        /// First pass of the device-found remove loop. Delegate.Remove returns the list unchanged
        /// when value isn't in it, and returns null once the last handler is removed.
        /// </summary>
        private static void DeviceFoundRemoveBegin(ref int next, ref int exit, ref int resume, ref EventHandler<DeviceInfo> current, ref EventHandler<DeviceInfo> previous, ref EventHandler<DeviceInfo> updated, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, EventHandler<DeviceInfo> value)
        {
            current = self.deviceFoundHandlers;
            previous = current;
            updated = (EventHandler<DeviceInfo>)Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref self.deviceFoundHandlers, updated, previous);
            next = ReferenceEquals(current, previous) ? 14 : 13;
        }

        /// <summary>
        /// Final step of the publish path; it only sets exit 0.
        /// </summary>
        private static void PublishEnd(ref int next, ref int exit, ref int resume, ref object buffer, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, DeviceInfo device)
        {
            exit = 0;
        }

        /// <summary>
        /// Sends the path to 36 when the device's current state string differs from the one stored
        /// for its Mac, and to 37 when it matches. The indexer throws KeyNotFoundException if the
        /// Mac is absent, which is why the known-device check runs before this step.
        /// </summary>
        private static void CompareState(ref int next, ref int exit, ref int resume, ref object buffer, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, DeviceInfo device)
        {
            next = device.NullStreamReaderOSVersion() != self.lastStates[device.Mac] ? 36 : 37;
        }

        /// <summary>
        /// Stops the watcher, then clears lastStates, so after the next start every device is
        /// compared against a fresh entry again. The log message is built the same way as in
        /// StartWatcher.
        /// </summary>
        private static void StopWatcher(ref int next, ref int exit, ref int resume, ref object buffer, ref string tag, ref int? lineNumber, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            self.watcher.Stop();
            self.lastStates.Clear();
            char[] chars =
            {
                unchecked((char)(1373533181u ^ 1373533116u)), unchecked((char)(611260179u ^ 611260259u)),
                unchecked((char)(211938217u ^ 211938265u)), unchecked((char)(1085482615u ^ 1085482523u)),
                unchecked((char)(678613578u ^ 678613551u)), unchecked((char)(1110045326u ^ 1110045391u)),
                unchecked((char)(691367596u ^ 691367624u)), unchecked((char)(944491898u ^ 944491788u)),
                unchecked((char)(1577793022u ^ 1577792923u)), unchecked((char)(1320001082u ^ 1320001096u)),
                unchecked((char)(201266217u ^ 201266269u)), unchecked((char)(1480763743u ^ 1480763702u)),
                unchecked((char)(1348154163u ^ 1348154176u)), unchecked((char)(708133451u ^ 708133422u)),
                unchecked((char)(1210998679u ^ 1210998778u)), unchecked((char)(154536896u ^ 154536869u)),
                unchecked((char)(2060194568u ^ 2060194662u)), unchecked((char)(108838438u ^ 108838482u)),
                unchecked((char)(1090074945u ^ 1090074902u)), unchecked((char)(437560828u ^ 437560733u)),
                unchecked((char)(377102824u ^ 377102748u)), unchecked((char)(725063678u ^ 725063581u)),
                unchecked((char)(443496978u ^ 443497082u)), unchecked((char)(1853861121u ^ 1853861220u)),
                unchecked((char)(1292450457u ^ 1292450539u)), unchecked((char)(1913517374u ^ 1913517342u)),
                unchecked((char)(129281432u ^ 129281525u)), unchecked((char)(1460823217u ^ 1460823248u)),
                unchecked((char)(961121381u ^ 961121291u)), unchecked((char)(1862802174u ^ 1862802059u)),
                unchecked((char)(1269564183u ^ 1269564278u)), unchecked((char)(1650755479u ^ 1650755579u)),
                unchecked((char)(935870529u ^ 935870509u)), unchecked((char)(1831161329u ^ 1831161224u)),
                unchecked((char)(1435470412u ^ 1435470444u)), unchecked((char)(683602961u ^ 683603042u)),
                unchecked((char)(1740371548u ^ 1740371496u)), unchecked((char)(1751568838u ^ 1751568809u)),
                unchecked((char)(2004715200u ^ 2004715184u)), unchecked((char)(632720698u ^ 632720714u)),
                unchecked((char)(1204558890u ^ 1204558927u)), unchecked((char)(1979412256u ^ 1979412292u))
            };
            buffer = chars;
            string message = new string(chars);
            tag = self.logTag;
            lineNumber = null;
            Log.LogInfo(message, null, lineNumber, tag);
            exit = 0;
        }

        /// <summary>
        /// The key name built from the array is first translated through the Pods key map, and then
        /// fields is read under the translated key. getIssuerICOMServerEntry turns that value into
        /// info, and the model entry of info decides the path: 24 if the model is in
        /// supportedModels, otherwise 28. Any missing entry makes an indexer throw
        /// KeyNotFoundException.
        /// </summary>
        private static void CheckModel(ref int next, ref int exit, ref int resume, Exception error, ref byte[] data, ref DataReader reader, ref string hex, ref Dictionary<string, string> fields, ref object buffer, ref Dictionary<string, string> info, ref DeviceInfo device, BluetoothLEAdvertisementReceivedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            Dictionary<string, string> keys = Pods.ServerSecurityAddResourceFile;
            char[] keyChars =
            {
                unchecked((char)(1210998679u ^ 1210998774u)), unchecked((char)(154536896u ^ 154536873u)),
                unchecked((char)(2060194568u ^ 2060194682u)), unchecked((char)(108838438u ^ 108838486u)),
                unchecked((char)(1090074945u ^ 1090074926u)), unchecked((char)(437560828u ^ 437560728u)),
                unchecked((char)(377102824u ^ 377102747u))
            };
            buffer = keyChars;
            info = Pods.getIssuerICOMServerEntry(fields[keys[new string(keyChars)]]);
            char[] modelChars =
            {
                unchecked((char)(725063678u ^ 725063571u)), unchecked((char)(443496978u ^ 443497085u)),
                unchecked((char)(1853861121u ^ 1853861221u)), unchecked((char)(1292450457u ^ 1292450556u)),
                unchecked((char)(1913517374u ^ 1913517394u))
            };
            buffer = modelChars;
            next = self.supportedModels.Contains(info[new string(modelChars)]) ? 24 : 28;
        }

        /// <summary>
        /// Disposes the DataReader opened by OpenManufacturerData and ends with exit 3, the same
        /// code ReceivedFinallyEnd uses.
        /// </summary>
        private static void DisposeReader(ref int next, ref int exit, ref int resume, Exception error, ref byte[] data, ref DataReader reader, ref string hex, ref Dictionary<string, string> fields, ref object buffer, ref Dictionary<string, string> info, ref DeviceInfo device, BluetoothLEAdvertisementReceivedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            reader.Dispose();
            exit = 3;
        }

        /// <summary>
        /// Final step of the device-found remove loop.
        /// </summary>
        private static void DeviceFoundRemoveEnd(ref int next, ref int exit, ref int resume, ref EventHandler<DeviceInfo> current, ref EventHandler<DeviceInfo> previous, ref EventHandler<DeviceInfo> updated, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, EventHandler<DeviceInfo> value)
        {
            exit = 0;
        }

        /// <summary>
        /// First pass of the device-found add loop; it reads the field once, combines, and tries a
        /// single CompareExchange.
        /// </summary>
        private static void DeviceFoundAddBegin(ref int next, ref int exit, ref int resume, ref EventHandler<DeviceInfo> current, ref EventHandler<DeviceInfo> previous, ref EventHandler<DeviceInfo> updated, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, EventHandler<DeviceInfo> value)
        {
            current = self.deviceFoundHandlers;
            previous = current;
            updated = (EventHandler<DeviceInfo>)Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange(ref self.deviceFoundHandlers, updated, previous);
            // Goes to 11 on a successful swap and to 10 to retry with the value another thread
            // installed.
            next = ReferenceEquals(current, previous) ? 11 : 10;
        }

        /// <summary>
        /// Ends with exit 3 without disposing anything; DisposeReader ends with the same code after
        /// it closes the reader.
        /// </summary>
        private static void ReceivedFinallyEnd(ref int next, ref int exit, ref int resume, Exception error, ref byte[] data, ref DataReader reader, ref string hex, ref Dictionary<string, string> fields, ref object buffer, ref Dictionary<string, string> info, ref DeviceInfo device, BluetoothLEAdvertisementReceivedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            exit = 3;
        }

        /// <summary>
        /// With no subscribers the path goes on to 27 instead of ending here. Otherwise it invokes
        /// the handlers synchronously with self as the sender, and only after they return does it
        /// call GetXmlTypeForInteropTypeHash, the same call PublishDevice makes.
        /// </summary>
        private static void RaiseDeviceFound(ref int next, ref int exit, ref int resume, Exception error, ref byte[] data, ref DataReader reader, ref string hex, ref Dictionary<string, string> fields, ref object buffer, ref Dictionary<string, string> info, ref DeviceInfo device, BluetoothLEAdvertisementReceivedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            EventHandler<DeviceInfo> handler = self.deviceFoundHandlers;
            if (handler == null)
            {
                next = 27;
                return;
            }
            // A handler that throws stops this step before GetXmlTypeForInteropTypeHash runs.
            handler(self, device);
            self.GetXmlTypeForInteropTypeHash(device);
            exit = 4;
            resume = 32;
        }

        /// <summary>
        /// Remove-loop retry for the stopped event; it reuses the value from the failed
        /// CompareExchange, as DeviceFoundRemoveRetry does.
        /// </summary>
        private static void StoppedRemoveRetry(ref int next, ref int exit, ref int resume, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> current, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> previous, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> updated, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> value)
        {
            previous = current;
            updated = (EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs>)Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref self.stoppedHandlers, updated, previous);
            next = ReferenceEquals(current, previous) ? 8 : 7;
        }

        /// <summary>
        /// Add-loop retry for the stopped event; it goes to 5 on success and back to 4 while other
        /// threads keep changing the field.
        /// </summary>
        private static void StoppedAddRetry(ref int next, ref int exit, ref int resume, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> current, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> previous, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> updated, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> value)
        {
            previous = current;
            updated = (EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs>)Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange(ref self.stoppedHandlers, updated, previous);
            next = ReferenceEquals(current, previous) ? 5 : 4;
        }

        /// <summary>
        /// Builds the DeviceInfo from info, from the address string that
        /// rangeManagerLocalApplicationData makes out of the 64-bit BluetoothAddress, and from the
        /// raw signal strength in dBm. It logs the hex payload at trace level, then goes to 25 when
        /// the device reports NotValid and to 26 otherwise.
        /// </summary>
        private static void CreateDeviceInfo(ref int next, ref int exit, ref int resume, Exception error, ref byte[] data, ref DataReader reader, ref string hex, ref Dictionary<string, string> fields, ref object buffer, ref Dictionary<string, string> info, ref DeviceInfo device, BluetoothLEAdvertisementReceivedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            device = new DeviceInfo(info, Pods.rangeManagerLocalApplicationData(args.BluetoothAddress), args.RawSignalStrengthInDBm);
            // device.Rssi is cast to int because that is the type Log.LogTrace takes in this
            // position.
            Log.LogTrace(hex, device.Mac, (int)device.Rssi, self.logTag);
            next = device.NotValid ? 25 : 26;
        }

        /// <summary>
        /// Final step of the device-found add loop.
        /// </summary>
        private static void DeviceFoundAddEnd(ref int next, ref int exit, ref int resume, ref EventHandler<DeviceInfo> current, ref EventHandler<DeviceInfo> previous, ref EventHandler<DeviceInfo> updated, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, EventHandler<DeviceInfo> value)
        {
            exit = 0;
        }

        /// <summary>
        /// Final step of the stopped remove loop.
        /// </summary>
        private static void StoppedRemoveEnd(ref int next, ref int exit, ref int resume, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> current, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> previous, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> updated, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> value)
        {
            exit = 0;
        }

        /// <summary>
        /// Ends the received path with the same exit 4 and resume 32 pair as ReceivedEnd.
        /// </summary>
        private static void ReceivedSkip(ref int next, ref int exit, ref int resume, Exception error, ref byte[] data, ref DataReader reader, ref string hex, ref Dictionary<string, string> fields, ref object buffer, ref Dictionary<string, string> info, ref DeviceInfo device, BluetoothLEAdvertisementReceivedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            exit = 4;
            resume = 32;
        }

        /// <summary>
        /// Goes to 35 when the Mac already has an entry in lastStates and to 34 when it doesn't, so
        /// AddKnownDevice runs only for a Mac seen for the first time.
        /// </summary>
        private static void CheckKnownDevice(ref int next, ref int exit, ref int resume, ref object buffer, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, DeviceInfo device)
        {
            next = self.lastStates.ContainsKey(device.Mac) ? 35 : 34;
        }

        /// <summary>
        /// An advertisement with no manufacturer data goes straight to 32 and skips all parsing;
        /// this guard makes the [0] index in OpenManufacturerData safe.
        /// </summary>
        private static void CheckManufacturerData(ref int next, ref int exit, ref int resume, Exception error, ref byte[] data, ref DataReader reader, ref string hex, ref Dictionary<string, string> fields, ref object buffer, ref Dictionary<string, string> info, ref DeviceInfo device, BluetoothLEAdvertisementReceivedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            next = args.Advertisement.ManufacturerData.Count > 0 ? 20 : 32;
        }

        /// <summary>
        /// reader is still null when the path never reached OpenManufacturerData, so in that case
        /// the path goes to 31 and disposal is skipped.
        /// </summary>
        private static void CheckReader(ref int next, ref int exit, ref int resume, Exception error, ref byte[] data, ref DataReader reader, ref string hex, ref Dictionary<string, string> fields, ref object buffer, ref Dictionary<string, string> info, ref DeviceInfo device, BluetoothLEAdvertisementReceivedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            next = reader != null ? 30 : 31;
        }

        /// <summary>
        /// Fills data from the reader, turns the bytes into a hex string with
        /// getApplicationIdSendTo, and splits that string into named fields with
        /// IsPositiveInfinitySByteEnumEqualityComparer. It then checks that the translated key from
        /// the Pods key map is present and goes to 22 if it is, otherwise to 28.
        /// </summary>
        private static void ParseData(ref int next, ref int exit, ref int resume, Exception error, ref byte[] data, ref DataReader reader, ref string hex, ref Dictionary<string, string> fields, ref object buffer, ref Dictionary<string, string> info, ref DeviceInfo device, BluetoothLEAdvertisementReceivedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            // ReadBytes reads exactly data.Length bytes, which OpenManufacturerData set to the
            // section's length.
            reader.ReadBytes(data);
            hex = Pods.getApplicationIdSendTo(data);
            fields = Pods.IsPositiveInfinitySByteEnumEqualityComparer(hex);
            Dictionary<string, string> keys = Pods.ServerSecurityAddResourceFile;
            char[] keyChars =
            {
                unchecked((char)(1373533181u ^ 1373533084u)), unchecked((char)(611260179u ^ 611260282u)),
                unchecked((char)(211938217u ^ 211938267u)), unchecked((char)(1085482615u ^ 1085482503u)),
                unchecked((char)(678613578u ^ 678613541u)), unchecked((char)(1110045326u ^ 1110045418u)),
                unchecked((char)(691367596u ^ 691367647u))
            };
            buffer = keyChars;
            next = fields.ContainsKey(keys[new string(keyChars)]) ? 22 : 28;
        }

        /// <summary>
        /// Passes the device to GetXmlTypeForInteropTypeHash without raising deviceFoundHandlers,
        /// then ends with the shared exit 4 and resume 32 pair.
        /// </summary>
        private static void PublishDevice(ref int next, ref int exit, ref int resume, Exception error, ref byte[] data, ref DataReader reader, ref string hex, ref Dictionary<string, string> fields, ref object buffer, ref Dictionary<string, string> info, ref DeviceInfo device, BluetoothLEAdvertisementReceivedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            self.GetXmlTypeForInteropTypeHash(device);
            exit = 4;
            resume = 32;
        }

        /// <summary>
        /// The first time a Mac is seen, it is registered with a value built from a zero-length
        /// array, so the indexer that follows can't throw. The step then applies the same
        /// comparison as CompareState.
        /// </summary>
        private static void AddKnownDevice(ref int next, ref int exit, ref int resume, ref object buffer, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, DeviceInfo device)
        {
            char[] chars = new char[0];
            buffer = chars;
            // Dictionary.Add throws on a duplicate key, so this step must only run after
            // CheckKnownDevice found the Mac absent.
            self.lastStates.Add(device.Mac, new string(chars));
            next = device.NullStreamReaderOSVersion() != self.lastStates[device.Mac] ? 36 : 37;
        }

        /// <summary>
        /// Returns the watcher's out-of-range threshold, which is null when none is set. This
        /// getter ends with exit 2, while GetStatus ends with exit 0.
        /// </summary>
        private static short? GetThreshold(ref int next, ref int exit, ref int resume, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            short? threshold = self.watcher.SignalStrengthFilter.OutOfRangeThresholdInDBm;
            exit = 2;
            return threshold;
        }

        /// <summary>
        /// Device-found add retry: it combines value into the list it last saw and tries the swap
        /// again until the field hasn't changed in between.
        /// </summary>
        private static void DeviceFoundAddRetry(ref int next, ref int exit, ref int resume, ref EventHandler<DeviceInfo> current, ref EventHandler<DeviceInfo> previous, ref EventHandler<DeviceInfo> updated, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, EventHandler<DeviceInfo> value)
        {
            previous = current;
            updated = (EventHandler<DeviceInfo>)Delegate.Combine(previous, value);
            current = Interlocked.CompareExchange(ref self.deviceFoundHandlers, updated, previous);
            next = ReferenceEquals(current, previous) ? 11 : 10;
        }

        /// <summary>
        /// Ends the received path with exit 0 and does nothing with error.
        /// </summary>
        private static void ReceivedCatch(ref int next, ref int exit, ref int resume, Exception error, ref byte[] data, ref DataReader reader, ref string hex, ref Dictionary<string, string> fields, ref object buffer, ref Dictionary<string, string> info, ref DeviceInfo device, BluetoothLEAdvertisementReceivedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            exit = 0;
        }

        /// <summary>
        /// Reads the watcher's current status and ends with exit 0.
        /// </summary>
        private static BluetoothLEAdvertisementWatcherStatus GetStatus(ref int next, ref int exit, ref int resume, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            BluetoothLEAdvertisementWatcherStatus status = self.watcher.Status;
            exit = 0;
            return status;
        }

        /// <summary>
        /// Reads the field stored under the translated key and goes to 23 only when its string is
        /// exactly 50 characters long; any other length, shorter or longer, goes to 28.
        /// </summary>
        private static void CheckDataLength(ref int next, ref int exit, ref int resume, Exception error, ref byte[] data, ref DataReader reader, ref string hex, ref Dictionary<string, string> fields, ref object buffer, ref Dictionary<string, string> info, ref DeviceInfo device, BluetoothLEAdvertisementReceivedEventArgs args, CMSUSAGEPATTERNSCOPEPROCESSInlineString self)
        {
            Dictionary<string, string> keys = Pods.ServerSecurityAddResourceFile;
            char[] keyChars =
            {
                unchecked((char)(944491898u ^ 944491803u)), unchecked((char)(1577793022u ^ 1577792919u)),
                unchecked((char)(1320001082u ^ 1320001096u)), unchecked((char)(201266217u ^ 201266265u)),
                unchecked((char)(1480763743u ^ 1480763696u)), unchecked((char)(1348154163u ^ 1348154199u)),
                unchecked((char)(708133451u ^ 708133432u))
            };
            buffer = keyChars;
            next = fields[keys[new string(keyChars)]].Length == 50 ? 23 : 28;
        }

        /// <summary>
        /// First pass of the stopped remove loop; it goes to 8 on a successful swap and to 7 to
        /// retry.
        /// </summary>
        private static void StoppedRemoveBegin(ref int next, ref int exit, ref int resume, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> current, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> previous, ref EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> updated, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs> value)
        {
            current = self.stoppedHandlers;
            previous = current;
            updated = (EventHandler<BluetoothLEAdvertisementWatcherStoppedEventArgs>)Delegate.Remove(previous, value);
            current = Interlocked.CompareExchange(ref self.stoppedHandlers, updated, previous);
            next = ReferenceEquals(current, previous) ? 8 : 7;
        }

        /// <summary>
        /// Logs the new state with the device's Mac and signal strength, then saves it as the last
        /// state for that Mac, so the same state is stored again only after it has changed.
        /// </summary>
        private static void StoreState(ref int next, ref int exit, ref int resume, ref object buffer, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, DeviceInfo device)
        {
            Log.LogDebug(device.NullStreamReaderOSVersion(), device.Mac, (int)device.Rssi, self.logTag);
            self.lastStates[device.Mac] = device.NullStreamReaderOSVersion();
            exit = 0;
        }

        /// <summary>
        /// Sets the out-of-range threshold on the watcher's signal filter; passing null removes the
        /// threshold.
        /// </summary>
        private static void SetThreshold(ref int next, ref int exit, ref int resume, CMSUSAGEPATTERNSCOPEPROCESSInlineString self, short? threshold)
        {
            self.watcher.SignalStrengthFilter.OutOfRangeThresholdInDBm = threshold;
            exit = 0;
        }

        /// <summary>
        /// The static constructor calls GetRootSectionFDispatchable once, before the first use of
        /// the class.
        /// </summary>
        static CMSUSAGEPATTERNSCOPEPROCESSInlineString() => GetRootSectionFDispatchable();
    }
}
