/*
 * Tracks the state of a Bluetooth adapter and of a device watcher, and logs what happens to them.
 * Each private static helper gets the instance as owner, plus shared ref slots: next, flow and
 * spare, and in some helpers also buffer, tag and level. Branch helpers test one condition and
 * write a numbered target into next. Action helpers change owner's fields, log through LogWriter
 * and then set flow. A radio state is turned into a BluetoothAdapterCoreStates value in two steps:
 * SelectRadioStateBranch picks a target and a MapRadioState helper yields the value. CompareState
 * then sends an unchanged value to SkipStateUpdate, or sends a new value to SetStateAndNotify,
 * which stores it, logs it and raises _stateChanged.
 */
using Microsoft.Win32;
using System;
using System.Threading.Tasks;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using Windows.Devices.Radios;
using System.Threading;
using MagicPods.Bluetooth;

namespace ImageSequence.ResolveRefNumEnd
{
    internal partial class getFileSectionSearchForChildByTag
    {
        #region Fields

        #region Private Fields

        /// <summary>
        /// Tag passed with every log message written by these helpers; readonly, so it is fixed
        /// once the instance is built.
        /// </summary>
        private readonly string _logTag;
        /// <summary>
        /// Watcher whose Status drives CheckWatcherCreated, CheckWatcherStarted and
        /// CheckWatcherStopped; StopWatcherAndLog stops it. These helpers dereference it without a
        /// null check, so it must be assigned before any of them runs.
        /// </summary>
        private DeviceWatcher _deviceWatcher;
        /// <summary>
        /// Readonly, so the same SemaphoreSlim instance stays with the object for its whole
        /// lifetime.
        /// </summary>
        private readonly SemaphoreSlim _semaphore;
        /// <summary>
        /// Cleared to null by ResetAndLog together with _radio.
        /// </summary>
        private string _adapterId;
        /// <summary>
        /// CheckRadioMissing branches on whether this is null; ResetAndLog sets it back to null.
        /// </summary>
        private Radio _radio;
        /// <summary>
        /// Last adapter state accepted by SetStateAndNotify; CompareState compares incoming values
        /// against it, and ResetAndLog forces it to Unknown.
        /// </summary>
        private MagicPods.Bluetooth.BluetoothAdapterCoreStates _state;
        /// <summary>
        /// Subscribers to adapter state changes; SetStateAndNotify invokes it with owner as sender
        /// and the new _state as argument.
        /// </summary>
        private EventHandler <MagicPods.Bluetooth.BluetoothAdapterCoreStates> _stateChanged;
        private static nint[] _slots;

        #endregion Private Fields

        #endregion Fields

        #region Private Methods

        /// <summary>
        /// Produces the adapter state whose underlying value is 2, whatever radioState holds; the
        /// radioState argument is not read.
        /// </summary>
        private static MagicPods.Bluetooth.BluetoothAdapterCoreStates MapRadioStateTwo(ref int next, ref int flow, ref int spare, RadioState radioState)
        {
            // The value is cast straight to the enum, so it depends on how
            // BluetoothAdapterCoreStates numbers its members.
            int value = 2;
            flow = 0;
            return (MagicPods.Bluetooth.BluetoothAdapterCoreStates)value;
        }

        /// <summary>
        /// Ends this step with flow set to 0; the three handler refs, owner and handler are passed
        /// in but not touched here.
        /// </summary>
        private static void FinishStateChangedUpdate(ref int next, ref int flow, ref int spare, ref EventHandler <MagicPods.Bluetooth.BluetoothAdapterCoreStates> original, ref EventHandler <MagicPods.Bluetooth.BluetoothAdapterCoreStates> combined, ref EventHandler <MagicPods.Bluetooth.BluetoothAdapterCoreStates> current, getFileSectionSearchForChildByTag owner, EventHandler <MagicPods.Bluetooth.BluetoothAdapterCoreStates> handler)
        {
            // 0 is the completion value that every action helper writes; compare
            // LeaveStateChangedUpdate, which writes 4 instead.
            flow = 0;
        }

        /// <summary>
        /// Routes on whether newState equals the stored _state: an equal value yields target 20 and
        /// a different value yields 21.
        /// </summary>
        private static void CompareState(ref int next, ref int flow, ref int spare, ref object buffer, ref string tag, ref int? level, getFileSectionSearchForChildByTag owner, MagicPods.Bluetooth.BluetoothAdapterCoreStates newState)
        {
            // Trace: equal gives ((1 - 1) * -1) + 20 = 20; different gives ((0 - 1) * -1) + 20 =
            // 21. An unchanged state therefore never reaches the notify path by this route.
            int target = ((owner._state == newState ? 1 : 0) + -1) * -1 * 1 + 20;
            // Only next is written; flow is left as the caller had it.
            next = target;
        }

