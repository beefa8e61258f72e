// Runners of BleHeadphonesDevice's steps: the table initializer (all 40 slots),
// the constructor, ProgramState, the data and battery-report events, GetHeadphoneInfo, Dispose and the
// ExtendedConstructor/OnConnected/OnDisconnected overrides. The advertisement and battery members
// (steps 19-32) are run by BleHeadphonesDevice.Advertisement.cs.
using System;
using KeyEnumerator = System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator;

namespace NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType
{
    using DataHandler = System.EventHandler<NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive>;
    using UsageHandler = System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle>;
    using AdvRecord = NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive;
    using HeadphonesChangedArgs = NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.RemoveFullTrustAssemblyPUBLICKEYTOKEN;
    using ValueSet = Windows.Foundation.Collections.ValueSet;
    using UsageMap = System.Collections.Generic.Dictionary<string, int>;
    using unsafe DataEv = delegate*<ref int, ref int, ref int, ref System.EventHandler<NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive>, ref System.EventHandler<NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive>, ref System.EventHandler<NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive>, BleHeadphonesDevice, System.EventHandler<NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive>, void>;
    using unsafe UsageEv = delegate*<ref int, ref int, ref int, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle>, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle>, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle>, BleHeadphonesDevice, System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle>, void>;
    using unsafe SelfStep = delegate*<ref int, ref int, ref int, BleHeadphonesDevice, void>;
    using unsafe ResetStep = delegate*<ref int, ref int, ref int, ref DateTime, BleHeadphonesDevice, void>;
    using unsafe StateGet = delegate*<ref int, ref int, ref int, BleHeadphonesDevice, MagicPods.ProgramState>;
    using unsafe RaiseStep = delegate*<ref int, ref int, ref int, BleHeadphonesDevice, NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.RemoveFullTrustAssemblyPUBLICKEYTOKEN, void>;
    using unsafe InfoStep = delegate*<ref int, ref int, ref int, ref object, BleHeadphonesDevice, Windows.Foundation.Collections.ValueSet, Windows.Foundation.Collections.ValueSet>;
    using unsafe DataStep = delegate*<ref int, ref int, ref int, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, BleHeadphonesDevice, void>;
    using unsafe ReportStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, BleHeadphonesDevice, System.Collections.Generic.Dictionary<string, int>, void>;
    using unsafe DevicesGet = delegate*<ref int, ref int, ref int, BleHeadphonesDevice, System.Collections.Generic.List<string>>;
    using unsafe UsageGet = delegate*<ref int, ref int, ref int, BleHeadphonesDevice, System.Collections.Generic.Dictionary<string, int>>;
    using unsafe DoneStep = delegate*<ref int, ref int, ref int, void>;
    using unsafe ValuesStep = delegate*<ref int, ref int, ref int, Exception, ref Windows.Foundation.Collections.ValueSet, ref System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator, ref string, System.Collections.Generic.Dictionary<string, int>, Windows.Foundation.Collections.ValueSet>;

    internal unsafe partial class BleHeadphonesDevice
    {
        // (d) slot i = step i. 0-2/3-5 add/remove a data handler, 6-8/9-11 a usage handler, 19-24 the
        // advertisement handler, 25-29 the usage report, 33-39 usage to ValueSet (try 34..37, finally 38).
        private static void GetLastWriteTimeUtcIndexOutOfRangeException() => nativeHandles = new IntPtr[]
        {
            (IntPtr)(DataEv)(&DataHandlerAddFirst), (IntPtr)(DataEv)(&DataHandlerAddRetry), (IntPtr)(DataEv)(&DataHandlerAddDone),                  // 0-2
            (IntPtr)(DataEv)(&DataHandlerRemoveFirst), (IntPtr)(DataEv)(&DataHandlerRemoveRetry), (IntPtr)(DataEv)(&DataHandlerRemoveLeave),        // 3-5
            (IntPtr)(UsageEv)(&UsageHandlerAddFirst), (IntPtr)(UsageEv)(&UsageHandlerAddRetry), (IntPtr)(UsageEv)(&UsageHandlerAddDone),            // 6-8
            (IntPtr)(UsageEv)(&UsageHandlerRemoveFirst), (IntPtr)(UsageEv)(&UsageHandlerRemoveRetry), (IntPtr)(UsageEv)(&UsageHandlerRemoveDone),   // 9-11
            (IntPtr)(SelfStep)(&Initialize), (IntPtr)(SelfStep)(&StartSearching), (IntPtr)(ResetStep)(&ResetState), (IntPtr)(SelfStep)(&StopWatcher), // 12-15
            (IntPtr)(StateGet)(&GetProgramState), (IntPtr)(RaiseStep)(&RaiseHeadphonesChanged), (IntPtr)(InfoStep)(&BuildHeadphoneInfo),           // 16-18
            (IntPtr)(DataStep)(&CheckSignal), (IntPtr)(DataStep)(&CheckOwnDevice), (IntPtr)(DataStep)(&CheckSearching),                          // 19-21
            (IntPtr)(DataStep)(&HandleConnected), (IntPtr)(DataStep)(&HandleDataUpdated), (IntPtr)(DataStep)(&DataReceivedDone),                   // 22-24
            (IntPtr)(ReportStep)(&CheckUsageChanged), (IntPtr)(ReportStep)(&CheckReportDue), (IntPtr)(ReportStep)(&ReportUsage),                   // 25-27
            (IntPtr)(ReportStep)(&MarkReported), (IntPtr)(ReportStep)(&ReportUsageDone),                                                          // 28-29
            (IntPtr)(DevicesGet)(&GetDevices), (IntPtr)(UsageGet)(&GetUsage), (IntPtr)(DoneStep)(&Done),                                          // 30-32
            (IntPtr)(ValuesStep)(&UsageValuesCreate), (IntPtr)(ValuesStep)(&UsageValuesLoop), (IntPtr)(ValuesStep)(&UsageValuesAddCurrent),       // 33-35
            (IntPtr)(ValuesStep)(&UsageValuesMoveFirst), (IntPtr)(ValuesStep)(&UsageValuesFinally), (IntPtr)(ValuesStep)(&UsageValuesDispose),     // 36-38
            (IntPtr)(ValuesStep)(&UsageValuesReturn),                                                                                            // 39
        };

