using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Forms;
using MagicPods.Bluetooth;
using Microsoft.Win32;
using Windows.Foundation.Collections;

namespace MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource
{
    using TrayService = StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership;
    using HeadphoneDevice = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;
    using TrayIconState = NAudio.CoreAudioApi.FieldTypessetNegativeSign.IAppDomainSetupgetDependentAssembly;
    using ProgramStatus = NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice;
    using BatteryReport = NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle;
    using AudioWatcher = MagicPodsUI.Services.TileService;

    using unsafe ClickHandlerStep = delegate*<ref int, ref int, ref int, StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership, EventHandler, void>;
    using unsafe MouseHandlerStep = delegate*<ref int, ref int, ref int, StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership, MouseEventHandler, void>;
    using unsafe SelfStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership, void>;
    using unsafe OwnerStep = delegate*<ref int, ref int, ref int, StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership, void>;
    using unsafe IconStep = delegate*<ref int, ref int, ref int, StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership, NAudio.CoreAudioApi.FieldTypessetNegativeSign.IAppDomainSetupgetDependentAssembly, string, void>;
    using unsafe ValuesStep = delegate*<ref int, ref int, ref int, Exception, ref ValueSet, ref Dictionary<string, int>.KeyCollection.Enumerator, ref string, Dictionary<string, int>, ValueSet>;
    using unsafe ReportStep = delegate*<ref int, ref int, ref int, StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership, NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle, void>;
    using unsafe DeviceStep = delegate*<ref int, ref int, ref int, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref object, ref string, ref int?, object, StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership, void>;
    using unsafe AdapterStep = delegate*<ref int, ref int, ref int, ref object, BluetoothAdapterCoreStates, StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership, void>;
    using unsafe RemovalStep = delegate*<ref int, ref int, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref object, object, StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership, void>;
    using unsafe ShownStep = delegate*<ref int, ref int, ref int, ref string, StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership, bool>;
    using unsafe StatusStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.IAppDomainSetupgetDependentAssembly, ref string,
        ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref AdvancedBluetoothDeviceConnectionStatus, ref NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice,
        StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership, object, void>;
    using unsafe BatteryStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership, Dictionary<string, int>, string, void>;

    // Runners for the tray service. Slot i of stepTable = step i:
    //   0-3 DoubleClick/MouseClick add and remove, 4 reset, 5-11 battery levels -> ValueSet (try 6-9, finally 10),
    //   12-15 battery report, 16-29 headphone changed, 30 shut down, 31 display-change refresh, 32 set icon,
    //   33 taskbar theme changed (starts the delayed refresh), 40-51 adapter state (switch 42-51, tail 41),
    //   54-63 headphone removed, 64-67 show the latest stored battery, 68-70 refresh,
    //   72-93 status icon (72: a shown battery only yields to the searching icon, 73; else 74 the status switch;
    //   78-83 not in the file, unreached), 95-101 show a battery.
    // The constructor's steps are not in the file; it is written from the fields the steps use.
    internal unsafe partial class StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership
    {
        /// <summary>
        /// Every step names its successor by slot number, so the slots are fixed positions.
        /// Inserting or removing an entry shifts every index that the steps and the runners below
        /// hard-code. The IntPtr.Zero slots only hold the numbering in place and must never be set
        /// as next, since a call through a zero pointer crashes the process.
        /// </summary>
        private static IntPtr[] stepTable;

