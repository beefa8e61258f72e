/*
 * Tracks one Bluetooth adapter's state: a device watcher, the adapter's radio and id, the current
 * state value and a multicast state-changed handler. The work is split into static step methods
 * that share one shape: three ref ints (next, exit, spare) plus scratch refs. Each step either
 * writes a selector value into next or writes exit, which is 0 in most steps and 4 in ExitAddStep.
 * Starter steps fill a nested async state machine with its arguments, set its state to -1 and
 * start it through a method builder, returning the builder's Task where there is one. SetStateStep
 * stores a new state, logs it and raises the handler, ResetAdapterStep clears the radio and id
 * back to Unknown, and handler add and remove swap the shared delegate with a compare-exchange
 * instead of a lock.
 */
using System;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo
{
    internal partial class wMajorVerNumRemoveAtEnd
    {
        /// <summary>
        /// Readonly source name handed to every log call in these steps, through the shared source
        /// ref.
        /// </summary>
        private readonly string LogSource;

        /// <summary>
        /// Its Status drives CheckWatcherCreated, CheckWatcherStarted and CheckWatcherCompleted,
        /// and StopWatcherStep stops it; those steps dereference it without a null test, so it must
        /// be assigned before any of them runs.
        /// </summary>
        private Windows.Devices.Enumeration.DeviceWatcher AdapterWatcher;
        
        /// <summary>
        /// Readonly, so one SemaphoreSlim instance is kept for the object's whole life.
        /// </summary>
        private readonly SemaphoreSlim StateLock;
        
        /// <summary>
        /// Set back to null by ResetAdapterStep together with AdapterRadio.
        /// </summary>
        private string AdapterId;
        
        /// <summary>
        /// CheckRadioMissing branches on whether this is null, and ResetAdapterStep clears it.
        /// </summary>
        private Windows.Devices.Radios.Radio AdapterRadio;

        /// <summary>
        /// Last known adapter state; SetStateStep and ResetAdapterStep write it and GetCurrentState
        /// reads it, with no lock taken around these accesses in the steps here.
        /// </summary>
        private MagicPods.Bluetooth.BluetoothAdapterCoreStates CurrentState;
        
        /// <summary>
        /// Multicast delegate holding the subscribers; AddStateChangedStep and
        /// RemoveStateChangedStep replace it only through Interlocked.CompareExchange, and
        /// SetStateStep invokes a local copy of it.
        /// </summary>
        private EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> StateChangedHandler;

        /// <summary>
        /// Static, so one table is shared by every instance.
        /// </summary>
        private static IntPtr[] StepTable;

        /// <summary>
        /// One pass of a lock-free unsubscribe: takes the snapshot in current, builds a delegate
        /// without handler, and swaps it in only if the field still holds that snapshot.
        /// Delegate.Remove drops the last matching occurrence of handler, returns the list
        /// unchanged if handler is absent, and yields null when handler was the only subscriber.
        /// </summary>
        private static void RemoveStateChangedStep(
	        ref int next,
            ref int exit,
            ref int spare,
            ref EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> current,
            ref EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> previous,
            ref EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> updated,
            wMajorVerNumRemoveAtEnd instance,
            EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> handler)
        {
            EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> obj = current;
            // previous keeps the snapshot both as the base for the new delegate and as the
            // comparand, so the swap fails if another thread changed the field in between.
            previous = obj;
            EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> value =
                (EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates>)System.Delegate.Remove((System.Delegate)previous, (System.Delegate)handler);
            updated = value;
            // CompareExchange writes updated only when the field still equals previous, and in
            // both cases returns what the field held before the call, which becomes the new
            // current.
            EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> eventHandler =
                Interlocked.CompareExchange(ref instance.StateChangedHandler, updated, previous);
            current = eventHandler;
            // (same ? 1 : 0) - 1 gives 0 or -1, the two sign flips cancel, then +5 is added: a won
            // swap yields next = 5, a lost race yields next = 4, with current already holding the
            // newer delegate for another pass.
            next = (((object)current == (object)previous ? 1 : 0) + -1) * -1 * -1 + 5;
        }

        /// <summary>
        /// Starts the machine that produces a Radio for an adapter and an attempt number, returning
        /// its Task&lt;Radio&gt;. The machine is a struct passed by ref, so the fields set here are
        /// on the caller's copy, which is the one Start runs.
        /// </summary>
        private static Task<Windows.Devices.Radios.Radio> StartGetRadioAsync(
	        ref int next,
            ref int exit,
            ref int spare,
            ref wMajorVerNumRemoveAtEnd.CodePageParallelLoopState machine,
            Windows.Devices.Bluetooth.BluetoothAdapter adapter, int attempt)
        {
            machine.DisconnectContract = AsyncTaskMethodBuilder<Windows.Devices.Radios.Radio>.Create();
            machine.getContinuationOptionsWindowClassSection = adapter;
            machine.getUsageAllowedIsolatedStorageFileEnumerator = attempt;
            // -1 is the value an async state machine begins from; it has to be in place before
            // Start calls MoveNext.
            machine.setExecutionToBaseString = -1;
            // Start runs MoveNext synchronously on this thread until the first await that is not
            // already complete, so the Task read next may already be finished.
            machine.DisconnectContract.Start(ref machine);
            Task<Windows.Devices.Radios.Radio> task = machine.DisconnectContract.Task;
            exit = 0;
            return task;
        }

        private static void CheckWatcherCreated(
	        ref int next,
            ref int exit,
            ref int spare,
            ref object buffer,
            ref string source,
            ref int? code,
            wMajorVerNumRemoveAtEnd instance)
        {
            // Status Created gives 1 * 2 + 39 = 41; any other status gives 0 + 39 = 39.
            next = (instance.AdapterWatcher.Status == Windows.Devices.Enumeration.DeviceWatcherStatus.Created ? 1 : 0) * 2 + 39;
        }

        private static void CheckWatcherStarted(
	        ref int next,
            ref int exit,
            ref int spare,
            ref object buffer,
            ref string source,
            ref int? code,
            wMajorVerNumRemoveAtEnd instance)
        {
            // Status Started gives 1 + 44 = 45; every other status gives 44.
            next = (instance.AdapterWatcher.Status == Windows.Devices.Enumeration.DeviceWatcherStatus.Started ? 1 : 0) * 1 + 44;
        }

        /// <summary>
        /// Starts the instance's initialize machine with only the owner stored on it; the returned
        /// Task completes when that machine finishes.
        /// </summary>
        private static Task StartInitializeAsync(
	        ref int next,
            ref int exit,
            ref int spare,
            ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle machine,
            wMajorVerNumRemoveAtEnd instance)
        {
            machine.IPermissionSetEntrySyncHashtable = AsyncTaskMethodBuilder.Create();
            machine.CriticalHandleBneUn = instance;
            machine.TRACEGUIDINFOAllLocalFiles = -1;
            machine.IPermissionSetEntrySyncHashtable.Start(ref machine);
            Task task = machine.IPermissionSetEntrySyncHashtable.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Ignores radioState and returns Disabled every time; which mapper is called, not its
        /// argument, decides the result.
        /// </summary>
        private static MagicPods.Bluetooth.BluetoothAdapterCoreStates MapDisabledState(
	        ref int next,
            ref int exit,
            ref int spare,
            Windows.Devices.Radios.RadioState radioState)
        {
            MagicPods.Bluetooth.BluetoothAdapterCoreStates result = MagicPods.Bluetooth.BluetoothAdapterCoreStates.Disabled;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Ends a state step by writing exit = 0 and leaves the state argument and the scratch refs
        /// untouched.
        /// </summary>
        private static void FinishStateStep(
	        ref int next,
            ref int exit,
            ref int spare,
            ref object buffer,
            ref string source,
            ref int? code,
            wMajorVerNumRemoveAtEnd instance,
            MagicPods.Bluetooth.BluetoothAdapterCoreStates state)
        {
            exit = 0;
        }

        private static void CheckRadioMissing(
	        ref int next,
            ref int exit,
            ref int spare,
            ref object buffer,
            ref string source,
            ref int? code,
            wMajorVerNumRemoveAtEnd instance)
        {
            // A null radio gives 1 + 36 = 37, a present radio 36.
            next = ((object)instance.AdapterRadio == null ? 1 : 0) * 1 + 36;
        }

        /// <summary>
        /// Runs the device-added machine through AsyncVoidMethodBuilder, so no Task comes back to
        /// await, and an exception escaping the machine is raised on the captured synchronization
        /// context or the thread pool instead of reaching this caller.
        /// </summary>
        private static void StartDeviceAdded(
	        ref int next,
            ref int exit,
            ref int spare,
            ref wMajorVerNumRemoveAtEnd.MixedAddPermission machine,
            wMajorVerNumRemoveAtEnd instance,
            Windows.Devices.Enumeration.DeviceInformation device)
        {
            machine.SetupInformationFindMethod = AsyncVoidMethodBuilder.Create();
            machine.TrustedComputingBaseContextProperty = instance;
            machine.FileMuiMappingCryptographicException = device;
            machine.SetEnvironmentVariableEventCacheKey = -1;
            machine.SetupInformationFindMethod.Start(ref machine);
            exit = 0;
        }

        /// <summary>
        /// Starts the machine that handles a change to radioState; owner and target state are
        /// stored before Start so its first MoveNext can already read them.
        /// </summary>
        private static Task StartRadioStateAsync(
	        ref int next,
            ref int exit,
            ref int spare,
            ref wMajorVerNumRemoveAtEnd.DYNdSetError machine,
            wMajorVerNumRemoveAtEnd instance,
            Windows.Devices.Radios.RadioState radioState)
        {
            machine.Builder = AsyncTaskMethodBuilder.Create();
            machine.Owner = instance;
            machine.TargetState = radioState;
            machine.State = -1;
            machine.Builder.Start(ref machine);
            Task task = machine.Builder.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Stops the watcher, calls MakeStringSoapAction, then logs at debug level a message whose
        /// format string comes from a char array and whose argument is the watcher's Status.
        /// </summary>
        private static void StopWatcherStep(
	        ref int next,
            ref int exit,
            ref int spare,
            ref object buffer,
            ref string source,
            ref int? code,
            wMajorVerNumRemoveAtEnd instance)
        {
            instance.AdapterWatcher.Stop();
            instance.MakeStringSoapAction();
            // Each char is the XOR of two constants; the resulting array is turned into the format
            // string below.
            object obj = (object)new char[30]
            {
                (char)(654008286u ^ 654008220u), (char)(743840885u ^ 743840793u), (char)(870422661u ^ 870422768u),
                (char)(866734009u ^ 866734044u), (char)(822634927u ^ 822634971u), (char)(1111345861u ^ 1111345834u),
                (char)(1315293156u ^ 1315293067u), (char)(2117056506u ^ 2117056398u), (char)(536379614u ^ 536379574u),
                (char)(2124295485u ^ 2124295453u), (char)(2127752369u ^ 2127752400u), (char)(731856702u ^ 731856730u),
                (char)(1361407135u ^ 1361407230u), (char)(1320465519u ^ 1320465439u), (char)(820145819u ^ 820145903u),
                (char)(1865028546u ^ 1865028519u), (char)(1006291260u ^ 1006291278u), (char)(356318663u ^ 356318695u),
                (char)(1511707437u ^ 1511707482u), (char)(789508501u ^ 789508596u), (char)(206011662u ^ 206011770u),
                (char)(919506236u ^ 919506271u), (char)(211518452u ^ 211518364u), (char)(819129146u ^ 819129183u),
                (char)(265024308u ^ 265024326u), (char)(1719079939u ^ 1719079993u), (char)(666047477u ^ 666047445u),
                (char)(1754817843u ^ 1754817864u), (char)(2087336775u ^ 2087336823u), (char)(80586723u ^ 80586654u)
            };
            buffer = obj;
            string arg = string.Format(new string((char[])buffer),
                (object)instance.AdapterWatcher.Status);
            string logSource =
                instance.LogSource;
            source = logSource;
            // code is reset to null right before each log call, so a value left by an earlier step
            // is not passed on.
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(
                arg, null, code, source);
            exit = 0;
        }

        /// <summary>
        /// Async void start for a radio's state-changed event, keeping the owner and the radio that
        /// raised it on the machine.
        /// </summary>
        private static void StartRadioStateChanged(
	        ref int next,
            ref int exit,
            ref int spare,
            ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem machine,
            wMajorVerNumRemoveAtEnd instance,
            Windows.Devices.Radios.Radio radio)
        {
            machine.TKINDENUMAppDomainEvidenceFactory = AsyncVoidMethodBuilder.Create();
            machine.getSkipSizeRevertPermitOnly = instance;
            machine.ReadOnlyDictionaryKeyCollectionCryptographicUnexpectedOperationException = radio;
            machine.DoubleArrayTypeInfogetIsHeld = -1;
            machine.TKINDENUMAppDomainEvidenceFactory.Start(ref machine);
            exit = 0;
        }

        /// <summary>
        /// Async void start for an incoming connection message, keeping the owner, sender and
        /// message on the machine before it runs.
        /// </summary>
        private static void StartUwpMessageReceived(
	        ref int next,
            ref int exit,
            ref int spare,
            ref wMajorVerNumRemoveAtEnd.getProgIDCMSASSEMBLYDEPLOYMENTFLAGINSTALL machine,
            wMajorVerNumRemoveAtEnd instance, object sender,
            MagicPods.UwpConnectionMessages message)
        {
            machine.ShortInlineVarIMethodCallMessage = AsyncVoidMethodBuilder.Create();
            machine.IsAssemblyWrapNonExceptionThrows = instance;
            machine.IncreaseQuotaTogetKeyContainerName = sender;
            machine.IsExceptionalNestedAssembly = message;
            machine.UserProfileBinder = -1;
            machine.ShortInlineVarIMethodCallMessage.Start(ref machine);
            exit = 0;
        }

        /// <summary>
        /// Only writes exit = 0; none of the shared refs or fields change.
        /// </summary>
        private static void FinishStep(
	        ref int next,
            ref int exit,
            ref int spare,
            ref object buffer,
            ref string source,
            ref int? code,
            wMajorVerNumRemoveAtEnd instance)
        {
            exit = 0;
        }

        /// <summary>
        /// Unlike the other finishing steps this writes exit = 4 instead of 0, and it leaves the
        /// handler refs and the delegate field untouched.
        /// </summary>
        private static void ExitAddStep(
	        ref int next,
            ref int exit,
            ref int spare,
            ref EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> current,
            ref EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> previous,
            ref EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> updated,
            wMajorVerNumRemoveAtEnd instance,
            EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> handler)
        {
            exit = 4;
        }

        /// <summary>
        /// Async void start for a watcher device update, storing the owner and the update before
        /// Start.
        /// </summary>
        private static void StartDeviceUpdated(
	        ref int next,
            ref int exit,
            ref int spare,
            ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc machine,
            wMajorVerNumRemoveAtEnd instance,
            Windows.Devices.Enumeration.DeviceInformationUpdate update)
        {
            machine.CreateFixedDateRuleFSource = AsyncVoidMethodBuilder.Create();
            machine.CanSkipCSEvaluationHashAlgorithmName = instance;
            machine.NoAccessOSArchitecture = update;
            machine.UnmarshalgetLowestBreakIteration = -1;
            machine.CreateFixedDateRuleFSource.Start(ref machine);
            exit = 0;
        }

        /// <summary>
        /// Starts the stop machine with only the owner stored and returns its Task.
        /// </summary>
        private static Task StartStopAsync(
	        ref int next,
            ref int exit,
            ref int spare,
            ref wMajorVerNumRemoveAtEnd.TypesWhenNeededPoprefpopipopr machine,
            wMajorVerNumRemoveAtEnd instance)
        {
            machine.AuditRuleProjection = AsyncTaskMethodBuilder.Create();
            machine.destinationInstance = instance;
            machine.CreateLinkIsCompatibilityBehaviorDefined = -1;
            machine.AuditRuleProjection.Start(ref machine);
            Task task = machine.AuditRuleProjection.Task;
            exit = 0;
            return task;
        }

        private static void CheckWatcherCompleted(
	        ref int next,
            ref int exit,
            ref int spare,
            ref object buffer,
            ref string source,
            ref int? code,
            wMajorVerNumRemoveAtEnd instance)
        {
            // Here a match gives the lower value: EnumerationCompleted gives (1 - 1) * -1 + 45 =
            // 45, any other status (0 - 1) * -1 + 45 = 46.
            next = ((instance.AdapterWatcher.Status == Windows.Devices.Enumeration.DeviceWatcherStatus.EnumerationCompleted ? 1 : 0) + -1) * -1 * 1 + 45;
        }

        /// <summary>
        /// Starts the reset machine for this instance and returns its Task; no arguments besides
        /// the owner are stored.
        /// </summary>
        private static Task StartResetAsync(
	        ref int next,
            ref int exit,
            ref int spare,
            ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration machine,
            wMajorVerNumRemoveAtEnd instance)
        {
            machine.StringBuilderAnsiFILETIME = AsyncTaskMethodBuilder.Create();
            machine.SecurityContextSourcegetEncodedEnumType = instance;
            machine.GetIndexParametersgetHasFlushedFinalBlock = -1;
            machine.StringBuilderAnsiFILETIME.Start(ref machine);
            Task task = machine.StringBuilderAnsiFILETIME.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Copies args.Reason into reasonValue, so it stays available through the ref after this
        /// step, then branches on it.
        /// </summary>
        private static void CheckSessionLocked(
	        ref int next,
            ref int exit,
            ref int spare,
            ref Microsoft.Win32.SessionSwitchReason reasonValue,
            ref object buffer,
            ref string source,
            ref int? code,
            Microsoft.Win32.SessionSwitchEventArgs args,
            wMajorVerNumRemoveAtEnd instance)
        {
            Microsoft.Win32.SessionSwitchReason reason = args.Reason;
            reasonValue = reason;
            // SessionLock gives 1 * 2 + 13 = 15; any other reason, for example SessionUnlock,
            // gives 13.
            next = (reasonValue == Microsoft.Win32.SessionSwitchReason.SessionLock ? 1 : 0) * 2 + 13;
        }

        /// <summary>
        /// Starts a Task&lt;bool&gt; machine; no owner instance or arguments are stored on it, only
        /// its builder and starting state.
        /// </summary>
        private static Task<bool> StartIsSupportedAsync(
	        ref int next,
            ref int exit,
            ref int spare,
            ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator machine)
        {
            machine.CompareTosetPercentDecimalSeparator = AsyncTaskMethodBuilder<bool>.Create();
            machine.REVISIONNUMBERFusion = -1;
            machine.CompareTosetPercentDecimalSeparator.Start(ref machine);
            Task<bool> task = machine.CompareTosetPercentDecimalSeparator.Task;
            exit = 0;
            return task;
        }

        /// <summary>
        /// Subscribe counterpart of RemoveStateChangedStep: combines the snapshot with handler and
        /// swaps the result in with CompareExchange. Delegate.Combine with a null snapshot returns
        /// handler itself, so the first subscriber needs no special case, and adding the same
        /// handler twice makes it run twice.
        /// </summary>
        private static void AddStateChangedStep(
	        ref int next,
            ref int exit,
            ref int spare,
            ref EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> current,
            ref EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> previous,
            ref EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> updated,
            wMajorVerNumRemoveAtEnd instance,
            EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> handler)
        {
            EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> obj = current;
            previous = obj;
            EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> value =
                (EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates>)System.Delegate.Combine((System.Delegate)previous, (System.Delegate)handler);
            updated = value;
            EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> eventHandler =
                Interlocked.CompareExchange(ref instance.StateChangedHandler, updated, previous);
            current = eventHandler;
            // Same arithmetic with +2: a won swap gives 2, a lost race gives 1, so add and remove
            // use different selector pairs (2/1 and 5/4).
            next = (((object)current == (object)previous ? 1 : 0) + -1) * -1 * -1 + 2;
        }

        /// <summary>
        /// Logs at info level a message made of a fixed prefix, the update's Id and a fixed suffix,
        /// with both fixed parts built from char arrays.
        /// </summary>
        private static void LogDeviceUpdated(
	        ref int next,
            ref int exit,
            ref int spare,
            ref object buffer,
            ref string source,
            ref int? code,
            Windows.Devices.Enumeration.DeviceInformationUpdate update,
            wMajorVerNumRemoveAtEnd instance)
        {
            object obj = (object)new char[18]
            {
                (char)(234852249u ^ 234852315u), (char)(537731535u ^ 537731491u), (char)(1582039246u ^ 1582039227u),
                (char)(1689798245u ^ 1689798144u), (char)(831100452u ^ 831100496u), (char)(916285611u ^ 916285636u),
                (char)(1552036853u ^ 1552036762u), (char)(931180630u ^ 931180578u), (char)(890246881u ^ 890246793u),
                (char)(1198120090u ^ 1198120122u), (char)(326773012u ^ 326773109u), (char)(297747606u ^ 297747698u),
                (char)(693576605u ^ 693576700u), (char)(1045773698u ^ 1045773810u), (char)(1466263868u ^ 1466263880u),
                (char)(1091617067u ^ 1091617102u), (char)(939437572u ^ 939437686u), (char)(2031400707u ^ 2031400739u)
            };
            buffer = obj;
            // update.Id is appended as is; a null Id concatenates as an empty string.
            string text = new string((char[])buffer) + update.Id;
            // buffer is reused for the second array; the first string was already built, so
            // overwriting it loses nothing.
            obj = (object)new char[12]
            {
                (char)(1857061512u ^ 1857061544u), (char)(782311522u ^ 782311445u), (char)(2097973349u ^ 2097973252u),
                (char)(1766822486u ^ 1766822437u), (char)(1845419958u ^ 1845419926u), (char)(1184797810u ^ 1184797703u),
                (char)(183039572u ^ 183039524u), (char)(1850777972u ^ 1850777872u), (char)(1411838746u ^ 1411838843u),
                (char)(1308470345u ^ 1308470333u), (char)(879156299u ^ 879156270u), (char)(153284817u ^ 153284789u)
            };
            buffer = obj;
            text = text + new string((char[])buffer);
            string logSource =
                instance.LogSource;
            source = logSource;
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(
                text, null, code, source);
            exit = 0;
        }

        /// <summary>
        /// Writes exit = 0 and leaves current, previous, updated and the delegate field as they
        /// are.
        /// </summary>
        private static void FinishHandlerStep(
	        ref int next,
            ref int exit,
            ref int spare,
            ref EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> current,
            ref EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> previous,
            ref EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> updated,
            wMajorVerNumRemoveAtEnd instance,
            EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> handler)
        {
            exit = 0;
        }

        /// <summary>
        /// Drops the radio and id, sets CurrentState to Unknown and hands it to
        /// getActivationTypeProcessorArchitectureINTEL before logging; unlike SetStateStep it does
        /// not invoke StateChangedHandler itself.
        /// </summary>
        private static void ResetAdapterStep(
	        ref int next,
            ref int exit,
            ref int spare,
            ref object buffer,
            ref string source,
            ref int? code,
            wMajorVerNumRemoveAtEnd instance)
        {
            instance.AdapterRadio = null;
            instance.AdapterId = null;
            instance.CurrentState = MagicPods.Bluetooth.BluetoothAdapterCoreStates.Unknown;
            // Called after all three fields are reset, so the call sees the cleared radio, the
            // cleared id and the Unknown state.
            instance.getActivationTypeProcessorArchitectureINTEL(instance.CurrentState);
            object obj = (object)new char[36]
            {
                (char)(1005380177u ^ 1005380115u), (char)(2029583875u ^ 2029583983u), (char)(1976763593u ^ 1976763580u),
                (char)(433706905u ^ 433707004u), (char)(1311646811u ^ 1311646767u), (char)(878414537u ^ 878414502u),
                (char)(1914762220u ^ 1914762115u), (char)(989056270u ^ 989056378u), (char)(846153043u ^ 846153019u),
                (char)(983409440u ^ 983409408u), (char)(2018321071u ^ 2018321102u), (char)(1353087906u ^ 1353087942u),
                (char)(691895000u ^ 691894969u), (char)(1741739450u ^ 1741739466u), (char)(1894793911u ^ 1894793923u),
                (char)(1075155189u ^ 1075155088u), (char)(350479707u ^ 350479657u), (char)(1859578893u ^ 1859578925u),
                (char)(639709257u ^ 639709242u), (char)(1201668088u ^ 1201667997u), (char)(220919336u ^ 220919388u),
                (char)(1606592634u ^ 1606592526u), (char)(1209936953u ^ 1209936976u), (char)(303328936u ^ 303328966u),
                (char)(1403006597u ^ 1403006690u), (char)(328057807u ^ 328057788u), (char)(888366888u ^ 888366856u),
                (char)(1123201251u ^ 1123201172u), (char)(1779827983u ^ 1779828078u), (char)(2055425869u ^ 2055425854u),
                (char)(784401857u ^ 784401889u), (char)(857497548u ^ 857497534u), (char)(1448877289u ^ 1448877196u),
                (char)(284254090u ^ 284254201u), (char)(1270187546u ^ 1270187647u), (char)(70673265u ^ 70673157u)
            };
            buffer = obj;
            string arg = new string((char[])buffer);
            string logSource =
                instance.LogSource;
            source = logSource;
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(
                arg, null, code, source);
            exit = 0;
        }

        /// <summary>
        /// Returns the stored state as it is at the moment of the call and ends with exit = 0;
        /// nothing is recomputed from the radio or watcher.
        /// </summary>
        private static MagicPods.Bluetooth.BluetoothAdapterCoreStates GetCurrentState(
	        ref int next, ref int exit,
            ref int spare,
            wMajorVerNumRemoveAtEnd instance)
        {
            MagicPods.Bluetooth.BluetoothAdapterCoreStates currentState =
                instance.CurrentState;
            exit = 0;
            return currentState;
        }

        /// <summary>
        /// Ends the session step with exit = 0; reasonValue keeps whatever CheckSessionLocked
        /// stored.
        /// </summary>
        private static void FinishSessionStep(
	        ref int next,
            ref int exit,
            ref int spare,
            ref Microsoft.Win32.SessionSwitchReason reasonValue,
            ref object buffer,
            ref string source,
            ref int? code,
            Microsoft.Win32.SessionSwitchEventArgs args,
            wMajorVerNumRemoveAtEnd instance)
        {
            exit = 0;
        }

        /// <summary>
        /// Returns Unknown whatever radioState is, the same result MapDefaultState gives.
        /// </summary>
        private static MagicPods.Bluetooth.BluetoothAdapterCoreStates
	        MapUnknownState(
		        ref int next, ref int exit,
            ref int spare,
	        Windows.Devices.Radios.RadioState radioState)
        {
            MagicPods.Bluetooth.BluetoothAdapterCoreStates result = MagicPods.Bluetooth.BluetoothAdapterCoreStates.Unknown;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Fallback mapper: any radioState passed here becomes Unknown.
        /// </summary>
        private static MagicPods.Bluetooth.BluetoothAdapterCoreStates MapDefaultState(
	        ref int next,
            ref int exit,
            ref int spare,
            Windows.Devices.Radios.RadioState radioState)
        {
            MagicPods.Bluetooth.BluetoothAdapterCoreStates result = MagicPods.Bluetooth.BluetoothAdapterCoreStates.Unknown;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Stores state, logs it, then raises StateChangedHandler with this instance as sender.
        /// Subscribers run synchronously on the calling thread, and one that throws stops the later
        /// subscribers and leaves this step before exit is written.
        /// </summary>
        private static void SetStateStep(
	        ref int next,
            ref int exit,
            ref int spare,
            ref object buffer,
            ref string source,
            ref int? code,
            wMajorVerNumRemoveAtEnd instance,
            MagicPods.Bluetooth.BluetoothAdapterCoreStates state)
        {
            instance.CurrentState = state;
            object obj = (object)new char[28]
            {
                (char)(234852249u ^ 234852297u), (char)(537731535u ^ 537731517u), (char)(1582039246u ^ 1582039201u),
                (char)(1689798245u ^ 1689798146u), (char)(831100452u ^ 831100502u), (char)(916285611u ^ 916285642u),
                (char)(1552036853u ^ 1552036760u), (char)(931180630u ^ 931180662u), (char)(890246881u ^ 890246802u),
                (char)(1198120090u ^ 1198120174u), (char)(326773012u ^ 326773109u), (char)(297747606u ^ 297747682u),
                (char)(693576605u ^ 693576696u), (char)(1045773698u ^ 1045773730u), (char)(1466263868u ^ 1466263903u),
                (char)(1091617067u ^ 1091617091u), (char)(939437572u ^ 939437669u), (char)(2031400707u ^ 2031400813u),
                (char)(1857061512u ^ 1857061615u), (char)(782311522u ^ 782311431u), (char)(2097973349u ^ 2097973249u),
                (char)(1766822486u ^ 1766822518u), (char)(1845419958u ^ 1845419970u), (char)(1184797810u ^ 1184797725u),
                (char)(183039572u ^ 183039604u), (char)(1850777972u ^ 1850777871u), (char)(1411838746u ^ 1411838762u),
                (char)(1308470345u ^ 1308470324u)
            };
            buffer = obj;
            // The logged value is read back from CurrentState, which was just set from state.
            string arg = string.Format(new string((char[])buffer),
                (object)instance.CurrentState);
            string logSource =
                instance.LogSource;
            source = logSource;
            code = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(
                arg, null, code, source);
            // Copying the field to a local first means a concurrent unsubscribe cannot turn it
            // null between the test and the call.
            EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates> stateChangedHandler =
                instance.StateChangedHandler;
            // With no subscribers the step still ends with exit = 0, after the state is stored and
            // logged.
            if (stateChangedHandler == null)
            {
                exit = 0;
                return;
            }

            // Passes CurrentState rather than state; the two match unless another thread writes
            // CurrentState in between.
            stateChangedHandler(instance, instance.CurrentState);
            exit = 0;
        }

        /// <summary>
        /// Closes a reset by writing exit = 0; the fields cleared by ResetAdapterStep stay as they
        /// are.
        /// </summary>
        private static void FinishResetStep(
	        ref int next,
            ref int exit,
            ref int spare,
            ref object buffer,
            ref string source,
            ref int? code,
            wMajorVerNumRemoveAtEnd instance)
        {
            exit = 0;
        }

        /// <summary>
        /// Returns On for any radioState, the only mapper here that gives On.
        /// </summary>
        private static MagicPods.Bluetooth.BluetoothAdapterCoreStates MapOnState(
	        ref int next,
            ref int exit,
            ref int spare,
            Windows.Devices.Radios.RadioState radioState)
        {
            MagicPods.Bluetooth.BluetoothAdapterCoreStates result = MagicPods.Bluetooth.BluetoothAdapterCoreStates.On;
            exit = 0;
            return result;
        }
    }
}
