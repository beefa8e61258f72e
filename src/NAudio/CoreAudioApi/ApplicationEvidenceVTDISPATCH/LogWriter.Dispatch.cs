// Runners of the logger's steps. Slot i of the table is step i.
// Step numbers come from the steps' own next/target values (readable twin: ZentaVex/Logging/LogWriter.cs):
// write entry 12..25, set-up 31..39 (try 35, catch 36..38), delete 41..43 (try 41, catch 42),
// old log 44..46; the one-step members fill the free slots 0..11, 26..30, 40 and 47..50.
namespace NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH
{
    using System;
    using System.Runtime.CompilerServices;
    using MagicPods;
    using Windows.ApplicationModel;
    using Windows.System;

    using unsafe TextSet = delegate*<ref int, ref int, ref int, string, void>;
    using unsafe TextGet = delegate*<ref int, ref int, ref int, string>;
    using unsafe FlagGet = delegate*<ref int, ref int, ref int, bool>;
    using unsafe FlagSet = delegate*<ref int, ref int, ref int, bool, void>;
    using unsafe LevelGet = delegate*<ref int, ref int, ref int, MagicPods.LoggerLevel>;
    using unsafe LevelSet = delegate*<ref int, ref int, ref int, MagicPods.LoggerLevel, void>;
    using unsafe Entry = delegate*<ref int, ref int, ref int, string, string, int?, string, void>;
    using unsafe WriteStep = delegate*<ref int, ref int, ref int, ref string, ref int, ref int, ref object, ref string, ref System.DateTime, ref string, ref int?, ref string, ref MagicPods.LoggerLevel, string, void>;
    using unsafe SetUpStep = delegate*<ref int, ref int, ref int, System.Exception, ref int, ref string, ref System.DateTime, ref object, void>;
    using unsafe DeleteStep = delegate*<ref int, ref int, ref int, System.Exception, ref object, ref int?, string, void>;
    using unsafe OldLogStep = delegate*<ref int, ref int, ref int, ref object, ref int?, void>;
    using unsafe PlainStep = delegate*<ref int, ref int, ref int, void>;
    using unsafe PadStep = delegate*<ref int, ref int, ref int, char, int, string>;
    using unsafe InfoStep = delegate*<ref int, ref int, ref int, ref int?, ref object, ref Windows.ApplicationModel.PackageVersion, ref Windows.System.ProcessorArchitecture, void>;
    using unsafe DefaultsStep = delegate*<ref int, ref int, ref int, ref object, void>;

    unsafe partial class LogWriter
    {
        // The flattened static constructor: the table, then the field defaults (step 49).
        static LogWriter()
        {
            // The step table must be filled before step 49 runs, because that step is read from
            // it. A throw here makes LogWriter unusable, and every later call throws
            // TypeInitializationException.
            InitializeStepTable();
            // array is step 49's working slot, and nothing reads it after the run.
            int next = 49, action, target = 0; object array = null;
            do { action = -1; ((DefaultsStep)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, ref array); } while (action == -1);
        }

