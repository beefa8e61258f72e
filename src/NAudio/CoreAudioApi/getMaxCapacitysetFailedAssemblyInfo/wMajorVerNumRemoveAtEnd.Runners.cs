// Runners of the adapter monitor's outer steps (the class's own table; the async machines have
// theirs): OnStateChanged, start/stop, the session-switch handler (radio off on lock, restart on
// unlock), state publishing, the radio-state map, the watcher and adapter reset, and the machines'
// kick-off members. Numbers come from the steps' own next values; one-step members take free slots.
using System;
using System.Threading;
using System.Threading.Tasks;
using MagicPods.Bluetooth;
using Microsoft.Win32;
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

    internal unsafe partial class wMajorVerNumRemoveAtEnd
    {
        public wMajorVerNumRemoveAtEnd()
        {
            StateLock = new SemaphoreSlim(1, 1);
            SystemEvents.SessionSwitch += OnSessionSwitch;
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

        public event EventHandler<BluetoothAdapterCoreStates> OnStateChanged
        {
            add
            {
                int next = 0, action, target = 0;
                EventHandler<BluetoothAdapterCoreStates> current = null, previous = null, updated = null;
                do { action = -1; ((EvStep)StepTable[next])(ref next, ref action, ref target, ref current, ref previous, ref updated, this, value); } while (action == -1);
            }
            remove
            {
                int next = 3, action, target = 0;
                EventHandler<BluetoothAdapterCoreStates> current = null, previous = null, updated = null;
                do { action = -1; ((EvStep)StepTable[next])(ref next, ref action, ref target, ref current, ref previous, ref updated, this, value); } while (action == -1);
            }
        }

        /// <summary>The adapter state last published.</summary>
        public BluetoothAdapterCoreStates State
        {
            get
            {
                int next = 26, action, target = 0;
                BluetoothAdapterCoreStates r = default;
                do { action = -1; r = ((StateGet)StepTable[next])(ref next, ref action, ref target, this); } while (action == -1);
                return r;
            }
        }

        /// <summary>Starts the monitor: adapter, radio and watcher, under StateLock.</summary>
        public void GetEnvironmentVariablesAddAuditRule()
        {
            int next = 6, action, target = 0;
            MaxTraceSetInfoClassContextID machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref MaxTraceSetInfoClassContextID, wMajorVerNumRemoveAtEnd, void>)StepTable[next])(ref next, ref action, ref target, ref machine, this); } while (action == -1);
        }

        /// <summary>Turns the radio off (session lock).</summary>
        private Task AdjustPrivilegesSafeBuffer()
        {
            int next = 7, action, target = 0;
            getVisualizerTypeNameMaxGeneration machine = default;
            Task r = default;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref getVisualizerTypeNameMaxGeneration, wMajorVerNumRemoveAtEnd, Task>)StepTable[next])(ref next, ref action, ref target, ref machine, this); } while (action == -1);
            return r;
        }

        /// <summary>Turns the radio on.</summary>
        private Task StartRadioOnAsync()
        {
            int next = 8, action, target = 0;
            getDefaultIconSafeFindHandle machine = default;
            Task r = default;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref getDefaultIconSafeFindHandle, wMajorVerNumRemoveAtEnd, Task>)StepTable[next])(ref next, ref action, ref target, ref machine, this); } while (action == -1);
            return r;
        }

        /// <summary>Finds the default adapter and its radio.</summary>
        public Task getAceQualifierStoreSubcategoryEnumeration()
        {
            int next = 9, action, target = 0;
            TypesWhenNeededPoprefpopipopr machine = default;
            Task r = default;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref TypesWhenNeededPoprefpopipopr, wMajorVerNumRemoveAtEnd, Task>)StepTable[next])(ref next, ref action, ref target, ref machine, this); } while (action == -1);
            return r;
        }

        private Task getDeclaringTypeTNNt(RadioState radioState)
        {
            int next = 10, action, target = 0;
            DYNdSetError machine = default;
            Task r = default;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref DYNdSetError, wMajorVerNumRemoveAtEnd, RadioState, Task>)StepTable[next])(ref next, ref action, ref target, ref machine, this, radioState); } while (action == -1);
            return r;
        }

        private Task<bool> DecoderFallbackCOMServerThreadingModel()
        {
            int next = 11, action, target = 0;
            InternalHighgetCurrencyGroupSeparator machine = default;
            Task<bool> r = default;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref InternalHighgetCurrencyGroupSeparator, Task<bool>>)StepTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
            return r;
        }

        private Task<Radio> WaitForRadioAsync(Windows.Devices.Bluetooth.BluetoothAdapter adapter, int attempt)
        {
            int next = 17, action, target = 0;
            CodePageParallelLoopState machine = default;
            Task<Radio> r = default;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref CodePageParallelLoopState, Windows.Devices.Bluetooth.BluetoothAdapter, int, Task<Radio>>)StepTable[next])(ref next, ref action, ref target, ref machine, adapter, attempt); } while (action == -1);
            return r;
        }

        private void OnAdapterAdded(DeviceWatcher sender, DeviceInformation device)
        {
            int next = 18, action, target = 0;
            MixedAddPermission machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref MixedAddPermission, wMajorVerNumRemoveAtEnd, DeviceInformation, void>)StepTable[next])(ref next, ref action, ref target, ref machine, this, device); } while (action == -1);
        }

        private void OnAdapterUpdated(DeviceWatcher sender, DeviceInformationUpdate update)
        {
            int next = 22, action, target = 0;
            WaitDelegateFunc machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref WaitDelegateFunc, wMajorVerNumRemoveAtEnd, DeviceInformationUpdate, void>)StepTable[next])(ref next, ref action, ref target, ref machine, this, update); } while (action == -1);
        }

        private void OnRadioStateChanged(Radio radio, object args)
        {
            int next = 23, action, target = 0;
            getNextgetIsBitOperatingSystem machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref getNextgetIsBitOperatingSystem, wMajorVerNumRemoveAtEnd, Radio, void>)StepTable[next])(ref next, ref action, ref target, ref machine, this, radio); } while (action == -1);
        }

        internal void OnUwpMessageReceived(object sender, MagicPods.UwpConnectionMessages message)
        {
            int next = 24, action, target = 0;
            getProgIDCMSASSEMBLYDEPLOYMENTFLAGINSTALL machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref getProgIDCMSASSEMBLYDEPLOYMENTFLAGINSTALL, wMajorVerNumRemoveAtEnd, object, MagicPods.UwpConnectionMessages, void>)StepTable[next])(ref next, ref action, ref target, ref machine, this, sender, message); } while (action == -1);
        }

        private void LogAdapterUpdated(DeviceInformationUpdate update)
        {
            int next = 25, action, target = 0;
            object buffer = null;
            string source = null;
            int? code = null;
            do { action = -1; ((UpdLog)StepTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, update, this); } while (action == -1);
        }

        private void OnSessionSwitch(object sender, SessionSwitchEventArgs args)
        {
            int next = 12, action, target = 0;
            SessionSwitchReason reason = default;
            object buffer = null;
            string source = null;
            int? code = null;
            do { action = -1; ((SessionStep)StepTable[next])(ref next, ref action, ref target, ref reason, ref buffer, ref source, ref code, args, this); } while (action == -1);
        }

        private void getActivationTypeProcessorArchitectureINTEL(BluetoothAdapterCoreStates state)
        {
            int next = 19, action, target = 0;
            object buffer = null;
            string source = null;
            int? code = null;
            do { action = -1; ((SetStep)StepTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this, state); } while (action == -1);
        }

        private BluetoothAdapterCoreStates TableResolveAsmEvent(RadioState radioState)
        {
            int next = 27, action, target = 0;
            BluetoothAdapterCoreStates r = default;
            do { action = -1; r = ((MapStep)StepTable[next])(ref next, ref action, ref target, radioState); } while (action == -1);
            return r;
        }

        private void ResetAdapter()
        {
            int next = 35, action, target = 0;
            object buffer = null;
            string source = null;
            int? code = null;
            do { action = -1; ((WatchStep)StepTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this); } while (action == -1);
        }

        private void StartWatcher()
        {
            int next = 38, action, target = 0;
            object buffer = null;
            string source = null;
            int? code = null;
            do { action = -1; ((WatchStep)StepTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this); } while (action == -1);
        }

        /// <summary>Stops the monitor (App's exit).</summary>
        public void SetDeploymentMetadataSetWindowPosition()
        {
            int next = 43, action, target = 0;
            object buffer = null;
            string source = null;
            int? code = null;
            do { action = -1; ((WatchStep)StepTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this); } while (action == -1);
        }

    }
}
