/*
 * Routes Bluetooth LE advertisements to the paired headphones of the watched models and to the
 * battery popup. It starts and stops the advertisement watcher as the adapter changes state and as
 * headphones are added or removed. Every entry starts at a fixed slot of
 * MaxBinaryLengthResolvedAssemblies and calls one step after another, passing the runner's locals
 * by ref, until a step leaves action at a value other than -1. Where a range of steps must run
 * under try/finally or try/catch, the runner wraps that range itself. After the handler steps
 * finish, it resumes at the slot stored in target.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using MagicPods.Bluetooth;
using MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection;
using Windows.Devices.Bluetooth.Advertisement;
using Advertisement = NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive;
using Headphone = NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice;
using TypedHeadphone = NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice;

namespace NAudio.CoreAudioApi.KTYPEFLAGFREPLACEABLE
{
    using unsafe WatchStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ForkJoinOperationTypeResourceManagerLookupStarted, void>;
    using unsafe StateStep = delegate*<ref int, ref int, ref int, ForkJoinOperationTypeResourceManagerLookupStarted, BluetoothAdapterCoreStates, void>;
    using unsafe ListStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice, ref object, ref string, ref int?, ref NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice, ForkJoinOperationTypeResourceManagerLookupStarted, NotifyCollectionChangedEventArgs, void>;
    using unsafe AdvStep = delegate*<ref int, ref int, ref int, ref object, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice, ref string, ref int?, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive, ForkJoinOperationTypeResourceManagerLookupStarted, void>;
    using unsafe FindStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref int, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref List<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap>.Enumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ForkJoinOperationTypeResourceManagerLookupStarted, string, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap>;
    using unsafe StoppedStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, BluetoothLEAdvertisementWatcherStoppedEventArgs, ForkJoinOperationTypeResourceManagerLookupStarted, void>;

    // Runners for ForkJoinOperationTypeResourceManagerLookupStarted.cs, the advertisement router.
    // Slot i = step i: 0 the async look-up kick-off, 1 watcher stopped, 2-6 start,
    // 7-12 stop, 13-15 adapter state, 16-32 headphones list changed (try 17-28, finally 29-31), 33-40 an
    // advertisement, 41-55 device by model (try 42-51 { try 43-47, finally 48 }, finally 52-54), 56 release.
    internal unsafe partial class ForkJoinOperationTypeResourceManagerLookupStarted
    {
        /// <summary>
        /// Slot 0 has its own pointer type, which matches the one
        /// setDisallowPublisherPolicyCheckName casts to. Every other slot matches the alias used by
        /// the runner that reaches it. The array must be in place before any runner indexes it,
        /// since each runner reads MaxBinaryLengthResolvedAssemblies[next] without a check.
        /// </summary>
        private static void getApplicationManifestBytesSetMinThreads() => MaxBinaryLengthResolvedAssemblies = new nint[]
        {
            (nint)(delegate*<ref int, ref int, ref int, ref MuiResourceTypeIdIntStringIdsArchive, ForkJoinOperationTypeResourceManagerLookupStarted, string, void>)(&GetWeekOfYeargetOriginalException), // 0
            (nint)(StoppedStep)(&FalseStringBlue),                                                                                 // 1
            (nint)(WatchStep)(&CustomAttributeRemoveAccess), (nint)(WatchStep)(&PrepareMethodGuid), (nint)(WatchStep)(&setMinimumLevelgetContainsGenericParameters), // 2-4
            (nint)(WatchStep)(&SeekOriginResolvePolicyGroups), (nint)(WatchStep)(&PARAMFLAGFHASCUSTDATAaddModuleResolve),          // 5-6
            (nint)(WatchStep)(&getIsGuestNegate), (nint)(WatchStep)(&RuntimeClassUnsafeDeserialize), (nint)(WatchStep)(&TimerHoldersetLabel), // 7-9
            (nint)(WatchStep)(&getIdExceptionResource), (nint)(WatchStep)(&getAttributeTypeStelemR), (nint)(WatchStep)(&RankExceptionSubcategoryMembershipCategoryMembershipData), // 10-12
            (nint)(StateStep)(&IsOKToActivateIL), (nint)(StateStep)(&getChannelURIPrivateBinPathValue), (nint)(StateStep)(&IsBrowserSaveGuidResult), // 13-15
            (nint)(ListStep)(&PUBLICKEYTOKENK), (nint)(ListStep)(&coreNewLineMethodBuilderInstantiation), (nint)(ListStep)(&WindowWidthArgumentWithParameter), // 16-18
            (nint)(ListStep)(&JULIANSetUnderlyingWriter), (nint)(ListStep)(&SingleArrayGetFileName), (nint)(ListStep)(&SignatureHelperReadArray), // 19-21
            (nint)(ListStep)(&RoleClaimTypeAssemblyCompanyAttribute), (nint)(ListStep)(&PreserveEventListnerObjectIdentityVTCF), (nint)(ListStep)(&UIContextHeaders), // 22-24
            (nint)(ListStep)(&FromOACurrencysetMonthGenitiveNames), (nint)(ListStep)(&getTransformMetadataCharCapacity), (nint)(ListStep)(&StringToIntIsolatedStorageFileStream), // 25-27
            (nint)(ListStep)(&getDefaultIconTYPEFLAGFLICENSED), (nint)(ListStep)(&HashtableEnumeratorIsNumericScalar), (nint)(ListStep)(&IHashCodeProviderGetStringBuilder), // 28-30
            (nint)(ListStep)(&EvidenceObjectTimeoutHelper), (nint)(ListStep)(&getMutexRightsDefineNestedType),                    // 31-32
            (nint)(AdvStep)(&StrongNameGetPublicKeyStaticIndexRangePartitionerForArray), (nint)(AdvStep)(&UIntegerSingleDomain), (nint)(AdvStep)(&ContractVerificationAttributeVARFLAGFREQUESTEDIT), // 33-35
            (nint)(AdvStep)(&USEnglishExtension), (nint)(AdvStep)(&ProcessorArchitectureAMDgetRawDefaultValue), (nint)(AdvStep)(&EnumFilesTrue), // 36-38
            (nint)(AdvStep)(&IsUnrestrictedDateTimeKind), (nint)(AdvStep)(&StateMachineAttributeInterlocked),                     // 39-40
            (nint)(FindStep)(&AreAccessRulesCanonicalAppendString), (nint)(FindStep)(&MutexTryCodeHelperUnsafeDeserialize), (nint)(FindStep)(&DMNSetSecurityDescriptorSddlForm), // 41-43
            (nint)(FindStep)(&writtenSoFarSpinUntil), (nint)(FindStep)(&GetFilterAsTupledHashElementEntryFieldId), (nint)(FindStep)(&CommonPrefixWithFromBaseCharArray), // 44-46
            (nint)(FindStep)(&UnmarshaledObjectgetDeploymentFlags), (nint)(FindStep)(&TransitionTimeDSACryptoServiceProvider), (nint)(FindStep)(&MaximumSizeIEnumUnknown), // 47-49
            (nint)(FindStep)(&TargetFrameworkAttributegetIsVisible), (nint)(FindStep)(&ApplicationActivatorReflectionTypeLoadException), (nint)(FindStep)(&CultureTypesgetHashName), // 50-52
            (nint)(FindStep)(&AutoDualSystemCollectionsConcurrentProducerConsumerCollectionDebugView), (nint)(FindStep)(&SyncTextWriterRemoveNamedPermissionSet), (nint)(FindStep)(&ProtectedResourcesGetCountSafe), // 53-55
            (nint)(WatchStep)(&StackBasedReturnMessagegetRevisionVersion),                                                         // 56
        };

        /// <summary>Routes the BLE advertisements of the paired headphones' models to them, and to the battery popup.</summary>
        public ForkJoinOperationTypeResourceManagerLookupStarted()
        {
            // This list instance is the same one passed to the object built below, so the two
            // share it.
            ActivatedServiceTypeEntryGeneric = new List<string>();
            EnumAssemblyInstallReferenceFlagsInfrastructure = new List<UTFEncodingSealedBinaryCompatibilityMap>();
            getResourceFallbackCultureSourceFilePath = new object();
            // This object has to exist before the next line, which reaches into it to set the
            // Connect callback.
            GrantedSetGetDllEntry = new getMaxCapacitysetFailedAssemblyInfo.CallerMemberNameAttributeArrayListEnumerator();
            // The popup's Connect button (DefaultAnimationPage) connects the headphone of the shown model.
            GrantedSetGetDllEntry.GetCultureInfoByIetfLanguageTagSetGlobalResourceContextDefaultCulture.ConnectAirPodsByModel = setDisallowPublisherPolicyCheckName;
            // The object is built with the shared string list and InsertAceINVOKEPROPERTYGET. Its
            // Received and Stopped events are hooked right after construction, before any start
            // step can run.
            getExecutionContextAreAuditRulesCanonical = new global::ImageSequence.AddBinaryCapacity.CMSUSAGEPATTERNSCOPEPROCESSInlineString(ActivatedServiceTypeEntryGeneric, InsertAceINVOKEPROPERTYGET);
            getExecutionContextAreAuditRulesCanonical.Received += IsFirstRungetIsTerminating;
            getExecutionContextAreAuditRulesCanonical.Stopped += EventSourceSettingssetMonitoringIsEnabled;
        }

        /// <summary>
        /// The start (2), stop (7) and release (56) entries all share this runner. buffer, tag and
        /// code start fresh on every call.
        /// </summary>
        private void RunWatch(int next) { int action, target = 0; object buffer = null; string tag = null; int? code = null; do { action = -1; ((WatchStep)MaxBinaryLengthResolvedAssemblies[next])(ref next, ref action, ref target, ref buffer, ref tag, ref code, this); } while (action == -1); }

        // Starts the watcher when the adapter is on and a model is watched (steps 2-6).
        private void GetMethodImplementationFlagsDateMarshaler() => RunWatch(2);

        // Stops the watcher when the adapter is on (steps 7-12).
        private void grfLocksSupportedUnpinned() => RunWatch(7);

        /// <summary>Unhooks and stops the watcher (step 56).</summary>
        public void getOutputBlockSizeMinValue() => RunWatch(56);

        /// <summary>Adapter state changed.</summary>
        public void OSVERSIONINFOPadLeft(object sender, BluetoothAdapterCoreStates state)
        {
            // Steps 13-15 keep no shared locals; they get only the instance and the new state,
            // both by value.
            int next = 13, action, target = 0;
            do { action = -1; ((StateStep)MaxBinaryLengthResolvedAssemblies[next])(ref next, ref action, ref target, this, state); } while (action == -1);
        }

        /// <summary>The paired headphones list changed: watch or forget the added/removed headphone's model (steps 16-32).</summary>
        public void GetDigitValueFailed(object sender, NotifyCollectionChangedEventArgs args)
        {
            // added and removed start null, and lockTaken starts false. These locals are shared by
            // ref across all steps 16-32, so the finally steps see what the try steps left in
            // them.
            int next = 16, action, target = 0; object syncRoot = null, buffer = null; bool lockTaken = false; Headphone added = null, removed = null; string tag = null; int? code = null;
            for (;;)
            {
                // Steps 17-28 form a protected range: once a step moves next to 17, the rest of
                // that range runs inside the try.
                if (next == 17)
                {
                    // Inside the range, a step that leaves action other than -1 ends only the
                    // range, not the method. Control then enters the finally, which always
                    // restarts at 29 and receives the same syncRoot and lockTaken, even when a
                    // step throws.
                    try { do { action = -1; ((ListStep)MaxBinaryLengthResolvedAssemblies[next])(ref next, ref action, ref target, null, ref syncRoot, ref lockTaken, ref added, ref buffer, ref tag, ref code, ref removed, this, args); } while (action == -1); }
                    finally { next = 29; do { action = -1; ((ListStep)MaxBinaryLengthResolvedAssemblies[next])(ref next, ref action, ref target, null, ref syncRoot, ref lockTaken, ref added, ref buffer, ref tag, ref code, ref removed, this, args); } while (action == -1); }
                    // After steps 29-31, execution resumes at whatever slot the try or finally
                    // steps left in target. It does not use next, because the finally has
                    // overwritten next.
                    next = target; continue;
                }
                // Outside the protected range, each turn makes a single call so that the check
                // above can catch the move into 17.
                action = -1; ((ListStep)MaxBinaryLengthResolvedAssemblies[next])(ref next, ref action, ref target, null, ref syncRoot, ref lockTaken, ref added, ref buffer, ref tag, ref code, ref removed, this, args);
                // A step outside the range that leaves action other than -1 ends the whole
                // handler.
                if (action != -1) return;
            }
        }

        // An advertisement from the watcher (steps 33-40): popup, then the headphone of its model.
        private void IsFirstRungetIsTerminating(object sender, Advertisement advertisement)
        {
            // minimumRssi, device and typed start at zero or null for every advertisement. Steps
            // 33-40 fill them in by ref as they go; advertisement and this are passed by value.
            int next = 33, action, target = 0, minimumRssi = 0; object buffer = null; UTFEncodingSealedBinaryCompatibilityMap device = null; TypedHeadphone typed = null; string tag = null; int? code = null;
            do { action = -1; ((AdvStep)MaxBinaryLengthResolvedAssemblies[next])(ref next, ref action, ref target, ref buffer, ref minimumRssi, ref device, ref typed, ref tag, ref code, advertisement, this); } while (action == -1);
        }

        private void EventSourceSettingssetMonitoringIsEnabled(object sender, BluetoothLEAdvertisementWatcherStoppedEventArgs args)
        {
            // Step 1 alone handles the watcher's stop, using the event args it is given.
            int next = 1, action, target = 0; object buffer = null; string tag = null; int? code = null;
            do { action = -1; ((StoppedStep)MaxBinaryLengthResolvedAssemblies[next])(ref next, ref action, ref target, ref buffer, ref tag, ref code, args, this); } while (action == -1);
        }

        // The one paired headphone of a model, or null when none or several (steps 41-55).
        private UTFEncodingSealedBinaryCompatibilityMap CheckSubKeyCreatePermissionProviderDefined(string model)
        {
            // count, match, current and result are shared by every step, whether inside or outside
            // the protected ranges. r receives each outer step's return value, and the method
            // returns only the value from the step that ends the run.
            int next = 41, action, target = 0, count = 0; object syncRoot = null; bool lockTaken = false; UTFEncodingSealedBinaryCompatibilityMap match = null, current = null, result = null, r;
            // The enumerator is a struct held in a local and passed by ref, so each step advances
            // this one instance rather than a copy of it.
            List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator = default;
            for (;;)
            {
                // Steps 42-51 run under an outer try whose finally is 52-54, and steps 43-47 run
                // under an inner try whose finally is 48.
                if (next == 42)
                {
                    try
                    {
                        for (;;)
                        {
                            if (next == 43)
                            {
                                // When an inner step leaves action other than -1, the inner range
                                // ends. The finally then restarts at 48, with lockTaken and
                                // syncRoot as the try steps left them.
                                try { do { action = -1; ((FindStep)MaxBinaryLengthResolvedAssemblies[next])(ref next, ref action, ref target, null, ref syncRoot, ref lockTaken, ref count, ref match, ref enumerator, ref current, ref result, this, model); } while (action == -1); }
                                finally { next = 48; do { action = -1; ((FindStep)MaxBinaryLengthResolvedAssemblies[next])(ref next, ref action, ref target, null, ref syncRoot, ref lockTaken, ref count, ref match, ref enumerator, ref current, ref result, this, model); } while (action == -1); }
                                // target decides where to go after slot 48. A value from 42 to 51
                                // stays inside the outer try. Anything else leaves it, so the
                                // outer finally runs first. For example, target 45 continues at
                                // 45, while target 55 breaks out, runs 52-54, and then resumes at
                                // target.
                                if (target < 42 || target >= 52) break;
                                next = target; continue;
                            }
                            // Outer-try steps that lie outside 43-47 run one call per turn, so the
                            // move into 43 is caught by the check above.
                            action = -1; ((FindStep)MaxBinaryLengthResolvedAssemblies[next])(ref next, ref action, ref target, null, ref syncRoot, ref lockTaken, ref count, ref match, ref enumerator, ref current, ref result, this, model);
                            // Here, an action other than -1 leaves the outer try and does not
                            // return. Any value such a step returns is discarded.
                            if (action != -1) break;
                        }
                    }
                    finally { next = 52; do { action = -1; ((FindStep)MaxBinaryLengthResolvedAssemblies[next])(ref next, ref action, ref target, null, ref syncRoot, ref lockTaken, ref count, ref match, ref enumerator, ref current, ref result, this, model); } while (action == -1); }
                    // The outer finally always runs from 52; afterwards the method resumes at
                    // target.
                    next = target; continue;
                }
                // Only a step outside both ranges can supply the method's result.
                action = -1; r = ((FindStep)MaxBinaryLengthResolvedAssemblies[next])(ref next, ref action, ref target, null, ref syncRoot, ref lockTaken, ref count, ref match, ref enumerator, ref current, ref result, this, model);
                if (action != -1) return r;
            }
        }

        // Looks the model up again and hands the headphone on (async void; step 0 starts the machine).
        private void setDisallowPublisherPolicyCheckName(string model)
        {
            // machine starts at default, and step 0 receives it by ref together with this and
            // model, so it sets up and starts this very struct value.
            int next = 0, action, target = 0; MuiResourceTypeIdIntStringIdsArchive machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref MuiResourceTypeIdIntStringIdsArchive, ForkJoinOperationTypeResourceManagerLookupStarted, string, void>)MaxBinaryLengthResolvedAssemblies[next])(ref next, ref action, ref target, ref machine, this, model); } while (action == -1);
        }

        private unsafe partial struct MuiResourceTypeIdIntStringIdsArchive
        {
            /// <summary>
            /// Slots 0-8 share one pointer type, which MoveNext casts back to. Slot 9 takes the
            /// boxed machine instead and is reached only through SetStateMachine.
            /// </summary>
            private static void KeyContainerPermissionAccessEntrygetIV() => setUnmanagedCodeFeature = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ForkJoinOperationTypeResourceManagerLookupStarted, ref TaskAwaiter, ref Exception, ref MuiResourceTypeIdIntStringIdsArchive, void>)(&InitializeArrayRenewal),     // 0 load state
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ForkJoinOperationTypeResourceManagerLookupStarted, ref TaskAwaiter, ref Exception, ref MuiResourceTypeIdIntStringIdsArchive, void>)(&CurrentUserAnsiBStr),        // 1 branch on state
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ForkJoinOperationTypeResourceManagerLookupStarted, ref TaskAwaiter, ref Exception, ref MuiResourceTypeIdIntStringIdsArchive, void>)(&DoubleCrossAppDomainSink),   // 2 start
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ForkJoinOperationTypeResourceManagerLookupStarted, ref TaskAwaiter, ref Exception, ref MuiResourceTypeIdIntStringIdsArchive, void>)(&GetHashFromHandleTripleDES), // 3 suspend
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ForkJoinOperationTypeResourceManagerLookupStarted, ref TaskAwaiter, ref Exception, ref MuiResourceTypeIdIntStringIdsArchive, void>)(&LoggingLevelsPermitOnly),    // 4 resume
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ForkJoinOperationTypeResourceManagerLookupStarted, ref TaskAwaiter, ref Exception, ref MuiResourceTypeIdIntStringIdsArchive, void>)(&FileSectionResourceManager), // 5 completed
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ForkJoinOperationTypeResourceManagerLookupStarted, ref TaskAwaiter, ref Exception, ref MuiResourceTypeIdIntStringIdsArchive, void>)(&ContextAttributesPreserveSig), // 6 catch
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ForkJoinOperationTypeResourceManagerLookupStarted, ref TaskAwaiter, ref Exception, ref MuiResourceTypeIdIntStringIdsArchive, void>)(&POLICYCREATEPRIVILEGEComponentCountLimit), // 7 set result
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref ForkJoinOperationTypeResourceManagerLookupStarted, ref TaskAwaiter, ref Exception, ref MuiResourceTypeIdIntStringIdsArchive, void>)(&getVisualizerTypeNameCacheCoherencyGuid), // 8 return
                (nint)(delegate*<ref int, ref int, ref int, ref MuiResourceTypeIdIntStringIdsArchive, IAsyncStateMachine, void>)(&DPTitlecaseLetter),         // 9 set machine
            };

            /// <summary>
            /// ref this hands every step this machine's own fields rather than a copy. Without
            /// that, the state and awaiter stored before a suspend would be lost when the machine
            /// resumes.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // Step 0 runs outside the try. stateValue, owner, awaiter and caught start fresh
                // on every MoveNext, so whatever must survive an await has to be kept in the
                // struct through ref this.
                int next = 0, action, target = 0, stateValue = 0; ForkJoinOperationTypeResourceManagerLookupStarted owner = null; TaskAwaiter awaiter = default; Exception caught = null;
                for (;;)
                {
                    // From step 1 on, every step runs inside the try, which covers the branch on
                    // state, the start, suspend, resume and completion steps.
                    if (next == 1)
                    {
                        // If any of these steps throws, the catch restarts at 6 and passes the
                        // exception as the step's Exception argument. The try steps themselves are
                        // always given null for that argument.
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref ForkJoinOperationTypeResourceManagerLookupStarted, ref TaskAwaiter, ref Exception, ref MuiResourceTypeIdIntStringIdsArchive, void>)setUnmanagedCodeFeature[next])(ref next, ref action, ref target, null, ref stateValue, ref owner, ref awaiter, ref caught, ref this); } while (action == -1); }
                        catch (Exception e) { next = 6; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref ForkJoinOperationTypeResourceManagerLookupStarted, ref TaskAwaiter, ref Exception, ref MuiResourceTypeIdIntStringIdsArchive, void>)setUnmanagedCodeFeature[next])(ref next, ref action, ref target, e, ref stateValue, ref owner, ref awaiter, ref caught, ref this); } while (action == -1); }
                        // After the try run ends normally, or after the catch steps finish,
                        // execution resumes at target.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref ForkJoinOperationTypeResourceManagerLookupStarted, ref TaskAwaiter, ref Exception, ref MuiResourceTypeIdIntStringIdsArchive, void>)setUnmanagedCodeFeature[next])(ref next, ref action, ref target, null, ref stateValue, ref owner, ref awaiter, ref caught, ref this);
                    // A step outside the try that leaves action other than -1 ends this MoveNext
                    // call. That step may be the one that sets the result or the one that returns.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Only slot 9 is used here, and the boxed machine is passed to it by value.
                int next = 9, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref MuiResourceTypeIdIntStringIdsArchive, IAsyncStateMachine, void>)setUnmanagedCodeFeature[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }
    }
}