        /// <summary>
        /// Slots are stored untyped and cast back at each call site, so that cast must be the
        /// pointer type used here, or the step is called with the wrong arguments. Slot 50 has no
        /// alias, so its type is spelled out both here and in OpenLogFolder.
        /// </summary>
        private static void InitializeStepTable() => IEnvoyInfoXContentType = new IntPtr[]
        {
            (IntPtr)(TextSet)(&SoapDurationFromOACurrency), (IntPtr)(TextSet)(&RegistryidldescType),                          // 0-1
            (IntPtr)(TextSet)(&PARAMFLAGFINIsolatedStorageException), (IntPtr)(TextSet)(&StoreOperationSetDeploymentMetadataUnknownWrapper), // 2-3
            (IntPtr)(TextGet)(&IsContainerTypeNameKind), (IntPtr)(TextGet)(&ExceptionResourceNotContentIndexed),            // 4-5
            (IntPtr)(TextGet)(&ANSIXTKINDMAX), (IntPtr)(TextGet)(&GetILGeneratorGetHeaders),                                // 6-7
            (IntPtr)(Entry)(&ConfigurationFileRemotingConfigHandler), (IntPtr)(Entry)(&FixedSizeListIsSecuritySafeCritical),  // 8-9
            (IntPtr)(Entry)(&CurrencyRecursive), (IntPtr)(Entry)(&getShadowCopyDirectoriesCursorSize),                        // 10-11
            (IntPtr)(WriteStep)(&ToLowerTrimFree), (IntPtr)(WriteStep)(&TrimFreeSizeOKKeySize),                              // 12-13
            (IntPtr)(WriteStep)(&getNaNSymbolgetLargeObjectHeapCompactionMode), (IntPtr)(WriteStep)(&FDisplayBindApplicationState), // 14-15
            (IntPtr)(WriteStep)(&BaseDirectoryIsIn), (IntPtr)(WriteStep)(&IsAssemblydwCookie),                               // 16-17
            (IntPtr)(WriteStep)(&rootTaskgetConfiguredGuid), (IntPtr)(WriteStep)(&AtImpliedHasElementType),                  // 18-19
            (IntPtr)(WriteStep)(&SearchForChildByTagCategoryMembershipDataEntry), (IntPtr)(WriteStep)(&getRightsApplicationIsolationByRoamingUser), // 20-21
            (IntPtr)(WriteStep)(&GenitiveAssemblyIsolationByRoamingUser), (IntPtr)(WriteStep)(&IsClassRevisionVersion),      // 22-23
            (IntPtr)(WriteStep)(&ITokenReaderConstructionException), (IntPtr)(WriteStep)(&AssemblySignatureKeyAttributeAssemblyHashAlgorithm), // 24-25
            (IntPtr)(Entry)(&RIPEMDManagedEuropeanNumberTerminator),                                                          // 26
            (IntPtr)(FlagGet)(&COREENDOFSTREAMINVOCATIONFLAGS), (IntPtr)(FlagSet)(&SEPHourSuffInheritanceDemand),            // 27-28
            (IntPtr)(LevelGet)(&getSelfAffectingProcessMgmtCMSUSAGEPATTERNSCOPEMACHINE), (IntPtr)(LevelSet)(&KeyNotFoundExceptionIsBackground), // 29-30
            (IntPtr)(SetUpStep)(&setPositiveSignKerbTicketUnlockLogon), (IntPtr)(SetUpStep)(&setFirstDayOfWeekAtImplied),    // 31-32
            (IntPtr)(SetUpStep)(&GetFunctionPointerForDelegateMuiResourceTypeIdStringStringIdsSize), (IntPtr)(SetUpStep)(&DisableSearchDSDangerousAddRef), // 33-34
            (IntPtr)(SetUpStep)(&AccessAllowedCallbackObjectStfld), (IntPtr)(SetUpStep)(&FastCallWindowsIdentity),          // 35-36
            (IntPtr)(SetUpStep)(&GetIssuerNamegetApartmentState), (IntPtr)(SetUpStep)(&UpnListToBindableVectorAdapter),    // 37-38
            (IntPtr)(SetUpStep)(&CAPTCASearchersetEnvoyInfo),                                                                 // 39
            (IntPtr)(PlainStep)(&REDocumentSyncProcessMessage),                                                               // 40
            (IntPtr)(DeleteStep)(&UCOMIEnumConnectionPointsRSAPKCSKeyExchangeFormatter), (IntPtr)(DeleteStep)(&LookupNativeNational), // 41-42
            (IntPtr)(DeleteStep)(&InternalNameSpaceEgetNone),                                                                 // 43
            (IntPtr)(OldLogStep)(&AuthorizationRuleSpecialFolder), (IntPtr)(OldLogStep)(&ManifestEtwsetExternalThreading), // 44-45
            (IntPtr)(OldLogStep)(&GetTypeInfoInstanceSupportsDynamicPartitions),                                              // 46
            (IntPtr)(PadStep)(&GetMethodNternal),                                                                             // 47
            (IntPtr)(InfoStep)(&IsValidAttributeValueWeek),                                                                   // 48
            (IntPtr)(DefaultsStep)(&CleanupUnusedObjectsInCurrentContextSystemAlarmCallback),                                 // 49
            (IntPtr)(delegate*<ref int, ref int, ref int, ref XmlNsForClrTypeWithNsFromIntPtr, void>)(&GetGenericParamPropsreadLen), // 50
        };

