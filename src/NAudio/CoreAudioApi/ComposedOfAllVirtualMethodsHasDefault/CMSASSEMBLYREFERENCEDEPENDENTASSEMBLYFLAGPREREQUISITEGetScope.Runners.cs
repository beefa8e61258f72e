// Runners of the paired-headphones manager (shapes of the project's dispatch convention): the outer step table
// and members (PairedHeadphones, OnHeadphonesCollctionChanged, the adapter-state handler, watcher start/stop,
// list clearing, find by id, the machines' kick-offs) and the constructor that creates and wires the device
// watcher. Numbers come from the steps' own next/target values; one-step members take free slots. Steps that
// stand in no copy and only close a region (return, Monitor.Exit, skip, loop back, Dispose) are written below
// the table, in the shape of their neighbours.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Threading;
using System.Threading.Tasks;
using MagicPods.Bluetooth;
using Windows.Devices.Bluetooth;
using Windows.Devices.Enumeration;
using UTFEncodingSealedBinaryCompatibilityMap = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;

namespace NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault
{
    using unsafe LockStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, NotifyCollectionChangedEventHandler, void>;
    using unsafe StateStep = delegate*<ref int, ref int, ref int, BluetoothAdapterCoreStates, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, void>;
    using unsafe FindStep = delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap>, ref UTFEncodingSealedBinaryCompatibilityMap, ref UTFEncodingSealedBinaryCompatibilityMap, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, string, UTFEncodingSealedBinaryCompatibilityMap>;
    using unsafe WatchStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, void>;
    using unsafe UpdateStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, DeviceInformationUpdate, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, void>;
    using unsafe ListGet = delegate*<ref int, ref int, ref int, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ObservableCollection<UTFEncodingSealedBinaryCompatibilityMap>>;
    using unsafe FlagGet = delegate*<ref int, ref int, ref int, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, bool>;
    using unsafe BareStep = delegate*<ref int, ref int, ref int, void>;

    internal unsafe partial class CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope
    {
        // The cctor's own body is the one-step AcquireNoScrubData (slot 35).
        static CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope()
        {
            InitializeStepTable();
            int next = 35, action, target = 0;
            do { action = -1; ((BareStep)AddClaimsGetMembers[next])(ref next, ref action, ref target); } while (action == -1);
        }

        /// <summary>
        /// Created by App, which then subscribes OnHeadphonesCollctionChanged and hands the adapter's state to
        /// ProcessMessageStartInherited: the watcher over paired Bluetooth devices starts when the adapter is On.
        /// The first commit declares the fields and the handlers' steps but no code that creates or attaches them.
        /// </summary>
        public CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope()
        {
            setDataPointerStringToHGlobalAuto = new SemaphoreSlim(1, 1);
            ListEventOpcode = new ObservableCollection<UTFEncodingSealedBinaryCompatibilityMap>();
            getReplacementFallbackGetObjectParam = new object();
            DiscretionaryAclUntrustedInvalidOleVariantTypeException = DeviceInformation.CreateWatcher(BluetoothDevice.GetDeviceSelectorFromPairingState(true));
            DiscretionaryAclUntrustedInvalidOleVariantTypeException.Added += OnDeviceAdded;
            DiscretionaryAclUntrustedInvalidOleVariantTypeException.Updated += OnDeviceUpdated;
            DiscretionaryAclUntrustedInvalidOleVariantTypeException.Removed += DeviceWatcher_Removed;
            DiscretionaryAclUntrustedInvalidOleVariantTypeException.EnumerationCompleted += OnEnumerationCompleted;
        }

