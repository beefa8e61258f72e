/*
 * Tracks one pair of headphones: it finds them through a Bluetooth LE advertisement watcher,
 * follows their battery levels and raises change events for listeners. Each piece of logic is a
 * small static step that takes the same ref triple of state, result and handlerState plus the
 * device instance; a step either writes state to pick the next branch or writes result to finish.
 * Shared per-device data is the program state, the last update time that throttles battery
 * notifications, and two event delegate fields that are changed by compare-and-swap. Initialize
 * must run first, because every later step dereferences the helper objects it creates. StartDevice
 * moves the device from Disconnected to Searching, the first matching advertisement moves it to
 * Connected, and StopDevice returns it to Disconnected.
 */
namespace MagicPods.Pages.IsComObjectTypeFilter
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Collections.Generic;
    using System.Windows.Controls;
    using System.Windows;
    using BatteryChangedArgs = MagicPods.Pages.getInterfaceTypeIsEqualOrSupersetOf.BatchTokenRestrictedUserClaimAttributes;
    using AdvertisementArgs = ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission;
    using HeadphonesChangedArgs = MagicPods.Pages.ForkJoinOperationTypeGetEvent.getHelpLinkSzArray.SetAuditRuleMethodDef;

    internal partial class FrameSecurityDescriptorEndInvoke : MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted, Timers.TicksPerSecondRenew.UnpinnedgetKeyPair
    {
        /// <summary>
        /// Built in Initialize with the device itself; CheckOwnDevice asks it whether an
        /// advertisement belongs to this device, and StopDevice resets it.
        /// </summary>
        protected ImageSequence.DecoderExceptionFallbackBufferObjectArray.rangeManagersetPermissionSet
            advertisementFilter;

        /// <summary>
        /// Built in Initialize with the device; StartDevice and StopDevice each call one method on
        /// it, before the program state changes and after the watcher stops respectively.
        /// </summary>
        protected ImageSequence.ResolveRefNumEnd.SubjectSystemAclProtected 
            connectionMonitor;

        /// <summary>
        /// Built in Initialize; both battery-update paths call it right before stamping
        /// lastUpdateTime, and StopDevice calls a different method on it.
        /// </summary>
        protected ImageSequence.DecoderExceptionFallbackBufferObjectArray.HashValueN
            updateNotifier;

        /// <summary>
        /// Built from the device Model; it supplies the battery level dictionary that the change
        /// check, the logging, the event arguments, the headphone info and the copy loop all read.
        /// </summary>
        protected ImageSequence.SafeCspHashHandleRuntimeVersion.StopRequestedDomainCompressedStack
            batteryTracker;

        /// <summary>
        /// Starts as Disconnected and is only written by StartDevice (Searching),
        /// OnFirstAdvertisement (Connected) and StopDevice (Disconnected).
        /// </summary>
        private ProgramState programState
            = ProgramState.Disconnected;

        /// <summary>
        /// Backing field for the advertisement event; subscribers are added and removed only
        /// through the compare-and-swap steps below, so concurrent subscriptions are not lost.
        /// </summary>
        private EventHandler<AdvertisementArgs>
            advertisementReceived;

        /// <summary>
        /// Created with a one-element list holding the device Model and with the device Name; its
        /// Received and Stopped events are wired in Initialize and unwired in DisposeDevice.
        /// </summary>
        private ImageSequence.AddBinaryCapacity.CMSUSAGEPATTERNSCOPEPROCESSInlineString 
            advertisementWatcher;

        /// <summary>
        /// Backing field for the battery event, updated with the same lock-free compare-and-swap
        /// pattern as advertisementReceived.
        /// </summary>
        private EventHandler<BatteryChangedArgs>
            batteryChanged;

        /// <summary>
        /// Holds default(DateTime) until the first update, so the first interval check always
        /// passes, and adding minutes to that minimum value does not overflow.
        /// </summary>
        private DateTime lastUpdateTime;

        /// <summary>
        /// Minimum gap between battery notifications; with 3, an update stamped at 12:00 blocks the
        /// next one until after 12:03.
        /// </summary>
        private int updateIntervalMinutes
            = 3;

        private static IntPtr[] methodHandles;

        static FrameSecurityDescriptorEndInvoke() => CMSASSEMBLYDEPLOYMENTFLAGCustomAttributeFormatException();

        private static void EndBatteryChangedRemove(ref int state, ref int result, ref int handlerState,
            ref EventHandler<BatteryChangedArgs> current, ref EventHandler<BatteryChangedArgs> previous,
            ref EventHandler<BatteryChangedArgs> updated, FrameSecurityDescriptorEndInvoke device,
            EventHandler<BatteryChangedArgs> value)
        {
            // Ends the remove sequence; result 0 reports that the handler list was replaced.
            result = 0;
        }

        private static void BeginBatteryChangedRemove(ref int state, ref int result, ref int handlerState,
            ref EventHandler<BatteryChangedArgs> current, ref EventHandler<BatteryChangedArgs> previous,
            ref EventHandler<BatteryChangedArgs> updated, FrameSecurityDescriptorEndInvoke device,
            EventHandler<BatteryChangedArgs> value)
        {
            // Takes a snapshot of the field, builds a new list without value, and swaps it in only
            // if the field still holds the snapshot. Delegate.Remove returns the list unchanged
            // when value was never subscribed. State becomes 11 when the swap succeeded and 10
            // when another thread changed the field in between.
            current = device.batteryChanged;
            previous = current;
            updated = (EventHandler<BatteryChangedArgs>)Delegate.Remove(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref device.batteryChanged, updated, previous);
            state = ReferenceEquals(current, previous) ? 11 : 10;
        }

        private static void RetryBatteryChangedRemove(ref int state, ref int result, ref int handlerState,
            ref EventHandler<BatteryChangedArgs> current, ref EventHandler<BatteryChangedArgs> previous,
            ref EventHandler<BatteryChangedArgs> updated, FrameSecurityDescriptorEndInvoke device,
            EventHandler<BatteryChangedArgs> value)
        {
            // After a failed swap, current already holds the newer field value returned by
            // CompareExchange, so that value is used as the fresh snapshot without reading the
            // field again.
            previous = current;
            updated = (EventHandler<BatteryChangedArgs>)Delegate.Remove(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref device.batteryChanged, updated, previous);
            state = ReferenceEquals(current, previous) ? 11 : 10;
        }

        private static void BeginBatteryChangedAdd(ref int state, ref int result, ref int handlerState,
            ref EventHandler<BatteryChangedArgs> current, ref EventHandler<BatteryChangedArgs> previous,
            ref EventHandler<BatteryChangedArgs> updated, FrameSecurityDescriptorEndInvoke device,
            EventHandler<BatteryChangedArgs> value)
        {
            // Same snapshot-and-swap as the remove path, but it uses Delegate.Combine, which
            // returns value itself when the list was null. State is 8 on success and 7 when the
            // field changed under it.
            current = device.batteryChanged;
            previous = current;
            updated = (EventHandler<BatteryChangedArgs>)Delegate.Combine(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref device.batteryChanged, updated, previous);
            state = ReferenceEquals(current, previous) ? 8 : 7;
        }

        private static void RetryBatteryChangedAdd(ref int state, ref int result, ref int handlerState,
            ref EventHandler<BatteryChangedArgs> current, ref EventHandler<BatteryChangedArgs> previous,
            ref EventHandler<BatteryChangedArgs> updated, FrameSecurityDescriptorEndInvoke device,
            EventHandler<BatteryChangedArgs> value)
        {
            // Retries the add using the value CompareExchange returned, so the loop continues
            // until no other thread has raced the swap.
            previous = current;
            updated = (EventHandler<BatteryChangedArgs>)Delegate.Combine(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref device.batteryChanged, updated, previous);
            state = ReferenceEquals(current, previous) ? 8 : 7;
        }

        private static void EndBatteryChangedAdd(ref int state, ref int result, ref int handlerState,
            ref EventHandler<BatteryChangedArgs> current, ref EventHandler<BatteryChangedArgs> previous,
            ref EventHandler<BatteryChangedArgs> updated, FrameSecurityDescriptorEndInvoke device,
            EventHandler<BatteryChangedArgs> value)
        {
            result = 0;
        }

        private static void BeginAdvertisementReceivedAdd(ref int state, ref int result, ref int handlerState,
            ref EventHandler<AdvertisementArgs> current, ref EventHandler<AdvertisementArgs> previous,
            ref EventHandler<AdvertisementArgs> updated, FrameSecurityDescriptorEndInvoke device,
            EventHandler<AdvertisementArgs> value)
        {
            // Lock-free add for the advertisement event; state is 2 when the new list was stored
            // and 1 when it has to be recomputed from the newer current.
            current = device.advertisementReceived;
            previous = current;
            updated = (EventHandler<AdvertisementArgs>)Delegate.Combine(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref device.advertisementReceived, updated, previous);
            state = ReferenceEquals(current, previous) ? 2 : 1;
        }

        private static void RetryAdvertisementReceivedAdd(ref int state, ref int result, ref int handlerState,
            ref EventHandler<AdvertisementArgs> current, ref EventHandler<AdvertisementArgs> previous,
            ref EventHandler<AdvertisementArgs> updated, FrameSecurityDescriptorEndInvoke device,
            EventHandler<AdvertisementArgs> value)
        {
            previous = current;
            updated = (EventHandler<AdvertisementArgs>)Delegate.Combine(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref device.advertisementReceived, updated, previous);
            state = ReferenceEquals(current, previous) ? 2 : 1;
        }

        private static void SkipAdvertisementReceived(ref int state, ref int result, ref int handlerState,
            ref EventHandler<AdvertisementArgs> current, ref EventHandler<AdvertisementArgs> previous,
            ref EventHandler<AdvertisementArgs> updated, FrameSecurityDescriptorEndInvoke device,
            EventHandler<AdvertisementArgs> value)
        {
            // Finishes with result 3 instead of 0, a different exit code from the other
            // advertisement-event steps.
            result = 3;
        }

        private static void BeginAdvertisementReceivedRemove(ref int state, ref int result, ref int handlerState,
            ref EventHandler<AdvertisementArgs> current, ref EventHandler<AdvertisementArgs> previous,
            ref EventHandler<AdvertisementArgs> updated, FrameSecurityDescriptorEndInvoke device,
            EventHandler<AdvertisementArgs> value)
        {
            // Lock-free remove for the advertisement event; state is 5 on a successful swap and 4
            // when the field changed under it.
            current = device.advertisementReceived;
            previous = current;
            updated = (EventHandler<AdvertisementArgs>)Delegate.Remove(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref device.advertisementReceived, updated, previous);
            state = ReferenceEquals(current, previous) ? 5 : 4;
        }

        private static void RetryAdvertisementReceivedRemove(ref int state, ref int result, ref int handlerState,
            ref EventHandler<AdvertisementArgs> current, ref EventHandler<AdvertisementArgs> previous,
            ref EventHandler<AdvertisementArgs> updated, FrameSecurityDescriptorEndInvoke device,
            EventHandler<AdvertisementArgs> value)
        {
            // Rebuilds the removal from the latest list returned by CompareExchange, so a handler
            // added meanwhile by another thread is kept.
            previous = current;
            updated = (EventHandler<AdvertisementArgs>)Delegate.Remove(previous, value);
            current = System.Threading.Interlocked.CompareExchange(ref device.advertisementReceived, updated, previous);
            state = ReferenceEquals(current, previous) ? 5 : 4;
        }

        private static void EndAdvertisementReceivedRemove(ref int state, ref int result, ref int handlerState,
            ref EventHandler<AdvertisementArgs> current, ref EventHandler<AdvertisementArgs> previous,
            ref EventHandler<AdvertisementArgs> updated, FrameSecurityDescriptorEndInvoke device,
            EventHandler<AdvertisementArgs> value)
        {
            // Ends the advertisement remove sequence with result 0.
            result = 0;
        }

        private static void CheckUpdateInterval(ref int state, ref int result, ref int handlerState,
            ref object buffer, ref string name, ref int? level, FrameSecurityDescriptorEndInvoke device,
            Dictionary<string, int> levels)
        {
            // With lastUpdateTime at 12:00 and 3 minutes, at 12:02 the test is false and state is
            // 29; at 12:04 it is true and state is 27.
            var current = (DateTime.Now > device.lastUpdateTime.AddMinutes(device.updateIntervalMinutes));
            state = current ? 27 : 29;
        }

        private static void CheckBatteryChanged(ref int state, ref int result, ref int handlerState,
            ref object buffer, ref string name, ref int? level, FrameSecurityDescriptorEndInvoke device,
            Dictionary<string, int> levels)
        {
            // Passes the new levels to the tracker's comparison; a true answer selects 26 and
            // otherwise 27.
            state = device.batteryTracker.addEventSourceCreatedStringToCoTaskMemAnsi(levels) ? 26 : 27;
        }

        private static void OnBatteryLevelsChanged(ref int state, ref int result, ref int handlerState,
            ref object buffer, ref string name, ref int? level, FrameSecurityDescriptorEndInvoke device,
            Dictionary<string, int> levels)
        {
            // Hands the new levels to the tracker first, so the log text and the event arguments
            // below are built from the updated dictionary.
            device.batteryTracker.HashElementEntryFieldIdWaitForFullGCApproach(levels);
            string message = string.Concat("Status changed: ",
                ImageSequence.SafeCspHashHandleRuntimeVersion.StopRequestedDomainCompressedStack.CurrentThreadZeros(
                    device.batteryTracker.getRoleCodeGroupStackFrame()));
            name = device.Name;
            level = default(int?);
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, level, name);
            // Reads the field once into a local so an unsubscribe on another thread between the
            // null test and the call cannot leave a null to invoke.
            EventHandler<BatteryChangedArgs> handler = device.batteryChanged;
            if (handler == null)
            {
                // With no subscriber the step sets state 28 and returns before the notifier call
                // and before lastUpdateTime is stamped.
                state = 28;
                return;
            }
            handler.Invoke(device, new BatteryChangedArgs(device.DeviceId, device.batteryTracker.getRoleCodeGroupStackFrame()));
            device.updateNotifier.CreateLinkedTokenSourceIsFamilyAndAssembly();
            // Stamping the time here makes CheckUpdateInterval hold back the next notification for
            // updateIntervalMinutes.
            device.lastUpdateTime = DateTime.Now;
            result = 0;
        }

        private static void MarkUpdated(ref int state, ref int result, ref int handlerState,
            ref object buffer, ref string name, ref int? level, FrameSecurityDescriptorEndInvoke device,
            Dictionary<string, int> levels)
        {
            // Same closing work as the end of OnBatteryLevelsChanged, without raising the battery
            // event, so the interval window still restarts.
            device.updateNotifier.CreateLinkedTokenSourceIsFamilyAndAssembly();
            device.lastUpdateTime = DateTime.Now;
            result = 0;
        }

        private static void EndBatteryLevelsChanged(ref int state, ref int result, ref int handlerState,
            ref object buffer, ref string name, ref int? level, FrameSecurityDescriptorEndInvoke device,
            Dictionary<string, int> levels)
        {
            result = 0;
        }

        private static void CheckSearching(ref int state, ref int result, ref int handlerState,
            AdvertisementArgs args, FrameSecurityDescriptorEndInvoke device)
        {
            // Only a device in Searching state gets 22; Connected and Disconnected devices get 23.
            var current = (device.programState
                            == ProgramState.Searching);
            state = current ? 22 : 23;
        }

        private static void CheckSignal(ref int state, ref int result, ref int handlerState,
            AdvertisementArgs args, FrameSecurityDescriptorEndInvoke device)
        {
            // The signal strength must be strictly above -127 to reach 20; -126 passes, while -127
            // and lower go to 24.
            state = args.Rssi > -127 ? 20 : 24;
        }

        private static void CheckOwnDevice(ref int state, ref int result, ref int handlerState,
            AdvertisementArgs args, FrameSecurityDescriptorEndInvoke device)
        {
            // Advertisements the filter accepts go to 21, and all others fall to 24 like a weak
            // signal.
            state = device.advertisementFilter.IsOurAirPods(args) ? 21 : 24;
        }

        private static void OnFirstAdvertisement(ref int state, ref int result, ref int handlerState,
            AdvertisementArgs args, FrameSecurityDescriptorEndInvoke device)
        {
            // The colour and the Connected state are set before OnHeadphonesChanged, so the info
            // it builds already reflects them; battery data and the advertisement event follow.
            device.Color = args.Color;
            device.programState = ProgramState.Connected;
            device.OnHeadphonesChanged(new HeadphonesChangedArgs(device.DeviceId, device.GetHeadphoneInfo(null)));
            device.MCMkeysNoFaultContainedInManifestFile(args.Battery);
            // The null-conditional call reads the delegate field once, so a concurrent removal
            // cannot cause a null invocation.
            device.advertisementReceived?.Invoke(device, args);
            result = 0;
        }

        private static void OnAdvertisement(ref int state, ref int result, ref int handlerState,
            AdvertisementArgs args, FrameSecurityDescriptorEndInvoke device)
        {
            // Later advertisements skip the state change and headphone event, passing only the
            // battery data on and re-raising the advertisement.
            device.MCMkeysNoFaultContainedInManifestFile(args.Battery);
            device.advertisementReceived?.Invoke(device, args);
            result = 0;
        }

        private static void EndAdvertisement(ref int state, ref int result, ref int handlerState,
            AdvertisementArgs args, FrameSecurityDescriptorEndInvoke device)
        {
            result = 0;
        }

        private static Windows.Foundation.Collections.ValueSet BuildHeadphoneInfo(ref int state, ref int result,
            ref int handlerState, ref object buffer, FrameSecurityDescriptorEndInvoke device,
            Windows.Foundation.Collections.ValueSet vs)
        {
            // Starts from the base headphone info for vs, then adds the program state name under
            // the key "CurrentTime" and a value derived from the current battery levels under
            // "OwnerDeviceId".
            Windows.Foundation.Collections.ValueSet info = device.GetHeadphoneInfo(vs);
            info.Add("CurrentTime"
                , device.programState.ToString());
            info.Add("OwnerDeviceId"
                , device.TimeSpanArrayTimeOfDay(
                    device.batteryTracker.getRoleCodeGroupStackFrame()));
            result = 0;
            return info;
        }

        private static void Initialize(ref int state, ref int result, ref int handlerState,
            FrameSecurityDescriptorEndInvoke device)
        {
            // The helpers are created in this order before any event is wired, so handlers that
            // fire early find them in place.
            device.advertisementFilter
            = new ImageSequence.DecoderExceptionFallbackBufferObjectArray.rangeManagersetPermissionSet(device);
            device.connectionMonitor
            = new ImageSequence.ResolveRefNumEnd.SubjectSystemAclProtected(device);
            device.updateNotifier
            = new ImageSequence.DecoderExceptionFallbackBufferObjectArray.HashValueN(device);
            device.batteryTracker
            = new ImageSequence.SafeCspHashHandleRuntimeVersion.StopRequestedDomainCompressedStack(
                device.Model);
            device.advertisementWatcher
            = new ImageSequence.AddBinaryCapacity.CMSUSAGEPATTERNSCOPEPROCESSInlineString(
                new List<String> { device.Model }, device.Name);
            // The handlers are wrapped in new delegates over the same instance methods;
            // DisposeDevice removes them by building equal delegates, since delegates compare by
            // target and method.
            device.advertisementWatcher.Received
            += new EventHandler<AdvertisementArgs>(
                    device.TypeContainingContractsRootDirectory);
            device.advertisementWatcher.Stopped
            += new EventHandler<
                Windows.Devices.Bluetooth.Advertisement
                .BluetoothLEAdvertisementWatcherStoppedEventArgs>(
                    device.EventTagSectionrangeManager);
            // Runs last, after every helper and subscription exists.
            device.ExtendedConstructor();
            result = 0;
        }

        private static Dictionary<string, int> GetBatteryLevels(ref int state, ref int result, ref int handlerState,
            FrameSecurityDescriptorEndInvoke device)
        {
            // Returns the tracker's dictionary itself, not a copy; BeginCopyBatteryLevels through
            // ReturnBatteryValues build the copied form.
            Dictionary<string, int> levels = device.batteryTracker.getRoleCodeGroupStackFrame();
            result = 0;
            return levels;
        }

        private static void RaiseHeadphonesChanged(ref int state, ref int result, ref int handlerState,
            FrameSecurityDescriptorEndInvoke device, HeadphonesChangedArgs a)
        {
            // Forwards the arguments unchanged to the device's own raise method.
            device.OnHeadphonesChanged(a);
            result = 0;
        }

        private static ProgramState GetProgramState(ref int state, ref int result, ref int handlerState,
            FrameSecurityDescriptorEndInvoke device)
        {
            // Reads the field without locking; a concurrent Start or Stop may change it right
            // after it is returned.
            ProgramState current = device.programState;
            result = 0;
            return current;
        }

        private static List<string> GetDevices(ref int state, ref int result, ref int handlerState,
            FrameSecurityDescriptorEndInvoke device)
        {
            // Returns the tracker's list as is, so callers see the same list object the tracker
            // holds.
            List<string> devices = device.batteryTracker.Devices;
            result = 0;
            return devices;
        }

        private static void Finish(ref int state, ref int result, ref int handlerState)
        {
            // Ends with result 0 and leaves state and handlerState untouched.
            result = 0;
        }

        private static void StartDevice(ref int state, ref int result, ref int handlerState,
            FrameSecurityDescriptorEndInvoke device)
        {
            // The monitor call and the switch to Searching come before the watcher starts, so the
            // first advertisement it delivers passes CheckSearching.
            device.connectionMonitor.ResetConnectAccessgetApplicationTrust();
            device.programState = ProgramState.Searching;
            device.OnConnected();
            device.advertisementWatcher.setAccessMaskIV();
            result = 0;
        }

        private static void StopDevice(ref int state, ref int result, ref int handlerState,
            ref DateTime now, FrameSecurityDescriptorEndInvoke device)
        {
            // The watcher is handled first, then the tracker, filter, monitor and notifier are
            // each called in turn, before the state changes.
            device.advertisementWatcher.HasTrueValueGetCallingAssembly();
            device.batteryTracker.HashElementXmlAllowParenthesis();
            device.advertisementFilter.Reset();
            device.connectionMonitor.IsFamilyAndAssemblyGenerateProgIdForType();
            device.updateNotifier.OneWayAttributeSchemaType();
            now = DateTime.Now;
            // Moving the stamp a year back makes the next interval check pass at once: after a
            // restart at 10:01, the deadline is still a year before now.
            device.lastUpdateTime = now.AddYears(-1);
            device.programState = ProgramState.Disconnected;
            device.OnDisconnected();
            result = 0;
        }

        private static void DisposeDevice(ref int state, ref int result, ref int handlerState,
            FrameSecurityDescriptorEndInvoke device)
        {
            // Unsubscribes with delegates equal to those added in Initialize, so the watcher no
            // longer refers to this device's methods.
            device.advertisementWatcher.Received
            -= new EventHandler<AdvertisementArgs>(
                    device.TypeContainingContractsRootDirectory);
            device.advertisementWatcher.Stopped
            -= new EventHandler<
                Windows.Devices.Bluetooth.Advertisement
                .BluetoothLEAdvertisementWatcherStoppedEventArgs>(
                    device.EventTagSectionrangeManager);
            // Disposal comes after both unsubscriptions, so neither handler can run against a
            // disposed device through this watcher.
            device.Dispose();
            result = 0;
        }

        private static Windows.Foundation.Collections.ValueSet BeginCopyBatteryLevels(ref int state, ref int result,
            ref int handlerState, Exception error, ref Windows.Foundation.Collections.ValueSet values,
            ref Dictionary<string, int>.KeyCollection.Enumerator keys, ref string key, Dictionary<string, int> levels)
        {
            // Creates the result set and the key enumerator, then moves to state 34; the struct
            // enumerator is passed by ref so its position survives between steps.
            values = new Windows.Foundation.Collections.ValueSet();
            keys = levels.Keys.GetEnumerator();
            state = 34;
            return default;
        }

        private static Windows.Foundation.Collections.ValueSet EnterBatteryCopy(ref int state, ref int result,
            ref int handlerState, Exception error, ref Windows.Foundation.Collections.ValueSet values,
            ref Dictionary<string, int>.KeyCollection.Enumerator keys, ref string key, Dictionary<string, int> levels)
        {
            // Only moves the sequence on to state 36.
            state = 36;
            return default;
        }

        private static Windows.Foundation.Collections.ValueSet SetBatteryCopyHandler(ref int state, ref int result,
            ref int handlerState, Exception error, ref Windows.Foundation.Collections.ValueSet values,
            ref Dictionary<string, int>.KeyCollection.Enumerator keys, ref string key, Dictionary<string, int> levels)
        {
            // Sets result 5 and handlerState 39 without touching the enumerator or the result set.
            result = 5;
            handlerState = 39;
            return default;
        }

        private static Windows.Foundation.Collections.ValueSet MoveToNextBatteryLevel(ref int state, ref int result,
            ref int handlerState, Exception error, ref Windows.Foundation.Collections.ValueSet values,
            ref Dictionary<string, int>.KeyCollection.Enumerator keys, ref string key, Dictionary<string, int> levels)
        {
            // Advances to the first or next key; 35 copies that entry and 37 means the keys are
            // used up, which is what an empty dictionary gives at once.
            state = keys.MoveNext() ? 35 : 37;
            return default;
        }

        private static Windows.Foundation.Collections.ValueSet CopyBatteryLevel(ref int state, ref int result,
            ref int handlerState, Exception error, ref Windows.Foundation.Collections.ValueSet values,
            ref Dictionary<string, int>.KeyCollection.Enumerator keys, ref string key, Dictionary<string, int> levels)
        {
            // Keys come from the dictionary being enumerated, so the lookup always finds an entry;
            // if levels is changed during the loop, MoveNext throws InvalidOperationException.
            key = keys.Current;
            values.Add(key, levels[key]);
            state = keys.MoveNext() ? 35 : 37;
            return default;
        }

        private static Windows.Foundation.Collections.ValueSet DisposeBatteryKeys(ref int state, ref int result,
            ref int handlerState, Exception error, ref Windows.Foundation.Collections.ValueSet values,
            ref Dictionary<string, int>.KeyCollection.Enumerator keys, ref string key, Dictionary<string, int> levels)
        {
            // Releases the enumerator once the loop is over and reports result 4.
            keys.Dispose();
            result = 4;
            return default;
        }

        private static Windows.Foundation.Collections.ValueSet ReturnBatteryValues(ref int state, ref int result,
            ref int handlerState, Exception error, ref Windows.Foundation.Collections.ValueSet values,
            ref Dictionary<string, int>.KeyCollection.Enumerator keys, ref string key, Dictionary<string, int> levels)
        {
            // Hands back the set filled by CopyBatteryLevel, holding one entry per battery key or
            // none for an empty dictionary.
            Windows.Foundation.Collections.ValueSet copy = values;
            result = 0;
            return copy;
        }
    }
}