        // Settings of the line layout and of the file.
        private static string logFileName
        {
            // Reading and writing use different slots. Slots 4-7 read logFileName, rssiTemplate,
            // categoryTemplate and macTemplate, and slots 0-3 write them in the same order.
            get { int next = 4, action, target = 0; string r; do { action = -1; r = ((TextGet)IEnvoyInfoXContentType[next])(ref next, ref action, ref target); } while (action == -1); return r; }
            set { int next = 0, action, target = 0; do { action = -1; ((TextSet)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, value); } while (action == -1); }
        }

        private static string rssiTemplate
        {
            get { int next = 5, action, target = 0; string r; do { action = -1; r = ((TextGet)IEnvoyInfoXContentType[next])(ref next, ref action, ref target); } while (action == -1); return r; }
            set { int next = 1, action, target = 0; do { action = -1; ((TextSet)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, value); } while (action == -1); }
        }

        private static string categoryTemplate
        {
            get { int next = 6, action, target = 0; string r; do { action = -1; r = ((TextGet)IEnvoyInfoXContentType[next])(ref next, ref action, ref target); } while (action == -1); return r; }
            set { int next = 2, action, target = 0; do { action = -1; ((TextSet)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, value); } while (action == -1); }
        }

        private static string macTemplate
        {
            get { int next = 7, action, target = 0; string r; do { action = -1; r = ((TextGet)IEnvoyInfoXContentType[next])(ref next, ref action, ref target); } while (action == -1); return r; }
            set { int next = 3, action, target = 0; do { action = -1; ((TextSet)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, value); } while (action == -1); }
        }

        private static bool isSetUp
        {
            // isSetUp is read through slot 27 and written through slot 28.
            get { int next = 27, action, target = 0; bool r; do { action = -1; r = ((FlagGet)IEnvoyInfoXContentType[next])(ref next, ref action, ref target); } while (action == -1); return r; }
            set { int next = 28, action, target = 0; do { action = -1; ((FlagSet)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, value); } while (action == -1); }
        }

        /// <summary>Highest level written: an entry whose level is numerically above it is dropped.</summary>
        public static LoggerLevel LogLvl
        {
            // LogLvl is read through slot 29 and written through slot 30.
            get { int next = 29, action, target = 0; LoggerLevel r; do { action = -1; r = ((LevelGet)IEnvoyInfoXContentType[next])(ref next, ref action, ref target); } while (action == -1); return r; }
            set { int next = 30, action, target = 0; do { action = -1; ((LevelSet)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, value); } while (action == -1); }
        }

        // One write entry per level: message, MAC, RSSI, category.
        public static void LogError(string message, string mac, int? rssi, string category) => RunEntry(8, message, mac, rssi, category);   // Error
        public static void LogWarning(string message, string mac, int? rssi, string category) => RunEntry(9, message, mac, rssi, category);                                       // Warn
        public static void LogInfo(string message, string mac, int? rssi, string category) => RunEntry(10, message, mac, rssi, category);         // Info
        public static void LogDebug(string message, string mac, int? rssi, string category) => RunEntry(11, message, mac, rssi, category);    // Debug
        /// <summary>
        /// Trace sits in slot 26 because slots 12-25 hold the write steps.
        /// </summary>
        public static void LogTrace(string message, string mac, int? rssi, string category) => RunEntry(26, message, mac, rssi, category);                  // Trace

        /// <summary>
        /// entry must be one of the Entry slots 8-11 or 26. Any other number runs a step of a
        /// different signature with these arguments.
        /// </summary>
        private static void RunEntry(int entry, string message, string mac, int? rssi, string category)
        { int next = entry, action, target = 0; do { action = -1; ((Entry)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, message, mac, rssi, category); } while (action == -1); }

