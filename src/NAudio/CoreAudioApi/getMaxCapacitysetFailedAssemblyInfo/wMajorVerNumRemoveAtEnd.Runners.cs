// Runners of the adapter monitor (shapes of the project's dispatch convention): the outer table and
// members (OnStateChanged, start/stop, the session-switch handler, state publishing, the radio-state
// map, the watcher and adapter reset, the machines' kick-offs) and the async machines whose steps the
// first commit holds. Numbers come from the steps' own next/target values; one-step members take free
// slots. The machines TypesWhenNeededPoprefpopipopr (reading the adapter) and CodePageParallelLoopState
// (waiting for its radio) hold only some of their steps, and MixedAddPermission (adapter added) none.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
using MagicPods.Bluetooth;
using Microsoft.Win32;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using Windows.Devices.Radios;

namespace NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo
{
    using unsafe EvStep = delegate*<ref int, ref int, ref int, ref EventHandler<BluetoothAdapterCoreStates>, ref EventHandler<BluetoothAdapterCoreStates>, ref EventHandler<BluetoothAdapterCoreStates>, wMajorVerNumRemoveAtEnd, EventHandler<BluetoothAdapterCoreStates>, void>;
    using unsafe SessionStep = delegate*<ref int, ref int, ref int, ref SessionSwitchReason, ref object, ref string, ref int?, SessionSwitchEventArgs, wMajorVerNumRemoveAtEnd, void>;
    using unsafe SetStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, wMajorVerNumRemoveAtEnd, BluetoothAdapterCoreStates, void>;
    using unsafe MapStep = delegate*<ref int, ref int, ref int, RadioState, BluetoothAdapterCoreStates>;
    using unsafe WatchStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, wMajorVerNumRemoveAtEnd, void>;
    using unsafe UpdLog = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, DeviceInformationUpdate, wMajorVerNumRemoveAtEnd, void>;
    using unsafe StateGet = delegate*<ref int, ref int, ref int, wMajorVerNumRemoveAtEnd, BluetoothAdapterCoreStates>;
    using unsafe LambdaStep = delegate*<ref int, ref int, ref int, void>;

    internal unsafe partial class wMajorVerNumRemoveAtEnd
    {
        /// <summary>
        /// Created by App before it subscribes OnStateChanged and calls the start. The adapter watcher
        /// (over Bluetooth adapters), the session switch and the companion's requests are wired here;
        /// the first commit declares the fields and handlers but no code that creates or attaches them.
        /// </summary>
        public wMajorVerNumRemoveAtEnd()
        {
            // A SemaphoreSlim with one initial and one maximum permit lets only one holder through
            // at a time. The Updated machine's ReleaseLock step hands its permit back here.
            // Because the maximum is 1, a Release without a matching wait would throw
            // SemaphoreFullException instead of letting a second holder in.
            StateLock = new SemaphoreSlim(1, 1);
            // The selector from BluetoothAdapter.GetDeviceSelector limits the watcher to Bluetooth
            // adapter entries. Creating a DeviceWatcher does not start it. Starting is left to the
            // start method, which enters the class table at step 38; until then no Added, Updated
            // or EnumerationCompleted event can arrive.
            AdapterWatcher = DeviceInformation.CreateWatcher(BluetoothAdapter.GetDeviceSelector());
            // The three watcher handlers are attached before any start, so no event raised once
            // the watcher runs can pass unseen. Each handler only seeds its own machine at a fixed
            // slot: 18 for Added, 22 for Updated and 6 for EnumerationCompleted.
            AdapterWatcher.Added += OnAdapterAdded;
            AdapterWatcher.Updated += OnAdapterUpdated;
            // EnumerationCompleted is the event after which the enumeration machine can tell that
            // no adapter was found. Without this subscription the NoAdaptersFound outcome would
            // never be reached.
            AdapterWatcher.EnumerationCompleted += OnAdapterEnumerationCompleted;
            // SystemEvents.SessionSwitch is a static event, so this subscription keeps the
            // instance reachable for as long as the handler stays attached. The handler seeds the
            // session steps at slot 12 with the event's arguments.
            SystemEvents.SessionSwitch += OnSessionSwitch;
            // Companion requests arrive through OnUwpMessageReceived. That handler does no work of
            // its own and passes each message straight on with the sender.
            NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.EventConnectionRequestReceived += OnUwpMessageReceived;
        }

        // (d) slot i = step i; 42 and 46 are the same finishing step (the file holds one for each of
        // two identical ends).
        private static void getViewgetRealErrorObject() => StepTable = new IntPtr[]
        {
            (IntPtr)(EvStep)(&AddStateChangedHandler),  // 0
            (IntPtr)(EvStep)(&AddStateChangedStep),  // 1
            (IntPtr)(EvStep)(&FinishHandlerStep),  // 2
            (IntPtr)(EvStep)(&RemoveStateChangedHandler),  // 3
            (IntPtr)(EvStep)(&RemoveStateChangedStep),  // 4
            (IntPtr)(EvStep)(&ExitAddStep),  // 5
            (IntPtr)(delegate*<ref int, ref int, ref int, ref MaxTraceSetInfoClassContextID, wMajorVerNumRemoveAtEnd, void>)(&StartAsyncStateMachine),  // 6
            (IntPtr)(delegate*<ref int, ref int, ref int, ref getVisualizerTypeNameMaxGeneration, wMajorVerNumRemoveAtEnd, Task>)(&StartResetAsync),  // 7
            (IntPtr)(delegate*<ref int, ref int, ref int, ref getDefaultIconSafeFindHandle, wMajorVerNumRemoveAtEnd, Task>)(&StartInitializeAsync),  // 8
            (IntPtr)(delegate*<ref int, ref int, ref int, ref TypesWhenNeededPoprefpopipopr, wMajorVerNumRemoveAtEnd, Task>)(&StartStopAsync),  // 9
            (IntPtr)(delegate*<ref int, ref int, ref int, ref DYNdSetError, wMajorVerNumRemoveAtEnd, RadioState, Task>)(&StartRadioStateAsync),  // 10
            (IntPtr)(delegate*<ref int, ref int, ref int, ref InternalHighgetCurrencyGroupSeparator, Task<bool>>)(&StartIsSupportedAsync),  // 11
            (IntPtr)(SessionStep)(&CheckSessionLocked),  // 12
            (IntPtr)(SessionStep)(&CheckSessionUnlock),  // 13
            (IntPtr)(SessionStep)(&FinishSessionStep),  // 14
            (IntPtr)(SessionStep)(&OnSessionLocked),  // 15
            (IntPtr)(SessionStep)(&OnSessionUnlocked),  // 16
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CodePageParallelLoopState, Windows.Devices.Bluetooth.BluetoothAdapter, int, Task<Radio>>)(&StartGetRadioAsync),  // 17
            (IntPtr)(delegate*<ref int, ref int, ref int, ref MixedAddPermission, wMajorVerNumRemoveAtEnd, DeviceInformation, void>)(&StartDeviceAdded),  // 18
            (IntPtr)(SetStep)(&CheckStateUnchanged),  // 19
            (IntPtr)(SetStep)(&FinishStateStep),  // 20
            (IntPtr)(SetStep)(&SetStateStep),  // 21
            (IntPtr)(delegate*<ref int, ref int, ref int, ref WaitDelegateFunc, wMajorVerNumRemoveAtEnd, DeviceInformationUpdate, void>)(&StartDeviceUpdated),  // 22
            (IntPtr)(delegate*<ref int, ref int, ref int, ref getNextgetIsBitOperatingSystem, wMajorVerNumRemoveAtEnd, Radio, void>)(&StartRadioStateChanged),  // 23
            (IntPtr)(delegate*<ref int, ref int, ref int, ref getProgIDCMSASSEMBLYDEPLOYMENTFLAGINSTALL, wMajorVerNumRemoveAtEnd, object, MagicPods.UwpConnectionMessages, void>)(&StartUwpMessageReceived),  // 24
            (IntPtr)(UpdLog)(&LogDeviceUpdated),  // 25
            (IntPtr)(StateGet)(&GetCurrentState),  // 26
            (IntPtr)(MapStep)(&SelectRadioStateCase),  // 27
            (IntPtr)(MapStep)(&MapDefaultState),  // 28
            (IntPtr)(MapStep)(&MapUnknownState),  // 29
            (IntPtr)(MapStep)(&MapOnState),  // 30
            (IntPtr)(MapStep)(&MapRadioStateOff),  // 31
            (IntPtr)(MapStep)(&MapDisabledState),  // 32
            (IntPtr)(MapStep)(&MapRadioStateDefault),  // 33
            IntPtr.Zero,  // 34: no step of this class has this number
            (IntPtr)(WatchStep)(&CheckRadioMissing),  // 35
            (IntPtr)(WatchStep)(&ResetAdapterStep),  // 36
            (IntPtr)(WatchStep)(&FinishResetStep),  // 37
            (IntPtr)(WatchStep)(&CheckWatcherCreated),  // 38
            (IntPtr)(WatchStep)(&CheckWatcherStopped),  // 39
            (IntPtr)(WatchStep)(&CheckWatcherAborted),  // 40
            (IntPtr)(WatchStep)(&StartDeviceWatcher),  // 41
            (IntPtr)(WatchStep)(&FinishStep),  // 42
            (IntPtr)(WatchStep)(&CheckWatcherStarted),  // 43
            (IntPtr)(WatchStep)(&CheckWatcherCompleted),  // 44
            (IntPtr)(WatchStep)(&StopWatcherStep),  // 45
            (IntPtr)(WatchStep)(&FinishStep),  // 46
        };