        // (d) slot i = step i.
        private static void InitializeStepTable() => AddClaimsGetMembers = new IntPtr[]
        {
            (IntPtr)(ListGet)(&CodeAccessPermissionINVOKEPROPERTYGET),  // 0
            (IntPtr)(FlagGet)(&getWantsToListenForkJoin),  // 1
            (IntPtr)(LockStep)(&GetVersionGetSerializationInfo),  // 2
            (IntPtr)(LockStep)(&AddHandlerUnderLock),  // 3
            (IntPtr)(LockStep)(&RuntimeModuleSByteEnumEqualityComparer),  // 4
            (IntPtr)(LockStep)(&StringSplitOptionsOpFlags),  // 5
            (IntPtr)(LockStep)(&IsDirtyClassSemanticsMask),  // 6
            (IntPtr)(LockStep)(&GetRuntimeDirectoryCallSiteActivationAttributes),  // 7
            (IntPtr)(LockStep)(&TicksPerDayMetadataForString),  // 8
            (IntPtr)(LockStep)(&XNameIPermission),  // 9
            (IntPtr)(LockStep)(&ContainsGenericParametersUseMachineKeyStore),  // 10
            (IntPtr)(LockStep)(&ExitHandlerLock),  // 11
            (IntPtr)(LockStep)(&SkipHandlerLockExit),  // 12
            (IntPtr)(LockStep)(&EndRemoveHandler),  // 13
            (IntPtr)(UpdateStep)(&SafeTopLevelWindowsTokenBasedSet),  // 14
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CryptoKeyRightsValueCollection, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, DeviceInformation, void>)(&InvariantInfogetTwoLetterISORegionName),  // 15
            (IntPtr)(StateStep)(&ConsistencyGuaranteeSerializationFormatter),  // 16
            (IntPtr)(StateStep)(&StartOnAdapterOn),  // 17
            (IntPtr)(StateStep)(&GetDirectoryNamessetGrantedSet),  // 18
            (IntPtr)(delegate*<ref int, ref int, ref int, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, DeviceInformation, Task<UTFEncodingSealedBinaryCompatibilityMap>>)(&IsCOMObjectUCOMIEnumString),  // 19
            (IntPtr)(delegate*<ref int, ref int, ref int, ref UpArrowCMSUSAGEPATTERN, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ulong, Task>)(&getReflectionOnlyMovePrevious),  // 20
            (IntPtr)(delegate*<ref int, ref int, ref int, ref setAsDispatchBaseConfigHandler, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, DeviceInformationUpdate, void>)(&MCMWrapperDictionarySetScopeRange),  // 21
            (IntPtr)(WatchStep)(&thisPrimaryInteropAssembly),  // 22
            (IntPtr)(WatchStep)(&DescriptionDataBind),  // 23
            (IntPtr)(WatchStep)(&CheckWatcherAborted),  // 24
            (IntPtr)(WatchStep)(&IgnoregetTypeFormat),  // 25
            (IntPtr)(WatchStep)(&CheckExecutionRightsBuffer),  // 26
            (IntPtr)(WatchStep)(&StartNewNoScrubData),  // 27
            (IntPtr)(WatchStep)(&getSubcategoryCryptoKeyAccessRule),  // 28
            (IntPtr)(WatchStep)(&AppIdGetAssemblyIdentity),  // 29
            (IntPtr)(WatchStep)(&EndStopWatcher),  // 30
            (IntPtr)(WatchStep)(&MillisecondsGetConstructorToken),  // 31
            (IntPtr)(WatchStep)(&getIsModuleBinaryMethodReturnMessage),  // 32
            (IntPtr)(WatchStep)(&FileAssociationDefaultIconguid),  // 33
            (IntPtr)(WatchStep)(&AsUintCHARINFO),  // 34
            (IntPtr)(BareStep)(&AcquireNoScrubData),  // 35
            (IntPtr)(FindStep)(&RSAOAEPKeyExchangeFormatterCLAIMVALUESATTRIBUTEV),  // 36
            (IntPtr)(FindStep)(&InternalLowMetadataSectionContentType),  // 37
            (IntPtr)(FindStep)(&ModeJISGlobalizationExtensions),  // 38
            (IntPtr)(FindStep)(&FUNCFLAGFUIDEFAULTgetMDStreamVersion),  // 39
            (IntPtr)(FindStep)(&ContinueSearch),  // 40
            (IntPtr)(FindStep)(&LeaveSearch),  // 41
            (IntPtr)(FindStep)(&AllowTrailingSignIsSubsetOfType),  // 42
            (IntPtr)(FindStep)(&DisposeSearch),  // 43
            (IntPtr)(FindStep)(&SkipSearchDispose),  // 44
            (IntPtr)(FindStep)(&GetMethodBaseFromMethodMessageSharedLong),  // 45
            (IntPtr)(FindStep)(&ReturnFound),  // 46
            (IntPtr)(delegate*<ref int, ref int, ref int, ref InternalPrimitiveTypeEFullVersion, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, Guid, Guid, CSCore.CoreAudioAPI.DataFlow, Task<MagicPods.AudioEndpointInfo>>)(&getLoadHintToCharArray),  // 47
        };