        // The write core (12..25): formats the line and writes it through Trace when the level passes LogLvl.
        private static void setTaskIsAmbiguousTime(string message, string mac, int? rssi, string category, LoggerLevel level)
        {
            int next = 12, action, target = 0;
            // rssiText, levelPad, padLeft, padRight, array and now are shared by steps 12-25 and
            // start empty on every write.
            string rssiText = null, levelPad = null; int padLeft = 0, padRight = 0; object array = null; DateTime now = default;
            // mac, rssi, category and level are parameters of this frame, so steps can rewrite
            // them through ref without touching the caller's values.
            do { action = -1; ((WriteStep)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, ref rssiText, ref padLeft, ref padRight, ref array, ref levelPad, ref now, ref mac, ref rssi, ref category, ref level, message); } while (action == -1);
        }

        private static string ReflectionRestrictedMemberAccessRuntimeConstructorInfo(char character, int count)
        { int next = 47, action, target = 0; string r; do { action = -1; r = ((PadStep)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, character, count); } while (action == -1); return r; }

        /// <summary>Set-up: opens (or rolls over) the log file in the package's temporary folder and attaches the trace listener.</summary>
        public static void OpenLog()
        {
            // maxSize, path and now are shared by all set-up steps, including the catch steps, so
            // a catch step sees how far the try step had got.
            int next = 31, action, target = 0; int maxSize = 0; string path = null; DateTime now = default; object array = null;
            for (;;)
            {
                // Only a run that reaches step 35 enters the try. An exception from it goes to
                // step 36 with the exception passed in, and the catch steps then run until one of
                // them ends the run.
                if (next == 35)
                {
                    try { do { action = -1; ((SetUpStep)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, null, ref maxSize, ref path, ref now, ref array); } while (action == -1); }
                    catch (Exception e) { next = 36; do { action = -1; ((SetUpStep)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, e, ref maxSize, ref path, ref now, ref array); } while (action == -1); }
                    // After the try or the catch, the run resumes at target, which the last step
                    // set.
                    next = target; continue;
                }
                action = -1; ((SetUpStep)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, null, ref maxSize, ref path, ref now, ref array);
                // Steps outside the try are not caught here, so their exceptions reach the caller.
                if (action != -1) return;
            }
        }

        // Deletes a file; a failure is logged, not thrown.
        private static void MessageSmugglerKeywords(string path)
        {
            // The run starts at 41, so the first turn enters the try at once.
            int next = 41, action, target = 0; object array = null; int? id = null;
            for (;;)
            {
                if (next == 41)
                {
                    // An exception goes to step 42 with the exception passed in. After either
                    // branch the run resumes at target.
                    try { do { action = -1; ((DeleteStep)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, null, ref array, ref id, path); } while (action == -1); }
                    catch (Exception e) { next = 42; do { action = -1; ((DeleteStep)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, e, ref array, ref id, path); } while (action == -1); }
                    next = target; continue;
                }
                // Steps after the try, such as 43, run uncaught.
                action = -1; ((DeleteStep)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, null, ref array, ref id, path);
                if (action != -1) return;
            }
        }

        /// <summary>Deletes the log file of the older location (the machine temp folder), if there is one.</summary>
        public static void DeleteOldLog()
        { int next = 44, action, target = 0; object array = null; int? id = null; do { action = -1; ((OldLogStep)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, ref array, ref id); } while (action == -1); }

        /// <summary>Close: flushes, detaches the listener and closes the file.</summary>
        public static void CloseLog()
        { int next = 40, action, target = 0; do { action = -1; ((PlainStep)IEnvoyInfoXContentType[next])(ref next, ref action, ref target); } while (action == -1); }

        /// <summary>Writes the system information (OS and package version, architecture).</summary>
        public static void LogSystemInfo()
        {
            // id, array, version and architecture are working slots of step 48 and are not read
            // after the run.
            int next = 48, action, target = 0; int? id = null; object array = null; PackageVersion version = default; ProcessorArchitecture architecture = default;
            do { action = -1; ((InfoStep)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, ref id, ref array, ref version, ref architecture); } while (action == -1);
        }

        /// <summary>Opens the log folder in the file manager (async, fire and forget).</summary>
        public static void OpenLogFolder()
        {
            // machine is passed by ref, so step 50 works on this local and not on a copy.
            XmlNsForClrTypeWithNsFromIntPtr machine = default; int next = 50, action, target = 0;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref XmlNsForClrTypeWithNsFromIntPtr, void>)IEnvoyInfoXContentType[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
        }