        /// <summary>
        /// Stops the watcher, calls DefineByValArrayChannelName, then logs the watcher's Status as
        /// a debug message.
        /// </summary>
        private static void StopWatcherAndLog(ref int next, ref int flow, ref int spare, ref object buffer, ref string tag, ref int? level, getFileSectionSearchForChildByTag owner)
        {
            // Stop comes first, so the Status read further down is the one seen after Stop has
            // been called, not the one before.
            owner._deviceWatcher.Stop();
            // Called after Stop and before the log line, so the log is written only if this call
            // returns normally.
            owner.DefineByValArrayChannelName();
            char[] chars = new char[30];
            object boxed = chars;
            buffer = boxed;
            ((char[])buffer)[0] = unchecked((char)(115896957u ^ 115896895u));
            ((char[])buffer)[1] = unchecked((char)(1547676835u ^ 1547676879u));
            ((char[])buffer)[2] = unchecked((char)(1097939183u ^ 1097939098u));
            ((char[])buffer)[3] = unchecked((char)(1438784543u ^ 1438784634u));
            ((char[])buffer)[4] = unchecked((char)(1586989549u ^ 1586989465u));
            ((char[])buffer)[5] = unchecked((char)(153437424u ^ 153437343u));
            ((char[])buffer)[6] = unchecked((char)(413189496u ^ 413189399u));
            ((char[])buffer)[7] = unchecked((char)(1621656948u ^ 1621656832u));
            ((char[])buffer)[8] = unchecked((char)(588747015u ^ 588747119u));
            ((char[])buffer)[9] = unchecked((char)(739807604u ^ 739807572u));
            ((char[])buffer)[10] = unchecked((char)(1190193732u ^ 1190193701u));
            ((char[])buffer)[11] = unchecked((char)(220973819u ^ 220973727u));
            ((char[])buffer)[12] = unchecked((char)(8074260u ^ 8074357u));
            ((char[])buffer)[13] = unchecked((char)(1199726325u ^ 1199726213u));
            ((char[])buffer)[14] = unchecked((char)(1504109060u ^ 1504109168u));
            ((char[])buffer)[15] = unchecked((char)(146800602u ^ 146800575u));
            ((char[])buffer)[16] = unchecked((char)(1618427170u ^ 1618427216u));
            ((char[])buffer)[17] = unchecked((char)(1957548721u ^ 1957548689u));
            ((char[])buffer)[18] = unchecked((char)(853226626u ^ 853226741u));
            ((char[])buffer)[19] = unchecked((char)(2145384828u ^ 2145384733u));
            ((char[])buffer)[20] = unchecked((char)(1809285279u ^ 1809285355u));
            ((char[])buffer)[21] = unchecked((char)(291923262u ^ 291923293u));
            ((char[])buffer)[22] = unchecked((char)(15077359u ^ 15077255u));
            ((char[])buffer)[23] = unchecked((char)(1635665001u ^ 1635664908u));
            ((char[])buffer)[24] = unchecked((char)(1048903527u ^ 1048903445u));
            ((char[])buffer)[25] = unchecked((char)(1466057863u ^ 1466057917u));
            ((char[])buffer)[26] = unchecked((char)(2029465084u ^ 2029465052u));
            ((char[])buffer)[27] = unchecked((char)(104636341u ^ 104636366u));
            ((char[])buffer)[28] = unchecked((char)(427996083u ^ 427996035u));
            ((char[])buffer)[29] = unchecked((char)(678702995u ^ 678703086u));
            // The character array serves as a composite format string, and Status fills its
            // placeholder. The same array is also left in buffer for the caller.
            string message = string.Format(new string(chars), owner._deviceWatcher.Status);
            string logTag = owner._logTag;
            tag = logTag;
            level = null;
            // tag and level are also written back through their refs, so the caller sees the tag
            // used and a null level.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, level, tag);
            // flow is set only after logging, so an exception from Stop or from the logger leaves
            // it unchanged.
            flow = 0;
        }

        /// <summary>
        /// Same signature as FinishStateChangedUpdate, but writes 4 to flow instead of 0, so the
        /// caller can tell the two outcomes apart.
        /// </summary>
        private static void LeaveStateChangedUpdate(ref int next, ref int flow, ref int spare, ref EventHandler <MagicPods.Bluetooth.BluetoothAdapterCoreStates> original, ref EventHandler <MagicPods.Bluetooth.BluetoothAdapterCoreStates> combined, ref EventHandler <MagicPods.Bluetooth.BluetoothAdapterCoreStates> current, getFileSectionSearchForChildByTag owner, EventHandler <MagicPods.Bluetooth.BluetoothAdapterCoreStates> handler)
        {
            // 4 is the only flow value other than 0 that any helper in this set writes.
            flow = 4;
        }