        /// <summary>
        /// The base constructor runs first with the device, container id, vendor and product ids
        /// and name; the interval below is set only after it returns.
        /// </summary>
        public BleHeadphonesDevice(Windows.Devices.Bluetooth.BluetoothDevice device, Guid containerId, ushort vendorId, ushort productId, string name)
            : base(device, containerId, vendorId, productId, name)
        {
            // Unchanged battery values are reported again only after this many minutes (the field's lost
            // initializer; the other version's twin, FrameSecurityDescriptorEndInvoke, holds it as 3).
            reportIntervalMinutes = 3;
        }

        public MagicPods.ProgramState ProgramState
        {
            get
            {
                // The state comes from slot 16, and r is the value of the step that ends the run.
                // The default only satisfies definite assignment.
                int next = 16, action, target = 0; MagicPods.ProgramState r = default;
                do { action = -1; r = ((StateGet)nativeHandles[next])(ref next, ref action, ref target, this); } while (action == -1);
                return r;
            }
        }

        // The auto-connect rule and the ear actions of this headphone; made before the base part of
        // ExtendedConstructor (step 12) takes the link state, which may connect it.
        private NAudio.CoreAudioApi.AddResourcePushi.IEnumMonikerSubOvfUn autoConnect;
        /// <summary>
        /// Both fields are null until ExtendedConstructor runs. OnDisconnected and the auto-connect
        /// check dereference them, so neither may be reached before it.
        /// </summary>
        private NAudio.CoreAudioApi.getHostExecutionContextManagerEventLogClassic.PlayEmptyStruct earActions;