        // The state machine of OpenLogFolder: 0 load state; try { 1..5 }; catch { 6 }; 7 complete; 8 return; 9 SetStateMachine.
        private partial struct XmlNsForClrTypeWithNsFromIntPtr
        {
            /// <summary>
            /// This table belongs to the struct. Its slots 0-9 are numbered independently of the
            /// outer table, and every MoveNext call starts at 0.
            /// </summary>
            private static void MTAgetProtectedResources() => SetSystemAclProtectionEXCEPINFO = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<bool>, ref Exception, ref XmlNsForClrTypeWithNsFromIntPtr, void>)(&TaskWaitContinuationStartedWindowsAccountType), // 0
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<bool>, ref Exception, ref XmlNsForClrTypeWithNsFromIntPtr, void>)(&SoapQNamegetAppIdAuthority),              // 1
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<bool>, ref Exception, ref XmlNsForClrTypeWithNsFromIntPtr, void>)(&MemberAccessExceptiongetActivityId),      // 2
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<bool>, ref Exception, ref XmlNsForClrTypeWithNsFromIntPtr, void>)(&ReadBytesLeaseManager),                   // 3
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<bool>, ref Exception, ref XmlNsForClrTypeWithNsFromIntPtr, void>)(&AccessControlTypeCerHashtable),           // 4
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<bool>, ref Exception, ref XmlNsForClrTypeWithNsFromIntPtr, void>)(&IsReadOnlyGetAllFuncCustData),           // 5
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<bool>, ref Exception, ref XmlNsForClrTypeWithNsFromIntPtr, void>)(&setEffectiveKeySizesetMethodName),       // 6
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<bool>, ref Exception, ref XmlNsForClrTypeWithNsFromIntPtr, void>)(&StringMemberAccessMask),                 // 7
                (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<bool>, ref Exception, ref XmlNsForClrTypeWithNsFromIntPtr, void>)(&IsEqualOrSupersetOfFromEventKeywords),   // 8
                (IntPtr)(delegate*<ref int, ref int, ref int, ref XmlNsForClrTypeWithNsFromIntPtr, IAsyncStateMachine, void>)(&ToLongDateStringgetNativeName),                                                   // 9
            };

            void IAsyncStateMachine.MoveNext()
            {
                // These locals start fresh on every MoveNext. Anything that must survive a
                // resumption lives in the struct, which Step passes by ref.
                int next = 0, action, target = 0; int state = 0; TaskAwaiter<bool> awaiter = default; Exception error = null;
                for (;;)
                {
                    // Steps 1-5 run under the try. An exception goes to step 6 in e, and the run
                    // then resumes at target.
                    if (next == 1)
                    {
                        try { do { action = -1; Step(ref next, ref action, ref target, null, ref state, ref awaiter, ref error); } while (action == -1); }
                        catch (Exception e) { next = 6; do { action = -1; Step(ref next, ref action, ref target, e, ref state, ref awaiter, ref error); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; Step(ref next, ref action, ref target, null, ref state, ref awaiter, ref error);
                    // Steps 0, 7 and 8 run outside the try, so an exception there leaves MoveNext.
                    if (action != -1) return;
                }
            }

            /// <summary>
            /// ref this lets the steps update the struct in place. A copy would lose its state
            /// between resumptions.
            /// </summary>
            private void Step(ref int next, ref int action, ref int target, Exception e, ref int state, ref TaskAwaiter<bool> awaiter, ref Exception error)
                => ((delegate*<ref int, ref int, ref int, Exception, ref int, ref TaskAwaiter<bool>, ref Exception, ref XmlNsForClrTypeWithNsFromIntPtr, void>)SetSystemAclProtectionEXCEPINFO[next])(ref next, ref action, ref target, e, ref state, ref awaiter, ref error, ref this);

            /// <summary>
            /// Slot 9 has its own signature because it takes the state machine argument rather than
            /// the MoveNext locals.
            /// </summary>
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            { int next = 9, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref XmlNsForClrTypeWithNsFromIntPtr, IAsyncStateMachine, void>)SetSystemAclProtectionEXCEPINFO[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1); }
        }
    }
}
