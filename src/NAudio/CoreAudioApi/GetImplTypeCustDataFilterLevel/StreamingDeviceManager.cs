/*
 * Keeps a collection of streaming-capable audio devices, a dictionary of open
 * AudioPlaybackConnection objects keyed by device id, and a DeviceWatcher, and builds a context
 * menu, a ValueSet listing and click handling from them. The logic is split into small static step
 * methods grouped by prefix (Update, Menu, List, Stop, Mode, Click, Active, Find, State, Key).
 * Each step takes its working variables by reference, does one piece of work, and writes state,
 * action or target to select what runs next, so an enumerator or a looked-up device survives from
 * one step to the next. The steps share the instance fields streamingDevices, connections and
 * logCategory. A device's DeviceInformation.Id is the key that ties a menu item, a list entry and
 * a connection together. Connecting runs through ConnectDeviceStateMachine, which StartConnect
 * launches; it creates an AudioPlaybackConnection, awaits OpenAsync and branches on the result
 * status.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows;
using System.Windows.Forms;
using System.Windows.Input;
using System.Linq;
using Windows.Media.Audio;
using Windows.Devices.Enumeration;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;


namespace NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel
{
    internal partial class StreamingDeviceManager : NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.TOKENPRIMARYGROUPsetNoPrompt
    {
        /// <summary>
        /// Category text passed as the last argument to the LogWriter calls in the State, Stop and
        /// connect steps. The Mode steps log with a null category instead. It is readonly, so any
        /// value it holds was fixed at construction.
        /// </summary>
        private readonly string logCategory;

        /// <summary>
        /// Devices currently known to the manager. AddedDevice appends to it and UpdateRemoveDevice
        /// removes from it. The Menu, List, Find and Active steps only read or enumerate it, so
        /// changing it while one of their enumerators is live breaks that enumeration.
        /// </summary>
        private ObservableCollection<DeviceInformation> streamingDevices;
        /// <summary>
        /// Only its Status is read here, by the Stop steps, to decide which branch the shutdown
        /// path takes.
        /// </summary>
        private DeviceWatcher deviceWatcher;

        /// <summary>
        /// Open playback connections keyed by DeviceInformation.Id. Whether a key is present
        /// decides if a device counts as active. The entry count decides whether the other menu
        /// items are enabled and whether the Active and Mode steps have anything to report.
        /// </summary>
        private Dictionary<string, AudioPlaybackConnection> connections;

        private static nint[] handlers;

        /// <summary>
        /// Reached when the clicked device already has an entry in connections. Its Id goes to
        /// IMethodCallMessageStoreAssemblyFileEnumeration, the same call that the Stop, State and
        /// connect-failure steps make with a connection's device id.
        /// </summary>
        private static void ClickDisconnectDevice(ref int state, ref int action, ref int target, ref MenuClickContext context, ref CustomContextMenu.ContextMenuItem menuItem, ref object tag, StreamingDeviceManager manager, object sender)
        {
            manager.IMethodCallMessageStoreAssemblyFileEnumeration(context.Device.Id);
            action = 0;
        }

        /// <summary>
        /// Used for the active device's item. enable is forced to true here, so the connected
        /// device stays clickable even while connections is non-empty, unlike MenuAddItem. The
        /// device is passed as the item's tag, and ClickReadDevice reads it back from menuItem.Tag.
        /// The step then advances the shared enumerator and branches on whether another device
        /// remains.
        /// </summary>
        private static void MenuAddItemEnabled(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            enable = true;
            streamingDeviceMenu.AddContextMenuItem(-1, string.Format(itemFormat, device.Name), "", CustomContextMenu.Icons.Streaming, isActive, enable, device).Click += manager.setUnmanagedCodesetCurrencyGroupSizes;
            state = enumerator.MoveNext() ? 32 : 38;
        }

        private static void ModeReturn(ref int state, ref int action, ref int target, ref object buffer, ref int? lineNumber, StreamingDeviceManager manager, FieldTypessetNegativeSign.getHasElementTypeExceptionArgument mode)
        {
            action = 0;
        }

        /// <summary>
        /// Passes the update's Id rather than the matched device's Id. Both are equal on this path,
        /// because UpdateReadDevice only lets an exact id match through.
        /// </summary>
        private static void UpdateDisconnectDevice(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager, DeviceInformationUpdate update)
        {
            manager.IMethodCallMessageStoreAssemblyFileEnumeration(update.Id);
            action = 0;
        }

        /// <summary>
        /// A null Value means the first dictionary entry carries no connection object, and that
        /// case takes the other branch.
        /// </summary>
        private static void ActiveCheckConnection(ref int state, ref int action, ref int target, ref ConnectionMatch match, ref AudioPlaybackConnection connection, StreamingDeviceManager manager, bool isActive)
        {
            state = connection != null ? 67 : 68;
        }

        /// <summary>
        /// Chooses the Connect resource text as the format string. Both add steps later fill it
        /// with string.Format(itemFormat, device.Name). The step then branches on isActive again.
        /// </summary>
        private static void MenuSetConnectText(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            itemFormat = MagicPods.Properties.Resources.Text_ContextMenu_StreamingDevice_Connect;
            state = isActive ? 36 : 35;
        }

        /// <summary>
        /// Null check before the enumerator is disposed on the leaving path. The List steps return
        /// default(ValueSet), and only ListReturnValues hands back the filled set.
        /// </summary>
        private static Windows.Foundation.Collections.ValueSet ListCheckEnumerator(ref int state, ref int action, ref int target, Exception exception, ref Windows.Foundation.Collections.ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager)
        {
            state = enumerator != null ? 55 : 56;
            return default(Windows.Foundation.Collections.ValueSet);
        }

        private static void StopFinally(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref string message, ref int? lineNumber, ref Dictionary<string, AudioPlaybackConnection>.Enumerator connectionEnumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, StreamingDeviceManager manager)
        {
            action = 5;
            target = 78;
        }

        /// <summary>
        /// Disposes the enumerator that UpdateGetEnumerator obtained from streamingDevices, ending
        /// the scan for the updated device.
        /// </summary>
        private static void UpdateDisposeDevices(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager, DeviceInformationUpdate update)
        {
            enumerator.Dispose();
            action = 12;
        }

        private static void MenuContinue(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            state = 37;
        }

        /// <summary>
        /// Dictionary.FirstOrDefault yields a default KeyValuePair when connections is empty, with
        /// a null Key and null Value, so the null-key test covers the empty case. Only the first
        /// entry is examined; with several connections the others are ignored here. The entry is
        /// stored in match so its IsMatch can later compare device ids against the key.
        /// </summary>
        private static void ActiveReadFirstConnection(ref int state, ref int action, ref int target, ref ConnectionMatch match, ref AudioPlaybackConnection connection, StreamingDeviceManager manager, bool isActive)
        {
            match = new ConnectionMatch();
            match.Entry = manager.connections.FirstOrDefault();
            string key = match.Entry.Key;
            AudioPlaybackConnection value = match.Entry.Value;
            connection = value;
            state = key != null ? 67 : 66;
        }

        /// <summary>
        /// The Dictionary enumerator is a struct held by ref, so Dispose acts on the same instance
        /// the Stop loop advanced rather than on a copy.
        /// </summary>
        private static void StopDisposeEnumerator(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref string message, ref int? lineNumber, ref Dictionary<string, AudioPlaybackConnection>.Enumerator connectionEnumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, StreamingDeviceManager manager)
        {
            connectionEnumerator.Dispose();
            action = 3;
        }

        private static void MenuMoveNext(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            state = enumerator.MoveNext() ? 32 : 38;
        }

        private static void UpdateContinue(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager, DeviceInformationUpdate update)
        {
            state = 6;
        }

        /// <summary>
        /// Advances the device enumerator for the List path. When the sequence ends, the step
        /// branches away from ListAddDevice.
        /// </summary>
        private static Windows.Foundation.Collections.ValueSet ListMoveNext(ref int state, ref int action, ref int target, Exception exception, ref Windows.Foundation.Collections.ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager)
        {
            state = enumerator.MoveNext() ? 51 : 53;
            return default(Windows.Foundation.Collections.ValueSet);
        }

        private static void ClickReturn(ref int state, ref int action, ref int target, ref MenuClickContext context, ref CustomContextMenu.ContextMenuItem menuItem, ref object tag, StreamingDeviceManager manager, object sender)
        {
            action = 0;
        }

        /// <summary>
        /// Adds a separator to the menu and sets action 0, ending the menu-building path.
        /// </summary>
        private static void MenuAddSeparator(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            streamingDeviceMenu.AddSeparator();
            action = 0;
        }

        private static void MenuLeave(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            action = 1;
        }

        /// <summary>
        /// Fills the async state machine and starts it. State -1 marks it as running and not
        /// suspended. AsyncVoidMethodBuilder.Start runs the machine's MoveNext on the calling
        /// thread until the first await that is not already complete. After that, StartConnect
        /// returns while the connection attempt continues. The machine is a struct, so it is passed
        /// by ref to avoid starting a copy.
        /// </summary>
        private static void StartConnect(ref int state, ref int action, ref int target, ref ConnectDeviceStateMachine machine, StreamingDeviceManager manager, string deviceId)
        {
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.Owner = manager;
            machine.DeviceId = deviceId;
            machine.State = -1;
            machine.Builder.Start(ref machine);
            action = 0;
        }

        /// <summary>
        /// Removing the device changes streamingDevices while its enumerator is still in use. A
        /// further MoveNext on that enumerator would throw InvalidOperationException, so the scan
        /// must not continue after this step. Only the first device whose Id matched the update is
        /// removed.
        /// </summary>
        private static void UpdateRemoveDevice(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager, DeviceInformationUpdate update)
        {
            manager.streamingDevices.Remove(device);
            action = 14;
            target = 11;
        }

        /// <summary>
        /// Reads the current device and compares its Id to the update's Id with ordinal string
        /// equality. Only an exact match leads on to the disconnect and remove steps; anything else
        /// continues the scan.
        /// </summary>
        private static void UpdateReadDevice(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager, DeviceInformationUpdate update)
        {
            device = enumerator.Current;
            state = device.Id == update.Id ? 5 : 6;
        }

        /// <summary>
        /// With no connections there is no device to report, and the step takes the other branch.
        /// </summary>
        private static void ActiveCheckConnections(ref int state, ref int action, ref int target, ref ConnectionMatch match, ref AudioPlaybackConnection connection, StreamingDeviceManager manager, bool isActive)
        {
            state = manager.connections.Count > 0 ? 65 : 68;
        }

        /// <summary>
        /// Looks up the device whose Id equals the first connection's key and passes its Name and
        /// isActive to AudioDeviceManager.getIsTypeDefDataPointer. .Name is read straight from the
        /// lookup, so the connected device must still be present in streamingDevices when this
        /// runs.
        /// </summary>
        private static void ActiveNotifyDevice(ref int state, ref int action, ref int target, ref ConnectionMatch match, ref AudioPlaybackConnection connection, StreamingDeviceManager manager, bool isActive)
        {
            MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager.getIsTypeDefDataPointer(manager.streamingDevices.FirstOrDefault(match.FullTrustZoneInternetsetAMDesignator).Name, isActive);
            action = 0;
        }

        /// <summary>
        /// Disposes the ordered enumerator created in MenuOrderDevices once the item loop has
        /// finished.
        /// </summary>
        private static void MenuDisposeDevices(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            enumerator.Dispose();
            action = 1;
        }

        /// <summary>
        /// Used for devices without a connection. Such an item is enabled only when connections is
        /// empty, so a second device cannot be chosen while one is connected. Example: with one
        /// entry in connections, every other device's item is added with enable false. The click
        /// handler and the device tag are set the same way as in MenuAddItemEnabled.
        /// </summary>
        private static void MenuAddItem(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            enable = manager.connections.Count == 0;
            streamingDeviceMenu.AddContextMenuItem(-1, string.Format(itemFormat, device.Name), "", CustomContextMenu.Icons.Streaming, isActive, enable, device).Click += manager.setUnmanagedCodesetCurrencyGroupSizes;
            state = enumerator.MoveNext() ? 32 : 38;
        }

        /// <summary>
        /// Branches on whether key already has an entry in connections.
        /// </summary>
        private static void KeyCheckConnected(ref int state, ref int action, ref int target, StreamingDeviceManager manager, string key)
        {
            state = manager.connections.ContainsKey(key) ? 23 : 24;
        }

        /// <summary>
        /// Picks the branch by whether the clicked device already has an entry in connections. A
        /// connected device takes the path through ClickDisconnectDevice.
        /// </summary>
        private static void ClickCheckConnected(ref int state, ref int action, ref int target, ref MenuClickContext context, ref CustomContextMenu.ContextMenuItem menuItem, ref object tag, StreamingDeviceManager manager, object sender)
        {
            state = manager.connections.ContainsKey(context.Device.Id) ? 61 : 62;
        }

        /// <summary>
        /// The as cast yields null for any sender that is not a ContextMenuItem, and that case
        /// skips to the branch that does nothing further. The new context records the manager, so
        /// work started later from it can reach the instance.
        /// </summary>
        private static void ClickReadMenuItem(ref int state, ref int action, ref int target, ref MenuClickContext context, ref CustomContextMenu.ContextMenuItem menuItem, ref object tag, StreamingDeviceManager manager, object sender)
        {
            context = new MenuClickContext();
            context.Owner = manager;
            menuItem = sender as CustomContextMenu.ContextMenuItem;
            state = menuItem != null ? 59 : 63;
        }

        private static Windows.Foundation.Collections.ValueSet ListContinue(ref int state, ref int action, ref int target, Exception exception, ref Windows.Foundation.Collections.ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager)
        {
            state = 52;
            return default(Windows.Foundation.Collections.ValueSet);
        }

        /// <summary>
        /// Null check so the ordered enumerator is disposed only if MenuOrderDevices actually
        /// created one.
        /// </summary>
        private static void MenuCheckEnumerator(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            state = enumerator != null ? 40 : 41;
        }

        /// <summary>
        /// Disposes the streamingDevices enumerator that ListBegin obtained, whether or not the
        /// loop ran to the end.
        /// </summary>
        private static Windows.Foundation.Collections.ValueSet ListDisposeDevices(ref int state, ref int action, ref int target, Exception exception, ref Windows.Foundation.Collections.ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager)
        {
            enumerator.Dispose(); action = 4;
            return default(Windows.Foundation.Collections.ValueSet);
        }

        /// <summary>
        /// Chooses the Disconnect resource text as the format for the active device's item. The
        /// step then branches on isActive, like MenuSetConnectText.
        /// </summary>
        private static void MenuSetDisconnectText(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            itemFormat = MagicPods.Properties.Resources.Text_ContextMenu_StreamingDevice_Disconnect;
            state = isActive ? 36 : 35;
        }

        /// <summary>
        /// Checks whether the connection's State is AudioPlaybackConnectionState.Closed. A closed
        /// connection takes the branch that passes its device id on and logs; other states go on to
        /// the Opened check.
        /// </summary>
        private static void StateCheckClosed(ref int state, ref int action, ref int target, ref object buffer, ref string message, ref int? lineNumber, AudioPlaybackConnection connection, StreamingDeviceManager manager)
        {
            state = connection.State == AudioPlaybackConnectionState.Closed ? 26 : 27;
        }

        /// <summary>
        /// Reads the current entry before moving on and passes its key to
        /// IMethodCallMessageStoreAssemblyFileEnumeration. The step then advances the dictionary
        /// enumerator, so one call is made per connection present when the loop started.
        /// </summary>
        private static void StopDisconnectConnection(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref string message, ref int? lineNumber, ref Dictionary<string, AudioPlaybackConnection>.Enumerator connectionEnumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, StreamingDeviceManager manager)
        {
            entry = connectionEnumerator.Current;
            manager.IMethodCallMessageStoreAssemblyFileEnumeration(entry.Key);
            state = connectionEnumerator.MoveNext() ? 74 : 76;
        }

        private static void UpdateLeave(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager, DeviceInformationUpdate update)
        {
            action = 12;
        }

        /// <summary>
        /// Logs a debug message with no category and passes false to
        /// getRealErrorObjectOutputBlockSize. ModeLogAndStart makes the same call with true, and
        /// ModeStop and LogConnected make it with false.
        /// </summary>
        private static void ModeLogAndStop(ref int state, ref int action, ref int target, ref object buffer, ref int? lineNumber, StreamingDeviceManager manager, FieldTypessetNegativeSign.getHasElementTypeExceptionArgument mode)
        {
            buffer = new char[] { (char)(961824583 ^ 961824518), (char)(597593229 ^ 597593336), (char)(791832946 ^ 791832854), (char)(1480325718 ^ 1480325695), (char)(821062448 ^ 821062495), (char)(992469987 ^ 992469955), (char)(550646648 ^ 550646551), (char)(566756416 ^ 566756405), (char)(1820230831 ^ 1820230875), (char)(428060333 ^ 428060301), (char)(450164369 ^ 450164466), (char)(660941582 ^ 660941670), (char)(1277138062 ^ 1277138159), (char)(967273975 ^ 967273881), (char)(1483825504 ^ 1483825415), (char)(1913961677 ^ 1913961640), (char)(1132927317 ^ 1132927281), (char)(437546404 ^ 437546372), (char)(2106000736 ^ 2106000660), (char)(1218781405 ^ 1218781362), (char)(1973558748 ^ 1973558780), (char)(1700010736 ^ 1700010642), (char)(1914407098 ^ 1914407118), (char)(1083337601 ^ 1083337633), (char)(1149871549 ^ 1149871573), (char)(1555537330 ^ 1555537367), (char)(1034865944 ^ 1034866041), (char)(338131123 ^ 338131159), (char)(266564756 ^ 266564836), (char)(1067604412 ^ 1067604436), (char)(420932886 ^ 420932985), (char)(1634957082 ^ 1634957172), (char)(92967853 ^ 92967880) };
            lineNumber = null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(new string((char[])buffer), null, lineNumber, null);
            manager.getRealErrorObjectOutputBlockSize(false);
            action = 0;
        }

        /// <summary>
        /// Task.Run moves the context's AddArgumentsMidpointRounding delegate onto the thread pool,
        /// so the click handler returns at once. The returned Task is not kept, so nothing here
        /// waits for it.
        /// </summary>
        private static void ClickRunInBackground(ref int state, ref int action, ref int target, ref MenuClickContext context, ref CustomContextMenu.ContextMenuItem menuItem, ref object tag, StreamingDeviceManager manager, object sender)
        {
            Task.Run(context.AddArgumentsMidpointRounding);
            action = 0;
        }

        private static Windows.Foundation.Collections.ValueSet ListLeave(ref int state, ref int action, ref int target, Exception exception, ref Windows.Foundation.Collections.ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager)
        {
            action = 4;
            return default(Windows.Foundation.Collections.ValueSet);
        }

        private static void StopContinue(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref string message, ref int? lineNumber, ref Dictionary<string, AudioPlaybackConnection>.Enumerator connectionEnumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, StreamingDeviceManager manager)
        {
            state = 75;
        }

        /// <summary>
        /// Started and EnumerationCompleted both lead to the same next state; any other watcher
        /// status goes to StopCheckStarted. DeviceWatcher.Stop may only be called in one of these
        /// two statuses.
        /// </summary>
        private static void StopCheckEnumerationCompleted(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref string message, ref int? lineNumber, ref Dictionary<string, AudioPlaybackConnection>.Enumerator connectionEnumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, StreamingDeviceManager manager)
        {
            state = manager.deviceWatcher.Status == DeviceWatcherStatus.EnumerationCompleted ? 71 : 72;
        }

        private static void UpdateFinally(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager, DeviceInformationUpdate update)
        {
            action = 14;
            target = 11;
        }

        /// <summary>
        /// The key selector is created once and cached in the static ByName; later calls reuse it.
        /// OrderBy reads the whole of streamingDevices on the first MoveNext and then yields the
        /// devices sorted by that key. Each menu build therefore works on its own sorted pass.
        /// </summary>
        private static void MenuOrderDevices(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            var ordered = manager.streamingDevices.OrderBy(DeviceNameSelector.ByName ?? (DeviceNameSelector.ByName = DeviceNameSelector.Instance.JapaneseCalendarMatchExactVersion)).GetEnumerator();
            enumerator = ordered;
            state = 31;
        }

        /// <summary>
        /// Sends the StreamngDeviceConnectionUpdated message with the device converted by
        /// AssignPrimaryIIDIEnumSTORECATEGORYINSTANCE. ListAddDevice uses the same conversion for
        /// each entry it lists.
        /// </summary>
        private static void FindNotifyUpdated(ref int state, ref int action, ref int target, ref DeviceIdMatch match, ref DeviceInformation device, string deviceId, StreamingDeviceManager manager)
        {
            NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.GetTransparentProxypermissionSetID(MagicPods.UwpConnectionMessages.StreamngDeviceConnectionUpdated, manager.AssignPrimaryIIDIEnumSTORECATEGORYINSTANCE(device));
            action = 0;
        }

        /// <summary>
        /// Null check so disposal only runs when UpdateGetEnumerator created an enumerator.
        /// </summary>
        private static void UpdateCheckEnumerator(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager, DeviceInformationUpdate update)
        {
            state = enumerator != null ? 9 : 10;
        }

        /// <summary>
        /// Starts a new ValueSet and index at 0, then enumerates streamingDevices in collection
        /// order rather than the name order used for the menu.
        /// </summary>
        private static Windows.Foundation.Collections.ValueSet ListBegin(ref int state, ref int action, ref int target, Exception exception, ref Windows.Foundation.Collections.ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager)
        {
            values = new Windows.Foundation.Collections.ValueSet();
            index = 0;
            enumerator = manager.streamingDevices.GetEnumerator();
            state = 50;
            return default(Windows.Foundation.Collections.ValueSet);
        }

        private static void ModeDone(ref int state, ref int action, ref int target, ref object buffer, ref int? lineNumber, StreamingDeviceManager manager, FieldTypessetNegativeSign.getHasElementTypeExceptionArgument mode)
        {
            action = 0;
        }

        /// <summary>
        /// The device is appended without any check on its Id. A second add with the same Id leaves
        /// two entries, and the id-based lookups here then stop at the first one.
        /// </summary>
        private static void AddedDevice(ref int state, ref int action, ref int target, StreamingDeviceManager manager, DeviceInformation device)
        {
            manager.streamingDevices.Add(device);
            action = 0;
        }

        /// <summary>
        /// A mode equal to the enum's default value skips the value check and takes its own branch.
        /// </summary>
        private static void ModeCheckDefault(ref int state, ref int action, ref int target, ref object buffer, ref int? lineNumber, StreamingDeviceManager manager, FieldTypessetNegativeSign.getHasElementTypeExceptionArgument mode)
        {
            state = mode != default(FieldTypessetNegativeSign.getHasElementTypeExceptionArgument) ? 17 : 19;
        }

        /// <summary>
        /// The tag was set to the DeviceInformation when the item was added, so this cast recovers
        /// the device. Any other tag makes context.Device null, and that path ends without acting.
        /// </summary>
        private static void ClickReadDevice(ref int state, ref int action, ref int target, ref MenuClickContext context, ref CustomContextMenu.ContextMenuItem menuItem, ref object tag, StreamingDeviceManager manager, object sender)
        {
            tag = menuItem.Tag;
            context.Device = tag as DeviceInformation;
            state = context.Device != null ? 60 : 63;
        }

        /// <summary>
        /// Logs an info message under logCategory for a connection whose state is neither Closed
        /// nor Opened.
        /// </summary>
        private static void StateLogChange(ref int state, ref int action, ref int target, ref object buffer, ref string message, ref int? lineNumber, AudioPlaybackConnection connection, StreamingDeviceManager manager)
        {
            buffer = new char[] { (char)(201872203 ^ 201872158), (char)(1819441273 ^ 1819441175), (char)(96565685 ^ 96565726), (char)(1335698733 ^ 1335698755), (char)(10214209 ^ 10214190), (char)(792231582 ^ 792231657), (char)(1965292878 ^ 1965292832) };
            message = manager.logCategory;
            lineNumber = null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(new string((char[])buffer), null, lineNumber, message);
            action = 0;
        }

        /// <summary>
        /// The only List step that returns the filled ValueSet; every other List step returns
        /// default.
        /// </summary>
        private static Windows.Foundation.Collections.ValueSet ListReturnValues(ref int state, ref int action, ref int target, Exception exception, ref Windows.Foundation.Collections.ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager)
        {
            var value = values;
            action = 0;
            return value;
        }

        /// <summary>
        /// Branches on whether connections is empty.
        /// </summary>
        private static void ModeCheckNoConnections(ref int state, ref int action, ref int target, ref object buffer, ref int? lineNumber, StreamingDeviceManager manager, FieldTypessetNegativeSign.getHasElementTypeExceptionArgument mode)
        {
            state = manager.connections.Count == 0 ? 13 : 14;
        }

        /// <summary>
        /// Only the NextsetDetail value takes the first branch; any other non-default mode takes
        /// the second.
        /// </summary>
        private static void ModeCheckValue(ref int state, ref int action, ref int target, ref object buffer, ref int? lineNumber, StreamingDeviceManager manager, FieldTypessetNegativeSign.getHasElementTypeExceptionArgument mode)
        {
            state = mode == FieldTypessetNegativeSign.getHasElementTypeExceptionArgument.NextsetDetail ? 20 : 18;
        }

        private static void KeyReturn(ref int state, ref int action, ref int target, StreamingDeviceManager manager, string key)
        {
            action = 0;
        }

        private static Windows.Foundation.Collections.ValueSet ListFinally(ref int state, ref int action, ref int target, Exception exception, ref Windows.Foundation.Collections.ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager)
        {
            action = 3;
            target = 57;
            return default(Windows.Foundation.Collections.ValueSet);
        }

        private static void StopMoveNext(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref string message, ref int? lineNumber, ref Dictionary<string, AudioPlaybackConnection>.Enumerator connectionEnumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, StreamingDeviceManager manager)
        {
            state = connectionEnumerator.MoveNext() ? 74 : 76;
        }

        /// <summary>
        /// A device counts as active when its Id is a key in connections. This flag decides the
        /// item text, the enable rule and the checked state passed to AddContextMenuItem.
        /// </summary>
        private static void MenuReadDevice(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            device = enumerator.Current;
            isActive = manager.connections.ContainsKey(device.Id);
            state = isActive ? 33 : 34;
        }

        /// <summary>
        /// Logs a debug message and passes true to getRealErrorObjectOutputBlockSize. This is the
        /// only place in this class that passes true.
        /// </summary>
        private static void ModeLogAndStart(ref int state, ref int action, ref int target, ref object buffer, ref int? lineNumber, StreamingDeviceManager manager, FieldTypessetNegativeSign.getHasElementTypeExceptionArgument mode)
        {
            buffer = new char[] { (char)(326197375 ^ 326197310), (char)(766675724 ^ 766675833), (char)(1014550993 ^ 1014550965), (char)(1333676286 ^ 1333676183), (char)(1665476626 ^ 1665476733), (char)(1325501166 ^ 1325501134), (char)(152106631 ^ 152106728), (char)(1175957500 ^ 1175957385), (char)(308581489 ^ 308581381), (char)(1856951119 ^ 1856951151), (char)(637418835 ^ 637418800), (char)(426072882 ^ 426072922), (char)(1029023091 ^ 1029022994), (char)(1172261722 ^ 1172261684), (char)(1422393774 ^ 1422393801), (char)(1180274697 ^ 1180274796), (char)(409762192 ^ 409762292), (char)(2074961233 ^ 2074961265), (char)(1336431512 ^ 1336431596), (char)(903452676 ^ 903452779), (char)(644911521 ^ 644911489), (char)(1323809473 ^ 1323809457), (char)(1358622041 ^ 1358622010), (char)(2127168696 ^ 2127168664), (char)(995545163 ^ 995545144), (char)(1398911870 ^ 1398911758), (char)(257896754 ^ 257896791), (char)(1878657392 ^ 1878657297), (char)(1688484065 ^ 1688483978), (char)(215613636 ^ 215613601), (char)(1377069404 ^ 1377069358) };
            lineNumber = null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(new string((char[])buffer), null, lineNumber, null);
            manager.getRealErrorObjectOutputBlockSize(true);
            action = 0;
        }

        /// <summary>
        /// With no known devices the step takes the other branch, and the item loop does not run.
        /// </summary>
        private static void MenuCheckDeviceCount(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            state = manager.streamingDevices.Count > 0 ? 43 : 44;
        }

        private static void UpdateMoveNext(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager, DeviceInformationUpdate update)
        {
            state = enumerator.MoveNext() ? 4 : 7;
        }

        /// <summary>
        /// Builds a three-entry ValueSet for one device: its Id, its Name and whether connections
        /// holds its Id. The keys are strings built from char arrays. The enable reference is
        /// reused to carry the connected flag.
        /// </summary>
        private static Windows.Foundation.Collections.ValueSet CreateDeviceValues(ref int state, ref int action, ref int target, ref bool enable, ref object buffer, StreamingDeviceManager manager, DeviceInformation device)
        {
            Windows.Foundation.Collections.ValueSet values = new Windows.Foundation.Collections.ValueSet();
            enable = manager.connections.ContainsKey(device.Id);
            buffer = new char[] { (char)(892983502 ^ 892983463), (char)(818447399 ^ 818447427) }; values.Add(new string((char[])buffer), device.Id);
            buffer = new char[] { (char)(55706189 ^ 55706147), (char)(1874851164 ^ 1874851133), (char)(2059819006 ^ 2059818899), (char)(16726509 ^ 16726408) }; values.Add(new string((char[])buffer), device.Name);
            buffer = new char[] { (char)(2010304604 ^ 2010304575), (char)(1328500911 ^ 1328500928), (char)(600287245 ^ 600287331), (char)(1291631707 ^ 1291631669), (char)(823681991 ^ 823681954), (char)(311488820 ^ 311488855), (char)(1652754457 ^ 1652754541), (char)(427866736 ^ 427866645), (char)(1692310380 ^ 1692310280) }; values.Add(new string((char[])buffer), enable);
            action = 0;
            return values;
        }

        /// <summary>
        /// Logs a debug message under logCategory on the Stop path.
        /// </summary>
        private static void StopLog(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref string message, ref int? lineNumber, ref Dictionary<string, AudioPlaybackConnection>.Enumerator connectionEnumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, StreamingDeviceManager manager)
        {
            buffer = new char[] { (char)(687541968 ^ 687541908), (char)(934762383 ^ 934762470), (char)(1861211229 ^ 1861211182), (char)(200424667 ^ 200424619), (char)(1093850508 ^ 1093850595), (char)(1761406637 ^ 1761406686), (char)(1144080318 ^ 1144080347), (char)(1242901137 ^ 1242901237) };
            message = manager.logCategory;
            lineNumber = null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(new string((char[])buffer), null, lineNumber, message);
            action = 0;
        }

        private static void FindReturn(ref int state, ref int action, ref int target, ref DeviceIdMatch match, ref DeviceInformation device, string deviceId, StreamingDeviceManager manager)
        {
            action = 0;
        }

        private static void StopCheckStarted(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref string message, ref int? lineNumber, ref Dictionary<string, AudioPlaybackConnection>.Enumerator connectionEnumerator, ref KeyValuePair<string, AudioPlaybackConnection> entry, StreamingDeviceManager manager)
        {
            state = manager.deviceWatcher.Status == DeviceWatcherStatus.Started ? 71 : 70;
        }

        /// <summary>
        /// Reads an application setting by the name built from the char array and unboxes it as
        /// bool. The stored value must be a boxed bool, otherwise the cast throws. true and false
        /// lead to different branches.
        /// </summary>
        private static void ModeCheckSetting(ref int state, ref int action, ref int target, ref object buffer, ref int? lineNumber, StreamingDeviceManager manager, FieldTypessetNegativeSign.getHasElementTypeExceptionArgument mode)
        {
            buffer = new char[] { (char)(1850783184 ^ 1850783153), (char)(1267969356 ^ 1267969337), (char)(372598421 ^ 372598513), (char)(1806523093 ^ 1806523068), (char)(1587738172 ^ 1587738195), (char)(2007020980 ^ 2007020999), (char)(1884322934 ^ 1884322818), (char)(84749395 ^ 84749345), (char)(998248350 ^ 998248443), (char)(580166964 ^ 580166997), (char)(1626121869 ^ 1626121952), (char)(969523071 ^ 969522966), (char)(986605534 ^ 986605488), (char)(1604692810 ^ 1604692781), (char)(1909898386 ^ 1909898445), (char)(795501121 ^ 795501088), (char)(157705392 ^ 157705413), (char)(1859940178 ^ 1859940134), (char)(1138791786 ^ 1138791685), (char)(1628543597 ^ 1628543538), (char)(1901036334 ^ 1901036355), (char)(888958601 ^ 888958716), (char)(670376127 ^ 670376139), (char)(1728249122 ^ 1728249159) };
            state = (bool)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[])buffer)) ? 16 : 15;
        }

        private static void ActiveReturn(ref int state, ref int action, ref int target, ref ConnectionMatch match, ref AudioPlaybackConnection connection, StreamingDeviceManager manager, bool isActive)
        {
            action = 0;
        }

        /// <summary>
        /// Checks whether the connection's State is AudioPlaybackConnectionState.Opened. An opened
        /// connection is logged by StateLogOpened; anything else goes to StateLogChange.
        /// </summary>
        private static void StateCheckOpened(ref int state, ref int action, ref int target, ref object buffer, ref string message, ref int? lineNumber, AudioPlaybackConnection connection, StreamingDeviceManager manager)
        {
            state = connection.State == AudioPlaybackConnectionState.Opened ? 28 : 29;
        }

        /// <summary>
        /// Takes a fresh enumerator over streamingDevices for the scan that finds the device named
        /// by the update.
        /// </summary>
        private static void UpdateGetEnumerator(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager, DeviceInformationUpdate update)
        {
            enumerator = manager.streamingDevices.GetEnumerator();
            state = 3;
        }

        private static void MenuFinally(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            action = 3;
            target = 42;
        }

        /// <summary>
        /// Logs an info message under logCategory when the connection's state is Opened.
        /// </summary>
        private static void StateLogOpened(ref int state, ref int action, ref int target, ref object buffer, ref string message, ref int? lineNumber, AudioPlaybackConnection connection, StreamingDeviceManager manager)
        {
            buffer = new char[] { (char)(1656117669 ^ 1656117734), (char)(1183418879 ^ 1183418768), (char)(835250294 ^ 835250200), (char)(1585374478 ^ 1585374560), (char)(813516945 ^ 813517044), (char)(356679948 ^ 356680047), (char)(2010789966 ^ 2010789946), (char)(1216384010 ^ 1216384111), (char)(1886128660 ^ 1886128752) };
            message = manager.logCategory;
            lineNumber = null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(new string((char[])buffer), null, lineNumber, message);
            action = 0;
        }

        /// <summary>
        /// Passes false to getRealErrorObjectOutputBlockSize without logging, unlike
        /// ModeLogAndStop.
        /// </summary>
        private static void ModeStop(ref int state, ref int action, ref int target, ref object buffer, ref int? lineNumber, StreamingDeviceManager manager, FieldTypessetNegativeSign.getHasElementTypeExceptionArgument mode)
        {
            manager.getRealErrorObjectOutputBlockSize(false);
            action = 0;
        }

        /// <summary>
        /// Returns the first device whose Id equals deviceId, through DeviceIdMatch. A null result
        /// means the id is not among the known devices, and the step takes the other branch.
        /// </summary>
        private static void FindDevice(ref int state, ref int action, ref int target, ref DeviceIdMatch match, ref DeviceInformation device, string deviceId, StreamingDeviceManager manager)
        {
            match = new DeviceIdMatch();
            match.DeviceId = deviceId;
            device = manager.streamingDevices.FirstOrDefault(match.ResourceManagerNeutralResourcesSufficientMakeTypedReference);
            state = device != null ? 46 : 47;
        }

        /// <summary>
        /// Called when the connection's state is Closed. It passes the connection's DeviceId on and
        /// logs at info level under logCategory.
        /// </summary>
        private static void StateDisconnectAndLog(ref int state, ref int action, ref int target, ref object buffer, ref string message, ref int? lineNumber, AudioPlaybackConnection connection, StreamingDeviceManager manager)
        {
            manager.IMethodCallMessageStoreAssemblyFileEnumeration(connection.DeviceId);
            buffer = new char[] { (char)(1499411293 ^ 1499411225), (char)(2129710013 ^ 2129710036), (char)(1413741136 ^ 1413741091), (char)(92066550 ^ 92066453), (char)(1098726288 ^ 1098726399), (char)(92468657 ^ 92468703), (char)(1284853870 ^ 1284853760), (char)(1212749631 ^ 1212749658), (char)(688474921 ^ 688474954), (char)(1721053009 ^ 1721052965), (char)(1735553167 ^ 1735553258), (char)(348291867 ^ 348291967) };
            message = manager.logCategory;
            lineNumber = null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(new string((char[])buffer), null, lineNumber, message);
            action = 0;
        }

        private static void MenuReturn(ref int state, ref int action, ref int target, Exception exception, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, ref bool isActive, ref string itemFormat, ref bool enable, ref object tag, StreamingDeviceManager manager, CustomContextMenu.ContextMenu streamingDeviceMenu)
        {
            action = 0;
        }

        /// <summary>
        /// Stores each device under its position as a string key, then advances. Example: three
        /// devices give the keys "0", "1" and "2", in collection order.
        /// </summary>
        private static Windows.Foundation.Collections.ValueSet ListAddDevice(ref int state, ref int action, ref int target, Exception exception, ref Windows.Foundation.Collections.ValueSet values, ref int index, ref IEnumerator<DeviceInformation> enumerator, ref DeviceInformation device, StreamingDeviceManager manager)
        {
            device = enumerator.Current;
            values.Add(index.ToString(), manager.AssignPrimaryIIDIEnumSTORECATEGORYINSTANCE(device));
            index++;
            state = enumerator.MoveNext() ? 51 : 53;
            return default(Windows.Foundation.Collections.ValueSet);
        }

        static StreamingDeviceManager() => FromOADatesetTypeFormat();

        [Serializable]
        private sealed partial class DeviceNameSelector
        {
            /// <summary>
            /// Shared instance whose method supplies the cached ByName selector in
            /// MenuOrderDevices.
            /// </summary>
            public static DeviceNameSelector Instance = new DeviceNameSelector();
            /// <summary>
            /// Starts null and is filled on first use by MenuOrderDevices, so all later menu builds
            /// reuse one delegate.
            /// </summary>
            public static Func<DeviceInformation, string> ByName;
            private static nint[] handlers;


            /// <summary>
            /// Returns the device's Name unchanged, with no null handling of its own.
            /// </summary>
            private static string GetName(ref int state, ref int action, ref int target, DeviceInformation device)
            {
                var name = device.Name;
                action = 0;
                return name;
            }

            /// <summary>
            /// Replaces the shared Instance with a new object.
            /// </summary>
            private static void CreateInstance(ref int state, ref int action, ref int target)
            {
                Instance = new DeviceNameSelector();
                action = 1;
            }
        }
        private sealed partial class DeviceIdMatch
        {
            /// <summary>
            /// Id of the device being searched for; set by FindDevice before the lookup runs.
            /// </summary>
            public string DeviceId;
            private static nint[] handlers;

            /// <summary>
            /// Ordinal, case-sensitive comparison of the device's Id with the stored id.
            /// </summary>
            private static bool IsMatch(ref int state, ref int action, ref int target, DeviceInformation device, DeviceIdMatch match) { var result = device.Id == match.DeviceId; action = 0; return result; }

            static DeviceIdMatch() => ContainedInManifestFilegetUniversalSortableDateTimePattern();
        }
        private sealed partial class MenuClickContext
        {
            /// <summary>
            /// Set in ClickReadMenuItem so the click work can reach the manager.
            /// </summary>
            public StreamingDeviceManager Owner;
            /// <summary>
            /// Read from the clicked item's tag; stays null when the tag is not a
            /// DeviceInformation.
            /// </summary>
            public DeviceInformation Device;
            private static nint[] handlers;

            /// <summary>
            /// Passes the clicked device's Id to the owner's DNMInlineI. Owner and Device must both
            /// be set before this runs.
            /// </summary>
            private static void ToggleDevice(ref int state, ref int action, ref int target, MenuClickContext context)
            {
                context.Owner.DNMInlineI(context.Device.Id);
                action = 0;
            }

            static MenuClickContext() => getSkipVerificationUmAlQuraCalendar();
        }
        private sealed partial class ConnectionMatch
        {
            /// <summary>
            /// First connections entry, copied by ActiveReadFirstConnection. IsMatch compares
            /// device ids against its Key.
            /// </summary>
            public KeyValuePair<string, AudioPlaybackConnection> Entry;
            private static nint[] handlers;

            /// <summary>
            /// True when the device's Id equals the stored entry's key, with ordinal string
            /// equality.
            /// </summary>
            private static bool IsMatch(ref int state, ref int action, ref int target, DeviceInformation device, ConnectionMatch match) { var result = device.Id == match.Entry.Key; action = 0; return result; }

            static ConnectionMatch() => PinnableBufferCacheEventSourceResourceManagerCultureNotFoundInConfigFile();
        }
        private sealed partial class ConnectDeviceContext
        {
            /// <summary>
            /// Id of the device being connected, copied from the state machine's DeviceId in
            /// CreateContext.
            /// </summary>
            public string DeviceId;
            private static nint[] handlers;

            /// <summary>
            /// Ordinal equality between the device's Id and the id being connected.
            /// </summary>
            private static bool IsMatch(ref int state, ref int action, ref int target, DeviceInformation device, ConnectDeviceContext context) { var result = device.Id == context.DeviceId; action = 0; return result; }

            static ConnectDeviceContext() => LoadAssemblyFromStringsetApplicationIdentity();
        }
        [StructLayout(LayoutKind.Auto)]
        private partial struct ConnectDeviceStateMachine : IAsyncStateMachine
        {
            /// <summary>
            /// Holds -1 while the machine runs, 0 while it is suspended on the first awaited task,
            /// 1 while it is suspended on OpenAsync, and -2 once SetResult or SetException has been
            /// called.
            /// </summary>
            public int State;
            /// <summary>
            /// Connects this machine to async void semantics. It schedules the resumptions and
            /// receives the final result or exception.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            public string DeviceId;
            public StreamingDeviceManager Owner;
            /// <summary>
            /// Created in CreateContext and cleared when the machine finishes, so the id is not
            /// kept after completion.
            /// </summary>
            private ConnectDeviceContext context;
            /// <summary>
            /// Set from AudioPlaybackConnection.TryCreateFromId and cleared by SetDone and
            /// SetError.
            /// </summary>
            private AudioPlaybackConnection connection;
            /// <summary>
            /// Keeps the first awaiter across a suspension; cleared on resume, so a stale awaiter
            /// is never reused.
            /// </summary>
            private TaskAwaiter awaiter;
            /// <summary>
            /// Keeps the OpenAsync awaiter across a suspension; ResumeOpen reads it and resets it.
            /// </summary>
            private TaskAwaiter<AudioPlaybackConnectionOpenResult> openAwaiter;
            private static nint[] handlers;
            /// <summary>
            /// Resumes after the first await. The stored awaiter is copied and cleared, State goes
            /// back to -1, and GetResult rethrows any failure of that task. Then OpenAsync starts;
            /// a completed awaiter continues at once, and otherwise the machine suspends again.
            /// </summary>
            private static void ResumeAwaiter(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                taskAwaiter = machine.awaiter;
                machine.awaiter = default(TaskAwaiter);
                currentState = machine.State = -1;
                taskAwaiter.GetResult();
                resultAwaiter = machine.connection.OpenAsync().GetAwaiter();
                state = resultAwaiter.IsCompleted ? 14 : 12;
            }
            /// <summary>
            /// Handles any open status other than Success. It sends StreamingDeviceConnectionError
            /// with a null payload, logs under logCategory, and passes the device id to
            /// IMethodCallMessageStoreAssemblyFileEnumeration, the call used on the disconnect
            /// paths.
            /// </summary>
            private static void HandleOpenFailure(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.GetTransparentProxypermissionSetID(MagicPods.UwpConnectionMessages.StreamingDeviceConnectionError, null);
                buffer = new char[] { (char)(996498852 ^ 996498912), (char)(130673411 ^ 130673514), (char)(1179707012 ^ 1179707127), (char)(840931872 ^ 840931907), (char)(977250378 ^ 977250341), (char)(400074282 ^ 400074308), (char)(951790033 ^ 951790015), (char)(1916792238 ^ 1916792267), (char)(957839526 ^ 957839557), (char)(1032860953 ^ 1032861037), (char)(2069491100 ^ 2069491193), (char)(790548201 ^ 790548109), (char)(334263646 ^ 334263678), (char)(1575639545 ^ 1575639505), (char)(1897257903 ^ 1897257934), (char)(1792118608 ^ 1792118564), (char)(996345107 ^ 996345191), (char)(401188975 ^ 401188874), (char)(339966039 ^ 339966010), (char)(1895722444 ^ 1895722428), (char)(862064289 ^ 862064341), (char)(668305518 ^ 668305486), (char)(556072624 ^ 556072662), (char)(2094240646 ^ 2094240743), (char)(1282924364 ^ 1282924325), (char)(767277105 ^ 767277149), (char)(1980515632 ^ 1980515669), (char)(1651953062 ^ 1651953090), (char)(1780796647 ^ 1780796622) };
                message = owner.logCategory;
                lineNumber = null;
                ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(new string((char[])buffer), null, lineNumber, message);
                owner.IMethodCallMessageStoreAssemblyFileEnumeration(machine.context.DeviceId);
                action = 23;
                target = 19;
            }
            private static void ExitTry(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                action = 23;
                target = 19;
            }
            /// <summary>
            /// A saved State of 1 means the machine stopped at the OpenAsync await, so execution
            /// resumes there. Any other value resumes after the first await.
            /// </summary>
            private static void CheckResumeState(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine) => state = currentState == 1 ? 13 : 3;
            /// <summary>
            /// Records the requested device id in a new context, then branches on whether
            /// connections already holds any entry before the device check.
            /// </summary>
            private static void CreateContext(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                machine.context = new ConnectDeviceContext();
                machine.context.DeviceId = machine.DeviceId;
                state = owner.connections.Count != 0 ? 4 : 5;
            }
            /// <summary>
            /// Copies State and Owner into locals first, because the later steps branch on
            /// currentState and reach the manager through owner.
            /// </summary>
            private static void LoadState(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                currentState = machine.State;
                owner = machine.Owner;
                state = 1;
            }
            private static void ExitMoveNext(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine) => action = 21;
            /// <summary>
            /// Runs after OpenAsync reports Success. It logs under logCategory, passes false to
            /// getRealErrorObjectOutputBlockSize, and then passes the device id to
            /// MLangCodePageEncodingAssemblyReferenceFlags.
            /// </summary>
            private static void LogConnected(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                buffer = new char[] { (char)(1731295576 ^ 1731295515), (char)(1230666099 ^ 1230666012), (char)(779956660 ^ 779956698), (char)(228722692 ^ 228722794), (char)(2042887956 ^ 2042888049), (char)(406847009 ^ 406847042), (char)(1536817210 ^ 1536817230), (char)(1552769016 ^ 1552768925), (char)(2040036358 ^ 2040036450) };
                message = owner.logCategory;
                lineNumber = null;
                ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(new string((char[])buffer), null, lineNumber, message);
                owner.getRealErrorObjectOutputBlockSize(false);
                owner.MLangCodePageEncodingAssemblyReferenceFlags(machine.context.DeviceId);
                state = 17;
            }
            /// <summary>
            /// TryCreateFromId returns null when no playback connection can be made for the id.
            /// That case skips straight to completion without opening anything or reporting an
            /// error.
            /// </summary>
            private static void CreateConnection(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                machine.connection = AudioPlaybackConnection.TryCreateFromId(machine.context.DeviceId);
                state = machine.connection != null ? 8 : 17;
            }
            /// <summary>
            /// State 0 means the machine is resuming from the first await. Any other value,
            /// including -1 on the first run, goes on to the resume-state check.
            /// </summary>
            private static void CheckInitialState(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine) => state = currentState != 0 ? 2 : 10;
            private static void ExitTryNext(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                action = 23;
                target = 19;
            }
            /// <summary>
            /// Looks for a known device whose Id matches the context through GenericUnmarshal. The
            /// two outcomes lead to different states.
            /// </summary>
            private static void CheckDeviceKnown(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                state = owner.streamingDevices.Any(machine.context.GenericUnmarshal) ? 7 : 6;
            }
            /// <summary>
            /// Marks the machine finished with -2 and drops the context and connection. The caught
            /// exception then goes to Builder.SetException, which is how an async void method
            /// surfaces a failure.
            /// </summary>
            private static void SetError(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                error = exception;
                machine.State = -2;
                machine.context = null;
                machine.connection = null;
                machine.Builder.SetException(error);
                action = 23;
                target = 20;
            }
            /// <summary>
            /// State and the awaiter are stored in the machine before AwaitUnsafeOnCompleted. The
            /// continuation may run right away on another thread, and it must find both values
            /// already set. Passing the machine by ref lets the builder keep the same instance
            /// whose fields were just written.
            /// </summary>
            private static void AwaitTask(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                currentState = machine.State = 0;
                machine.awaiter = taskAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref taskAwaiter, ref machine);
                action = 23;
                target = 20;
            }
            /// <summary>
            /// Marks the machine finished with -2, clears the references it held, and completes the
            /// builder.
            /// </summary>
            private static void SetDone(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                machine.State = -2;
                machine.context = null;
                machine.connection = null;
                machine.Builder.SetResult();
                action = 21;
            }
            /// <summary>
            /// IAsyncStateMachine.SetStateMachine forwards the boxed machine to the builder so that
            /// both refer to the same instance.
            /// </summary>
            private static void SetMachine(ref int state, ref int action, ref int target, ref ConnectDeviceStateMachine machine, IAsyncStateMachine stateMachine) { machine.Builder.SetStateMachine(stateMachine); action = 0; }
            private static void ExitTryFinal(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                action = 23;
                target = 19;
            }
            /// <summary>
            /// Path taken when OpenAsync was already complete. Only
            /// AudioPlaybackConnectionOpenResultStatus.Success leads to LogConnected; every other
            /// status goes to HandleOpenFailure.
            /// </summary>
            private static void CheckOpenResult(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                state = resultAwaiter.GetResult().Status == AudioPlaybackConnectionOpenResultStatus.Success ? 15 : 16;
            }
            /// <summary>
            /// Path taken when the first awaited task had already completed. GetResult surfaces any
            /// failure, and OpenAsync then starts with no suspension in between.
            /// </summary>
            private static void OpenAfterTask(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                taskAwaiter.GetResult();
                resultAwaiter = machine.connection.OpenAsync().GetAwaiter();
                state = resultAwaiter.IsCompleted ? 14 : 12;
            }
            /// <summary>
            /// Resumes after the OpenAsync await. It takes the stored awaiter, clears it, resets
            /// State to -1 and branches on Success the same way CheckOpenResult does.
            /// </summary>
            private static void ResumeOpen(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                resultAwaiter = machine.openAwaiter;
                machine.openAwaiter = default(TaskAwaiter<AudioPlaybackConnectionOpenResult>);
                currentState = machine.State = -1;
                state = resultAwaiter.GetResult().Status == AudioPlaybackConnectionOpenResultStatus.Success ? 15 : 16;
            }
            /// <summary>
            /// Suspends on OpenAsync. State 1 and the stored awaiter let CheckResumeState and
            /// ResumeOpen continue at the right place when the open completes.
            /// </summary>
            private static void AwaitOpen(ref int state, ref int action, ref int target, Exception exception, ref int currentState, ref StreamingDeviceManager owner, ref AudioPlaybackConnection playbackConnection, ref TaskAwaiter taskAwaiter, ref TaskAwaiter<AudioPlaybackConnectionOpenResult> resultAwaiter, ref object buffer, ref string message, ref int? lineNumber, ref Exception error, ref ConnectDeviceStateMachine machine)
            {
                currentState = machine.State = 1;
                machine.openAwaiter = resultAwaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref resultAwaiter, ref machine);
                action = 23;
                target = 20;
            }
            static ConnectDeviceStateMachine() => FromXmlStringConditionString();
        }
    }
}