        /// <summary>
        /// This fills the table, and it has to run before any runner here, because stepTable stays
        /// null until then and the first indexing would throw. Each entry is cast to its step
        /// signature before it is stored, and its runner casts it back to the same signature. The
        /// compiler does not check that the two agree, so a slot and its runner must be changed
        /// together.
        /// </summary>
        private static void AssertFiltersgetNamespaceName() => stepTable = new IntPtr[]
        {
            (IntPtr)(ClickHandlerStep)(&AddDoubleClickHandler), (IntPtr)(ClickHandlerStep)(&RemoveDoubleClickHandler),                   // 0-1
            (IntPtr)(MouseHandlerStep)(&AddMouseClickHandler), (IntPtr)(MouseHandlerStep)(&RemoveMouseClickHandler),                     // 2-3
            (IntPtr)(SelfStep)(&ResetDevices),                                                                                           // 4
            (IntPtr)(ValuesStep)(&BeginBatteryValues), (IntPtr)(ValuesStep)(&EnterBatteryLoop), (IntPtr)(ValuesStep)(&AddBatteryValue),  // 5-7
            (IntPtr)(ValuesStep)(&MoveToNextBatteryKey), (IntPtr)(ValuesStep)(&LeaveBatteryLoop), (IntPtr)(ValuesStep)(&DisposeBatteryKeys), // 8-10
            (IntPtr)(ValuesStep)(&ReturnBatteryValues),                                                                                  // 11
            (IntPtr)(ReportStep)(&StoreBatteryUpdate), (IntPtr)(ReportStep)(&BranchOnLatestDevice),                                      // 12-13
            (IntPtr)(ReportStep)(&ShowBatteryOfUpdate), (IntPtr)(ReportStep)(&FinishBatteryUpdate),                                      // 14-15
            (IntPtr)(DeviceStep)(&BeginDeviceUpdate), (IntPtr)(DeviceStep)(&CastDeviceUpdate), (IntPtr)(DeviceStep)(&BranchOnDeviceConnected), // 16-18
            (IntPtr)(DeviceStep)(&BranchOnKnownConnectedDevice), (IntPtr)(DeviceStep)(&RememberConnectedDevice),                         // 19-20
            (IntPtr)(DeviceStep)(&LogDeviceStateChange), (IntPtr)(DeviceStep)(&LogNamedDeviceStateChange),                               // 21-22
            (IntPtr)(DeviceStep)(&BranchOnDeviceAlreadyKnown), (IntPtr)(DeviceStep)(&ForgetDisconnectedDevice),                          // 23-24
            (IntPtr)(DeviceStep)(&LogDeviceRemoved), (IntPtr)(DeviceStep)(&LogNamedDeviceRemoved),                                       // 25-26
            (IntPtr)(DeviceStep)(&BranchOnRemainingDevices), (IntPtr)(DeviceStep)(&PassDataToOwner), (IntPtr)(DeviceStep)(&FinishDeviceUpdate), // 27-29
            (IntPtr)(SelfStep)(&ShutDown), (IntPtr)(OwnerStep)(&RefreshOwner), (IntPtr)(IconStep)(&SetTrayIcon),                          // 30-32
            (IntPtr)(delegate*<ref int, ref int, ref int, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, TrayService, void>)(&StartDelayedRefresh), // 33
            IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero,                                                // 34-39
            (IntPtr)(AdapterStep)(&DispatchOnAdapterState), (IntPtr)(AdapterStep)(&StopAudioWatcher),                                     // 40-41
            (IntPtr)(AdapterStep)(&ApplyIconStateThree), (IntPtr)(AdapterStep)(&ApplyDefaultIconStateForAdapter),                        // 42-43 Unknown, On
            (IntPtr)(AdapterStep)(&ApplyIconStateSix), (IntPtr)(AdapterStep)(&ApplyIconStateSixForAdapter),                              // 44-45 Off, Disabled
            (IntPtr)(AdapterStep)(&ApplyIconStateSeven), (IntPtr)(AdapterStep)(&ShowMultipleAdaptersFound),                              // 46-47 NoAdaptersFound, MultipleAdaptersFound
            (IntPtr)(AdapterStep)(&ShowAdapterInitializationError), (IntPtr)(AdapterStep)(&ShowLowEnergyNotSupported),                   // 48-49 InitializeAdapterError, LowEnergyNotSupported
            (IntPtr)(AdapterStep)(&ShowClassicNotSupported), (IntPtr)(AdapterStep)(&SkipAdapterState),                                   // 50-51 ClassicBluetoothNotSupported, other
            IntPtr.Zero, IntPtr.Zero,                                                                                                    // 52-53
            (IntPtr)(RemovalStep)(&BeginRemovalUpdate), (IntPtr)(RemovalStep)(&CastRemovalData), (IntPtr)(RemovalStep)(&BranchOnBatteryKnown), // 54-56
            (IntPtr)(RemovalStep)(&ForgetBatteryOfDevice), (IntPtr)(RemovalStep)(&BranchOnDeviceStillListed),                             // 57-58
            (IntPtr)(RemovalStep)(&ForgetListedDevice), (IntPtr)(RemovalStep)(&BranchOnDevicesPresent),                                  // 59-60
            (IntPtr)(RemovalStep)(&BranchOnIconState), (IntPtr)(RemovalStep)(&ResetIconAfterRemoval), (IntPtr)(RemovalStep)(&FinishRemovalUpdate), // 61-63
            (IntPtr)(ShownStep)(&BranchOnAnyDeviceForBattery), (IntPtr)(ShownStep)(&BranchOnLatestBatteryKnown),                         // 64-65
            (IntPtr)(ShownStep)(&ShowStoredBattery), (IntPtr)(ShownStep)(&ReportNoBattery),                                              // 66-67
            (IntPtr)(SelfStep)(&BranchOnDevicesForRefresh), (IntPtr)(SelfStep)(&RefreshIcon), (IntPtr)(SelfStep)(&LogIconRefreshed),     // 68-70
            IntPtr.Zero,                                                                                                                 // 71
            (IntPtr)(StatusStep)(&BranchOnAnyDeviceForStatus), (IntPtr)(StatusStep)(&CastProgramStatus), (IntPtr)(StatusStep)(&BeginStatusUpdate), // 72-74
            (IntPtr)(StatusStep)(&BranchOnStatusDevice), (IntPtr)(StatusStep)(&DispatchOnConnectionStatus), (IntPtr)(StatusStep)(&DispatchOnNamedConnectionStatus), // 75-77
            IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero,                                                // 78-83
            (IntPtr)(StatusStep)(&ApplyStatusIcon), (IntPtr)(StatusStep)(&BranchOnSearching), (IntPtr)(StatusStep)(&ApplySearchingIcon), // 84-86
            (IntPtr)(StatusStep)(&SkipStatusChange),                                                                                     // 87 keeps the chosen icon (Disconnecting's busy one)
            (IntPtr)(StatusStep)(&SelectDefaultStatusIcon), (IntPtr)(StatusStep)(&SelectStatusIcon), (IntPtr)(StatusStep)(&StopAudioOnStatus), // 88-90 None, Connected, Disconnected
            (IntPtr)(StatusStep)(&ShowConnectingStatus), (IntPtr)(StatusStep)(&ShowDisconnectingStatus), (IntPtr)(StatusStep)(&LogUnhandledStatus), // 91-93 Connecting, Disconnecting, other
            IntPtr.Zero,                                                                                                                 // 94
            (IntPtr)(BatteryStep)(&UpdateAudioAndBranchOnSetting), (IntPtr)(BatteryStep)(&BranchOnTooltipMode),                          // 95-96
            (IntPtr)(BatteryStep)(&ShowBatteryTooltipAndLog), (IntPtr)(BatteryStep)(&BranchOnTrayIconMode),                              // 97-98
            (IntPtr)(BatteryStep)(&ShowBatteryInTrayIcon), (IntPtr)(BatteryStep)(&ShowBatteryIconAndBranch), (IntPtr)(BatteryStep)(&LogBatteryText), // 99-101
        };