        /// <summary>
        /// Starts the async-void work for an added device; nothing is returned, so the caller can
        /// neither await it nor see its exceptions.
        /// </summary>
        private static void StartOnDeviceAdded(ref int next, ref int flow, ref int spare, ref getFileSectionSearchForChildByTag.SystemDefaultCharSizeSecurityBindingRedirects stateMachine, getFileSectionSearchForChildByTag owner, DeviceInformation deviceInformation)
        {
            // A fresh builder is stored in the state machine before Start, because Start drives
            // the machine through this same builder field.
            stateMachine.getModuleAccessDeniedCallback = System.Runtime.CompilerServices.AsyncVoidMethodBuilder.Create();
            stateMachine.getRootCodeGroupTKINDDISPATCH = owner;
            stateMachine.TryGetFindFirst = deviceInformation;
            // -1 is the initial state an async state machine expects before its first MoveNext
            // runs.
            stateMachine.RemoveAllEventHandlersSetAccessRule = -1;
            // Start runs the body synchronously up to its first incomplete await and only then
            // returns here.
            stateMachine.getModuleAccessDeniedCallback.Start<getFileSectionSearchForChildByTag.SystemDefaultCharSizeSecurityBindingRedirects>(ref stateMachine);
            flow = 0;
        }

        /// <summary>
        /// Starts the async lookup of a Radio for adapter and returns its Task; attempt is stored
        /// in the state machine for the body to read.
        /// </summary>
        private static System.Threading.Tasks.Task<Radio> StartGetRadioAsync(ref int next, ref int flow, ref int spare, ref getFileSectionSearchForChildByTag.NewarrDefineLocalVariable stateMachine, BluetoothAdapter adapter, int attempt)
        {
            // A generic builder is used so that the Task it produces carries a Radio result.
            stateMachine.MetadataSectionHashAlgorithmgetCurrentManagedThreadId = System.Runtime.CompilerServices.AsyncTaskMethodBuilder <Radio>.Create();
            stateMachine.CompleteDeserializationsetContext = adapter;
            stateMachine.NetworkShortcutsStandard = attempt;
            // Set to the initial state before Start, as with the other launchers.
            stateMachine.GetterScheduledConcurrent = -1;
            // Passed by ref, so the builder works on the caller's copy of the struct rather than
            // on a local copy.
            stateMachine.MetadataSectionHashAlgorithmgetCurrentManagedThreadId.Start<getFileSectionSearchForChildByTag.NewarrDefineLocalVariable>(ref stateMachine);
            // The Task is read from the builder after Start; by then it may already be complete if
            // the body never awaited.
            System.Threading.Tasks.Task<Radio> task = stateMachine.MetadataSectionHashAlgorithmgetCurrentManagedThreadId.Task;
            flow = 0;
            return task;
        }

        /// <summary>
        /// Chooses a branch from a RadioState. It writes the target into next and returns only a
        /// default enum value that carries no meaning.
        /// </summary>
        private static MagicPods.Bluetooth.BluetoothAdapterCoreStates SelectRadioStateBranch(ref int next, ref int flow, ref int spare, RadioState radioState)
        {
            // With the Windows.Devices.Radios values, Unknown=0, On=1, Off=2 and Disabled=3.
            int value = (int)radioState;
            // Values 0 to 3 pass through unchanged. Any other value, negatives included because
            // the cast to uint makes them large, becomes value - (value - 4) = 4. Adding 29 then
            // gives: Unknown→29, On→30, Off→31, Disabled→32, anything else→33.
            value = value - (value - 4) * ((uint)value > 3u ? 1 : 0) + 29;
            // The branch result travels only through next; flow is not touched.
            next = value;
            // The caller must use next, not this return value, to learn the mapped state.
            MagicPods.Bluetooth.BluetoothAdapterCoreStates result = default(MagicPods.Bluetooth.BluetoothAdapterCoreStates);
            return result;
        }

        /// <summary>
        /// Starts async-void handling of a radio state change for radio; the caller cannot await
        /// it.
        /// </summary>
        private static void StartOnRadioStateChanged(ref int next, ref int flow, ref int spare, ref getFileSectionSearchForChildByTag.GetActivationContextDataShortInlineI stateMachine, getFileSectionSearchForChildByTag owner, Radio radio)
        {
            // The builder field is set before Start, because Start drives the machine through it.
            stateMachine.setXmlElementNameSponsorStateInfo = System.Runtime.CompilerServices.AsyncVoidMethodBuilder.Create();
            stateMachine.DowngradeFromWriterLockVerbose = owner;
            stateMachine.CanBeOrphanSetPublicKey = radio;
            // The state machine begins at -1, its initial state.
            stateMachine.FUNCFLAGFNONBROWSABLEAuto = -1;
            stateMachine.setXmlElementNameSponsorStateInfo.Start<getFileSectionSearchForChildByTag.GetActivationContextDataShortInlineI>(ref stateMachine);
            flow = 0;
        }

        /// <summary>
        /// Starts the async refresh for owner and returns the Task read from the builder once Start
        /// has returned.
        /// </summary>
        private static System.Threading.Tasks.Task StartRefreshAsync(ref int next, ref int flow, ref int spare, ref getFileSectionSearchForChildByTag.getCancellationTokenISTOREENUMASSEMBLIESFLAGMATCHSERVICING stateMachine, getFileSectionSearchForChildByTag owner)
        {
            // A non-generic builder, so the returned Task has no result value.
            stateMachine.getAppDomainManagerTypegetDisallowApplicationBaseProbing = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create();
            stateMachine.ConstArrayBeginGetResponse = owner;
            stateMachine.CurrentgetEncodedEnumType = -1;
            stateMachine.getAppDomainManagerTypegetDisallowApplicationBaseProbing.Start<getFileSectionSearchForChildByTag.getCancellationTokenISTOREENUMASSEMBLIESFLAGMATCHSERVICING>(ref stateMachine);
            // The Task is read after Start, so a body that finished synchronously is already
            // complete here.
            System.Threading.Tasks.Task task = stateMachine.getAppDomainManagerTypegetDisallowApplicationBaseProbing.Task;
            flow = 0;
            return task;
        }