        // 3: the add accessor's protected part, as XNameIPermission (9) is the remove accessor's.
        private static void AddHandlerUnderLock(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h, NotifyCollectionChangedEventHandler i)
        {
            Monitor.Enter(f, ref g);
            h.ListEventOpcode.CollectionChanged += i;
            c = 3;
            d = 7;
        }

        // 11, 12, 13: the remove accessor's finally (exit when taken, else skip) and its return.
        private static void ExitHandlerLock(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h, NotifyCollectionChangedEventHandler i)
        {
            Monitor.Exit(f);
            c = 9;
        }

        private static void SkipHandlerLockExit(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h, NotifyCollectionChangedEventHandler i)
        {
            c = 9;
        }

        private static void EndRemoveHandler(ref int b, ref int c, ref int d, Exception e, ref object f, ref bool g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h, NotifyCollectionChangedEventHandler i)
        {
            c = 0;
        }

        // 17: an adapter that is On starts the watcher (16 sends On here and any other state to 18).
        private static void StartOnAdapterOn(ref int b, ref int c, ref int d, BluetoothAdapterCoreStates e, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope f)
        {
            f.StartWatcher();
            c = 0;
        }

        // 24: an Aborted watcher may be started again as well (Created and Stopped are tested at 22 and 23).
        private static void CheckWatcherAborted(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h)
        {
            b = (h.DiscretionaryAclUntrustedInvalidOleVariantTypeException.Status == DeviceWatcherStatus.Aborted ? 1 : 0) * -1 + 26;
        }

        // 30: the stop's return when the watcher was neither Started nor EnumerationCompleted.
        private static void EndStopWatcher(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope h)
        {
            c = 0;
        }

        // 40, 41, 43, 44, 46: the search's loop back, its leave when the list is done, the enumerator's
        // Dispose and skip in the finally, and the return of the item found (39 hands it over in h).
        private static UTFEncodingSealedBinaryCompatibilityMap ContinueSearch(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> f, ref UTFEncodingSealedBinaryCompatibilityMap g, ref UTFEncodingSealedBinaryCompatibilityMap h, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope i, string j)
        {
            b = 37;
            return default(UTFEncodingSealedBinaryCompatibilityMap);
        }

        private static UTFEncodingSealedBinaryCompatibilityMap LeaveSearch(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> f, ref UTFEncodingSealedBinaryCompatibilityMap g, ref UTFEncodingSealedBinaryCompatibilityMap h, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope i, string j)
        {
            c = 3;
            d = 45;
            return default(UTFEncodingSealedBinaryCompatibilityMap);
        }

        private static UTFEncodingSealedBinaryCompatibilityMap DisposeSearch(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> f, ref UTFEncodingSealedBinaryCompatibilityMap g, ref UTFEncodingSealedBinaryCompatibilityMap h, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope i, string j)
        {
            f.Dispose();
            c = 4;
            return default(UTFEncodingSealedBinaryCompatibilityMap);
        }