        /// <summary>
        /// The collections and the audio watcher are created before the first icon is drawn,
        /// because drawing goes through the steps that read them.
        /// </summary>
        public StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership()
        {
            // Logs are tagged with the runtime type's name, so a derived type logs under its own
            // name.
            logSource = GetType().Name;
            connectedDeviceIds = new List<string>();
            batteryLevels = new Dictionary<string, Dictionary<string, int>>();
            audioWatcher = new AudioWatcher();
            notifyIcon = new NotifyIcon();
            // The starting icon is state 0 with an empty tooltip, and it is set while the icon is
            // still hidden, so it appears with an image from the start.
            OSDescriptionSetAttribute((TrayIconState)0, string.Empty);
            notifyIcon.Visible = true;
            // SystemEvents is static, so this subscription keeps the instance reachable until the
            // handler is removed. Each display change redraws through step 31.
            SystemEvents.DisplaySettingsChanged += IsSoapActionValidForMethodBaseResize;
        }

        public event EventHandler DoubleClick
        {
            // All runners share one protocol: a step writes the next slot into next and leaves
            // action at -1 to keep going, and any other action value ends the run. The add
            // accessor starts at slot 0 and remove at slot 1.
            add { int next = 0, action, target = 0; do { action = -1; ((ClickHandlerStep)stepTable[next])(ref next, ref action, ref target, this, value); } while (action == -1); }
            remove { int next = 1, action, target = 0; do { action = -1; ((ClickHandlerStep)stepTable[next])(ref next, ref action, ref target, this, value); } while (action == -1); }
        }