        /// <summary>
        /// Branches on the watcher status: Started yields 45, and every other status yields 44.
        /// </summary>
        private static void CheckWatcherStarted(ref int next, ref int flow, ref int spare, ref object buffer, ref string tag, ref int? level, getFileSectionSearchForChildByTag owner)
        {
            // Trace: Started gives 1 * 1 + 44 = 45; Created, Stopped and the other statuses give
            // 44.
            int target = (owner._deviceWatcher.Status == DeviceWatcherStatus.Started ? 1 : 0) * 1 + 44;
            next = target;
        }

        /// <summary>
        /// The branch taken when CompareState finds newState equal to _state: it sets flow to 0 and
        /// leaves _state, the log and _stateChanged untouched.
        /// </summary>
        private static void SkipStateUpdate(ref int next, ref int flow, ref int spare, ref object buffer, ref string tag, ref int? level, getFileSectionSearchForChildByTag owner, MagicPods.Bluetooth.BluetoothAdapterCoreStates newState)
        {
            flow = 0;
        }

        /// <summary>
        /// Stores newState as the current state, logs it at debug level, then raises _stateChanged
        /// if anyone is subscribed.
        /// </summary>
        private static void SetStateAndNotify(ref int next, ref int flow, ref int spare, ref object buffer, ref string tag, ref int? level, getFileSectionSearchForChildByTag owner, MagicPods.Bluetooth.BluetoothAdapterCoreStates newState)
        {
            // The assignment comes before both the log and the event, so each of them sees the new
            // value when it reads _state.
            owner._state = newState;
            char[] chars = new char[28];
            object boxed = chars;
            buffer = boxed;
            ((char[])buffer)[0] = unchecked((char)(467268848u ^ 467268768u));
            ((char[])buffer)[1] = unchecked((char)(685936178u ^ 685936192u));
            ((char[])buffer)[2] = unchecked((char)(56796468u ^ 56796507u));
            ((char[])buffer)[3] = unchecked((char)(1005757439u ^ 1005757336u));
            ((char[])buffer)[4] = unchecked((char)(2076001433u ^ 2076001515u));
            ((char[])buffer)[5] = unchecked((char)(2067989747u ^ 2067989650u));
            ((char[])buffer)[6] = unchecked((char)(1012658560u ^ 1012658669u));
            ((char[])buffer)[7] = unchecked((char)(493656712u ^ 493656744u));
            ((char[])buffer)[8] = unchecked((char)(898520444u ^ 898520335u));
            ((char[])buffer)[9] = unchecked((char)(1746405206u ^ 1746405154u));
            ((char[])buffer)[10] = unchecked((char)(1080762434u ^ 1080762403u));
            ((char[])buffer)[11] = unchecked((char)(842205023u ^ 842204971u));
            ((char[])buffer)[12] = unchecked((char)(1486045773u ^ 1486045736u));
            ((char[])buffer)[13] = unchecked((char)(1621000256u ^ 1621000288u));
            ((char[])buffer)[14] = unchecked((char)(431273505u ^ 431273538u));
            ((char[])buffer)[15] = unchecked((char)(1504410892u ^ 1504410980u));
            ((char[])buffer)[16] = unchecked((char)(962615617u ^ 962615584u));
            ((char[])buffer)[17] = unchecked((char)(1313325304u ^ 1313325206u));
            ((char[])buffer)[18] = unchecked((char)(2128712093u ^ 2128712186u));
            ((char[])buffer)[19] = unchecked((char)(410060768u ^ 410060677u));
            ((char[])buffer)[20] = unchecked((char)(1824192953u ^ 1824192989u));
            ((char[])buffer)[21] = unchecked((char)(979009660u ^ 979009628u));
            ((char[])buffer)[22] = unchecked((char)(1013495860u ^ 1013495872u));
            ((char[])buffer)[23] = unchecked((char)(1119864791u ^ 1119864760u));
            ((char[])buffer)[24] = unchecked((char)(39402169u ^ 39402137u));
            ((char[])buffer)[25] = unchecked((char)(75035731u ^ 75035688u));
            ((char[])buffer)[26] = unchecked((char)(104300848u ^ 104300800u));
            ((char[])buffer)[27] = unchecked((char)(1620503396u ^ 1620503321u));
            // The character array is a format string whose placeholder is filled with the state
            // just stored.
            string message = string.Format(new string(chars), owner._state);
            string logTag = owner._logTag;
            tag = logTag;
            level = null;
            // The log is written even when nobody subscribes to the event.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, level, tag);
            // The delegate is copied to a local first, so a concurrent unsubscribe between the
            // null test and Invoke cannot leave a null reference to call.
            EventHandler <MagicPods.Bluetooth.BluetoothAdapterCoreStates> handler = owner._stateChanged;
            // With no subscribers the helper stops here, setting flow exactly as it does on the
            // normal path.
            if (handler == null)
            {
                flow = 0;
                return;
            }

            // Subscribers run synchronously on the calling thread before flow is set, so an
            // exception from one of them leaves flow unchanged.
            handler.Invoke(owner, owner._state);
            flow = 0;
        }