        /// <summary>
        /// Both accessors drive the same three-counter loop over the class table with the EvStep
        /// signature. Add enters at slot 0 and remove at slot 3, and the handler value rides along
        /// unchanged as the last argument on every pass.
        /// </summary>
        public event EventHandler<BluetoothAdapterCoreStates> OnStateChanged
        {
            // The add path starts at AddStateChangedHandler in slot 0. The slots after it in the
            // table (1, AddStateChangedStep, and 2, FinishHandlerStep) have the same EvStep shape,
            // so the steps can route between them without a cast mismatch.
            add
            {
                // next names the slot to run. action is reset to -1 before each step, and the step
                // that sets it to anything else ends the run. target is a spare counter the steps
                // may set; this loop never reads it.
                int next = 0, action, target = 0;
                // current, previous and updated start null and are passed by ref, so a later pass
                // sees whatever an earlier pass stored. Declaring them inside the loop would wipe
                // them between steps.
                EventHandler<BluetoothAdapterCoreStates> current = null, previous = null, updated = null;
                // Each pass casts the slot to EvStep. A slot whose function has another signature
                // would be called with the wrong arguments, so the add and remove steps may route
                // next only among slots 0..5, which all hold EvStep functions.
                do { action = -1; ((EvStep)StepTable[next])(ref next, ref action, ref target, ref current, ref previous, ref updated, this, value); } while (action == -1);
            }
            // The remove path mirrors add but enters at RemoveStateChangedHandler in slot 3. Its
            // companions RemoveStateChangedStep (4) and ExitAddStep (5) share the EvStep shape.
            remove
            {
                // Only the entry slot differs from add. next = 3 is the single thing that tells
                // the shared table this is a removal.
                int next = 3, action, target = 0;
                EventHandler<BluetoothAdapterCoreStates> current = null, previous = null, updated = null;
                // The same three handler locals are handed over by ref as in add. They start null
                // on every call, so no value carries over from an earlier add or remove.
                do { action = -1; ((EvStep)StepTable[next])(ref next, ref action, ref target, ref current, ref previous, ref updated, this, value); } while (action == -1);
            }
        }

        /// <summary>The adapter state last published.</summary>
        public BluetoothAdapterCoreStates State
        {
            // The getter enters the table at slot 26, GetCurrentState. That step is a StateGet: it
            // returns the state as its result instead of writing it through a reference.
            get
            {
                // Slot 26 is the only StateGet slot in the table. If a step routed next anywhere
                // else, this cast would call a function of another shape.
                int next = 26, action, target = 0;
                // The default given here never reaches the caller, because the do-while runs at
                // least once and overwrites r on that first pass.
                BluetoothAdapterCoreStates r = default;
                // r is overwritten on every pass, so the value returned is the one from the pass
                // that set action. Any value returned by an earlier pass that left action at -1 is
                // dropped.
                do { action = -1; r = ((StateGet)StepTable[next])(ref next, ref action, ref target, this); } while (action == -1);
                return r;
            }
        }

        /// <summary>The adapter watcher's EnumerationCompleted: no adapter id by then gives NoAdaptersFound.</summary>
        private void OnAdapterEnumerationCompleted(DeviceWatcher sender, object args)
        {
            // The enumeration-completed handler starts its machine at slot 6,
            // StartAsyncStateMachine. The machine is a local default struct passed by ref, so the
            // start step works on this one copy rather than on a fresh one.
            int next = 6, action, target = 0;
            MaxTraceSetInfoClassContextID machine = default;
            // The handler returns void and keeps no Task. The machine carries an
            // AsyncVoidMethodBuilder, so its outcome is never handed back to the watcher that
            // raised the event.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref MaxTraceSetInfoClassContextID, wMajorVerNumRemoveAtEnd, void>)StepTable[next])(ref next, ref action, ref target, ref machine, this); } while (action == -1);
        }

        /// <summary>Turns the radio off (session lock; the companion's Off request).</summary>
        private Task AdjustPrivilegesSafeBuffer()
        {
            // The turn-off path seeds a getVisualizerTypeNameMaxGeneration machine at slot 7 and
            // returns that machine's Task. Awaiting it therefore waits for the radio-off steps,
            // whose try covers steps 1..5 with the catch at 6.
            int next = 7, action, target = 0;
            getVisualizerTypeNameMaxGeneration machine = default;
            Task r = default;
            // r ends as the Task returned by the pass that set action. A caller that ignores it
            // also loses any failure the catch step records.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref getVisualizerTypeNameMaxGeneration, wMajorVerNumRemoveAtEnd, Task>)StepTable[next])(ref next, ref action, ref target, ref machine, this); } while (action == -1);
            return r;
        }

        /// <summary>Turns the radio on (the companion's On request; App with a saved headphone).</summary>
        public Task getAceQualifierStoreSubcategoryEnumeration()
        {
            // The turn-on path has the same shape as turn-off but enters at slot 8 with a
            // getDefaultIconSafeFindHandle machine. It is public while turn-off is private, so
            // code outside the class can await the radio coming on.
            int next = 8, action, target = 0;
            getDefaultIconSafeFindHandle machine = default;
            Task r = default;
            // The machine struct is a fresh default on each call. Two overlapping calls therefore
            // run two separate machines and share only this instance's fields.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref getDefaultIconSafeFindHandle, wMajorVerNumRemoveAtEnd, Task>)StepTable[next])(ref next, ref action, ref target, ref machine, this); } while (action == -1);
            return r;
        }

