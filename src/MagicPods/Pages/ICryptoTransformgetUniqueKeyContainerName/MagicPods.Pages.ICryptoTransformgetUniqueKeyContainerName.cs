using MagicPods.Bluetooth;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using AppLog = global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;
using IconAnimation = ImageSequence.DarkRedLevelFinal.getItemId;
using TrayIconState = ImageSequence.RegisterObjectBoundsetCreationTime.CreateLocalDataStoregetXmlNsForClrTypeWithNs;
using BatteryText = ImageSequence.SafeCspHashHandleRuntimeVersion.StopRequestedDomainCompressedStack;
using TrayMenu = MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND.FormatDoublegetOSArchitecture;
using Headphones = MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted;
using DeviceMonitor = MagicPods.Pages.IsComObjectTypeFilter.FrameSecurityDescriptorEndInvoke;
using BatteryReport = MagicPods.Pages.getInterfaceTypeIsEqualOrSupersetOf.BatchTokenRestrictedUserClaimAttributes;
using ResetMessage = Timers.TicksPerSecondRenew.UnpinnedgetKeyPair;
namespace MagicPods.Pages.ICryptoTransformgetUniqueKeyContainerName
{
    internal partial class FixedBufferAttributeAM
    {
        /// <summary>
        /// Passed as the source argument of every LogDebug and LogInfo call here; each logging step
        /// first copies it into its own logSource slot and sets logCode to null before calling the
        /// logger.
        /// </summary>
        private readonly string logSource;
        /// <summary>
        /// The tray icon that every TrayMenu call and every click-handler step works on.
        /// DisposeTrayAndLog disposes it, so no other step should reach it after that.
        /// </summary>
        private NotifyIcon notifyIcon;
        /// <summary>
        /// Animation helper for the icon: UnboxAnygetIsExceptional receives new battery levels, and
        /// LicenseFileShadowCopyFiles is called where the icon falls back to idle, on the
        /// classic-unsupported adapter case, in AdapterStopAnimation and on disposal.
        /// </summary>
        private IconAnimation iconAnimation;
        /// <summary>
        /// Connected device ids in the order they were appended. Steps that pick the current device
        /// read the last entry, so a device appended later takes over battery display from earlier
        /// ones; MessageCheckKnown tests Contains before the add path so an id is not appended
        /// twice.
        /// </summary>
        private List<string> connectedDeviceIds;
        /// <summary>
        /// Latest battery map per device id. BatteryStore replaces the whole inner dictionary on
        /// each report, removal steps drop the entry for one device, and ResetAndLog clears it
        /// together with connectedDeviceIds.
        /// </summary>
        private Dictionary<string, Dictionary<string, int>> batteryLevels;
        /// <summary>
        /// State last passed through SetTrayIcon. ApplyIconAndLog re-applies it, and
        /// DeviceCheckIconState branches on whether its numeric value is above 2.
        /// </summary>
        private TrayIconState iconState;
        private static IntPtr[] dispatchTable;
        /// <summary>
        /// Jumps straight to step 8 without touching the enumerator. Like every step of this group
        /// except ValuesReturn, it returns null; only ValuesReturn hands back the built set.
        /// </summary>
        private static Windows.Foundation.Collections.ValueSet ValuesSkipToEnd(ref int next, ref int control, ref int resume, System.Exception error, ref Windows.Foundation.Collections.ValueSet values, ref Dictionary<string, int>.KeyCollection.Enumerator keys, ref string key, Dictionary<string, int> source)
        {
            next = 8;
            return null;
        }
        /// <summary>
        /// Finishes device-message handling with control 0 and leaves the id list, battery map and
        /// icon as they are.
        /// </summary>
        private static void DeviceEventDone(ref int next, ref int control, ref int resume, ref Headphones device, ref object buffer, object message, FixedBufferAttributeAM self)
        {
            control = 0;
        }
        /// <summary>
        /// Reads a string application setting whose key is rebuilt from XOR'd pairs and compares it
        /// with a second rebuilt literal: an equal value sends flow to step 99, any other to 101.
        /// The cast to string throws InvalidCastException if the stored setting is some other type.
        /// </summary>
        private static void BatteryCheckDisplayMode(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, FixedBufferAttributeAM self, Dictionary<string, int> levels, string deviceId)
        {
            // Each element is the XOR of two int constants narrowed to char, so the key text
            // exists only at run time and will not turn up in a text search of the source.
            buffer = new char[]{(char)(2115606189 ^ 2115606223), (char)(1695274724 ^ 1695274629), (char)(1753731646 ^ 1753731658), (char)(1358964966 ^ 1358964882), (char)(1399228224 ^ 1399228197), (char)(703130883 ^ 703130993), (char)(1110120315 ^ 1110120194), (char)(1666037818 ^ 1666037861), (char)(1629063502 ^ 1629063482), (char)(409074289 ^ 409074179), (char)(1584082648 ^ 1584082617), (char)(2051207067 ^ 2051207138), (char)(479495375 ^ 479495312), (char)(71493600 ^ 71493513), (char)(1862098943 ^ 1862098844), (char)(630028185 ^ 630028278), (char)(780009176 ^ 780009142), (char)(1366255717 ^ 1366255674), (char)(2115094045 ^ 2115094121), (char)(1811394441 ^ 1811394544), (char)(1281760759 ^ 1281760647), (char)(1294579466 ^ 1294579567)};
            string mode = (string)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[])buffer));
            buffer = new char[]{(char)(1460043046 ^ 1460043106), (char)(1829643871 ^ 1829643830), (char)(419467566 ^ 419467593), (char)(42395565 ^ 42395588), (char)(116630572 ^ 116630616), (char)(1341374122 ^ 1341374155), (char)(1076333122 ^ 1076333102)};
            // String == compares by value and accepts null on either side, so a missing setting
            // (null) simply selects 101 instead of throwing.
            next = (mode == new string((char[])buffer)) ? 99 : 101;
        }
        /// <summary>
        /// Maps the adapter state onto a jump table of steps: values 0 to 8 go to steps 42 to 50,
        /// and every other value to 51.
        /// </summary>
        private static void AdapterStateSwitch(ref int next, ref int control, ref int resume, ref object buffer, BluetoothAdapterCoreStates adapterState, FixedBufferAttributeAM self)
        {
            int state = (int)adapterState;
            // The uint cast folds negatives into the single range test. Example: state 3 gives 3 +
            // 42 = 45; state -1 becomes 4294967295, which is above 8, and goes to 51, as does
            // state 9.
            next = (uint)state > 8u ? 51 : state + 42;
        }
        /// <summary>
        /// Calls CharSetAnsiIsNestedFamily on the instance once and continues at 73 when it returns
        /// true, 74 when it returns false.
        /// </summary>
        private static void StatusCheckRefresh(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            next = (self.CharSetAnsiIsNestedFamily()) ? 73 : 74;
        }
        /// <summary>
        /// Only the most recently appended device shows battery changes: a report whose BtDeviceId
        /// equals the last id goes to 14, any other to 15. The index Count - 1 needs a non-empty
        /// list, since the List indexer throws ArgumentOutOfRangeException for -1; BatteryStore
        /// sends the empty case to 15.
        /// </summary>
        private static void BatteryCheckLastDevice(ref int next, ref int control, ref int resume, FixedBufferAttributeAM self, BatteryReport report)
        {
            next = (report.BtDeviceId == self.connectedDeviceIds[self.connectedDeviceIds.Count - 1]) ? 14 : 15;
        }
        /// <summary>
        /// Advances the enumerator to the first key: 7 when one exists, 9 when the source
        /// dictionary is empty, so an empty source yields an empty ValueSet.
        /// </summary>
        private static Windows.Foundation.Collections.ValueSet ValuesMoveFirst(ref int next, ref int control, ref int resume, System.Exception error, ref Windows.Foundation.Collections.ValueSet values, ref Dictionary<string, int>.KeyCollection.Enumerator keys, ref string key, Dictionary<string, int> source)
        {
            next = (keys.MoveNext()) ? 7 : 9;
            return null;
        }
        /// <summary>
        /// Entry of message handling. refreshed is cleared first so later branches on it reflect
        /// only this message; a ResetMessage goes to 17 and any other message, including null, to
        /// 27, because is returns false for null.
        /// </summary>
        private static void MessageCheckReset(ref int next, ref int control, ref int resume, ref bool refreshed, ref Headphones device, ref object buffer, ref string logSource, ref int? logCode, object message, FixedBufferAttributeAM self)
        {
            refreshed = false;
            next = (message is ResetMessage) ? 17 : 27;
        }
        /// <summary>
        /// Finishes battery handling with control 0; whatever BatteryStore wrote stays in
        /// batteryLevels and can still be shown later by the last-device check.
        /// </summary>
        private static void BatteryDone(ref int next, ref int control, ref int resume, FixedBufferAttributeAM self, BatteryReport report)
        {
            control = 0;
        }
        /// <summary>
        /// Same fixed suffix as MessageLogDevice, but prefixed with the device name read before the
        /// text is built; continues at 27 like the unnamed variant.
        /// </summary>
        private static void MessageLogDeviceNamed(ref int next, ref int control, ref int resume, ref bool refreshed, ref Headphones device, ref object buffer, ref string logSource, ref int? logCode, object message, FixedBufferAttributeAM self)
        {
            string name = device.Name;
            buffer = new char[]{(char)(317350577 ^ 317350545), (char)(305163661 ^ 305163756), (char)(658243070 ^ 658242970), (char)(74502543 ^ 74502635), (char)(1220407178 ^ 1220407279), (char)(1511091208 ^ 1511091308), (char)(810578675 ^ 810578643), (char)(210363479 ^ 210363427), (char)(602977993 ^ 602977958), (char)(26834271 ^ 26834303), (char)(902704307 ^ 902704327), (char)(1615069010 ^ 1615068960), (char)(1556673183 ^ 1556673278), (char)(307726083 ^ 307726176), (char)(1760364522 ^ 1760364417), (char)(48326121 ^ 48326089), (char)(2076525830 ^ 2076525924), (char)(2087390551 ^ 2087390518), (char)(1717899275 ^ 1717899391), (char)(2124437819 ^ 2124437839), (char)(1203566560 ^ 1203566469), (char)(1266212503 ^ 1266212581), (char)(1933978306 ^ 1933978299), (char)(1634335500 ^ 1634335532), (char)(340394647 ^ 340394747), (char)(1752256898 ^ 1752257003), (char)(615282414 ^ 615282333), (char)(811870756 ^ 811870800)};
            string text = name + new string((char[])buffer);
            logSource = self.logSource;
            logCode = null;
            AppLog.LogDebug(text, null, logCode, logSource);
            next = 27;
        }
        /// <summary>
        /// Tests whether the sender is also a DeviceMonitor: 85 when it is, 87 when not. The as
        /// cast yields null instead of throwing for other types.
        /// </summary>
        private static void StatusCastMonitor(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            monitor = sender as DeviceMonitor;
            next = (monitor != null) ? 85 : 87;
        }
        /// <summary>
        /// Displays the stored map for deviceId through getRequestedPermissionsCreateRangesd and
        /// returns true. CheckLastDeviceBattery has already confirmed the key is present, so the
        /// dictionary indexer does not throw KeyNotFoundException here.
        /// </summary>
        private static bool ShowLastDeviceBattery(ref int next, ref int control, ref int resume, ref string deviceId, FixedBufferAttributeAM self)
        {
            self.getRequestedPermissionsCreateRangesd(deviceId, self.batteryLevels[deviceId]);
            bool res = true;
            control = 0;
            return res;
        }
        /// <summary>
        /// Puts the last connected id into deviceId, then continues at 66 when a battery map is
        /// stored for it and at 67 when not, the same step CheckAnyDevice uses for an empty list,
        /// so a device that has not reported yet gives no display.
        /// </summary>
        private static bool CheckLastDeviceBattery(ref int next, ref int control, ref int resume, ref string deviceId, FixedBufferAttributeAM self)
        {
            deviceId = self.connectedDeviceIds[self.connectedDeviceIds.Count - 1];
            next = (self.batteryLevels.ContainsKey(deviceId)) ? 66 : 67;
            // The value returned here is not the group's result; the result comes from the step
            // that sets control to 0: true from ShowLastDeviceBattery, false from ReturnNoDevice.
            return default;
        }
        /// <summary>
        /// After the last key, leaves through control 4 with resume 11 instead of a next step;
        /// releasing the enumerator is done in ValuesDisposeKeys, a step of its own that ends with
        /// control 3.
        /// </summary>
        private static Windows.Foundation.Collections.ValueSet ValuesEnterFinally(ref int next, ref int control, ref int resume, System.Exception error, ref Windows.Foundation.Collections.ValueSet values, ref Dictionary<string, int>.KeyCollection.Enumerator keys, ref string key, Dictionary<string, int> source)
        {
            control = 4;
            resume = 11;
            return null;
        }
        /// <summary>
        /// Branches on whether a battery map is stored for this device id: 57 when it is, 58 when
        /// not.
        /// </summary>
        private static void DeviceCheckHasBattery(ref int next, ref int control, ref int resume, ref Headphones device, ref object buffer, object message, FixedBufferAttributeAM self)
        {
            next = (self.batteryLevels.ContainsKey(device.DeviceId)) ? 57 : 58;
        }
        /// <summary>
        /// Finishes message handling with control 0; any list or icon change made by earlier steps
        /// of this message stays in place.
        /// </summary>
        private static void MessageDone(ref int next, ref int control, ref int resume, ref bool refreshed, ref Headphones device, ref object buffer, ref string logSource, ref int? logCode, object message, FixedBufferAttributeAM self)
        {
            control = 0;
        }
        /// <summary>
        /// Shows icon state 0 with no text for this adapter state, then rejoins the common step 41.
        /// </summary>
        private static void AdapterClearIcon(ref int next, ref int control, ref int resume, ref object buffer, BluetoothAdapterCoreStates adapterState, FixedBufferAttributeAM self)
        {
            buffer = new char[0];
            self.TooManyArgsRegionInfo((TrayIconState)0, new string((char[])buffer));
            next = 41;
        }
        /// <summary>
        /// Copies one entry: the current key and its int value, boxed to object through the
        /// IDictionary&lt;string, object&gt; view of the ValueSet. Example: source {a: 80, b: 60}
        /// ends as a ValueSet with keys a and b holding boxed 80 and 60. Loops to 7 while keys
        /// remain and leaves for 9 at the end.
        /// </summary>
        private static Windows.Foundation.Collections.ValueSet ValuesAddCurrent(ref int next, ref int control, ref int resume, System.Exception error, ref Windows.Foundation.Collections.ValueSet values, ref Dictionary<string, int>.KeyCollection.Enumerator keys, ref string key, Dictionary<string, int> source)
        {
            key = keys.Current;
            ((IDictionary<string, object>)values).Add(key, source[key]);
            next = (keys.MoveNext()) ? 7 : 9;
            return default;
        }
        /// <summary>
        /// The only step of the group that returns the built set; control 0 ends the conversion.
        /// </summary>
        private static Windows.Foundation.Collections.ValueSet ValuesReturn(ref int next, ref int control, ref int resume, System.Exception error, ref Windows.Foundation.Collections.ValueSet values, ref Dictionary<string, int>.KeyCollection.Enumerator keys, ref string key, Dictionary<string, int> source)
        {
            Windows.Foundation.Collections.ValueSet value = values;
            control = 0;
            return value;
        }
        /// <summary>
        /// Shows the same icon state as the two not-supported cases, differing only in the resource
        /// text for more than one adapter, and rejoins at 41.
        /// </summary>
        private static void AdapterMultipleFound(ref int next, ref int control, ref int resume, ref object buffer, BluetoothAdapterCoreStates adapterState, FixedBufferAttributeAM self)
        {
            self.TooManyArgsRegionInfo(TrayIconState.DebugActivityIdgetPrincipal, MagicPods.Properties.Resources.Text_Icon_Bluetooth_Multiple_Adapters_Found);
            next = 41;
        }
        /// <summary>
        /// A connected device whose id is already listed skips to 27, so the list keeps one entry
        /// per id; a new one continues at 20.
        /// </summary>
        private static void MessageCheckKnown(ref int next, ref int control, ref int resume, ref bool refreshed, ref Headphones device, ref object buffer, ref string logSource, ref int? logCode, object message, FixedBufferAttributeAM self)
        {
            next = (self.connectedDeviceIds.Contains(device.DeviceId)) ? 27 : 20;
        }
        /// <summary>
        /// Not-supported LE adapter: same icon state as the multiple-adapter case, with its own
        /// resource text, then rejoins at 41.
        /// </summary>
        private static void AdapterNotSupportedLe(ref int next, ref int control, ref int resume, ref object buffer, BluetoothAdapterCoreStates adapterState, FixedBufferAttributeAM self)
        {
            self.TooManyArgsRegionInfo(TrayIconState.DebugActivityIdgetPrincipal, MagicPods.Properties.Resources.Text_Icon_Bluetooth_Not_Supported_LE);
            next = 41;
        }
        /// <summary>
        /// Uses the device name as icon text and dispatches on the extended connection status:
        /// values 0 to 4 go to steps 88 to 92, anything else, negatives included through the uint
        /// cast, to 93. Example: status 2 gives 2 + 88 = 90.
        /// </summary>
        private static void StatusSwitchNamed(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            iconText = device.Name;
            status = device.ExtendedConnectionStatus;
            int value = (int)status;
            next = (uint)value > 4u ? 93 : value + 88;
        }
        /// <summary>
        /// Resets the pending icon state to the idle value and goes to 84, keeping whatever
        /// iconText was set before.
        /// </summary>
        private static void StatusSetIdleIcon(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            iconState = TrayIconState.SerObjectInfoInitgetTotalHours;
            next = 84;
        }
        /// <summary>
        /// Re-applies the state recorded in self.iconState with empty text, dropping any text shown
        /// before, then writes a fixed debug line and ends with control 0.
        /// </summary>
        private static void ApplyIconAndLog(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, FixedBufferAttributeAM self)
        {
            TrayIconState state = self.iconState;
            buffer = new char[0];
            self.TooManyArgsRegionInfo(state, new string((char[])buffer));
            buffer = new char[]{(char)(1507034542 ^ 1507034618), (char)(2003125351 ^ 2003125269), (char)(341350838 ^ 341350871), (char)(142830615 ^ 142830702), (char)(1692488012 ^ 1692488044), (char)(1668280384 ^ 1668280361), (char)(936560345 ^ 936560314), (char)(1454114995 ^ 1454115036), (char)(205016888 ^ 205016918), (char)(738299014 ^ 738299046), (char)(100264429 ^ 100264331), (char)(957034759 ^ 957034856), (char)(75338459 ^ 75338409), (char)(1278383656 ^ 1278383691), (char)(1542776516 ^ 1542776481), (char)(805275722 ^ 805275754), (char)(1554421645 ^ 1554421752), (char)(240486693 ^ 240486741), (char)(155192945 ^ 155192853), (char)(403507707 ^ 403507610), (char)(1729518154 ^ 1729518142), (char)(258666401 ^ 258666436), (char)(1812077442 ^ 1812077542)};
            string text = new string((char[])buffer);
            logSource = self.logSource;
            logCode = null;
            AppLog.LogDebug(text, null, logCode, logSource);
            control = 0;
        }
        /// <summary>
        /// Disconnect path for a listed device: removes its id from both collections (List.Remove
        /// and Dictionary.Remove return false rather than throw when the key is absent), then
        /// stores the result of CharSetAnsiIsNestedFamily in refreshed, which the log steps later
        /// use to choose 29 or 28.
        /// </summary>
        private static void MessageRemoveDevice(ref int next, ref int control, ref int resume, ref bool refreshed, ref Headphones device, ref object buffer, ref string logSource, ref int? logCode, object message, FixedBufferAttributeAM self)
        {
            self.connectedDeviceIds.Remove(device.DeviceId);
            self.batteryLevels.Remove(device.DeviceId);
            refreshed = self.CharSetAnsiIsNestedFamily();
            next = device == null ? 25 : 26;
        }
        /// <summary>
        /// Tear-down in a fixed order: the handler is detached from the static
        /// SystemEvents.DisplaySettingsChanged event first, since a static event holds a reference
        /// to this instance and would keep calling into it after disposal; then the animation
        /// stops, the icon is disposed and a debug line is written.
        /// </summary>
        private static void DisposeTrayAndLog(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, FixedBufferAttributeAM self)
        {
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged -= self.MultiDomainHostEnsures;
            self.iconAnimation.LicenseFileShadowCopyFiles();
            self.notifyIcon.Dispose();
            buffer = new char[]{(char)(1926190579 ^ 1926190519), (char)(61751054 ^ 61751143), (char)(1777217894 ^ 1777217813), (char)(1467250026 ^ 1467249946), (char)(1684022487 ^ 1684022456), (char)(1863340634 ^ 1863340585), (char)(699816648 ^ 699816621), (char)(492507224 ^ 492507196)};
            string text = new string((char[])buffer);
            logSource = self.logSource;
            logCode = null;
            AppLog.LogDebug(text, null, logCode, logSource);
            control = 0;
        }
        /// <summary>
        /// Drops the id from the connected list but keeps its battery map, then goes to 63 when
        /// CharSetAnsiIsNestedFamily returns true and to 61 otherwise.
        /// </summary>
        private static void DeviceRemoveAndRefresh(ref int next, ref int control, ref int resume, ref Headphones device, ref object buffer, object message, FixedBufferAttributeAM self)
        {
            self.connectedDeviceIds.Remove(device.DeviceId);
            next = (self.CharSetAnsiIsNestedFamily()) ? 63 : 61;
        }
        /// <summary>
        /// Launches DelayedRefreshMachine as an async void operation: state -1 marks it running,
        /// owner gives its steps this instance, and Start runs it synchronously on the calling
        /// thread until the first await that is not yet complete. No task is returned, so this step
        /// ends with control 0 while the two-second delay is still pending.
        /// </summary>
        private static void StartDelayedRefresh(ref int next, ref int control, ref int resume, ref DelayedRefreshMachine machine, FixedBufferAttributeAM self)
        {
            machine.builder = AsyncVoidMethodBuilder.Create();
            machine.owner = self;
            machine.state = -1;
            machine.builder.Start(ref machine);
            control = 0;
        }
        /// <summary>
        /// Entry of the last-device battery check: 65 when at least one id is connected, 67 when
        /// none, which keeps Count - 1 from being used on an empty list.
        /// </summary>
        private static bool CheckAnyDevice(ref int next, ref int control, ref int resume, ref string deviceId, FixedBufferAttributeAM self)
        {
            next = (self.connectedDeviceIds.Count > 0) ? 65 : 67;
            return default;
        }
        /// <summary>
        /// Detaches the click handler; removing a delegate that is not attached leaves the event
        /// unchanged and does not throw.
        /// </summary>
        private static void RemoveMouseClick(ref int next, ref int control, ref int resume, FixedBufferAttributeAM self, MouseEventHandler handler)
        {
            self.notifyIcon.MouseClick -= handler;
            control = 0;
        }
        /// <summary>
        /// Appends the id at the end of the list, making this device the one BatteryCheckLastDevice
        /// and CheckLastDeviceBattery treat as current.
        /// </summary>
        private static void MessageAddDevice(ref int next, ref int control, ref int resume, ref bool refreshed, ref Headphones device, ref object buffer, ref string logSource, ref int? logCode, object message, FixedBufferAttributeAM self)
        {
            self.connectedDeviceIds.Add(device.DeviceId);
            next = device == null ? 21 : 22;
        }
        /// <summary>
        /// Hands the new levels and device id to the animation, then reads a boolean setting with a
        /// rebuilt key: true goes to 96, false to 100. The unboxing cast throws
        /// NullReferenceException when the setting is null and InvalidCastException when it holds
        /// another type.
        /// </summary>
        private static void BatteryAnimateAndCheckSetting(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, FixedBufferAttributeAM self, Dictionary<string, int> levels, string deviceId)
        {
            self.iconAnimation.UnboxAnygetIsExceptional(levels, deviceId);
            buffer = new char[]{(char)(1155662651 ^ 1155662681), (char)(717382361 ^ 717382328), (char)(1382493547 ^ 1382493471), (char)(575857719 ^ 575857731), (char)(1203476128 ^ 1203476165), (char)(1901211708 ^ 1901211726), (char)(337091281 ^ 337091240), (char)(434631584 ^ 434631679), (char)(2042727106 ^ 2042727094), (char)(1879185061 ^ 1879185111), (char)(209695727 ^ 209695630), (char)(335803555 ^ 335803610), (char)(744850596 ^ 744850683), (char)(857109725 ^ 857109684), (char)(468128424 ^ 468128459), (char)(1595149079 ^ 1595149176), (char)(62749559 ^ 62749465)};
            next = ((bool)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[])buffer))) ? 96 : 100;
        }
        /// <summary>
        /// Returns false and ends the last-device check with control 0; no battery is displayed.
        /// </summary>
        private static bool ReturnNoDevice(ref int next, ref int control, ref int resume, ref string deviceId, FixedBufferAttributeAM self)
        {
            bool res = false;
            control = 0;
            return res;
        }
        /// <summary>
        /// Same status dispatch as StatusSwitchNamed, but with null icon text, so the text comes
        /// only from what the chosen status branch sets.
        /// </summary>
        private static void StatusSwitchUnnamed(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            iconText = null;
            status = device.ExtendedConnectionStatus;
            int value = (int)status;
            next = (uint)value > 4u ? 93 : value + 88;
        }
        /// <summary>
        /// Writes the fixed connect line without a device name and continues at 27 like the named
        /// variant.
        /// </summary>
        private static void MessageLogDevice(ref int next, ref int control, ref int resume, ref bool refreshed, ref Headphones device, ref object buffer, ref string logSource, ref int? logCode, object message, FixedBufferAttributeAM self)
        {
            buffer = new char[]{(char)(317350577 ^ 317350545), (char)(305163661 ^ 305163756), (char)(658243070 ^ 658242970), (char)(74502543 ^ 74502635), (char)(1220407178 ^ 1220407279), (char)(1511091208 ^ 1511091308), (char)(810578675 ^ 810578643), (char)(210363479 ^ 210363427), (char)(602977993 ^ 602977958), (char)(26834271 ^ 26834303), (char)(902704307 ^ 902704327), (char)(1615069010 ^ 1615068960), (char)(1556673183 ^ 1556673278), (char)(307726083 ^ 307726176), (char)(1760364522 ^ 1760364417), (char)(48326121 ^ 48326089), (char)(2076525830 ^ 2076525924), (char)(2087390551 ^ 2087390518), (char)(1717899275 ^ 1717899391), (char)(2124437819 ^ 2124437839), (char)(1203566560 ^ 1203566469), (char)(1266212503 ^ 1266212581), (char)(1933978306 ^ 1933978299), (char)(1634335500 ^ 1634335532), (char)(340394647 ^ 340394747), (char)(1752256898 ^ 1752257003), (char)(615282414 ^ 615282333), (char)(811870756 ^ 811870800)};
            string text = new string((char[])buffer);
            logSource = self.logSource;
            logCode = null;
            AppLog.LogDebug(text, null, logCode, logSource);
            next = 27;
        }
        /// <summary>
        /// Adapter state that needs only an icon change: shows icon state 3 with no text and
        /// rejoins at 41; the state 6 and 7 steps follow the same pattern.
        /// </summary>
        private static void AdapterShowState3(ref int next, ref int control, ref int resume, ref object buffer, BluetoothAdapterCoreStates adapterState, FixedBufferAttributeAM self)
        {
            buffer = new char[0];
            self.TooManyArgsRegionInfo((TrayIconState)3, new string((char[])buffer));
            next = 41;
        }
        /// <summary>
        /// Updates the tray through ToDecimalBatchSid with the levels, then logs the same prefix as
        /// BatteryLog followed by the levels formatted by CurrentThreadZeros, and ends with control
        /// 0.
        /// </summary>
        private static void BatteryUpdateMenuAndLog(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, FixedBufferAttributeAM self, Dictionary<string, int> levels, string deviceId)
        {
            TrayMenu.ToDecimalBatchSid(self.notifyIcon, levels);
            buffer = new char[]{(char)(2032941420 ^ 2032941358), (char)(1834182829 ^ 1834182860), (char)(221439195 ^ 221439151), (char)(291650776 ^ 291650732), (char)(1264937283 ^ 1264937254), (char)(536241577 ^ 536241627), (char)(1941069755 ^ 1941069762), (char)(1664935524 ^ 1664935492), (char)(345600786 ^ 345600886), (char)(1964114937 ^ 1964114827), (char)(1371985825 ^ 1371985856), (char)(1105153952 ^ 1105154007), (char)(1556864444 ^ 1556864466), (char)(1707127881 ^ 1707127913), (char)(1023216908 ^ 1023216995), (char)(1738350500 ^ 1738350538), (char)(144937438 ^ 144937470), (char)(1073258139 ^ 1073258223), (char)(2022109034 ^ 2022108952), (char)(1976204339 ^ 1976204370), (char)(1468313465 ^ 1468313344), (char)(1473364828 ^ 1473364860), (char)(661655581 ^ 661655668), (char)(1530014057 ^ 1530013962), (char)(858097371 ^ 858097332), (char)(503783777 ^ 503783695), (char)(821026723 ^ 821026691)};
            string text = new string((char[])buffer) + BatteryText.CurrentThreadZeros(levels);
            logSource = self.logSource;
            logCode = null;
            AppLog.LogDebug(text, null, logCode, logSource);
            control = 0;
        }
        /// <summary>
        /// Sends the state and text chosen by the status branches to the icon and logs a fixed
        /// line. iconText can be null here when StatusSwitchUnnamed set it.
        /// </summary>
        private static void StatusApplyIcon(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            self.TooManyArgsRegionInfo(iconState, iconText);
            buffer = new char[]{(char)(1665495670 ^ 1665495586), (char)(1473396681 ^ 1473396667), (char)(1249097863 ^ 1249097958), (char)(359513968 ^ 359513865), (char)(1436722073 ^ 1436722105), (char)(1255698835 ^ 1255698938), (char)(1624428019 ^ 1624427920), (char)(1877859315 ^ 1877859228), (char)(1509011273 ^ 1509011239), (char)(401676327 ^ 401676295), (char)(1248368141 ^ 1248368236), (char)(191047909 ^ 191047819), (char)(2101636529 ^ 2101636565), (char)(647967854 ^ 647967822), (char)(1594649312 ^ 1594649236), (char)(174777462 ^ 174777375), (char)(2011094832 ^ 2011094876), (char)(545764273 ^ 545764308), (char)(450028328 ^ 450028296), (char)(1825137604 ^ 1825137581), (char)(1067322518 ^ 1067322613), (char)(1984228418 ^ 1984228397), (char)(1598112219 ^ 1598112181), (char)(613846680 ^ 613846763), (char)(742647241 ^ 742647273), (char)(165717285 ^ 165717328), (char)(2086079693 ^ 2086079677), (char)(1918593521 ^ 1918593429), (char)(1314683156 ^ 1314683253), (char)(1404514558 ^ 1404514442), (char)(61004487 ^ 61004450), (char)(11307955 ^ 11307991)};
            string text = new string((char[])buffer);
            logSource = self.logSource;
            logCode = null;
            AppLog.LogDebug(text, null, logCode, logSource);
            control = 0;
        }
        /// <summary>
        /// Attaches the double-click handler; unlike the other three handler steps it ends with
        /// control 2 rather than 0.
        /// </summary>
        private static void AddDoubleClick(ref int next, ref int control, ref int resume, FixedBufferAttributeAM self, EventHandler handler)
        {
            self.notifyIcon.DoubleClick += handler;
            control = 2;
        }
        /// <summary>
        /// Branches on the device's connection flag: connected devices continue at 19, disconnected
        /// ones at 23.
        /// </summary>
        private static void MessageCheckConnected(ref int next, ref int control, ref int resume, ref bool refreshed, ref Headphones device, ref object buffer, ref string logSource, ref int? logCode, object message, FixedBufferAttributeAM self)
        {
            next = (device.IsConnected) ? 19 : 23;
        }
        /// <summary>
        /// Removes the stored battery map, then branches on whether the id is still in the
        /// connected list: 59 when it is, 60 when not, the same split DeviceCheckConnected makes.
        /// </summary>
        private static void DeviceForgetBattery(ref int next, ref int control, ref int resume, ref Headphones device, ref object buffer, object message, FixedBufferAttributeAM self)
        {
            self.batteryLevels.Remove(device.DeviceId);
            next = (self.connectedDeviceIds.Contains(device.DeviceId)) ? 59 : 60;
        }
        /// <summary>
        /// Shows icon state 6 with no text and rejoins at 41; AdapterShowState6Again produces the
        /// same icon for another adapter state.
        /// </summary>
        private static void AdapterShowState6(ref int next, ref int control, ref int resume, ref object buffer, BluetoothAdapterCoreStates adapterState, FixedBufferAttributeAM self)
        {
            buffer = new char[0];
            self.TooManyArgsRegionInfo((TrayIconState)6, new string((char[])buffer));
            next = 41;
        }
        /// <summary>
        /// Resets the pending icon state to idle and also stops the animation before going to 84;
        /// the text set earlier is kept.
        /// </summary>
        private static void StatusSetIdleIconAndStop(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            iconState = TrayIconState.SerObjectInfoInitgetTotalHours;
            self.iconAnimation.LicenseFileShadowCopyFiles();
            next = 84;
        }
        /// <summary>
        /// Initialization failure uses its own icon state, separate from the unsupported-adapter
        /// cases, with the initialization-error resource text, then rejoins at 41.
        /// </summary>
        private static void AdapterInitializationError(ref int next, ref int control, ref int resume, ref object buffer, BluetoothAdapterCoreStates adapterState, FixedBufferAttributeAM self)
        {
            self.TooManyArgsRegionInfo(TrayIconState.LdindRCLRIKeyValuePairImpl, MagicPods.Properties.Resources.Text_Icon_Bluetooth_Initialization_Error);
            next = 41;
        }
        /// <summary>
        /// Messages that are not Headphones, and a null message, skip to 27, since as yields null
        /// instead of throwing.
        /// </summary>
        private static void MessageCastDevice(ref int next, ref int control, ref int resume, ref bool refreshed, ref Headphones device, ref object buffer, ref string logSource, ref int? logCode, object message, FixedBufferAttributeAM self)
        {
            device = message as Headphones;
            next = (device != null) ? 18 : 27;
        }
        /// <summary>
        /// Runs CharSetAnsiIsNestedFamily without changing the lists first: 63 when it returns
        /// true, 61 otherwise.
        /// </summary>
        private static void DeviceRefresh(ref int next, ref int control, ref int resume, ref Headphones device, ref object buffer, object message, FixedBufferAttributeAM self)
        {
            next = (self.CharSetAnsiIsNestedFamily()) ? 63 : 61;
        }
        /// <summary>
        /// Another entry into the idle state: sets the idle value and goes to 84 with the current
        /// text.
        /// </summary>
        private static void StatusSetIdleIconAgain(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            iconState = TrayIconState.SerObjectInfoInitgetTotalHours;
            next = 84;
        }
        /// <summary>
        /// Starts the copy with a fresh ValueSet, so no key can clash with earlier contents, and a
        /// struct enumerator over source.Keys. The enumerator is passed by ref to every step, which
        /// keeps MoveNext progress between steps; changing source before the loop ends makes
        /// MoveNext throw InvalidOperationException.
        /// </summary>
        private static Windows.Foundation.Collections.ValueSet ValuesCreate(ref int next, ref int control, ref int resume, System.Exception error, ref Windows.Foundation.Collections.ValueSet values, ref Dictionary<string, int>.KeyCollection.Enumerator keys, ref string key, Dictionary<string, int> source)
        {
            values = new Windows.Foundation.Collections.ValueSet();
            keys = source.Keys.GetEnumerator();
            next = 6;
            return default;
        }
        /// <summary>
        /// Records the state before passing it and the text to setRNGGetUserStoreForAssembly, so
        /// self.iconState matches what the tray was last given, then ends with control 0.
        /// </summary>
        private static void SetTrayIcon(ref int next, ref int control, ref int resume, FixedBufferAttributeAM self, TrayIconState state, string text)
        {
            self.iconState = state;
            TrayMenu.setRNGGetUserStoreForAssembly(self.notifyIcon, state, text);
            control = 0;
        }
        /// <summary>
        /// Overrides the state with the searching value but keeps the text, applies it and logs the
        /// same line as StatusApplyIcon.
        /// </summary>
        private static void StatusApplySearchingIcon(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            iconState = TrayIconState.IAppDomainSetupGetElement;
            self.TooManyArgsRegionInfo(iconState, iconText);
            buffer = new char[]{(char)(1665495670 ^ 1665495586), (char)(1473396681 ^ 1473396667), (char)(1249097863 ^ 1249097958), (char)(359513968 ^ 359513865), (char)(1436722073 ^ 1436722105), (char)(1255698835 ^ 1255698938), (char)(1624428019 ^ 1624427920), (char)(1877859315 ^ 1877859228), (char)(1509011273 ^ 1509011239), (char)(401676327 ^ 401676295), (char)(1248368141 ^ 1248368236), (char)(191047909 ^ 191047819), (char)(2101636529 ^ 2101636565), (char)(647967854 ^ 647967822), (char)(1594649312 ^ 1594649236), (char)(174777462 ^ 174777375), (char)(2011094832 ^ 2011094876), (char)(545764273 ^ 545764308), (char)(450028328 ^ 450028296), (char)(1825137604 ^ 1825137581), (char)(1067322518 ^ 1067322613), (char)(1984228418 ^ 1984228397), (char)(1598112219 ^ 1598112181), (char)(613846680 ^ 613846763), (char)(742647241 ^ 742647273), (char)(165717285 ^ 165717328), (char)(2086079693 ^ 2086079677), (char)(1918593521 ^ 1918593429), (char)(1314683156 ^ 1314683253), (char)(1404514558 ^ 1404514442), (char)(61004487 ^ 61004450), (char)(11307955 ^ 11307991)};
            string text = new string((char[])buffer);
            logSource = self.logSource;
            logCode = null;
            AppLog.LogDebug(text, null, logCode, logSource);
            control = 0;
        }
        /// <summary>
        /// Entry of device-message handling: a ResetMessage goes to 55, anything else to 63.
        /// </summary>
        private static void DeviceCheckReset(ref int next, ref int control, ref int resume, ref Headphones device, ref object buffer, object message, FixedBufferAttributeAM self)
        {
            next = (message is ResetMessage) ? 55 : 63;
        }
        /// <summary>
        /// Writes the fixed removal line without a name, then goes to 29 when refreshed is true and
        /// 28 otherwise.
        /// </summary>
        private static void MessageLogRemoved(ref int next, ref int control, ref int resume, ref bool refreshed, ref Headphones device, ref object buffer, ref string logSource, ref int? logCode, object message, FixedBufferAttributeAM self)
        {
            buffer = new char[]{(char)(946982209 ^ 946982241), (char)(73029249 ^ 73029363), (char)(306118395 ^ 306118302), (char)(364122701 ^ 364122656), (char)(1335411107 ^ 1335411148), (char)(241772096 ^ 241772086), (char)(1928555927 ^ 1928556018), (char)(720915515 ^ 720915551), (char)(784690993 ^ 784690961), (char)(1550446654 ^ 1550446680), (char)(364494317 ^ 364494239), (char)(1660704083 ^ 1660704060), (char)(971007095 ^ 971007002), (char)(1544560121 ^ 1544560089), (char)(481660002 ^ 481659926), (char)(487287552 ^ 487287666), (char)(306721560 ^ 306721657), (char)(827811683 ^ 827811584), (char)(1494006687 ^ 1494006772), (char)(1815395607 ^ 1815395639), (char)(1236536982 ^ 1236537076), (char)(981540494 ^ 981540591), (char)(266932432 ^ 266932388), (char)(1231607421 ^ 1231607305), (char)(1539407637 ^ 1539407728), (char)(273854122 ^ 273854168), (char)(1666986226 ^ 1666986123), (char)(1198621721 ^ 1198621753), (char)(518669002 ^ 518668966), (char)(1171391217 ^ 1171391128), (char)(1881591544 ^ 1881591435), (char)(1615633927 ^ 1615634035)};
            string text = new string((char[])buffer);
            logSource = self.logSource;
            logCode = null;
            AppLog.LogDebug(text, null, logCode, logSource);
            next = refreshed ? 29 : 28;
        }
        /// <summary>
        /// Branches on whether the device slot is null: 76 when it is, 77 when not.
        /// </summary>
        private static void StatusCheckDevice(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            next = (device == null) ? 76 : 77;
        }
        /// <summary>
        /// Logs the fixed battery prefix followed by the levels formatted by CurrentThreadZeros,
        /// without updating the tray, and ends with control 0.
        /// </summary>
        private static void BatteryLog(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, FixedBufferAttributeAM self, Dictionary<string, int> levels, string deviceId)
        {
            buffer = new char[]{(char)(2032941420 ^ 2032941358), (char)(1834182829 ^ 1834182860), (char)(221439195 ^ 221439151), (char)(291650776 ^ 291650732), (char)(1264937283 ^ 1264937254), (char)(536241577 ^ 536241627), (char)(1941069755 ^ 1941069762), (char)(1664935524 ^ 1664935492), (char)(345600786 ^ 345600886), (char)(1964114937 ^ 1964114827), (char)(1371985825 ^ 1371985856), (char)(1105153952 ^ 1105154007), (char)(1556864444 ^ 1556864466), (char)(1707127881 ^ 1707127913), (char)(1023216908 ^ 1023216995), (char)(1738350500 ^ 1738350538), (char)(144937438 ^ 144937470), (char)(1073258139 ^ 1073258223), (char)(2022109034 ^ 2022108952), (char)(1976204339 ^ 1976204370), (char)(1468313465 ^ 1468313344), (char)(1473364828 ^ 1473364860), (char)(661655581 ^ 661655668), (char)(1530014057 ^ 1530013962), (char)(858097371 ^ 858097332), (char)(503783777 ^ 503783695), (char)(821026723 ^ 821026691)};
            string text = new string((char[])buffer) + BatteryText.CurrentThreadZeros(levels);
            logSource = self.logSource;
            logCode = null;
            AppLog.LogDebug(text, null, logCode, logSource);
            control = 0;
        }
        /// <summary>
        /// Entry of status handling: defaults to the idle state and empty text, so a sender that is
        /// not Headphones goes straight to 84 and the idle icon is applied.
        /// </summary>
        private static void StatusPrepare(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            iconState = TrayIconState.SerObjectInfoInitgetTotalHours;
            iconText = string.Empty;
            device = sender as Headphones;
            next = (device != null) ? 75 : 84;
        }
        /// <summary>
        /// Unlike the other adapter cases, this one also stops the animation and ends with control
        /// 0 instead of rejoining at 41.
        /// </summary>
        private static void AdapterNotSupportedClassic(ref int next, ref int control, ref int resume, ref object buffer, BluetoothAdapterCoreStates adapterState, FixedBufferAttributeAM self)
        {
            self.TooManyArgsRegionInfo(TrayIconState.DebugActivityIdgetPrincipal, MagicPods.Properties.Resources.Text_Icon_Bluetooth_Not_Supported_Classic);
            self.iconAnimation.LicenseFileShadowCopyFiles();
            control = 0;
        }
        /// <summary>
        /// Picks the next step from refreshed alone: 29 when true, 28 when false.
        /// </summary>
        private static void MessageCheckUpdated(ref int next, ref int control, ref int resume, ref bool refreshed, ref Headphones device, ref object buffer, ref string logSource, ref int? logCode, object message, FixedBufferAttributeAM self)
        {
            next = refreshed ? 29 : 28;
        }
        /// <summary>
        /// Compares a second string setting, keyed by a rebuilt name, with another rebuilt literal:
        /// an equal value goes to 97, any other, null included, to 98.
        /// </summary>
        private static void BatteryCheckOtherSetting(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, FixedBufferAttributeAM self, Dictionary<string, int> levels, string deviceId)
        {
            buffer = new char[]{(char)(884710110 ^ 884710076), (char)(1027191125 ^ 1027191092), (char)(2138831777 ^ 2138831829), (char)(1714610480 ^ 1714610500), (char)(1719063650 ^ 1719063559), (char)(813658941 ^ 813658959), (char)(902998172 ^ 902998245), (char)(504364119 ^ 504364040), (char)(1488860832 ^ 1488860884), (char)(1271183523 ^ 1271183569), (char)(1704565752 ^ 1704565657), (char)(1215859514 ^ 1215859523), (char)(2075116708 ^ 2075116795), (char)(67790620 ^ 67790709), (char)(1075418615 ^ 1075418516), (char)(1188707736 ^ 1188707831), (char)(1432291197 ^ 1432291091), (char)(1174949501 ^ 1174949410), (char)(48660858 ^ 48660750), (char)(1552753514 ^ 1552753427), (char)(2093602634 ^ 2093602618), (char)(1690819635 ^ 1690819670)};
            string mode = (string)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[])buffer));
            buffer = new char[]{(char)(2098341650 ^ 2098341715), (char)(105890357 ^ 105890395), (char)(2027911298 ^ 2027911395), (char)(1497624455 ^ 1497624555), (char)(522008165 ^ 522008074), (char)(1785544536 ^ 1785544511)};
            next = (mode == new string((char[])buffer)) ? 97 : 98;
        }
        /// <summary>
        /// Disconnect path: only a device whose id is listed continues to removal at 24; an unknown
        /// one skips to 27 and nothing changes.
        /// </summary>
        private static void MessageCheckKnownConnected(ref int next, ref int control, ref int resume, ref bool refreshed, ref Headphones device, ref object buffer, ref string logSource, ref int? logCode, object message, FixedBufferAttributeAM self)
        {
            next = (self.connectedDeviceIds.Contains(device.DeviceId)) ? 24 : 27;
        }
        /// <summary>
        /// Reads ProgramState from the monitor set by the preceding as cast: 86 while it is
        /// Searching, 87 otherwise.
        /// </summary>
        private static void StatusCheckSearching(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            next = (monitor.ProgramState == ProgramState.Searching) ? 86 : 87;
        }
        /// <summary>
        /// Runs DeploymentProviderCodebaseChannel directly on the current thread, without the
        /// two-second delay of DelayedRefreshMachine, and ends with control 0.
        /// </summary>
        private static void RunRefresh(ref int next, ref int control, ref int resume, FixedBufferAttributeAM self)
        {
            self.DeploymentProviderCodebaseChannel();
            control = 0;
        }
        /// <summary>
        /// Only a Headphones message continues at 56; other types and null go to 63.
        /// </summary>
        private static void DeviceCastSender(ref int next, ref int control, ref int resume, ref Headphones device, ref object buffer, object message, FixedBufferAttributeAM self)
        {
            device = message as Headphones;
            next = (device != null) ? 56 : 63;
        }
        /// <summary>
        /// string.Format turns a null argument into empty text, so device?.Name leaves the format
        /// item blank instead of throwing when the device slot is null.
        /// </summary>
        private static void StatusConnecting(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            iconState = TrayIconState.getMaxSizeProvideAppDomainEvidence;
            iconText = string.Format(MagicPods.Properties.Resources.Text_ContextMenu_Headphones_Connecting, device?.Name);
            next = 84;
        }
        /// <summary>
        /// Hands the message on to GetKeyAlgorithmCreateInstance and ends with control 0.
        /// </summary>
        private static void MessageForward(ref int next, ref int control, ref int resume, ref bool refreshed, ref Headphones device, ref object buffer, ref string logSource, ref int? logCode, object message, FixedBufferAttributeAM self)
        {
            self.GetKeyAlgorithmCreateInstance(message);
            control = 0;
        }
        /// <summary>
        /// Detaches the double-click handler; removing a delegate that is not attached leaves the
        /// event unchanged.
        /// </summary>
        private static void RemoveDoubleClick(ref int next, ref int control, ref int resume, FixedBufferAttributeAM self, EventHandler handler)
        {
            self.notifyIcon.DoubleClick -= handler;
            control = 0;
        }
        /// <summary>
        /// Updates the tray through RestrictedErrorObjectGlobalizationExtensions with the levels
        /// and goes to 101.
        /// </summary>
        private static void BatteryUpdateTooltip(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, FixedBufferAttributeAM self, Dictionary<string, int> levels, string deviceId)
        {
            TrayMenu.RestrictedErrorObjectGlobalizationExtensions(self.notifyIcon, levels);
            next = 101;
        }
        /// <summary>
        /// Shows icon state 7 with no text and rejoins at 41.
        /// </summary>
        private static void AdapterShowState7(ref int next, ref int control, ref int resume, ref object buffer, BluetoothAdapterCoreStates adapterState, FixedBufferAttributeAM self)
        {
            buffer = new char[0];
            self.TooManyArgsRegionInfo((TrayIconState)7, new string((char[])buffer));
            next = 41;
        }
        /// <summary>
        /// Calls CharSetAnsiIsNestedFamily once: 70 when it returns true, 69 otherwise.
        /// </summary>
        private static void CheckRefresh(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, FixedBufferAttributeAM self)
        {
            next = (self.CharSetAnsiIsNestedFamily()) ? 70 : 69;
        }
        /// <summary>
        /// Attaches the mouse-click handler and ends with control 0.
        /// </summary>
        private static void AddMouseClick(ref int next, ref int control, ref int resume, FixedBufferAttributeAM self, MouseEventHandler handler)
        {
            self.notifyIcon.MouseClick += handler;
            control = 0;
        }
        /// <summary>
        /// Same display-mode setting test as BatteryCheckDisplayMode, preceded by an icon update
        /// through RIPEMDManagedListDirectory with the levels.
        /// </summary>
        private static void BatteryUpdateIconAndCheckDisplayMode(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, FixedBufferAttributeAM self, Dictionary<string, int> levels, string deviceId)
        {
            TrayMenu.RIPEMDManagedListDirectory(self.notifyIcon, levels);
            buffer = new char[]{(char)(2115606189 ^ 2115606223), (char)(1695274724 ^ 1695274629), (char)(1753731646 ^ 1753731658), (char)(1358964966 ^ 1358964882), (char)(1399228224 ^ 1399228197), (char)(703130883 ^ 703130993), (char)(1110120315 ^ 1110120194), (char)(1666037818 ^ 1666037861), (char)(1629063502 ^ 1629063482), (char)(409074289 ^ 409074179), (char)(1584082648 ^ 1584082617), (char)(2051207067 ^ 2051207138), (char)(479495375 ^ 479495312), (char)(71493600 ^ 71493513), (char)(1862098943 ^ 1862098844), (char)(630028185 ^ 630028278), (char)(780009176 ^ 780009142), (char)(1366255717 ^ 1366255674), (char)(2115094045 ^ 2115094121), (char)(1811394441 ^ 1811394544), (char)(1281760759 ^ 1281760647), (char)(1294579466 ^ 1294579567)};
            string mode = (string)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[])buffer));
            buffer = new char[]{(char)(1460043046 ^ 1460043106), (char)(1829643871 ^ 1829643830), (char)(419467566 ^ 419467593), (char)(42395565 ^ 42395588), (char)(116630572 ^ 116630616), (char)(1341374122 ^ 1341374155), (char)(1076333122 ^ 1076333102)};
            next = (mode == new string((char[])buffer)) ? 99 : 101;
        }
        /// <summary>
        /// Branches on whether the id is still in the connected list: 59 when it is, 60 when not.
        /// </summary>
        private static void DeviceCheckConnected(ref int next, ref int control, ref int resume, ref Headphones device, ref object buffer, object message, FixedBufferAttributeAM self)
        {
            next = (self.connectedDeviceIds.Contains(device.DeviceId)) ? 59 : 60;
        }
        /// <summary>
        /// Compares the numeric value of the stored icon state with 2. Example: a stored state of 3
        /// goes to 63, while 0, 1 or 2 go to 62.
        /// </summary>
        private static void DeviceCheckIconState(ref int next, ref int control, ref int resume, ref Headphones device, ref object buffer, object message, FixedBufferAttributeAM self)
        {
            next = ((int)self.iconState > 2) ? 63 : 62;
        }
        /// <summary>
        /// Skips straight to step 84 with the state and text already set.
        /// </summary>
        private static void StatusToApply(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            next = 84;
        }
        /// <summary>
        /// Releases the key enumerator and ends with control 3; the built set is returned by
        /// ValuesReturn, not here.
        /// </summary>
        private static Windows.Foundation.Collections.ValueSet ValuesDisposeKeys(ref int next, ref int control, ref int resume, System.Exception error, ref Windows.Foundation.Collections.ValueSet values, ref Dictionary<string, int>.KeyCollection.Enumerator keys, ref string key, Dictionary<string, int> source)
        {
            keys.Dispose();
            control = 3;
            return default;
        }
        /// <summary>
        /// Same fixed removal line as MessageLogRemoved, prefixed with the device name, and the
        /// same 29 or 28 choice on refreshed.
        /// </summary>
        private static void MessageLogRemovedNamed(ref int next, ref int control, ref int resume, ref bool refreshed, ref Headphones device, ref object buffer, ref string logSource, ref int? logCode, object message, FixedBufferAttributeAM self)
        {
            string name = device.Name;
            buffer = new char[]{(char)(946982209 ^ 946982241), (char)(73029249 ^ 73029363), (char)(306118395 ^ 306118302), (char)(364122701 ^ 364122656), (char)(1335411107 ^ 1335411148), (char)(241772096 ^ 241772086), (char)(1928555927 ^ 1928556018), (char)(720915515 ^ 720915551), (char)(784690993 ^ 784690961), (char)(1550446654 ^ 1550446680), (char)(364494317 ^ 364494239), (char)(1660704083 ^ 1660704060), (char)(971007095 ^ 971007002), (char)(1544560121 ^ 1544560089), (char)(481660002 ^ 481659926), (char)(487287552 ^ 487287666), (char)(306721560 ^ 306721657), (char)(827811683 ^ 827811584), (char)(1494006687 ^ 1494006772), (char)(1815395607 ^ 1815395639), (char)(1236536982 ^ 1236537076), (char)(981540494 ^ 981540591), (char)(266932432 ^ 266932388), (char)(1231607421 ^ 1231607305), (char)(1539407637 ^ 1539407728), (char)(273854122 ^ 273854168), (char)(1666986226 ^ 1666986123), (char)(1198621721 ^ 1198621753), (char)(518669002 ^ 518668966), (char)(1171391217 ^ 1171391128), (char)(1881591544 ^ 1881591435), (char)(1615633927 ^ 1615634035)};
            string text = name + new string((char[])buffer);
            logSource = self.logSource;
            logCode = null;
            AppLog.LogDebug(text, null, logCode, logSource);
            next = refreshed ? 29 : 28;
        }
        /// <summary>
        /// Shows icon state 6 with no text, like AdapterShowState6, for another adapter state, then
        /// rejoins at 41.
        /// </summary>
        private static void AdapterShowState6Again(ref int next, ref int control, ref int resume, ref object buffer, BluetoothAdapterCoreStates adapterState, FixedBufferAttributeAM self)
        {
            buffer = new char[0];
            self.TooManyArgsRegionInfo((TrayIconState)6, new string((char[])buffer));
            next = 41;
        }
        /// <summary>
        /// Shows the report's own battery map; BatteryStore put the same dictionary into
        /// batteryLevels before this step.
        /// </summary>
        private static void BatteryShow(ref int next, ref int control, ref int resume, FixedBufferAttributeAM self, BatteryReport report)
        {
            self.getRequestedPermissionsCreateRangesd(report.BtDeviceId, report.Battery);
            control = 0;
        }
        /// <summary>
        /// Same state and formatted text as StatusConnecting, then tests whether the sender is also
        /// a DeviceMonitor: 85 when it is, 87 otherwise.
        /// </summary>
        private static void StatusDisconnecting(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            iconState = TrayIconState.getMaxSizeProvideAppDomainEvidence;
            iconText = string.Format(MagicPods.Properties.Resources.Text_ContextMenu_Headphones_Disconnecting, device?.Name);
            monitor = sender as DeviceMonitor;
            next = (monitor != null) ? 85 : 87;
        }
        /// <summary>
        /// Stops the icon animation without changing the icon state and ends with control 0.
        /// </summary>
        private static void AdapterStopAnimation(ref int next, ref int control, ref int resume, ref object buffer, BluetoothAdapterCoreStates adapterState, FixedBufferAttributeAM self)
        {
            self.iconAnimation.LicenseFileShadowCopyFiles();
            control = 0;
        }
        /// <summary>
        /// Writes the same fixed debug line as ApplyIconAndLog, without touching the icon, and ends
        /// with control 0.
        /// </summary>
        private static void LogApplied(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, FixedBufferAttributeAM self)
        {
            buffer = new char[]{(char)(1507034542 ^ 1507034618), (char)(2003125351 ^ 2003125269), (char)(341350838 ^ 341350871), (char)(142830615 ^ 142830702), (char)(1692488012 ^ 1692488044), (char)(1668280384 ^ 1668280361), (char)(936560345 ^ 936560314), (char)(1454114995 ^ 1454115036), (char)(205016888 ^ 205016918), (char)(738299014 ^ 738299046), (char)(100264429 ^ 100264331), (char)(957034759 ^ 957034856), (char)(75338459 ^ 75338409), (char)(1278383656 ^ 1278383691), (char)(1542776516 ^ 1542776481), (char)(805275722 ^ 805275754), (char)(1554421645 ^ 1554421752), (char)(240486693 ^ 240486741), (char)(155192945 ^ 155192853), (char)(403507707 ^ 403507610), (char)(1729518154 ^ 1729518142), (char)(258666401 ^ 258666436), (char)(1812077442 ^ 1812077542)};
            string text = new string((char[])buffer);
            logSource = self.logSource;
            logCode = null;
            AppLog.LogDebug(text, null, logCode, logSource);
            control = 0;
        }
        /// <summary>
        /// Writes a longer fixed debug line and ends with control 0 without applying any icon
        /// state.
        /// </summary>
        private static void StatusLogUnknown(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, ref TrayIconState iconState, ref string iconText, ref Headphones device, ref AdvancedBluetoothDeviceConnectionStatus status, ref DeviceMonitor monitor, FixedBufferAttributeAM self, object sender)
        {
            buffer = new char[]{(char)(1507034542 ^ 1507034604), (char)(2003125351 ^ 2003125254), (char)(341350838 ^ 341350850), (char)(142830615 ^ 142830691), (char)(1692488012 ^ 1692487977), (char)(1668280384 ^ 1668280370), (char)(936560345 ^ 936560288), (char)(1454114995 ^ 1454114963), (char)(205016888 ^ 205016913), (char)(738299014 ^ 738299112), (char)(100264429 ^ 100264331), (char)(957034759 ^ 957034856), (char)(75338459 ^ 75338491), (char)(1278383656 ^ 1278383689), (char)(1542776516 ^ 1542776498), (char)(805275722 ^ 805275691), (char)(1554421645 ^ 1554421732), (char)(240486693 ^ 240486729), (char)(155192945 ^ 155192848), (char)(403507707 ^ 403507609), (char)(1729518154 ^ 1729518118), (char)(258666401 ^ 258666436), (char)(1812077442 ^ 1812077486), (char)(387197956 ^ 387197988), (char)(1642346408 ^ 1642346459), (char)(97838700 ^ 97838599), (char)(1493502922 ^ 1493502883), (char)(1072949160 ^ 1072949208), (char)(908350722 ^ 908350754), (char)(1902472207 ^ 1902472300), (char)(1060645057 ^ 1060645033), (char)(1180425558 ^ 1180425527), (char)(1120289988 ^ 1120289962), (char)(624709887 ^ 624709784), (char)(664536976 ^ 664537077), (char)(800129275 ^ 800129243), (char)(639558437 ^ 639558481), (char)(1615825599 ^ 1615825613), (char)(469376819 ^ 469376850), (char)(987993436 ^ 987993381), (char)(1146476796 ^ 1146476764), (char)(1668513666 ^ 1668513771), (char)(247358446 ^ 247358349), (char)(1171707846 ^ 1171707817), (char)(1981954112 ^ 1981954094)};
            string text = new string((char[])buffer);
            logSource = self.logSource;
            logCode = null;
            AppLog.LogDebug(text, null, logCode, logSource);
            control = 0;
        }
        /// <summary>
        /// Empties both collections before setting icon state 0, so no device remains current and a
        /// later battery report finds no connected id; then logs and ends with control 0.
        /// </summary>
        private static void ResetAndLog(ref int next, ref int control, ref int resume, ref object buffer, ref string logSource, ref int? logCode, FixedBufferAttributeAM self)
        {
            self.connectedDeviceIds.Clear();
            self.batteryLevels.Clear();
            buffer = new char[0];
            self.TooManyArgsRegionInfo((TrayIconState)0, new string((char[])buffer));
            buffer = new char[]{(char)(1507034542 ^ 1507034618), (char)(2003125351 ^ 2003125269), (char)(341350838 ^ 341350871), (char)(142830615 ^ 142830702), (char)(1692488012 ^ 1692488044), (char)(1668280384 ^ 1668280361), (char)(936560345 ^ 936560314), (char)(1454114995 ^ 1454115036), (char)(205016888 ^ 205016918), (char)(738299014 ^ 738299046), (char)(100264429 ^ 100264351), (char)(957034759 ^ 957034850), (char)(75338459 ^ 75338408), (char)(1278383656 ^ 1278383693), (char)(1542776516 ^ 1542776496), (char)(805275722 ^ 805275754), (char)(1554421645 ^ 1554421753), (char)(240486693 ^ 240486730), (char)(155192945 ^ 155192913), (char)(403507707 ^ 403507615), (char)(1729518154 ^ 1729518127), (char)(258666401 ^ 258666439), (char)(1812077442 ^ 1812077539), (char)(387197956 ^ 387198065), (char)(1642346408 ^ 1642346436), (char)(97838700 ^ 97838616)};
            string text = new string((char[])buffer);
            logSource = self.logSource;
            logCode = null;
            AppLog.LogDebug(text, null, logCode, logSource);
            control = 0;
        }
        /// <summary>
        /// Shows icon state 0 with no text and ends device-message handling with control 0.
        /// </summary>
        private static void DeviceClearIcon(ref int next, ref int control, ref int resume, ref Headphones device, ref object buffer, object message, FixedBufferAttributeAM self)
        {
            buffer = new char[0];
            self.TooManyArgsRegionInfo((TrayIconState)0, new string((char[])buffer));
            control = 0;
        }
        /// <summary>
        /// Stores or replaces the levels for the reporting device even when its id is not in
        /// connectedDeviceIds, then goes to 13 when any device is connected and to 15 when none.
        /// </summary>
        private static void BatteryStore(ref int next, ref int control, ref int resume, FixedBufferAttributeAM self, BatteryReport report)
        {
            self.batteryLevels[report.BtDeviceId] = report.Battery;
            next = (self.connectedDeviceIds.Count > 0) ? 13 : 15;
        }
        /// <summary>
        /// Rejoins the common adapter step 41 without changing the icon.
        /// </summary>
        private static void AdapterDone(ref int next, ref int control, ref int resume, ref object buffer, BluetoothAdapterCoreStates adapterState, FixedBufferAttributeAM self)
        {
            next = 41;
        }
        /// <summary>
        /// Runs GetDeclaredMethodsSyncIList once, before the first use of the type.
        /// </summary>
        static FixedBufferAttributeAM() => GetDeclaredMethodsSyncIList();
        private partial struct DelayedRefreshMachine : IAsyncStateMachine
        {
            /// <summary>
            /// Machine state: -1 while running, 0 while suspended on the delay awaiter, -2 once
            /// finished. CheckResumed uses 0 to tell a resumption from a first run.
            /// </summary>
            public int state;
            /// <summary>
            /// Builder for the async void operation; it must be created before Start, and the
            /// machine is passed to it by ref.
            /// </summary>
            public AsyncVoidMethodBuilder builder;
            /// <summary>
            /// Instance whose logSource and refresh method the machine uses; LoadState copies it
            /// into the step's self slot.
            /// </summary>
            public FixedBufferAttributeAM owner;
            /// <summary>
            /// Holds the delay awaiter only while suspended; ResumeAfterAwait copies it out and
            /// resets the field.
            /// </summary>
            private TaskAwaiter awaiter;
            private static IntPtr[] dispatchTable;
            /// <summary>
            /// Resumption after the delay finished asynchronously: takes the awaiter back, sets
            /// state to -1, calls GetResult so a faulted delay rethrows here, then refreshes
            /// through DeploymentProviderCodebaseChannel.
            /// </summary>
            private static void ResumeAfterAwait(ref int next, ref int control, ref int resume, System.Exception error, ref int currentState, ref FixedBufferAttributeAM self, ref object buffer, ref string logSource, ref int? logCode, ref TaskAwaiter waiter, ref System.Exception caught, ref FixedBufferAttributeAM.DelayedRefreshMachine machine)
            {
                waiter = machine.awaiter;
                machine.awaiter = default;
                currentState = machine.state = -1;
                waiter.GetResult();
                self.DeploymentProviderCodebaseChannel();
                control = 14;
                resume = 7;
            }
            /// <summary>
            /// Suspension: state 0 and the awaiter are stored before AwaitUnsafeOnCompleted,
            /// because the continuation can run on another thread as soon as it is registered and
            /// must find both already set.
            /// </summary>
            private static void SuspendOnAwait(ref int next, ref int control, ref int resume, System.Exception error, ref int currentState, ref FixedBufferAttributeAM self, ref object buffer, ref string logSource, ref int? logCode, ref TaskAwaiter waiter, ref System.Exception caught, ref FixedBufferAttributeAM.DelayedRefreshMachine machine)
            {
                currentState = machine.state = 0;
                machine.awaiter = waiter;
                machine.builder.AwaitUnsafeOnCompleted<TaskAwaiter, FixedBufferAttributeAM.DelayedRefreshMachine>(ref waiter, ref machine);
                control = 14;
                resume = 8;
            }
            /// <summary>
            /// Normal end: state -2 marks the machine finished before SetResult completes the async
            /// void operation.
            /// </summary>
            private static void Complete(ref int next, ref int control, ref int resume, System.Exception error, ref int currentState, ref FixedBufferAttributeAM self, ref object buffer, ref string logSource, ref int? logCode, ref TaskAwaiter waiter, ref System.Exception caught, ref FixedBufferAttributeAM.DelayedRefreshMachine machine)
            {
                machine.state = -2;
                machine.builder.SetResult();
                control = 9;
            }
            /// <summary>
            /// Marks the machine finished and hands the exception to the builder; with an async
            /// void builder it is raised on the synchronization context captured at start, not
            /// returned to the caller of StartDelayedRefresh.
            /// </summary>
            private static void Fail(ref int next, ref int control, ref int resume, System.Exception error, ref int currentState, ref FixedBufferAttributeAM self, ref object buffer, ref string logSource, ref int? logCode, ref TaskAwaiter waiter, ref System.Exception caught, ref FixedBufferAttributeAM.DelayedRefreshMachine machine)
            {
                caught = error;
                machine.state = -2;
                machine.builder.SetException(caught);
                control = 14;
                resume = 8;
            }
            /// <summary>
            /// State 0 means this run resumes after the delay and goes to 4; any other value goes
            /// to 2 and starts with logging and the delay.
            /// </summary>
            private static void CheckResumed(ref int next, ref int control, ref int resume, System.Exception error, ref int currentState, ref FixedBufferAttributeAM self, ref object buffer, ref string logSource, ref int? logCode, ref TaskAwaiter waiter, ref System.Exception caught, ref FixedBufferAttributeAM.DelayedRefreshMachine machine)
            {
                next = (currentState != 0) ? 2 : 4;
            }
            /// <summary>
            /// Copies the machine state and owner into step locals at the start of every run, first
            /// or resumed.
            /// </summary>
            private static void LoadState(ref int next, ref int control, ref int resume, System.Exception error, ref int currentState, ref FixedBufferAttributeAM self, ref object buffer, ref string logSource, ref int? logCode, ref TaskAwaiter waiter, ref System.Exception caught, ref FixedBufferAttributeAM.DelayedRefreshMachine machine)
            {
                currentState = machine.state;
                self = machine.owner;
                next = 1;
            }
            private static void Finish(ref int next, ref int control, ref int resume, System.Exception error, ref int currentState, ref FixedBufferAttributeAM self, ref object buffer, ref string logSource, ref int? logCode, ref TaskAwaiter waiter, ref System.Exception caught, ref FixedBufferAttributeAM.DelayedRefreshMachine machine)
            {
                control = 9;
            }
            /// <summary>
            /// Forwards the boxed machine to the builder and ends with control 0.
            /// </summary>
            private static void SetMachine(ref int next, ref int control, ref int resume, ref FixedBufferAttributeAM.DelayedRefreshMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.builder.SetStateMachine(stateMachine);
                control = 0;
            }
            /// <summary>
            /// Logs an info line, then starts a 2000 ms Task.Delay; an awaiter that is already
            /// complete takes the path at 5 without suspending, otherwise the machine suspends at
            /// 3.
            /// </summary>
            private static void LogAndDelay(ref int next, ref int control, ref int resume, System.Exception error, ref int currentState, ref FixedBufferAttributeAM self, ref object buffer, ref string logSource, ref int? logCode, ref TaskAwaiter waiter, ref System.Exception caught, ref FixedBufferAttributeAM.DelayedRefreshMachine machine)
            {
                buffer = new char[]{(char)(1926190579 ^ 1926190496), (char)(61751054 ^ 61751159), (char)(1777217894 ^ 1777217813), (char)(1467250026 ^ 1467249950), (char)(1684022487 ^ 1684022450), (char)(1863340634 ^ 1863340599), (char)(699816648 ^ 699816589), (char)(492507224 ^ 492507182), (char)(1998633268 ^ 1998633297), (char)(1664474411 ^ 1664474437), (char)(1901243786 ^ 1901243902), (char)(1391143855 ^ 1391143900), (char)(743168991 ^ 743168896), (char)(1553075477 ^ 1553075537), (char)(896658467 ^ 896658506), (char)(1578687201 ^ 1578687122), (char)(1621275341 ^ 1621275325), (char)(712888296 ^ 712888196), (char)(1957322517 ^ 1957322612), (char)(410704696 ^ 410704705), (char)(1985040114 ^ 1985040033), (char)(1558833798 ^ 1558833891), (char)(178175936 ^ 178175924), (char)(21529298 ^ 21529254), (char)(1724331144 ^ 1724331233), (char)(2113624314 ^ 2113624212), (char)(747711665 ^ 747711702), (char)(1519296658 ^ 1519296737), (char)(2116531198 ^ 2116531133), (char)(1829774113 ^ 1829774153), (char)(2015222993 ^ 2015222960), (char)(1536073515 ^ 1536073541), (char)(2120680126 ^ 2120680153), (char)(146227614 ^ 146227707), (char)(287733763 ^ 287733863)};
                string text = new string((char[])buffer);
                logSource = self.logSource;
                logCode = null;
                AppLog.LogInfo(text, null, logCode, logSource);
                waiter = Task.Delay(2000).GetAwaiter();
                next = (waiter.IsCompleted) ? 5 : 3;
            }
            /// <summary>
            /// Path for a delay already finished when checked: no suspension took place, so state
            /// and the awaiter field are left as they are; GetResult and the refresh match
            /// ResumeAfterAwait.
            /// </summary>
            private static void ContinueAfterDelay(ref int next, ref int control, ref int resume, System.Exception error, ref int currentState, ref FixedBufferAttributeAM self, ref object buffer, ref string logSource, ref int? logCode, ref TaskAwaiter waiter, ref System.Exception caught, ref FixedBufferAttributeAM.DelayedRefreshMachine machine)
            {
                waiter.GetResult();
                self.DeploymentProviderCodebaseChannel();
                control = 14;
                resume = 7;
            }
            /// <summary>
            /// Runs LocalSystemSidSetOnInvokeMres once, before the first use of the machine type.
            /// </summary>
            static DelayedRefreshMachine() => LocalSystemSidSetOnInvokeMres();
        }
    }
}