        public event MouseEventHandler MouseClick
        {
            // Mouse handlers follow the same protocol from slots 2 and 3.
            add { int next = 2, action, target = 0; do { action = -1; ((MouseHandlerStep)stepTable[next])(ref next, ref action, ref target, this, value); } while (action == -1); }
            remove { int next = 3, action, target = 0; do { action = -1; ((MouseHandlerStep)stepTable[next])(ref next, ref action, ref target, this, value); } while (action == -1); }
        }

        private void RunSelf(int next)
        {
            // buffer, source and code are scratch shared by the steps of one run. They start empty
            // on every call, so nothing carries over between runs.
            int action, target = 0; object buffer = null; string source = null; int? code = null;
            do { action = -1; ((SelfStep)stepTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this); } while (action == -1);
        }

        /// <summary>Hides the icon and stops watching.</summary>
        public void UnsafeDeserializegetHasValue() => RunSelf(30);

        /// <summary>Redraws the icon, with the latest headphone's battery when one is stored.</summary>
        private void UsagePatternsThreadPoolWorkQueueThreadLocals() => RunSelf(68);

        private void IsSoapActionValidForMethodBaseResize(object sender, EventArgs e)
        {
            // Step 31 receives only the service; sender and e are not passed on.
            int next = 31, action, target = 0;
            do { action = -1; ((OwnerStep)stepTable[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        /// <summary>Shows the icon of a state, with its tooltip.</summary>
        private void OSDescriptionSetAttribute(TrayIconState state, string text)
        {
            // state and text reach step 32 by value, so no step can change the caller's arguments.
            int next = 32, action, target = 0;
            do { action = -1; ((IconStep)stepTable[next])(ref next, ref action, ref target, this, state, text); } while (action == -1);
        }

        /// <summary>Taskbar theme changed: redraws the icon after a short delay.</summary>
        public void getCheckSumAlgorithmIdConstructorArguments(object sender, EventArgs e)
        {
            // The async state machine is a struct on this frame. Step 33 receives it by ref and
            // starts it, so it must not be copied before then.
            int next = 33, action, target = 0; ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, TrayService, void>)stepTable[next])(ref next, ref action, ref target, ref machine, this); } while (action == -1);
        }

        /// <summary>The battery levels as a ValueSet (component name -> level); the live tile sends it.</summary>
        internal static ValueSet getIsNotPublicPublicKeyToken(Dictionary<string, int> levels)
        {
            // Steps 5-11 build the ValueSet. Only step 6 runs inside a try, since it walks the key
            // enumerator, and whatever happens there, step 10 always runs in the finally.
            int next = 5, action, target = 0; ValueSet values = null; Dictionary<string, int>.KeyCollection.Enumerator keys = default; string key = null; ValueSet r;
            for (;;)
            {
                if (next == 6)
                {
                    try { do { action = -1; ((ValuesStep)stepTable[next])(ref next, ref action, ref target, null, ref values, ref keys, ref key, levels); } while (action == -1); }
                    finally { next = 10; do { action = -1; ((ValuesStep)stepTable[next])(ref next, ref action, ref target, null, ref values, ref keys, ref key, levels); } while (action == -1); }
                    // Steps inside the try pick where to go after it through target, not next,
                    // because the finally has already overwritten next with 10.
                    next = target; continue;
                }
                // Outside the try, each pass runs one step. Its return value counts only when that
                // step ends the run by setting action to something other than -1.
                action = -1; r = ((ValuesStep)stepTable[next])(ref next, ref action, ref target, null, ref values, ref keys, ref key, levels);
                if (action != -1) return r;
            }
        }

        /// <summary>A headphone's battery changed: stored, and shown when it is the latest connected one.</summary>
        public void HebrewTokengetIsPinned(object sender, BatteryReport report)
        {
            // The report is handed unchanged to every step; step 12 starts by storing it.
            int next = 12, action, target = 0;
            do { action = -1; ((ReportStep)stepTable[next])(ref next, ref action, ref target, this, report); } while (action == -1);
        }

        /// <summary>A headphone changed: remembers or forgets it as connected, then updates the icon.</summary>
        public void getReturnValueInstallerReference(object sender, NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.RemoveFullTrustAssemblyPUBLICKEYTOKEN e)
        {
            // hasDevices and device carry results between steps 16-29: the cast and branch steps
            // set them and the later steps read them. sender is what the steps treat as the
            // update's data.
            int next = 16, action, target = 0; bool hasDevices = false; HeadphoneDevice device = null; object buffer = null; string source = null; int? code = null;
            do { action = -1; ((DeviceStep)stepTable[next])(ref next, ref action, ref target, ref hasDevices, ref device, ref buffer, ref source, ref code, sender, this); } while (action == -1);
        }

        /// <summary>The Bluetooth adapter's state changed: its icon and tooltip.</summary>
        public void getAllInternalsVisibleeventMessage(object sender, BluetoothAdapterCoreStates state)
        {
            // Step 40 reads state to pick one of slots 42-51; slot 51 takes any value that is not
            // listed.
            int next = 40, action, target = 0; object buffer = null;
            do { action = -1; ((AdapterStep)stepTable[next])(ref next, ref action, ref target, ref buffer, state, this); } while (action == -1);
        }

        /// <summary>A headphone left the paired list: its battery and connection are forgotten.</summary>
        public void LockMemoryTraceOperationCompletion(object data)
        {
            // data is untyped; step 55 casts it into device before any step uses it.
            int next = 54, action, target = 0; HeadphoneDevice device = null; object buffer = null;
            do { action = -1; ((RemovalStep)stepTable[next])(ref next, ref action, ref target, ref device, ref buffer, data, this); } while (action == -1);
        }

        /// <summary>Shows the stored battery of the latest connected headphone; false when there is none.</summary>
        private bool MinorVersionGrantedSet()
        {
            int next = 64, action, target = 0; string deviceId = null; bool r;
            // r is overwritten by every step, so only the value from the step that ends the run is
            // returned.
            do { action = -1; r = ((ShownStep)stepTable[next])(ref next, ref action, ref target, ref deviceId, this); } while (action == -1);
            return r;
        }

        /// <summary>The icon for a headphone's connection status (or the program's searching state).</summary>
        private void SerializableRemoteServer(object data)
        {
            // iconState and text are filled in by the selection steps and applied by step 84, so a
            // path that skips the change leaves the earlier choice in place.
            int next = 72, action, target = 0; object buffer = null; string source = null; int? code = null; TrayIconState iconState = default; string text = null;
            HeadphoneDevice device = null; AdvancedBluetoothDeviceConnectionStatus status = default; ProgramStatus programStatus = null;
            do { action = -1; ((StatusStep)stepTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, ref iconState, ref text, ref device, ref status, ref programStatus, this, data); } while (action == -1);
        }

        /// <summary>Shows a headphone's battery in the icon or the tooltip, as the settings say.</summary>
        private void DictionaryKeyEnumeratorHSTRINGHEADER(string deviceId, Dictionary<string, int> levels)
        {
            // deviceId and levels reach the steps by value; the steps read the settings to choose
            // between the icon and the tooltip.
            int next = 95, action, target = 0; object buffer = null; string source = null; int? code = null;
            do { action = -1; ((BatteryStep)stepTable[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this, levels, deviceId); } while (action == -1);
        }

        // The delayed redraw after a taskbar theme change: 0 load state; try { 1-5 }; catch { 6 }; 7 complete;
        // 8 return; 9 SetStateMachine.
        private partial struct ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId
        {
            /// <summary>
            /// Slots 0-8 share one signature and slot 9 has another, so Step(i) is valid only for
            /// 0-8. SetStateMachine reads slot 9 with its own cast.
            /// </summary>
            private static nint[] handleTable;

            private static void GetUIntTryDequeueIf() => handleTable = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TrayService, ref object, ref string, ref int?, ref TaskAwaiter, ref Exception, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, void>)(&Enter),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TrayService, ref object, ref string, ref int?, ref TaskAwaiter, ref Exception, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, void>)(&BranchOnResume),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TrayService, ref object, ref string, ref int?, ref TaskAwaiter, ref Exception, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, void>)(&LogAndDelay),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TrayService, ref object, ref string, ref int?, ref TaskAwaiter, ref Exception, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, void>)(&Suspend),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TrayService, ref object, ref string, ref int?, ref TaskAwaiter, ref Exception, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, void>)(&ResumeAfterDelay),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TrayService, ref object, ref string, ref int?, ref TaskAwaiter, ref Exception, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, void>)(&ContinueAfterDelay),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TrayService, ref object, ref string, ref int?, ref TaskAwaiter, ref Exception, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, void>)(&Fail),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TrayService, ref object, ref string, ref int?, ref TaskAwaiter, ref Exception, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, void>)(&Complete),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TrayService, ref object, ref string, ref int?, ref TaskAwaiter, ref Exception, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, void>)(&Leave),
                (nint)(delegate*<ref int, ref int, ref int, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, IAsyncStateMachine, void>)(&AttachStateMachine),
            };

            private static delegate*<ref int, ref int, ref int, Exception, ref int, ref TrayService, ref object, ref string, ref int?, ref TaskAwaiter, ref Exception, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, void> Step(int i)
                => (delegate*<ref int, ref int, ref int, Exception, ref int, ref TrayService, ref object, ref string, ref int?, ref TaskAwaiter, ref Exception, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, void>)handleTable[i];

            void IAsyncStateMachine.MoveNext()
            {
                // These locals are fresh on every MoveNext call. Anything that must survive an
                // await has to be written back into the struct, which the steps reach through ref
                // this.
                int next = 0, action, target = 0; int currentState = 0; TrayService currentOwner = null; object buffer = null; string source = null; int? code = null;
                TaskAwaiter awaiter = default; Exception caught = null;
                for (;;)
                {
                    // Only step 1 runs inside the try. An exception from it, or from any step it
                    // chains to with action -1, goes to step 6 together with the exception.
                    if (next == 1)
                    {
                        try { do { action = -1; Step(next)(ref next, ref action, ref target, null, ref currentState, ref currentOwner, ref buffer, ref source, ref code, ref awaiter, ref caught, ref this); } while (action == -1); }
                        catch (Exception exception) { next = 6; do { action = -1; Step(next)(ref next, ref action, ref target, exception, ref currentState, ref currentOwner, ref buffer, ref source, ref code, ref awaiter, ref caught, ref this); } while (action == -1); }
                        // Execution resumes at target because next may still hold the last step
                        // tried or 6.
                        next = target; continue;
                    }
                    // A step that sets action to anything other than -1 returns from MoveNext,
                    // either to suspend on the delay or because the machine has completed.
                    action = -1; Step(next)(ref next, ref action, ref target, null, ref currentState, ref currentOwner, ref buffer, ref source, ref code, ref awaiter, ref caught, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Slot 9 forwards the builder's SetStateMachine call with the struct by ref.
                int next = 9, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref ResourceManagerNeutralResourcesSufficientObjectWithMapAssemId, IAsyncStateMachine, void>)handleTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }
    }
}