        /// <summary>
        /// Starts the async support check and returns a Task&lt;bool&gt;; it takes no owner, so the
        /// body works without instance state.
        /// </summary>
        private static System.Threading.Tasks.Task<bool> StartCheckSupportAsync(ref int next, ref int flow, ref int spare, ref getFileSectionSearchForChildByTag.SourceLengthCurrentTimeZone stateMachine)
        {
            // A generic builder is used so that the Task it produces carries a bool result.
            stateMachine.GetTypeTokengetDomainManager = System.Runtime.CompilerServices.AsyncTaskMethodBuilder <bool>.Create();
            // The state machine begins at -1, its initial state.
            stateMachine.CustomAttributeNamedArgumentThreeLetterWindowsLanguageName = -1;
            stateMachine.GetTypeTokengetDomainManager.Start<getFileSectionSearchForChildByTag.SourceLengthCurrentTimeZone>(ref stateMachine);
            // The Task is read from the builder after Start has run the synchronous part of the
            // body.
            System.Threading.Tasks.Task<bool> task = stateMachine.GetTypeTokengetDomainManager.Task;
            flow = 0;
            return task;
        }

        /// <summary>
        /// Branches on whether the watcher is still Created: Created yields 41, and every other
        /// status yields 39.
        /// </summary>
        private static void CheckWatcherCreated(ref int next, ref int flow, ref int spare, ref object buffer, ref string tag, ref int? level, getFileSectionSearchForChildByTag owner)
        {
            // Trace: Created gives 1 * 2 + 39 = 41; any other status gives 39. CheckWatcherStopped
            // also produces 41, for a Stopped watcher.
            int target = (owner._deviceWatcher.Status == DeviceWatcherStatus.Created ? 1 : 0) * 2 + 39;
            next = target;
        }

        /// <summary>
        /// Yields the adapter state whose underlying value is 0; radioState is not read.
        /// </summary>
        private static MagicPods.Bluetooth.BluetoothAdapterCoreStates MapRadioStateZero(ref int next, ref int flow, ref int spare, RadioState radioState)
        {
            // This is the same value that MapRadioStateZeroOther returns.
            int value = 0;
            flow = 0;
            return (MagicPods.Bluetooth.BluetoothAdapterCoreStates)value;
        }

        /// <summary>
        /// Starts the async update for owner and returns the Task taken from the builder after
        /// Start.
        /// </summary>
        private static System.Threading.Tasks.Task StartUpdateAsync(ref int next, ref int flow, ref int spare, ref getFileSectionSearchForChildByTag.NoValuePropsetDisallowPublisherPolicy stateMachine, getFileSectionSearchForChildByTag owner)
        {
            stateMachine.HasLookedForOverrideInAttribute = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create();
            stateMachine.ImportedFromTypeLibAttributeIsServerGC = owner;
            // The state machine begins at -1, its initial state.
            stateMachine.stateInvokeMethod = -1;
            stateMachine.HasLookedForOverrideInAttribute.Start<getFileSectionSearchForChildByTag.NoValuePropsetDisallowPublisherPolicy>(ref stateMachine);
            // The caller can await this Task to learn when the update finishes or fails.
            System.Threading.Tasks.Task task = stateMachine.HasLookedForOverrideInAttribute.Task;
            flow = 0;
            return task;
        }

        /// <summary>
        /// Starts the async-void restart for owner; unlike the Task-returning launchers, its
        /// completion cannot be awaited.
        /// </summary>
        private static void StartRestart(ref int next, ref int flow, ref int spare, ref getFileSectionSearchForChildByTag.FailTerminateArraySinglePrimitive stateMachine, getFileSectionSearchForChildByTag owner)
        {
            // The builder field is set before Start, because Start drives the machine through it.
            stateMachine.ParamArrayAttributeFileSecurity = System.Runtime.CompilerServices.AsyncVoidMethodBuilder.Create();
            stateMachine.randomExclusiveScheduler = owner;
            stateMachine.CODEBASELASTMODValueCount = -1;
            stateMachine.ParamArrayAttributeFileSecurity.Start<getFileSectionSearchForChildByTag.FailTerminateArraySinglePrimitive>(ref stateMachine);
            flow = 0;
        }