        private static UTFEncodingSealedBinaryCompatibilityMap SkipSearchDispose(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> f, ref UTFEncodingSealedBinaryCompatibilityMap g, ref UTFEncodingSealedBinaryCompatibilityMap h, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope i, string j)
        {
            c = 4;
            return default(UTFEncodingSealedBinaryCompatibilityMap);
        }

        private static UTFEncodingSealedBinaryCompatibilityMap ReturnFound(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> f, ref UTFEncodingSealedBinaryCompatibilityMap g, ref UTFEncodingSealedBinaryCompatibilityMap h, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope i, string j)
        {
            c = 0;
            return h;
        }

        /// <summary>The paired headphones: the live list (App reads Count and enumerates it).</summary>
        public ObservableCollection<UTFEncodingSealedBinaryCompatibilityMap> PairedHeadphones
        {
            get { int next = 0, action, target = 0; ObservableCollection<UTFEncodingSealedBinaryCompatibilityMap> r; do { action = -1; r = ((ListGet)AddClaimsGetMembers[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }
        }

        /// <summary>True once the watcher has finished its first enumeration (cleared when it starts).</summary>
        public bool IsEnumerationCompleted
        {
            get { int next = 1, action, target = 0; bool r; do { action = -1; r = ((FlagGet)AddClaimsGetMembers[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }
        }

        /// <summary>The list's CollectionChanged, attached and detached under the manager's lock object.</summary>
        public event NotifyCollectionChangedEventHandler OnHeadphonesCollctionChanged
        {
            add { RunLocked(2, 3, 4, value); }
            remove { RunLocked(8, 9, 10, value); }
        }

        // (b) entry; try { T } finally { H.. }; the accessor's return follows.
        private void RunLocked(int entry, int tryStep, int finallyStep, NotifyCollectionChangedEventHandler handler)
        {
            int next = entry, action, target = 0;
            object lockObject = null;
            bool lockTaken = false;
            for (;;)
            {
                if (next == tryStep)
                {
                    try { do { action = -1; ((LockStep)AddClaimsGetMembers[next])(ref next, ref action, ref target, null, ref lockObject, ref lockTaken, this, handler); } while (action == -1); }
                    finally { next = finallyStep; do { action = -1; ((LockStep)AddClaimsGetMembers[next])(ref next, ref action, ref target, null, ref lockObject, ref lockTaken, this, handler); } while (action == -1); }
                    next = target; continue;
                }
                action = -1; ((LockStep)AddClaimsGetMembers[next])(ref next, ref action, ref target, null, ref lockObject, ref lockTaken, this, handler);
                if (action != -1) return;
            }
        }

        /// <summary>The adapter monitor's OnStateChanged: On starts the watcher, any other state stops it.</summary>
        public void ProcessMessageStartInherited(object sender, BluetoothAdapterCoreStates state)
        {
            int next = 16, action, target = 0;
            do { action = -1; ((StateStep)AddClaimsGetMembers[next])(ref next, ref action, ref target, state, this); } while (action == -1);
        }

        private void OnDeviceAdded(DeviceWatcher sender, DeviceInformation device)
        {
            int next = 15, action, target = 0;
            CryptoKeyRightsValueCollection machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref CryptoKeyRightsValueCollection, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, DeviceInformation, void>)AddClaimsGetMembers[next])(ref next, ref action, ref target, ref machine, this, device); } while (action == -1);
        }

        private void OnDeviceUpdated(DeviceWatcher sender, DeviceInformationUpdate update)
        {
            int next = 14, action, target = 0;
            object buffer = null;
            string source = null;
            int? code = null;
            do { action = -1; ((UpdateStep)AddClaimsGetMembers[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, update, this); } while (action == -1);
        }

        private void OnEnumerationCompleted(DeviceWatcher sender, object args) => CompleteDeviceEnumeration();

        /// <summary>The removal as a machine (the watcher's Removed runs the whole version in .DeviceRemoved.cs, DeviceWatcher_Removed).</summary>
        private void RemoveDeviceAsync(DeviceInformationUpdate update)
        {
            int next = 21, action, target = 0;
            setAsDispatchBaseConfigHandler machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref setAsDispatchBaseConfigHandler, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, DeviceInformationUpdate, void>)AddClaimsGetMembers[next])(ref next, ref action, ref target, ref machine, this, update); } while (action == -1);
        }

        /// <summary>Builds the headphone record of a paired device (null when it is no supported headphone).</summary>
        private Task<UTFEncodingSealedBinaryCompatibilityMap> getPersistActualValue(DeviceInformation device)
        {
            int next = 19, action, target = 0;
            IntPtrArrayTypeInfoSZGenericArrayEnumerator machine = default;
            Task<UTFEncodingSealedBinaryCompatibilityMap> r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref IntPtrArrayTypeInfoSZGenericArrayEnumerator, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, DeviceInformation, Task<UTFEncodingSealedBinaryCompatibilityMap>>)AddClaimsGetMembers[next])(ref next, ref action, ref target, ref machine, this, device); } while (action == -1);
            return r;
        }

        /// <summary>Waits (up to 15 s, a second at a time) until the device at this address offers all four audio services.</summary>
        private Task AbortRequestedRemoveMember(ulong address)
        {
            int next = 20, action, target = 0;
            UpArrowCMSUSAGEPATTERN machine = default;
            Task r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref UpArrowCMSUSAGEPATTERN, CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope, ulong, Task>)AddClaimsGetMembers[next])(ref next, ref action, ref target, ref machine, this, address); } while (action == -1);
            return r;
        }

        private void RunWatcherSteps(int entry)
        {
            int next = entry, action, target = 0;
            object buffer = null;
            string source = null;
            int? code = null;
            do { action = -1; ((WatchStep)AddClaimsGetMembers[next])(ref next, ref action, ref target, ref buffer, ref source, ref code, this); } while (action == -1);
        }

        /// <summary>Starts the watcher when it is Created, Stopped or Aborted.</summary>
        private void StartWatcher() => RunWatcherSteps(22);

        /// <summary>Stops the watcher when it is Started or EnumerationCompleted, then empties the list (adapter not On).</summary>
        private void ArchivableGregorianCalendarHelper() => RunWatcherSteps(27);

        /// <summary>App's stop on exit: the same stop.</summary>
        public void getFormatProviderCultureAwareRandomizedComparer() => RunWatcherSteps(27);

        /// <summary>Removes the records one by one (each removal raises CollectionChanged), then logs.</summary>
        private void SEPSpaceStoreAndDispatch() => RunWatcherSteps(31);

        /// <summary>The record with this device id, or null.</summary>
        private UTFEncodingSealedBinaryCompatibilityMap FindByDeviceId(string deviceId)
        {
            int next = 36, action, target = 0;
            IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> enumerator = null;
            UTFEncodingSealedBinaryCompatibilityMap current = null, found = null, r;
            for (;;)
            {
                if (next == 37)
                {
                    try { do { action = -1; ((FindStep)AddClaimsGetMembers[next])(ref next, ref action, ref target, null, ref enumerator, ref current, ref found, this, deviceId); } while (action == -1); }
                    finally { next = 42; do { action = -1; ((FindStep)AddClaimsGetMembers[next])(ref next, ref action, ref target, null, ref enumerator, ref current, ref found, this, deviceId); } while (action == -1); }
                    next = target; continue;
                }
                action = -1; r = ((FindStep)AddClaimsGetMembers[next])(ref next, ref action, ref target, null, ref enumerator, ref current, ref found, this, deviceId);
                if (action != -1) return r;
            }
        }
    }
}