        protected override void ExtendedConstructor()
        {
            // The rule object takes this device. Only its ShouldConnect and Reset are used in this
            // class.
            autoConnect = new NAudio.CoreAudioApi.AddResourcePushi.IEnumMonikerSubOvfUn(this);
            // The ear actions get this device plus a controller built from this device and
            // secondaryListener.
            earActions = new NAudio.CoreAudioApi.getHostExecutionContextManagerEventLogClassic.PlayEmptyStruct(this,
                new MagicPods.Interfaces.GetCertHashDynamicBase.ParallelLoopBegingetVersionCompatibility(this, secondaryListener));
            // Each advertisement of this headphone (HandleConnected/HandleDataUpdated) carries its ear and
            // playback state to the ear actions.
            DataReceived += (sender, data) => earActions.HandleAdvertisement(data);
            // The += above goes through the custom add accessor (steps 0-2), so nativeHandles must
            // already be filled. Slot 12 runs only after the handler is attached, so every
            // advertisement handled from then on reaches the ear actions.
            int next = 12, action, target = 0;
            do { action = -1; ((SelfStep)nativeHandles[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        protected override void OnConnected()
        {
            // Connect enters slot 13, a SelfStep that gets only the instance.
            int next = 13, action, target = 0;
            do { action = -1; ((SelfStep)nativeHandles[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        protected override void OnDisconnected()
        {
            // The auto-connect rule and the ear actions' playback state are cleared before the
            // reset step runs, so a later connection does not start from the state left by this
            // one.
            autoConnect.Reset();
            earActions.ResetPlaybackState();
            // now is a by-ref DateTime that the reset step at slot 14 can fill and read.
            int next = 14, action, target = 0; DateTime now = default;
            do { action = -1; ((ResetStep)nativeHandles[next])(ref next, ref action, ref target, ref now, this); } while (action == -1);
        }

        // The advertisements taken from this headphone's watcher: steps 0-2 add a handler, 3-5 remove one.
        public event DataHandler DataReceived
        {
            add
            {
                // current, original and updated are the handler values passed between steps 0, 1
                // and 2, and value is the handler being added. The table places a retry step at
                // slot 1 before the done step at slot 2.
                int next = 0, action, target = 0; DataHandler current = null, original = null, updated = null;
                do { action = -1; ((DataEv)nativeHandles[next])(ref next, ref action, ref target, ref current, ref original, ref updated, this, value); } while (action == -1);
            }
            remove
            {
                // Removal mirrors adding on slots 3-5, with the same three handler locals.
                int next = 3, action, target = 0; DataHandler current = null, original = null, updated = null;
                do { action = -1; ((DataEv)nativeHandles[next])(ref next, ref action, ref target, ref current, ref original, ref updated, this, value); } while (action == -1);
            }
        }

        // The battery report of the Display interface: steps 6-8 add a handler, 9-11 remove one.
        public event UsageHandler HeadphonesBatteryChanged
        {
            add
            {
                // The battery event uses the same three-slot add chain on 6-8, typed for its own
                // handler.
                int next = 6, action, target = 0; UsageHandler current = null, original = null, updated = null;
                do { action = -1; ((UsageEv)nativeHandles[next])(ref next, ref action, ref target, ref current, ref original, ref updated, this, value); } while (action == -1);
            }
            remove
            {
                // Removal of a battery handler runs 9-11.
                int next = 9, action, target = 0; UsageHandler current = null, original = null, updated = null;
                do { action = -1; ((UsageEv)nativeHandles[next])(ref next, ref action, ref target, ref current, ref original, ref updated, this, value); } while (action == -1);
            }
        }

        /// <summary>The base info plus the program state and the battery values.</summary>
        public override ValueSet GetHeadphoneInfo(ValueSet extra)
        {
            // Slot 18 gets the caller's extra set and returns the combined set; the steps reach
            // the base part through BaseGetHeadphoneInfo.
            int next = 18, action, target = 0; object buffer = null; ValueSet r = default;
            do { action = -1; r = ((InfoStep)nativeHandles[next])(ref next, ref action, ref target, ref buffer, this, extra); } while (action == -1);
            return r;
        }

        // Battery values as a ValueSet: 33 creates it and takes the keys; try { 34..37 } finally { 38 }; 39 returns it.
        private ValueSet AsBstrgetFilter(UsageMap usage)
        {
            // values, keys and key live here so the loop steps share them by ref and the finally
            // step can dispose keys.
            int next = 33, action, target = 0; ValueSet values = null; KeyEnumerator keys = default; string key = null; ValueSet r = default;
            for (;;)
            {
                // Slots 34-37 run inside try, and the finally forces slot 38, so the key
                // enumerator is released even when adding a value throws.
                if (next == 34)
                {
                    try { do { action = -1; r = ((ValuesStep)nativeHandles[next])(ref next, ref action, ref target, null, ref values, ref keys, ref key, usage); } while (action == -1); }
                    finally { next = 38; do { action = -1; r = ((ValuesStep)nativeHandles[next])(ref next, ref action, ref target, null, ref values, ref keys, ref key, usage); } while (action == -1); }
                    // next points at the finally slot, so the walk continues at the slot stored in
                    // target.
                    next = target; continue;
                }
                // r is reassigned on every call, including those in try and finally, so the value
                // returned is the one from the outer step that set action. Trace for a map with
                // two keys: slot 33 sets up, the try chain passes the add step once per key, 38
                // disposes the enumerator, and the step at target returns the set.
                action = -1; r = ((ValuesStep)nativeHandles[next])(ref next, ref action, ref target, null, ref values, ref keys, ref key, usage);
                if (action != -1) return r;
            }
        }

        /// <summary>The router's check of an advertisement of this headphone: true when the auto-connect rule
        /// asks to connect it.</summary>
        public bool GetSessionIdForMethodMessageChangePermissions(AdvRecord advertisement, short level) => autoConnect.ShouldConnect(advertisement, level);

        /// <summary>Unhooks the advertisement watcher, then releases what the base holds.</summary>
        public override void Dispose()
        {
            // Only slot 15 is entered here; releasing the base part happens inside the step chain
            // through BaseDispose, not after the chain returns.
            int next = 15, action, target = 0;
            do { action = -1; ((SelfStep)nativeHandles[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        /// <summary>
        /// A step calling Dispose on the instance would reach this override again and rerun slot
        /// 15. This wrapper makes a non-virtual call that goes straight to the base implementation.
        /// </summary>
        private void BaseDispose() => base.Dispose();

        /// <summary>
        /// Calling GetHeadphoneInfo on the instance would re-enter slot 18. This wrapper reaches
        /// the base version directly.
        /// </summary>
        private ValueSet BaseGetHeadphoneInfo(ValueSet extra) => base.GetHeadphoneInfo(extra);

        // The steps call the base class's members here (flattened from base calls); a static step
        // cannot make a non-virtual call, so these carry it.
        private void BaseExtendedConstructor() => base.ExtendedConstructor();

        /// <summary>
        /// A step calling OnConnected on the instance would rerun slot 13. This wrapper goes to the
        /// base version instead.
        /// </summary>
        private void BaseOnConnected() => base.OnConnected();

        /// <summary>
        /// A step calling OnDisconnected on the instance would reset the auto-connect rule and
        /// rerun slot 14. This wrapper goes to the base version instead.
        /// </summary>
        private void BaseOnDisconnected() => base.OnDisconnected();
    }
}