        /// <summary>
        /// Starts the async application of radioState to owner and returns a Task the caller can
        /// await.
        /// </summary>
        private static System.Threading.Tasks.Task StartApplyRadioStateAsync(ref int next, ref int flow, ref int spare, ref getFileSectionSearchForChildByTag.getIsSynchronizedMscorlibCollectionDebugView stateMachine, getFileSectionSearchForChildByTag owner, RadioState radioState)
        {
            stateMachine.getStartlist = System.Runtime.CompilerServices.AsyncTaskMethodBuilder.Create();
            stateMachine.ComImportAttributeCOMServerEntry = owner;
            // The radio state is copied into the state machine, so later changes to the caller's
            // variable do not affect it.
            stateMachine.SignGetChannelKeyword = radioState;
            stateMachine.getUserEntryPointDynamicPartitionEnumeratorAbstract = -1;
            stateMachine.getStartlist.Start<getFileSectionSearchForChildByTag.getIsSynchronizedMscorlibCollectionDebugView>(ref stateMachine);
            // The Task is read after Start, as in the other Task-returning launchers.
            System.Threading.Tasks.Task task = stateMachine.getStartlist.Task;
            flow = 0;
            return task;
        }

        /// <summary>
        /// Branches on whether a radio is currently held: a null _radio yields 37, otherwise the
        /// target is 36.
        /// </summary>
        private static void CheckRadioMissing(ref int next, ref int flow, ref int spare, ref object buffer, ref string tag, ref int? level, getFileSectionSearchForChildByTag owner)
        {
            int missing;
            // After ResetAndLog, _radio is null, so this check then yields 37.
            if (owner._radio != null)
                missing = 0;
            else
            {
                missing = 1;
            }

            // Trace: missing = 1 gives 1 * 1 + 36 = 37; missing = 0 gives 36.
            int target = missing * 1 + 36;
            next = target;
        }

        /// <summary>
        /// Branches on whether the watcher is Stopped: Stopped yields 41, and every other status
        /// yields 40.
        /// </summary>
        private static void CheckWatcherStopped(ref int next, ref int flow, ref int spare, ref object buffer, ref string tag, ref int? level, getFileSectionSearchForChildByTag owner)
        {
            // Trace: Stopped gives 1 * 1 + 40 = 41; other statuses give 40. A Created watcher
            // reaches the same 41 through CheckWatcherCreated.
            int target = (owner._deviceWatcher.Status == DeviceWatcherStatus.Stopped ? 1 : 0) * 1 + 40;
            next = target;
        }

        /// <summary>
        /// Calls IProducerConsumerQueuegetUsagePatterns on owner, then logs a fixed info message.
        /// args and reason are accepted but not read here.
        /// </summary>
        private static void ResumeOnSessionSwitch(ref int next, ref int flow, ref int spare, ref SessionSwitchReason reason, ref object buffer, ref string tag, ref int? level, SessionSwitchEventArgs args, getFileSectionSearchForChildByTag owner)
        {
            // Called before logging, so the message is written only if this call returns normally.
            owner.IProducerConsumerQueuegetUsagePatterns();
            char[] chars = new char[18];
            object boxed = chars;
            buffer = boxed;
            ((char[])buffer)[0] = unchecked((char)(962615617u ^ 962615572u));
            ((char[])buffer)[1] = unchecked((char)(1313325304u ^ 1313325195u));
            ((char[])buffer)[2] = unchecked((char)(2128712093u ^ 2128712184u));
            ((char[])buffer)[3] = unchecked((char)(410060768u ^ 410060690u));
            ((char[])buffer)[4] = unchecked((char)(1824192953u ^ 1824192921u));
            ((char[])buffer)[5] = unchecked((char)(979009660u ^ 979009545u));
            ((char[])buffer)[6] = unchecked((char)(1013495860u ^ 1013495898u));
            ((char[])buffer)[7] = unchecked((char)(1119864791u ^ 1119864763u));
            ((char[])buffer)[8] = unchecked((char)(39402169u ^ 39402198u));
            ((char[])buffer)[9] = unchecked((char)(75035731u ^ 75035696u));
            ((char[])buffer)[10] = unchecked((char)(104300848u ^ 104300891u));
            ((char[])buffer)[11] = unchecked((char)(1620503396u ^ 1620503364u));
            ((char[])buffer)[12] = unchecked((char)(120487291u ^ 120487176u));
            ((char[])buffer)[13] = unchecked((char)(506058494u ^ 506058397u));
            ((char[])buffer)[14] = unchecked((char)(493899475u ^ 493899425u));
            ((char[])buffer)[15] = unchecked((char)(384275678u ^ 384275643u));
            ((char[])buffer)[16] = unchecked((char)(1823545841u ^ 1823545748u));
            ((char[])buffer)[17] = unchecked((char)(2061676432u ^ 2061676542u));
            // The message is the character array taken as plain text, with no format arguments.
            string message = new string(chars);
            string logTag = owner._logTag;
            tag = logTag;
            level = null;
            // Logged at info level, unlike the debug-level messages written in StopWatcherAndLog,
            // SetStateAndNotify and ResetAndLog.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, level, tag);
            flow = 0;
        }

        /// <summary>
        /// Yields the adapter state whose underlying value is 0, the same result as
        /// MapRadioStateZero, and does not read radioState.
        /// </summary>
        private static MagicPods.Bluetooth.BluetoothAdapterCoreStates MapRadioStateZeroOther(ref int next, ref int flow, ref int spare, RadioState radioState)
        {
            // The value is cast straight to the enum, so the result depends on how
            // BluetoothAdapterCoreStates numbers its members.
            int value = 0;
            flow = 0;
            return (MagicPods.Bluetooth.BluetoothAdapterCoreStates)value;
        }