        /// <summary>Reads the adapter again: the default adapter, its id and radio.</summary>
        private Task OtherTargetParameterCountException()
        {
            // The re-read path enters at slot 9 with a TypesWhenNeededPoprefpopipopr machine and
            // returns its Task. It is private, so only this class's own steps can trigger the
            // adapter re-read.
            int next = 9, action, target = 0;
            TypesWhenNeededPoprefpopipopr machine = default;
            Task r = default;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref TypesWhenNeededPoprefpopipopr, wMajorVerNumRemoveAtEnd, Task>)StepTable[next])(ref next, ref action, ref target, ref machine, this); } while (action == -1);
            return r;
        }

        /// <summary>
        /// This sets the radio to the requested state through the DYNdSetError machine, whose table
        /// lists the Radio.SetStateAsync steps. radioState is given to the start step at slot 10 as
        /// the last argument.
        /// </summary>
        private Task getDeclaringTypeTNNt(RadioState radioState)
        {
            int next = 10, action, target = 0;
            DYNdSetError machine = default;
            Task r = default;
            // radioState is passed by value on every pass. No step can change the request after it
            // is made; it can only be stored inside the machine.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref DYNdSetError, wMajorVerNumRemoveAtEnd, RadioState, Task>)StepTable[next])(ref next, ref action, ref target, ref machine, this, radioState); } while (action == -1);
            return r;
        }

        /// <summary>
        /// The support check enters at slot 11. Unlike every other entry it passes no owner, so the
        /// steps of InternalHighgetCurrencyGroupSeparator cannot reach this instance's fields or
        /// StateLock and work only from system device queries and their own struct.
        /// </summary>
        private Task<bool> DecoderFallbackCOMServerThreadingModel()
        {
            int next = 11, action, target = 0;
            InternalHighgetCurrencyGroupSeparator machine = default;
            Task<bool> r = default;
            // The Task<bool> comes from the machine's AsyncTaskMethodBuilder<bool>. Its result is
            // whatever the completion step sets once the device loop ends.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref InternalHighgetCurrencyGroupSeparator, Task<bool>>)StepTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
            return r;
        }

        /// <summary>
        /// The radio wait passes adapter and attempt to slot 17 and hands back the
        /// Task&lt;Radio&gt; of a CodePageParallelLoopState machine. attempt goes through untouched
        /// here, so any limit on retries is enforced inside that machine.
        /// </summary>
        private Task<Radio> WaitForRadioAsync(Windows.Devices.Bluetooth.BluetoothAdapter adapter, int attempt)
        {
            int next = 17, action, target = 0;
            CodePageParallelLoopState machine = default;
            Task<Radio> r = default;
            // Like the support check, this entry passes no owner, so the radio wait depends only
            // on the adapter object it is given.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref CodePageParallelLoopState, Windows.Devices.Bluetooth.BluetoothAdapter, int, Task<Radio>>)StepTable[next])(ref next, ref action, ref target, ref machine, adapter, attempt); } while (action == -1);
            return r;
        }

        /// <summary>
        /// The Added handler runs slot 18 with the new DeviceInformation. Like the other watcher
        /// handlers, it returns to the watcher as soon as the dispatch loop stops, without awaiting
        /// the machine.
        /// </summary>
        private void OnAdapterAdded(DeviceWatcher sender, DeviceInformation device)
        {
            int next = 18, action, target = 0;
            MixedAddPermission machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref MixedAddPermission, wMajorVerNumRemoveAtEnd, DeviceInformation, void>)StepTable[next])(ref next, ref action, ref target, ref machine, this, device); } while (action == -1);
        }

        /// <summary>
        /// The Updated handler runs slot 22 with the update. Its WaitDelegateFunc machine takes
        /// StateLock before its locked part and gives it back in finally steps 18..20, so updates
        /// serialize with the other holders of that lock.
        /// </summary>
        private void OnAdapterUpdated(DeviceWatcher sender, DeviceInformationUpdate update)
        {
            int next = 22, action, target = 0;
            WaitDelegateFunc machine = default;
            // update is passed by value and the machine struct is a local, so each Updated event
            // gets its own machine. Two updates that arrive close together compete only for
            // StateLock.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref WaitDelegateFunc, wMajorVerNumRemoveAtEnd, DeviceInformationUpdate, void>)StepTable[next])(ref next, ref action, ref target, ref machine, this, update); } while (action == -1);
        }

        /// <summary>
        /// The radio StateChanged handler runs slot 23, carrying the Radio that raised the event.
        /// The args object is not forwarded, so the steps read the new state from the radio itself.
        /// </summary>
        private void OnRadioStateChanged(Radio radio, object args)
        {
            int next = 23, action, target = 0;
            getNextgetIsBitOperatingSystem machine = default;
            // The getNextgetIsBitOperatingSystem machine can wait and poll for some time. This
            // handler returns once the start step stops the loop, without waiting for it.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref getNextgetIsBitOperatingSystem, wMajorVerNumRemoveAtEnd, Radio, void>)StepTable[next])(ref next, ref action, ref target, ref machine, this, radio); } while (action == -1);
        }

        // The companion's requests: the machine of step 24 lacks most of its steps; .CompanionRequests.cs holds the same handler whole.
        private void OnUwpMessageReceived(object sender, MagicPods.UwpConnectionMessages message) => SetApplicationRunningStateIgnoreCase(message, sender);

        /// <summary>
        /// The update logger runs slot 25, LogDeviceUpdated, in the UpdLog shape. The update
        /// arrives by value, and the scratch locals are shared by ref between passes.
        /// </summary>
        private void LogAdapterUpdated(DeviceInformationUpdate update)
        {
            int next = 25, action, target = 0;
            // buffer, source and code start empty on every call and are passed by ref, so
            // successive passes of the logging step can build on what earlier passes left there.
            object buffer = null;
            string source = null;
            int? code = null;
            // Slot 25 is the only UpdLog slot, so the step must end the run by setting action
            // rather than routing next to another slot.
            do { action = -1; ((UpdLog)StepTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, update, this); } while (action == -1);
        }

        /// <summary>
        /// The session handler enters at slot 12. The session slots 12..16 are all
        /// SessionStep-shaped, so the checks, the finish and the lock and unlock steps can route
        /// among one another under this single cast.
        /// </summary>
        private void OnSessionSwitch(object sender, SessionSwitchEventArgs args)
        {
            int next = 12, action, target = 0;
            // reason starts at its default and is filled in by the steps. args is passed by value,
            // so the steps read the event's reason from it but cannot replace the argument.
            SessionSwitchReason reason = default;
            object buffer = null;
            string source = null;
            int? code = null;
            // All five session slots receive the same locals. A reason stored by a check step is
            // still there when the lock or unlock step runs later in the same call.
            do { action = -1; ((SessionStep)StepTable[next])(ref next, ref action, ref target, ref reason, ref buffer, ref source, ref code, args, this); } while (action == -1);
        }

        /// <summary>
        /// Publishing a state enters at slot 19 in the SetStep shape. The comparison at 19 comes
        /// before the set step at 21, and 20 is the finishing step that ends the run.
        /// </summary>
        private void getActivationTypeProcessorArchitectureINTEL(BluetoothAdapterCoreStates state)
        {
            int next = 19, action, target = 0;
            object buffer = null;
            string source = null;
            int? code = null;
            // state arrives by value and stays the same for every pass, so each step of 19..21
            // compares or stores the same requested value.
            do { action = -1; ((SetStep)StepTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this, state); } while (action == -1);
        }

        /// <summary>
        /// The radio-state mapper enters at slot 27, SelectRadioStateCase, which sends next to one
        /// of the MapStep case slots 28..33. Each case returns an adapter state as its result.
        /// </summary>
        private BluetoothAdapterCoreStates TableResolveAsmEvent(RadioState radioState)
        {
            int next = 27, action, target = 0;
            BluetoothAdapterCoreStates r = default;
            // r keeps only the result of the pass that sets action. A case step must therefore
            // both return the mapped state and end the run in the same pass, or its value is lost
            // on the next pass.
            do { action = -1; r = ((MapStep)StepTable[next])(ref next, ref action, ref target, radioState); } while (action == -1);
            return r;
        }

        /// <summary>Forgets the adapter and its radio and publishes Unknown (after the watcher stops).</summary>
        private void MakeStringSoapAction()
        {
            // The reset enters at slot 35, CheckRadioMissing, followed by ResetAdapterStep at 36
            // and FinishResetStep at 37. It shares the WatchStep shape with the start and stop
            // paths.
            int next = 35, action, target = 0;
            object buffer = null;
            string source = null;
            int? code = null;
            // Like every WatchStep entry, the reset hands the steps fresh buffer, source and code
            // locals. Nothing from an earlier start, stop or reset carries over.
            do { action = -1; ((WatchStep)StepTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this); } while (action == -1);
        }

        /// <summary>Starts the monitor (App's start, session unlock): starts the adapter watcher unless it runs.</summary>
        public void GetEnvironmentVariablesAddAuditRule()
        {
            // The start path enters at slot 38 and passes through checks 38..40 before
            // StartDeviceWatcher at 41. DeviceWatcher.Start is allowed only from the Created,
            // Stopped and Aborted statuses, and starting from any other status throws.
            int next = 38, action, target = 0;
            object buffer = null;
            string source = null;
            int? code = null;
            // The dispatch loop gives the watcher start no Task, so the method returns as soon as
            // a step ends the run.
            do { action = -1; ((WatchStep)StepTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this); } while (action == -1);
        }

        /// <summary>Stops the monitor (App's exit).</summary>
        public void SetDeploymentMetadataSetWindowPosition()
        {
            // The stop path enters at slot 43 and passes through checks 43 and 44 before
            // StopWatcherStep at 45. DeviceWatcher.Stop is allowed only from the Started and
            // EnumerationCompleted statuses.
            int next = 43, action, target = 0;
            object buffer = null;
            string source = null;
            int? code = null;
            // Slot 46 repeats FinishStep from slot 42, so the start and stop paths each end on
            // their own slot while sharing one finishing function.
            do { action = -1; ((WatchStep)StepTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this); } while (action == -1);
        }


        // The cached lambdas of the radio machines (one-second sleeps run on the thread pool). Slots:
        // 0 creates the instance (the static constructor's body), 1 and 2 are the two lambdas.
        private sealed partial class CachedLambdas
        {
            /// <summary>
            /// The static constructor builds DispatchTable first and only then runs slot 0. In the
            /// other order the loop would index a null array. The runtime runs this constructor
            /// before the type is first used, so both lambda methods always find the table filled.
            /// </summary>
            static CachedLambdas()
            {
                // Every slot is a LambdaStep taking only the three counters. The lambda steps
                // therefore share no per-call state and can reach only static or instance members
                // they capture themselves.
                DispatchTable = new IntPtr[] { (IntPtr)(LambdaStep)(&CreateInstance), (IntPtr)(LambdaStep)(&SleepFirst), (IntPtr)(LambdaStep)(&SleepSecond) };
                int next = 0, action, target = 0;
                // CreateInstance at slot 0 runs exactly once, on whichever thread first touches
                // CachedLambdas.
                do { action = -1; ((LambdaStep)DispatchTable[next])(ref next, ref action, ref target); } while (action == -1);
            }

            internal void XmlNsForClrTypeWithNsAndAssemblyGetColumnNumber()
            {
                // The first lambda enters at slot 1. It takes no arguments, so it behaves the same
                // on every call.
                int next = 1, action, target = 0;
                do { action = -1; ((LambdaStep)DispatchTable[next])(ref next, ref action, ref target); } while (action == -1);
            }

            internal void charPosIsOverloaded()
            {
                // The second lambda enters at slot 2. It is independent of slot 1 and shares only
                // the static table with it.
                int next = 2, action, target = 0;
                do { action = -1; ((LambdaStep)DispatchTable[next])(ref next, ref action, ref target); } while (action == -1);
            }
        }


        // Radio off (AdjustPrivilegesSafeBuffer): 0 load; try { 1..5 } catch { 6 }; 7 complete; 8 return; 9 SetStateMachine.
        private partial struct getVisualizerTypeNameMaxGeneration
        {
            /// <summary>
            /// The radio-off table must be assigned before the first MoveNext, which indexes it at
            /// once. Slots 0..8 share the MoveNext step signature and slot 9 has the
            /// SetStateMachine signature, so MoveNext may route only among 0..8.
            /// </summary>
            private static void StringToCoTaskMemAnsiIComparable() => IsActivationAllowedSharedInt = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration, void>)(&SessionInfoOverflow),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration, void>)(&FileDispose),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration, void>)(&GetDynamicPartitionsGetRuntimeMethodHandleFromMetadataToken),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration, void>)(&DisallowPublisherPolicyNameClaimType),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration, void>)(&FileDialogPermissionVTHRESULT),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration, void>)(&SetGetMethodgetKeyInfoElement),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration, void>)(&SourceTypecPropertiesToSet),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration, void>)(&CustomCreateAttribute),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration, void>)(&ToObjectStringType),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration, IAsyncStateMachine, void>)(&FromOADateUseMachineKeyStore),  // 9
            };

            /// <summary>
            /// All locals start afresh on every MoveNext call, and next always starts at 0. Step 0
            /// must therefore reload them from the struct passed as ref this, and anything that has
            /// to outlive a suspension must be written back to fields before a step sets action.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // next = 0 here means every resume re-enters through the load step. The step logic
                // decides where to continue from the state it reloads.
                int next = 0, action, target = 0;
                int state = 0;
                wMajorVerNumRemoveAtEnd owner = null;
                TaskAwaiter awaiter = default;
                Exception error = null;
                for (;;)
                {
                    // Reaching slot 1 opens the try. Every step from 1 on runs inside one do-while
                    // in that try, so a throw from any of steps 1..5 lands in the catch below.
                    if (next == 1)
                    {
                        // Inside the protected run, steps keep action at -1 to go on. The step
                        // that sets action also sets target, which is where execution continues
                        // after leaving the try.
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration, void>)IsActivationAllowedSharedInt[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception thrown) { next = 6; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration, void>)IsActivationAllowedSharedInt[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref awaiter, ref error, ref this); } while (action == -1); }
                        // After the try or catch, next takes target. For example, a step that
                        // leaves with target 7 has step 7, the completion, run next on the for
                        // loop's following turn, outside the try.
                        next = target; continue;
                    }
                    // Outside the try, each turn of the for runs exactly one step. A step that
                    // leaves action at -1 continues with the next it chose, which is how step 0
                    // routes into 1 and enters the try on the following turn.
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration, void>)IsActivationAllowedSharedInt[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref error, ref this);
                    // Any action other than -1 returns from MoveNext. Either the machine has
                    // suspended on an awaiter, or it has finished; a later MoveNext starts again
                    // at step 0.
                    if (action != -1) return;
                }
            }

            /// <summary>
            /// SetStateMachine is dispatched through slot 9, the one slot with a signature that
            /// takes the IAsyncStateMachine. It passes ref this, so the step acts on this struct's
            /// own fields.
            /// </summary>
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                int next = 9, action, target = 0;
                // The step at 9 must set action. A step that left it at -1 would loop and call
                // slot 9 again.
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.getVisualizerTypeNameMaxGeneration, IAsyncStateMachine, void>)IsActivationAllowedSharedInt[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // Radio on (getAceQualifierStoreSubcategoryEnumeration): same shape as radio off.
        private partial struct getDefaultIconSafeFindHandle
        {
            /// <summary>
            /// The radio-on table mirrors the radio-off table slot for slot. 0 loads, 1..5 are the
            /// try, 6 catches, 7 completes, 8 returns, and 9 takes SetStateMachine's signature. It
            /// must be assigned before the first MoveNext.
            /// </summary>
            private static void MetadataImportgetOutputBlockSize() => ReRegisterForFinalizeIteratorOfTToIteratorAdapter = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle, void>)(&TryStealSEPUnk),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle, void>)(&rgdispidNamedArgsGetLibStatistics),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle, void>)(&BlobDatagetTypedValue),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle, void>)(&getArgCountRestore),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle, void>)(&FromBaseCharArrayControlPrincipal),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle, void>)(&ClosePunctuationMapToDictionaryAdapter),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle, void>)(&EventSourceOptionsBodyName),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle, void>)(&InternalElementTypeEsetCurrentPrincipal),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle, void>)(&DictionaryBaseHasClaim),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle, IAsyncStateMachine, void>)(&OptionalCalendarsResetAccessRule),  // 9
            };

            void IAsyncStateMachine.MoveNext()
            {
                // As with radio off, the locals are rebuilt on each resume. The awaiter local is
                // only the working copy, and the machine's fields carry it across a suspension.
                int next = 0, action, target = 0;
                int state = 0;
                wMajorVerNumRemoveAtEnd owner = null;
                TaskAwaiter awaiter = default;
                Exception error = null;
                for (;;)
                {
                    // next 1 opens the protected run. The load step at 0 runs outside it, so a
                    // failure while reloading is not caught by step 6.
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle, void>)ReRegisterForFinalizeIteratorOfTToIteratorAdapter[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception thrown) { next = 6; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle, void>)ReRegisterForFinalizeIteratorOfTToIteratorAdapter[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref awaiter, ref error, ref this); } while (action == -1); }
                        // Whichever of the try body or the catch step ran last, its target picks
                        // the continuation, such as 7 to complete or 8 to return after suspending.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref Exception, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle, void>)ReRegisterForFinalizeIteratorOfTToIteratorAdapter[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref error, ref this);
                    // Returning here hands control back to whoever called MoveNext. With the state
                    // reloaded by step 0, the same MoveNext can later resume the machine at the
                    // right step.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                int next = 9, action, target = 0;
                // The radio-on machine's slot 9 receives the state machine by value and this
                // struct by ref, the same contract as radio off.
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.getDefaultIconSafeFindHandle, IAsyncStateMachine, void>)ReRegisterForFinalizeIteratorOfTToIteratorAdapter[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // Radio.SetStateAsync (getDeclaringTypeTNNt): 0 load; try { 1..10 } catch { 11 }; 12 complete; 13 return; 14 SetStateMachine (5 and 9 have no step and no
        // step leads to them; LogRadioStateInfo, a debug line of the requested state leaving to 12, is in no slot).
        private partial struct DYNdSetError
        {
            /// <summary>
            /// The static constructor runs InitializeDispatchTable before the first MoveNext or
            /// SetStateMachine can index DispatchTable.
            /// </summary>
            static DYNdSetError() => InitializeDispatchTable();

            // 13, the plain return after suspending or failing, has no step in the first commit.
            private static void ReturnAfterSuspend(ref int next, ref int flow, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref object buffer, ref string source, ref Nullable<int> code, ref TaskAwaiter<RadioAccessStatus> awaiter, ref Exception error, ref DYNdSetError machine)
            {
                // Any value but -1 ends the loop, and 14 serves only as that marker. Step 13 runs
                // on MoveNext's single-step path outside the try, where a set action means return,
                // so 13 is the exit after suspending or failing.
                flow = 14;
            }

            // 8, the completion when SetStateAsync finished at once, has no step in the first commit: it hands the
            // awaiter to the resume step 7, which takes its result and logs as after a suspension.
            private static void FinishSetStateAtOnce(ref int next, ref int flow, ref int target, Exception exception, ref int state, ref wMajorVerNumRemoveAtEnd owner, ref object buffer, ref string source, ref Nullable<int> code, ref TaskAwaiter<RadioAccessStatus> awaiter, ref Exception error, ref DYNdSetError machine)
            {
                // The local awaiter from BeginSetState is copied into PendingAwaiter. Step 7 then
                // reads the result from the same field whether SetStateAsync finished at once or
                // only after a resume.
                machine.PendingAwaiter = awaiter;
                // flow stays -1, so the do-while in the try region goes straight on to step 7 in
                // the same call. When the operation is already done, no suspension and no extra
                // MoveNext take place.
                next = 7;
            }

            /// <summary>
            /// Slots 5 and 9 hold zero pointers, and routing next to either would call through a
            /// null pointer, so no step may target them. Slots 0..13 use the MoveNext signature and
            /// 14 uses SetStateMachine's.
            /// </summary>
            private static void InitializeDispatchTable() => DispatchTable = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)(&LoadLocals),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)(&CheckResuming),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)(&CheckRadio),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)(&LogRadioStateError),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)(&BeginSetState),  // 4
                IntPtr.Zero,  // 5: no step of this machine has this number
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)(&AwaitSetState),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)(&ResumeAfterSetState),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)(&FinishSetStateAtOnce),  // 8
                IntPtr.Zero,  // 9: no step of this machine has this number
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)(&ExitTry),  // 10
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)(&Fail),  // 11
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)(&Complete),  // 12
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)(&ReturnAfterSuspend),  // 13
                (IntPtr)(delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.DYNdSetError, IAsyncStateMachine, void>)(&SetStateMachineCore),  // 14
            };

            /// <summary>
            /// To the usual locals this machine adds buffer, source and code and a
            /// TaskAwaiter&lt;RadioAccessStatus&gt;. The awaiter is a local, which is why step 8
            /// copies it into PendingAwaiter before handing over to step 7.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = 0;
                wMajorVerNumRemoveAtEnd owner = null;
                object buffer = null;
                string source = null;
                int? code = null;
                // The awaiter type follows from Radio.SetStateAsync, which yields a
                // RadioAccessStatus. Step 7 takes that status once the operation has ended.
                TaskAwaiter<RadioAccessStatus> awaiter = default;
                Exception error = null;
                for (;;)
                {
                    // Slot 1, CheckResuming, opens the try that covers 1..10. A throw from
                    // CheckRadio, BeginSetState, AwaitSetState or ResumeAfterSetState therefore
                    // lands at Fail, step 11, with the exception.
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)DispatchTable[next])(ref next, ref action, ref target, null, ref state, ref owner, ref buffer, ref source, ref code, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception thrown) { next = 11; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)DispatchTable[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref buffer, ref source, ref code, ref awaiter, ref error, ref this); } while (action == -1); }
                        // For example, ExitTry at 10 leaving target 12 makes Complete the next
                        // step, while a suspension leaving target 13 goes straight to
                        // ReturnAfterSuspend, which ends the call.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref object, ref string, ref int?, ref TaskAwaiter<RadioAccessStatus>, ref Exception, ref wMajorVerNumRemoveAtEnd.DYNdSetError, void>)DispatchTable[next])(ref next, ref action, ref target, null, ref state, ref owner, ref buffer, ref source, ref code, ref awaiter, ref error, ref this);
                    // This is how ReturnAfterSuspend ends a call: its flow value 14 is not -1, so
                    // MoveNext returns here.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Slot 14 is reached only from here. No step inside MoveNext routes to it, because
                // its signature differs from theirs.
                int next = 14, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.DYNdSetError, IAsyncStateMachine, void>)DispatchTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // Radio StateChanged handler: 0 load; try { 1..15 } catch { 16 }; 17 complete; 18 return; 19 SetStateMachine. On: wait 1 s, then
        // poll the support check (6/10..13) until it passes; then log and publish the mapped state (14).
        private partial struct getNextgetIsBitOperatingSystem
        {
            /// <summary>
            /// The radio StateChanged table has 20 slots. 0..18 share one signature carrying both a
            /// plain TaskAwaiter for the one-second wait and a TaskAwaiter&lt;bool&gt; for the
            /// support check, and 19 takes SetStateMachine's signature. The catch is at 16.
            /// </summary>
            private static void CachePathSetter() => DecryptZ = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&IEnumDefinitionIdentityIsSubsetOfPathDiscovery),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&getGeoIdL),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&getParamNamesLockRegion),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&SerializationInfoSet),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&LSAREFERENCEDDOMAINLISTAssignPrimary),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&ManifestFlagsEnumeratorToIteratorAdapter),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&getOperandTypeInternalPrimitiveTypeE),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&BinderStateHasClaim),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&EvidenceBaseQuickCacheEntryType),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&IEnumConnectionPointshaveWrittenPreamble),  // 9
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&InvariantInfoBStrWrapper),  // 10
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&getEventTagSectionGetDateTime),  // 11
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&WorkingSetAppDomainSetup),  // 12
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&SafeCspHandleStindR),  // 13
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&GetIntArrayBeginBuffered),  // 14
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&PrivateSuppressIldasmAttribute),  // 15
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&SafeBufferLatencyMode),  // 16
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&IServiceProviderActivityInfo),  // 17
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)(&CryptoStreamIsControl),  // 18
                (IntPtr)(delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, IAsyncStateMachine, void>)(&DNDSFrameworkDescription),  // 19
            };

            /// <summary>
            /// The machine waits on two kinds of operation, a plain Task and the Task&lt;bool&gt;
            /// support check, so it keeps two awaiter locals. Step 0 must reload whichever one the
            /// resumed step is about to read.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = 0;
                wMajorVerNumRemoveAtEnd owner = null;
                TaskAwaiter awaiter = default;
                // checkAwaiter holds the support check's pending result. A true result lets the
                // machine go on to step 14 and publish, while any other outcome keeps it in the
                // 10..13 poll.
                TaskAwaiter<bool> checkAwaiter = default;
                object buffer = null;
                string source = null;
                int? code = null;
                Exception error = null;
                for (;;)
                {
                    // next 1 opens the try over steps 1..15. It covers the wait, the poll and
                    // publishing, so a throw anywhere in them is caught by step 16 instead of
                    // escaping MoveNext.
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)DecryptZ[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref checkAwaiter, ref buffer, ref source, ref code, ref error, ref this); } while (action == -1); }
                        catch (Exception thrown) { next = 16; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)DecryptZ[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref awaiter, ref checkAwaiter, ref buffer, ref source, ref code, ref error, ref this); } while (action == -1); }
                        // After the try, target picks the continuation: 17 to complete, or 18 to
                        // return when the machine has suspended on either awaiter.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref TaskAwaiter<bool>, ref object, ref string, ref int?, ref Exception, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, void>)DecryptZ[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref checkAwaiter, ref buffer, ref source, ref code, ref error, ref this);
                    // A suspension during polling also ends here. Each poll round that waits
                    // causes a separate MoveNext call, starting again from step 0.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                int next = 19, action, target = 0;
                // Slot 19 is the only SetStateMachine slot in this table.
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.getNextgetIsBitOperatingSystem, IAsyncStateMachine, void>)DecryptZ[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // Watcher EnumerationCompleted: 0 load; try { 1..15; lock taken at 2..5; try { try { 6..8 } catch { 9 } 11 } finally { 12..14 } }
        // catch { 16 }; 17 complete; 18 return; 19 SetStateMachine. No adapter id by then gives NoAdaptersFound.
        private partial struct MaxTraceSetInfoClassContextID
        {
            /// <summary>
            /// handles is this machine's step table. Every MoveNext and SetStateMachine indexes it,
            /// so the table method must assign it before the first MoveNext.
            /// </summary>
            private static IntPtr[] handles;

            // 11 (leave the locked part for the completion) and 18 (the plain return) have no step in the
            // first commit; 10 and 15 are never reached.
            private static void LeaveLocked(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                // Setting c to 23 ends the current do-while, since any value but -1 does. 23 is
                // not a slot in this table; it only marks that the step has finished.
                c = 23;
                // Traced: LeaveLocked runs at 11 on the inner single-step path, and action 23
                // breaks out, which runs the finally steps 12..14. If those leave target at 17,
                // then 17 is at least 16, so the outer try exits, next becomes 17 and the
                // completion step runs.
                d = 17;
            }

            private static void ReturnAfterSuspend(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref MaxTraceSetInfoClassContextID n)
            {
                // c = 19 is only a marker other than -1. Step 18 runs on MoveNext's outermost
                // single-step path, so setting it makes MoveNext return.
                c = 19;
            }

            /// <summary>
            /// This int field persists across MoveNext calls, unlike the state local, which step 0
            /// must reload on every resume.
            /// </summary>
            public int ProcessorValidVTUINT;
            /// <summary>
            /// The AsyncVoidMethodBuilder means the machine produces no Task. That matches the void
            /// EnumerationCompleted handler that starts it, and the watcher gets nothing to await.
            /// </summary>
            public AsyncVoidMethodBuilder ChildReplicaRemotingParameterCachedData;
            /// <summary>
            /// The owning monitor is held in a field, so after a resume the steps can still reach
            /// StateLock and the other instance members that the local owner loses between calls.
            /// </summary>
            public wMajorVerNumRemoveAtEnd EventIdsetControlEvidence;
            /// <summary>
            /// This private awaiter keeps the pending operation across a suspension. The step that
            /// resumes reads it back from here.
            /// </summary>
            private TaskAwaiter ShortInlineBrTargetResourceManagerNeutralResourceAttributeMissing;

            /// <summary>
            /// The table has 20 slots: 0..18 in the MoveNext signature and 19 in SetStateMachine's.
            /// 10 and 15 hold zero pointers that no step may target.
            /// </summary>
            private static void GuidAttributeGetTypeLibGuid() => handles = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&IsVolatileCommonDesktopDirectory),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&setControlThreadListToBindableVectorAdapter),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&MonthEnforceLegacyJapaneseDateParsing),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&getExitCodeReadAttributes),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&EnumParamsExternalProcessMgmt),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&setAppDomainInitializerHaveTime),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&IgnorableSymbolRevertPermitOnly),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&DaylightNameEnumeratorDropIndices),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&getDefaultContextCategoryMembershipEntryFieldId),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&LPTStrKeyDerivationFunction),  // 9
                IntPtr.Zero,  // 10: no step of this machine has this number
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&LeaveLocked),  // 11
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&ManifestFlagsIIDIEnumSTOREASSEMBLY),  // 12
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&getHostExecutionContextManagerNativeRVA),  // 13
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&BinaryCrossAppDomainAssemblyBge),  // 14
                IntPtr.Zero,  // 15: no step of this machine has this number
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&ExceptionArgumentParamValues),  // 16
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&ByValArrayRoleClaimProvider),  // 17
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)(&ReturnAfterSuspend),  // 18
                (IntPtr)(delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, IAsyncStateMachine, void>)(&ContextInArrayGetAsyncBeginInfo),  // 19
            };

            /// <summary>
            /// The loop runs three nested regions. The outer try covers 1..15 with catch 16. Inside
            /// it, a try from 6 is guarded by the finally 12..14, and inside that, a try from 6 has
            /// catch 9.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = 0;
                wMajorVerNumRemoveAtEnd owner = null;
                TaskAwaiter awaiter = default;
                object buffer = null;
                string source = null;
                int? code = null;
                // Two exception locals travel with every step. The inner catch and the outer catch
                // can each hold an exception without overwriting the other's.
                Exception caught = null, error = null;
                for (;;)
                {
                    if (next == 1)
                    {
                        try
                        {
                            for (;;)
                            {
                                // next 6 opens the finally-guarded try. The innermost check tests
                                // 6 again at once, so a run that reaches 6 enters both the finally
                                // and the inner catch.
                                if (next == 6)
                                {
                                    try
                                    {
                                        for (;;)
                                        {
                                            if (next == 6)
                                            {
                                                try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)handles[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                                catch (Exception thrown) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)handles[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                                // Targets 6..11 stay inside the finally-guarded
                                                // loop; for example, target 11 runs LeaveLocked on
                                                // the next turn. Any other target breaks out and
                                                // runs the finally at 12 first.
                                                if (target < 6 || target >= 12) break;
                                                next = target; continue;
                                            }
                                            // Steps run one at a time here, such as LeaveLocked at
                                            // 11, are still inside the try, so the finally runs
                                            // even if one of them throws.
                                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)handles[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this);
                                            // When a single step sets action, the loop breaks and
                                            // the finally's steps run before anything else.
                                            if (action != -1) break;
                                        }
                                    }
                                    finally { next = 12; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)handles[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                    // After the finally, targets 1..15 carry on inside the outer
                                    // try. Targets at or above 16, such as 17 from LeaveLocked,
                                    // leave it for the continuation outside.
                                    if (target < 1 || target >= 16) break;
                                    next = target; continue;
                                }
                                // Steps before the locked part (1..5, where the lock is taken) run
                                // one per turn here. They are covered by the outer catch but not
                                // by the finally.
                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)handles[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this);
                                // A step in 1..5 that sets action, such as one suspending while it
                                // waits for StateLock, breaks out through the outer try to the
                                // target it chose.
                                if (action != -1) break;
                            }
                        }
                        catch (Exception thrown) { next = 16; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)handles[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                        // next follows target after both the normal exit and the catch. The step
                        // that ran last decides between completion at 17 and return at 18.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, void>)handles[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this);
                    // A set action at this outermost level always returns. Steps 0, 17 and 18 run
                    // here, and ReturnAfterSuspend ends the call this way.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                int next = 19, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.MaxTraceSetInfoClassContextID, IAsyncStateMachine, void>)handles[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // Watcher Updated: 0 load; try { 1..21; lock taken at 3..6; try { try { 8..15 } catch { 16 } 17 } finally { 18..20 } }
        // catch { 22 }; 23 complete; 24 return; 25 SetStateMachine. An update of this adapter re-reads it.
        private partial struct WaitDelegateFunc
        {
            /// <summary>
            /// The static constructor runs the table method first, so the ICDFgetRuleSet table is
            /// in place before any MoveNext.
            /// </summary>
            static WaitDelegateFunc() => getMatchPropagationFlags();

            // 18 (release check) and 19 (release) of the finally have no step in the first commit; 10 and
            // 21 are never reached, and 17 is the same leave as 11.
            private static void CheckLockHeld(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                // The next slot is 19 for a negative state and 20 otherwise. For example, f = -1
                // gives 1 × -1 + 20 = 19, which is ReleaseLock, while f = 0 gives 0 + 20 = 20, so
                // the finally skips the release and StateLock stays held. action stays -1, so the
                // chosen step runs in the same do-while.
                b = (f < 0 ? 1 : 0) * -1 + 20;
            }

            private static void ReleaseLock(ref int b, ref int c, ref int d, Exception e, ref int f, ref wMajorVerNumRemoveAtEnd g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref WaitDelegateFunc n)
            {
                // This returns StateLock's single permit. Releasing without holding it would push
                // the count past its maximum of 1 and throw SemaphoreFullException, so the state
                // check that routes here guards against that.
                g.StateLock.Release();
                // action 28 ends the finally's do-while, so slot 20 does not run after a release.
                // 28 is only a marker and not a slot.
                c = 28;
            }

            /// <summary>
            /// The table has 26 slots. Slots 11 and 17 hold the same leave function, slots 10 and
            /// 21 hold zero pointers that no step may target, and 25 has SetStateMachine's
            /// signature.
            /// </summary>
            private static void getMatchPropagationFlags() => ICDFgetRuleSet = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&CategoryMembershipDataXmlNativeMethods),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&FieldBuildergetIsPinned),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&getUsagePatternsStringExpressionSet),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&DynamicResolversetAllowUnassigned),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&EnforceLegacyJapaneseDateParsingPinnableBufferCacheEventSource),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&RestoreLockNoName),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&getReadTimeoutInvariantInfo),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&ArrayListEnumeratorSimpleCOMServerEntryFieldId),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&TimerQueueStaticIndexRangePartitionerForIList),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&FormatFullInstAllowEventSourceOverride),  // 9
                IntPtr.Zero,  // 10: no step of this machine has this number
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&DependentOSMetadataMinorVersionsetCreate),  // 11
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&ReleaseTLibAttrThreadTransferSend),  // 12
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&EndOfStreamgetContentType),  // 13
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&VTPTRRoundtripKind),  // 14
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&GetTypeKindXmlElement),  // 15
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&SByteArrayTypeInfoAPPXFLAGSINITIALIZED),  // 16
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&DependentOSMetadataMinorVersionsetCreate),  // 17
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&CheckLockHeld),  // 18
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&ReleaseLock),  // 19
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&LdcITailcall),  // 20
                IntPtr.Zero,  // 21: no step of this machine has this number
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&ReAllocCoTaskMemObfuscationAttribute),  // 22
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&ToDecimalgetCodeBase),  // 23
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)(&EndExceptionBlockEnumByteTypeInfo),  // 24
                (IntPtr)(delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, IAsyncStateMachine, void>)(&MaxChunkSizeGetOpaque),  // 25
            };

            /// <summary>
            /// The layout is an outer try over 1..21 with catch 22. Inside it, a try from 8 is
            /// guarded by the finally 18..20, and inside that, a try from 8 has catch 16; steps
            /// 3..6 take the lock before the guarded part begins.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = 0;
                wMajorVerNumRemoveAtEnd owner = null;
                TaskAwaiter awaiter = default;
                object buffer = null;
                string source = null;
                int? code = null;
                Exception caught = null, error = null;
                for (;;)
                {
                    if (next == 1)
                    {
                        try
                        {
                            for (;;)
                            {
                                // next 8 starts the locked part. The finally guarding it is
                                // entered only once 8 is reached, so a failure while the lock is
                                // being taken in 3..6 skips the release steps.
                                if (next == 8)
                                {
                                    try
                                    {
                                        for (;;)
                                        {
                                            if (next == 8)
                                            {
                                                try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)ICDFgetRuleSet[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                                catch (Exception thrown) { next = 16; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)ICDFgetRuleSet[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                                // Targets 8..17 stay inside the locked loop. For
                                                // example, the catch at 16 leaving target 17 runs
                                                // the leave step next, and that step's target, 18 or
                                                // above, breaks out to the finally.
                                                if (target < 8 || target >= 18) break;
                                                next = target; continue;
                                            }
                                            // Steps run one at a time here, such as the leave at
                                            // 11 or 17, are still inside the try guarded by the
                                            // finally, so the lock release at 18..20 follows them.
                                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)ICDFgetRuleSet[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this);
                                            if (action != -1) break;
                                        }
                                    }
                                    finally { next = 18; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)ICDFgetRuleSet[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                                    // After the finally, targets 1..21 continue in the outer try.
                                    // For example, a leave aimed at 23 exits to the completion
                                    // step.
                                    if (target < 1 || target >= 22) break;
                                    next = target; continue;
                                }
                                // Steps 1..7 run here one per turn, including the lock steps 3..6,
                                // under the outer catch but outside the finally.
                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)ICDFgetRuleSet[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this);
                                // A lock step that sets action to suspend breaks out here. It
                                // leaves through the outer try to its target, with no release
                                // pending, because the finally was never entered.
                                if (action != -1) break;
                            }
                        }
                        catch (Exception thrown) { next = 22; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)ICDFgetRuleSet[next])(ref next, ref action, ref target, thrown, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this); } while (action == -1); }
                        // next takes target after either exit. The last step decides between 23 to
                        // complete and 24 to return.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref wMajorVerNumRemoveAtEnd, ref TaskAwaiter, ref object, ref string, ref int?, ref Exception, ref Exception, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, void>)ICDFgetRuleSet[next])(ref next, ref action, ref target, null, ref state, ref owner, ref awaiter, ref buffer, ref source, ref code, ref caught, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Slot 25 is the only entry in the SetStateMachine signature. No MoveNext step
                // routes to it.
                int next = 25, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.WaitDelegateFunc, IAsyncStateMachine, void>)ICDFgetRuleSet[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        // Support check (DecoderFallbackCOMServerThreadingModel): paired devices, each opened in turn; "device not ready" gives
        // false, another error the next device, an opened one (or none left) true. 0 load; try { 1..26; try { 8..21;
        // try { 12..16 } catch { 17..19 } } finally { 22..25 } } catch { 27 }; 28 complete; 29 return; 30 SetStateMachine.
        private partial struct InternalHighgetCurrencyGroupSeparator
        {
            /// <summary>
            /// stepHandles is the support check's table. It must be assigned before the first
            /// MoveNext, which indexes it immediately.
            /// </summary>
            private static IntPtr[] stepHandles;

            /// <summary>
            /// This int field persists across resumes, unlike the state local, which step 0 reloads
            /// on each call.
            /// </summary>
            public int REVISIONNUMBERFusion;
            /// <summary>
            /// The AsyncTaskMethodBuilder&lt;bool&gt; produces the Task&lt;bool&gt; that
            /// DecoderFallbackCOMServerThreadingModel returns. The completion step sets its result
            /// and the failure step sets its exception.
            /// </summary>
            public AsyncTaskMethodBuilder<bool> CompareTosetPercentDecimalSeparator;
            /// <summary>
            /// The enumerator is kept in a field, so the position in the paired-device list
            /// survives each suspension while a device is being opened. A local would restart from
            /// the first device on every resume.
            /// </summary>
            private IEnumerator<DeviceInformation> getParentWindowHandleBlobData;
            /// <summary>
            /// This awaiter is kept while the query for the device list is pending. It holds a
            /// DeviceInformationCollection once that query completes.
            /// </summary>
            private TaskAwaiter<DeviceInformationCollection> SyncTextWritersetAllLocalFiles;
            /// <summary>
            /// This awaiter is kept while one BluetoothDevice is being opened, so the resumed step
            /// can take that device's result or its failure.
            /// </summary>
            private TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> HMACSHAImportAsAgnostic;

            /// <summary>
            /// The table has 31 slots with no zero entries: 0..29 in the MoveNext signature and 30
            /// in SetStateMachine's.
            /// </summary>
            private static void ContinuationResultTaskFromTaskWinBuiltinTerminalServerLicenseServersSid() => stepHandles = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&FAggregatableSYSMAC),  // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&EqualTogetCurrencyDecimalDigits),  // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&IStateManagerNullableTypeInfo),  // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&HashAlgorithmNameTokenHasRestrictions),  // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&getCalendarWeekRuleStrongNameSignatureVerification),  // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&MiddleEastFrenchActivityControl),  // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&ContinueWhenAllThrowOnUnmappableCharUseAssem),  // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&getStartConfiguredGuid),  // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&GetThreadFromFiberCookieSetNumberOfFrames),  // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&semaphoreLockTaskgetAddressField),  // 9
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&EncodedStringSizeGetNextSelector),  // 10
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&HebrewNumberParsingStateIsPrefix),  // 11
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&CustomQueryInterfaceModeHandle),  // 12
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&BaseAddressFilePathgetDefaultBinder),  // 13
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&DisposegetInformationalVersion),  // 14
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&CDSCollectionETWBCLProviderContractPublicPropertyNameAttribute),  // 15
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&IOUtilForegroundYellow),  // 16
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&NumDatesuffPrintScreen),  // 17
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&GenerateIVgetParamNames),  // 18
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&ContainerIDAtCData),  // 19
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&CallElementgetText),  // 20
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&ComDefaultInterfaceAttributeIsAppEarlierThanSilverlight),  // 21
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&SupportsInterfaceConsole),  // 22
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&getFilesetChannelUris),  // 23
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&GetSecurityDescriptorSddlFormWindowClassfVersioned),  // 24
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&ExtensionIsNaN),  // 25
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&CallingConventionProbeForSufficientStack),  // 26
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&ThreadInterruptedExceptionaddCancelKeyPress),  // 27
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&DefineDocumentgetTypedValue),  // 28
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)(&LocalSignatureMetadataTokenStoreOperationPinDeployment),  // 29
                (IntPtr)(delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, IAsyncStateMachine, void>)(&setSystemAclBleUn),  // 30
            };

            /// <summary>
            /// This machine has no owner local, so its steps work only with the device queries and
            /// their own struct.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = 0;
                // Each of the two awaiters matches one of the two pending operations:
                // devicesAwaiter for the list and deviceAwaiter for one device.
                TaskAwaiter<DeviceInformationCollection> devicesAwaiter = default;
                DeviceInformationCollection devices = null;
                DeviceInformation device = null;
                TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter = default;
                // found starts false on every call. A result that must outlive a suspension has to
                // be kept in the struct, not in this local.
                bool found = false;
                Exception caught = null;
                for (;;)
                {
                    if (next == 1)
                    {
                        try
                        {
                            for (;;)
                            {
                                // next 8 enters the try guarded by the finally 22..25. Steps 1..7,
                                // which run before the device loop, fall only under the outer
                                // catch at 27.
                                if (next == 8)
                                {
                                    try
                                    {
                                        for (;;)
                                        {
                                            // next 12 opens the try around opening one device. A
                                            // throw from 12..16 lands at step 17, which can turn
                                            // an open failure into a choice of result.
                                            if (next == 12)
                                            {
                                                try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)stepHandles[next])(ref next, ref action, ref target, null, ref state, ref devicesAwaiter, ref devices, ref device, ref deviceAwaiter, ref found, ref caught, ref this); } while (action == -1); }
                                                catch (Exception thrown) { next = 17; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)stepHandles[next])(ref next, ref action, ref target, thrown, ref state, ref devicesAwaiter, ref devices, ref device, ref deviceAwaiter, ref found, ref caught, ref this); } while (action == -1); }
                                                // Targets 8..21 keep the device loop going. For
                                                // example, the catch leaving target 8 moves on to
                                                // the next device, while targets 22 and above break
                                                // out to the finally at 22.
                                                if (target < 8 || target >= 22) break;
                                                next = target; continue;
                                            }
                                            // Device-loop steps outside the inner try, such as
                                            // advancing the enumerator, run here one per turn,
                                            // still guarded by the finally.
                                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)stepHandles[next])(ref next, ref action, ref target, null, ref state, ref devicesAwaiter, ref devices, ref device, ref deviceAwaiter, ref found, ref caught, ref this);
                                            if (action != -1) break;
                                        }
                                    }
                                    finally { next = 22; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)stepHandles[next])(ref next, ref action, ref target, null, ref state, ref devicesAwaiter, ref devices, ref device, ref deviceAwaiter, ref found, ref caught, ref this); } while (action == -1); }
                                    // After the finally 22..25, targets 1..26 stay in the outer
                                    // try. Anything at or above 27 leaves it, such as 28 to
                                    // complete.
                                    if (target < 1 || target >= 27) break;
                                    next = target; continue;
                                }
                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)stepHandles[next])(ref next, ref action, ref target, null, ref state, ref devicesAwaiter, ref devices, ref device, ref deviceAwaiter, ref found, ref caught, ref this);
                                // A step before the device loop that sets action, such as one
                                // suspending on the list query, exits here to its target without
                                // running the finally.
                                if (action != -1) break;
                            }
                        }
                        catch (Exception thrown) { next = 27; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)stepHandles[next])(ref next, ref action, ref target, thrown, ref state, ref devicesAwaiter, ref devices, ref device, ref deviceAwaiter, ref found, ref caught, ref this); } while (action == -1); }
                        // next follows target, so the last step to run chooses between 28
                        // (complete) and 29 (return after suspending).
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<DeviceInformationCollection>, ref DeviceInformationCollection, ref DeviceInformation, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice>, ref bool, ref Exception, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, void>)stepHandles[next])(ref next, ref action, ref target, null, ref state, ref devicesAwaiter, ref devices, ref device, ref deviceAwaiter, ref found, ref caught, ref this);
                    // Returning here either suspends the check on one of its two awaiters or ends
                    // it with the builder's result set.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Slot 30 is reached only through SetStateMachine and receives the state machine
                // by value.
                int next = 30, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref wMajorVerNumRemoveAtEnd.InternalHighgetCurrencyGroupSeparator, IAsyncStateMachine, void>)stepHandles[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }
    }
}