        /// <summary>
        /// Logs an info message naming the updated device: a fixed prefix, the update's Id, then a
        /// fixed suffix.
        /// </summary>
        private static void LogDeviceUpdated(ref int next, ref int flow, ref int spare, ref object buffer, ref string tag, ref int? level, DeviceInformationUpdate update, getFileSectionSearchForChildByTag owner)
        {
            char[] prefixChars = new char[18];
            object boxed = prefixChars;
            buffer = boxed;
            ((char[])buffer)[0] = unchecked((char)(1844224567u ^ 1844224629u));
            ((char[])buffer)[1] = unchecked((char)(1341567485u ^ 1341567377u));
            ((char[])buffer)[2] = unchecked((char)(1809555768u ^ 1809555789u));
            ((char[])buffer)[3] = unchecked((char)(114365132u ^ 114365097u));
            ((char[])buffer)[4] = unchecked((char)(1595455074u ^ 1595454998u));
            ((char[])buffer)[5] = unchecked((char)(2105860821u ^ 2105860794u));
            ((char[])buffer)[6] = unchecked((char)(649933193u ^ 649933286u));
            ((char[])buffer)[7] = unchecked((char)(435781072u ^ 435781028u));
            ((char[])buffer)[8] = unchecked((char)(942614282u ^ 942614370u));
            ((char[])buffer)[9] = unchecked((char)(1961115856u ^ 1961115888u));
            ((char[])buffer)[10] = unchecked((char)(1536698022u ^ 1536698055u));
            ((char[])buffer)[11] = unchecked((char)(1934348370u ^ 1934348342u));
            ((char[])buffer)[12] = unchecked((char)(1487727378u ^ 1487727475u));
            ((char[])buffer)[13] = unchecked((char)(925034504u ^ 925034616u));
            ((char[])buffer)[14] = unchecked((char)(2743462u ^ 2743506u));
            ((char[])buffer)[15] = unchecked((char)(1520872770u ^ 1520872743u));
            ((char[])buffer)[16] = unchecked((char)(1551573482u ^ 1551573400u));
            ((char[])buffer)[17] = unchecked((char)(1485147118u ^ 1485147086u));
            // The prefix is built first; buffer is then pointed at the suffix array, so afterwards
            // the caller holds the suffix array.
            string prefix = new string(prefixChars);
            // Id is read from the update as is; string.Concat treats a null part as an empty
            // string, so a null Id does not throw here.
            string deviceId = update.Id;
            char[] suffixChars = new char[12];
            boxed = suffixChars;
            buffer = boxed;
            ((char[])buffer)[0] = unchecked((char)(1198580701u ^ 1198580733u));
            ((char[])buffer)[1] = unchecked((char)(2138187849u ^ 2138187838u));
            ((char[])buffer)[2] = unchecked((char)(1553763319u ^ 1553763222u));
            ((char[])buffer)[3] = unchecked((char)(1139239512u ^ 1139239467u));
            ((char[])buffer)[4] = unchecked((char)(1648978865u ^ 1648978833u));
            ((char[])buffer)[5] = unchecked((char)(2001333665u ^ 2001333716u));
            ((char[])buffer)[6] = unchecked((char)(966918791u ^ 966918903u));
            ((char[])buffer)[7] = unchecked((char)(1597755896u ^ 1597755804u));
            ((char[])buffer)[8] = unchecked((char)(627772706u ^ 627772739u));
            ((char[])buffer)[9] = unchecked((char)(1805772490u ^ 1805772478u));
            ((char[])buffer)[10] = unchecked((char)(1367299254u ^ 1367299283u));
            ((char[])buffer)[11] = unchecked((char)(751401089u ^ 751401189u));
            // Concatenation is used rather than formatting, so braces inside the device Id are
            // written out literally.
            string message = string.Concat(prefix, deviceId, new string(suffixChars));
            string logTag = owner._logTag;
            tag = logTag;
            level = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, level, tag);
            flow = 0;
        }

        /// <summary>
        /// Clears the radio, the adapter id and the state, passes the new Unknown state to
        /// getRequestedExecutionLevelUIAccessgetHashName, and then logs a fixed debug message.
        /// </summary>
        private static void ResetAndLog(ref int next, ref int flow, ref int spare, ref object buffer, ref string tag, ref int? level, getFileSectionSearchForChildByTag owner)
        {
            // Once this is cleared, CheckRadioMissing takes its missing branch, 37.
            owner._radio = null;
            owner._adapterId = null;
            // Unknown is assigned directly without going through CompareState, so _stateChanged is
            // not raised by this helper itself.
            owner._state = MagicPods.Bluetooth.BluetoothAdapterCoreStates.Unknown;
            // Called after the fields are reset, so it receives Unknown and sees the cleared
            // _radio and _adapterId.
            owner.getRequestedExecutionLevelUIAccessgetHashName(owner._state);
            char[] chars = new char[36];
            object boxed = chars;
            buffer = boxed;
            ((char[])buffer)[0] = unchecked((char)(115896957u ^ 115896895u));
            ((char[])buffer)[1] = unchecked((char)(1547676835u ^ 1547676879u));
            ((char[])buffer)[2] = unchecked((char)(1097939183u ^ 1097939098u));
            ((char[])buffer)[3] = unchecked((char)(1438784543u ^ 1438784634u));
            ((char[])buffer)[4] = unchecked((char)(1586989549u ^ 1586989465u));
            ((char[])buffer)[5] = unchecked((char)(153437424u ^ 153437343u));
            ((char[])buffer)[6] = unchecked((char)(413189496u ^ 413189399u));
            ((char[])buffer)[7] = unchecked((char)(1621656948u ^ 1621656832u));
            ((char[])buffer)[8] = unchecked((char)(588747015u ^ 588747119u));
            ((char[])buffer)[9] = unchecked((char)(739807604u ^ 739807572u));
            ((char[])buffer)[10] = unchecked((char)(1190193732u ^ 1190193701u));
            ((char[])buffer)[11] = unchecked((char)(220973819u ^ 220973727u));
            ((char[])buffer)[12] = unchecked((char)(8074260u ^ 8074357u));
            ((char[])buffer)[13] = unchecked((char)(1199726325u ^ 1199726213u));
            ((char[])buffer)[14] = unchecked((char)(1504109060u ^ 1504109168u));
            ((char[])buffer)[15] = unchecked((char)(146800602u ^ 146800575u));
            ((char[])buffer)[16] = unchecked((char)(1618427170u ^ 1618427216u));
            ((char[])buffer)[17] = unchecked((char)(1957548721u ^ 1957548689u));
            ((char[])buffer)[18] = unchecked((char)(853226626u ^ 853226737u));
            ((char[])buffer)[19] = unchecked((char)(2145384828u ^ 2145384729u));
            ((char[])buffer)[20] = unchecked((char)(1809285279u ^ 1809285355u));
            ((char[])buffer)[21] = unchecked((char)(291923262u ^ 291923274u));
            ((char[])buffer)[22] = unchecked((char)(15077359u ^ 15077254u));
            ((char[])buffer)[23] = unchecked((char)(1635665001u ^ 1635664903u));
            ((char[])buffer)[24] = unchecked((char)(1048903527u ^ 1048903424u));
            ((char[])buffer)[25] = unchecked((char)(1466057863u ^ 1466057972u));
            ((char[])buffer)[26] = unchecked((char)(2029465084u ^ 2029465052u));
            ((char[])buffer)[27] = unchecked((char)(104636341u ^ 104636354u));
            ((char[])buffer)[28] = unchecked((char)(427996083u ^ 427996114u));
            ((char[])buffer)[29] = unchecked((char)(678702995u ^ 678703072u));
            ((char[])buffer)[30] = unchecked((char)(1648528685u ^ 1648528653u));
            ((char[])buffer)[31] = unchecked((char)(279268735u ^ 279268621u));
            ((char[])buffer)[32] = unchecked((char)(1891963589u ^ 1891963552u));
            ((char[])buffer)[33] = unchecked((char)(721774095u ^ 721774204u));
            ((char[])buffer)[34] = unchecked((char)(1683129455u ^ 1683129354u));
            ((char[])buffer)[35] = unchecked((char)(233903639u ^ 233903715u));
            // The fixed text is used without formatting arguments.
            string message = new string(chars);
            string logTag = owner._logTag;
            tag = logTag;
            level = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, level, tag);
            flow = 0;
        }

        /// <summary>
        /// Sends control unconditionally to target 28 and returns only a default enum value that
        /// carries no meaning.
        /// </summary>
        private static MagicPods.Bluetooth.BluetoothAdapterCoreStates JumpToRadioStateMapping(ref int next, ref int flow, ref int spare, RadioState radioState)
        {
            // Unlike SelectRadioStateBranch, the target does not depend on radioState.
            next = 28;
            MagicPods.Bluetooth.BluetoothAdapterCoreStates result = default(MagicPods.Bluetooth.BluetoothAdapterCoreStates);
            return result;
        }

        /// <summary>
        /// Branches on the session switch reason: a session lock yields 15, and every other reason
        /// yields 13.
        /// </summary>
        private static void CheckSessionLocked(ref int next, ref int flow, ref int spare, ref SessionSwitchReason reason, ref object buffer, ref string tag, ref int? level, SessionSwitchEventArgs args, getFileSectionSearchForChildByTag owner)
        {
            // The reason is read once from args and also copied into the caller's reason slot
            // through the ref.
            SessionSwitchReason switchReason = args.Reason;
            reason = switchReason;
            // Trace: SessionLock gives 1 * 2 + 13 = 15; unlock, logon and the other reasons give
            // 13.
            int target = (reason == SessionSwitchReason.SessionLock ? 1 : 0) * 2 + 13;
            next = target;
        }

        #endregion Private Methods
    }
}
