/*
 * Builds and queries the record parsed from one advertisement payload, with each member's logic
 * split into numbered steps held as function pointers in one static table. A runner starts at a
 * member's first slot and passes its locals by reference to each step. The step writes the next
 * slot, and the runner loops while the step leaves action at -1; the value returned on that last
 * call becomes the result. The constructor fills the fields it can straight from the segments,
 * then hands the rest to the chain starting at slot 7. Properties start at slots 0 to 14 or 50,
 * while the trace line, status text and Equals run longer chains, two of them with try/finally
 * ranges driven by the runner itself. The table must be filled before any runner reads it, and the
 * nested class keeps its own two-slot table for hex-digit conversion.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection;
using NAudio.CoreAudioApi.AddResourcePushi;
using NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH;
using NAudio.CoreAudioApi.FieldTypessetNegativeSign;
using NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo;
using NAudio.CoreAudioApi.Interfaces.ApplicationTrustRemoteShutdown;

namespace NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata
{
    using Self = AppDomainInitializerArgumentsExclusive;
    using unsafe BoolGet = delegate*<ref int, ref int, ref int, AppDomainInitializerArgumentsExclusive, bool>;
    using unsafe StrGet = delegate*<ref int, ref int, ref int, AppDomainInitializerArgumentsExclusive, string>;
    using unsafe SideGet = delegate*<ref int, ref int, ref int, AppDomainInitializerArgumentsExclusive, TokenAccessLevelsProcessArchitecture>;
    using unsafe BitsEqual = delegate*<ref int, ref int, ref int, ref int, ref int, string, bool>;
    using unsafe ByteGet = delegate*<ref int, ref int, ref int, AppDomainInitializerArgumentsExclusive, byte>;
    using unsafe Rebuild = delegate*<ref int, ref int, ref int, ref object, ref string, ref int, ref bool, AppDomainInitializerArgumentsExclusive, string, short, Dictionary<string, string>, void>;
    using unsafe AutoGet = delegate*<ref int, ref int, ref int, AppDomainInitializerArgumentsExclusive, LocalSiteStringAllGroups>;
    using unsafe BitsStep = delegate*<ref int, ref int, ref int, string, string>;
    using unsafe ShortGet = delegate*<ref int, ref int, ref int, AppDomainInitializerArgumentsExclusive, short>;
    using unsafe BatteryGet = delegate*<ref int, ref int, ref int, AppDomainInitializerArgumentsExclusive, Dictionary<string, int>>;
    using unsafe SwitchGet = delegate*<ref int, ref int, ref int, AppDomainInitializerArgumentsExclusive, StartedgetWindowsCodePage>;
    using unsafe AnimationGet = delegate*<ref int, ref int, ref int, AppDomainInitializerArgumentsExclusive, SerializeTopLevelAssemblyTypeResolver>;
    using unsafe PlaybackGet = delegate*<ref int, ref int, ref int, AppDomainInitializerArgumentsExclusive, RelativeSearchPathgetContextID>;
    using unsafe StateStep = delegate*<ref int, ref int, ref int, AppDomainInitializerArgumentsExclusive, void>;
    using unsafe LidStep = delegate*<ref int, ref int, ref int, ref object, ref int, AppDomainInitializerArgumentsExclusive, string, void>;
    using unsafe TraceStep = delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref string, ref string, ref string, ref string, ref string, ref Dictionary<string, int>, ref string, ref List<string>.Enumerator, ref string, ref int, AppDomainInitializerArgumentsExclusive, string, void>;
    using unsafe TextStep = delegate*<ref int, ref int, ref int, ref string, ref object, ref string, ref string, ref string, AppDomainInitializerArgumentsExclusive, string>;
    using unsafe EqualsStep = delegate*<ref int, ref int, ref int, Exception, ref AppDomainInitializerArgumentsExclusive, ref object, ref int?, ref Dictionary<string, int>.Enumerator, ref KeyValuePair<string, int>, ref bool, object, AppDomainInitializerArgumentsExclusive, bool>;
    using unsafe ClosureInit = delegate*<ref int, ref int, ref int, void>;
    using unsafe NibbleStep = delegate*<ref int, ref int, ref int, ref char, string>;

    // Runners for AppDomainInitializerArgumentsExclusive.cs, the parsed advertisement record.
    // Slot i = step i. Multi-step methods: 15-29 playback (ear) state, 30-44 audio-output
    // switch state, 45-49 popup animation kind, 51-59 auto-connect state, 61-81 trace line (try 76-79,
    // finally 80), 82-107 status text, 108-126 Equals (try 117-123, finally 124). Slots 0-14 and 50 hold the
    // one-step members; slot 60 is not used by any step that survives.
    internal unsafe partial class AppDomainInitializerArgumentsExclusive
    {
        /// <summary>
        /// Fills the static slot table that every runner in the class indexes into; entry i is the
        /// step run when next equals i. Each pointer is cast to its own delegate* signature before
        /// being stored as IntPtr, and the runner that reads the slot must cast back to that same
        /// signature, since calling through a different one passes the wrong arguments. Steps pick
        /// their successors by slot number, so moving an entry changes which step every chain
        /// reaches.
        /// </summary>
        private static void GetRaiseMethodBase() => EnsuresOnThrowValueSize = new IntPtr[]
        {
            (IntPtr)(BoolGet)(&CreateNewServerSecurity), (IntPtr)(StrGet)(&SerObjectInfoInitIgnoreKanaType),                                  // 0-1
            (IntPtr)(SideGet)(&YearDateSepSecurityCriticalAttribute), (IntPtr)(BitsEqual)(&MakeReadOnlyVARFLAGFDEFAULTCOLLELEM),                // 2-3
            (IntPtr)(ByteGet)(&FNonExtensibleXmlFieldOrder), (IntPtr)(StrGet)(&SetUnderlyingWriterSiteIdentityPermissionAttribute),            // 4-5
            (IntPtr)(StrGet)(&WhenAnyFixedSizeArrayList), (IntPtr)(Rebuild)(&BodyRemotingConfigInfo), (IntPtr)(Rebuild)(&getNativeDigitsTypeLibrary), // 6-8
            (IntPtr)(AutoGet)(&PostalCodeIsSoapActionValidForMethodBase), (IntPtr)(BitsStep)(&NotHandledWindowsBuiltInRole),                   // 9-10
            (IntPtr)(ShortGet)(&HostExecutionContextDefaultNameClaimType), (IntPtr)(BatteryGet)(&InitblkUnsafeDeserializeMethodResponse),       // 11-12
            (IntPtr)(SwitchGet)(&grfLocksSupportedActivityId), (IntPtr)(AnimationGet)(&UIConcurrentExclusiveSchedulerPair),                     // 13-14
            // 15-29 playback state
            (IntPtr)(StateStep)(&ActivityFilterGetRuntimeEvents), (IntPtr)(StateStep)(&TrimChecksetDecoderFallback),                            // 15-16
            (IntPtr)(StateStep)(&removeReflectionOnlyAssemblyResolveModulus), (IntPtr)(StateStep)(&RTDynamicMethodgetDefaultRequestSet),         // 17-18
            (IntPtr)(StateStep)(&getExecutionSafeCspKeyHandle), (IntPtr)(StateStep)(&RequireHexPrefixAssemblyMetadataAttribute),                 // 19-20
            (IntPtr)(StateStep)(&setAsROnCompleted), (IntPtr)(StateStep)(&IsSecurityTransparentMethodCallMessageWrapper),                        // 21-22
            (IntPtr)(StateStep)(&IsValueCreatedEnableCodeDownload), (IntPtr)(StateStep)(&SecurityContextDisableFlowRootDirectory),               // 23-24
            (IntPtr)(StateStep)(&DynamicTypeInfosetName), (IntPtr)(StateStep)(&GetAttributeroot), (IntPtr)(StateStep)(&InternalRMgetIsBitOperatingSystem), // 25-27
            (IntPtr)(StateStep)(&UnadviseReadOnlyArrayAttribute), (IntPtr)(StateStep)(&getSchedulerXmlIgnoreMemberAttribute),                    // 28-29
            // 30-44 audio-output switch state
            (IntPtr)(StateStep)(&LazyInitializerFromSerializedString), (IntPtr)(StateStep)(&setLastAccessTimeUtcConfig),                        // 30-31
            (IntPtr)(StateStep)(&TypeIdgetContextID), (IntPtr)(StateStep)(&getConstructorArgumentsCreateAppDomainLevel),                        // 32-33
            (IntPtr)(StateStep)(&AddIdentitiesDeclaredMembers), (IntPtr)(StateStep)(&getEventSourcegetWritableType),                             // 34-35
            (IntPtr)(StateStep)(&YeartosetGroup), (IntPtr)(StateStep)(&itemoutMaxSize), (IntPtr)(StateStep)(&KerbTicketUnlockLogonUCOMIReflect), // 36-38
            (IntPtr)(StateStep)(&BoxLineSeparator), (IntPtr)(StateStep)(&TryGetValueGetToken), (IntPtr)(StateStep)(&getKeyFileIKeyValuePair),    // 39-41
            (IntPtr)(StateStep)(&CaseInsensitiveCodeAccessPermission), (IntPtr)(StateStep)(&RemoveAuditSpecificNoZone),                          // 42-43
            (IntPtr)(StateStep)(&SoapAttributeTypePublisherIdentityPermissionAttribute),                                                        // 44
            // 45-49 popup animation kind
            (IntPtr)(LidStep)(&SymLanguageVendorJ), (IntPtr)(LidStep)(&GetDelegateForFunctionPointerNumber), (IntPtr)(LidStep)(&DebugOutChnlIsContextOK), // 45-47
            (IntPtr)(LidStep)(&HandleRefInvokeMethod), (IntPtr)(LidStep)(&StaticMethodOnlysetShortDatePattern),                                  // 48-49
            (IntPtr)(PlaybackGet)(&AsIntCopyToAsyncInternald),                                                                                  // 50
            // 51-59 auto-connect state
            (IntPtr)(StateStep)(&setAsDecimalParallelInvoke), (IntPtr)(StateStep)(&StageComponentFileStreamReadWriteTask),                       // 51-52
            (IntPtr)(StateStep)(&NoFlagsCalendar), (IntPtr)(StateStep)(&SearchDataGetUrlsForUri), (IntPtr)(StateStep)(&EventTagSectiongetDisplayName), // 53-55
            (IntPtr)(StateStep)(&DESInputEncoding), (IntPtr)(StateStep)(&TargetFrameworkIdUserKeySet),                                          // 56-57
            (IntPtr)(StateStep)(&CallvirtUCOMIEnumMoniker), (IntPtr)(StateStep)(&setDisallowBindingRedirectsSetBindOptions),                     // 58-59
            IntPtr.Zero,                                                                                                                        // 60
            // 61-81 trace line
            (IntPtr)(TraceStep)(&RemoveSurrogateCurrentUICulture), (IntPtr)(TraceStep)(&StrongNameCompareAssembliesByValArray),                  // 61-62
            (IntPtr)(TraceStep)(&RecordArrayElementFixupgetRefusedSet), (IntPtr)(TraceStep)(&ToByteArrayFormDDisallowUnassigned),                // 63-64
            (IntPtr)(TraceStep)(&getNextSpinWillYieldVerifyHash), (IntPtr)(TraceStep)(&StelemRefVolumeSeparatorChar),                             // 65-66
            (IntPtr)(TraceStep)(&RandomAccessFieldToken), (IntPtr)(TraceStep)(&IsSortablesetApplicationIdentity),                                 // 67-68
            (IntPtr)(TraceStep)(&AddAssemblyBestFitUseAssem), (IntPtr)(TraceStep)(&getKeyNumberDateTimeArray), (IntPtr)(TraceStep)(&headgetCompany), // 69-71
            (IntPtr)(TraceStep)(&RuntimeEnvironmentValueFixupEnum), (IntPtr)(TraceStep)(&CreateDecryptorDSA),                                     // 72-73
            (IntPtr)(TraceStep)(&getURLGetTrait), (IntPtr)(TraceStep)(&ObjectDisposedExceptionASSEMBLYFLAGSUNKNOWN),                             // 74-75
            (IntPtr)(TraceStep)(&MaxPrimeArrayLengthText), (IntPtr)(TraceStep)(&ArrayValueIIterator), (IntPtr)(TraceStep)(&GetEnumUnderlyingTypePop), // 76-78
            (IntPtr)(TraceStep)(&SelfRelativeUseNonExportableKey), (IntPtr)(TraceStep)(&IActivationFactoryAddEventParameter),                    // 79-80
            (IntPtr)(TraceStep)(&GetRefTypeOfImplTypeCMSSECTIONIDASSEMBLYREQUESTSECTION),                                                        // 81
            // 82-107 status text
            (IntPtr)(TextStep)(&DynamicTimeZoneInformationgetBufferHeight), (IntPtr)(TextStep)(&UpdateKwdTriggersgetMethodName),                 // 82-83
            (IntPtr)(TextStep)(&bufferSizeDateTime), (IntPtr)(TextStep)(&TimeSpanArraygetRNG), (IntPtr)(TextStep)(&DefineDynamicAssemblyNoDefineVersionResource), // 84-86
            (IntPtr)(TextStep)(&GetRealObjectGetNamespace), (IntPtr)(TextStep)(&GREGORIANBlockSizeValue), (IntPtr)(TextStep)(&ArabicNumberSetupInformation), // 87-89
            (IntPtr)(TextStep)(&ParseNumbersgetIsPublic), (IntPtr)(TextStep)(&setPositiveSignCalendricalCalculationsHelper),                     // 90-91
            (IntPtr)(TextStep)(&getSubscriptionIdgetSkipVerification), (IntPtr)(TextStep)(&MinorVersionHasCurrent),                              // 92-93
            (IntPtr)(TextStep)(&setExecutionZoom), (IntPtr)(TextStep)(&OutTypeMaskRelease), (IntPtr)(TextStep)(&ReferenceIdentityAddOvfUn),      // 94-96
            (IntPtr)(TextStep)(&LMShareAllocateBufferFromNotGen), (IntPtr)(TextStep)(&BinaryObjectIsContextOK), (IntPtr)(TextStep)(&StringToCoTaskMemUniTokenIntegrityLevel), // 97-99
            (IntPtr)(TextStep)(&AbortRequestedCompatibilitySwitches), (IntPtr)(TextStep)(&ThreadLocalSponsorshipTimeout),                        // 100-101
            (IntPtr)(TextStep)(&UserClaimsCspProviderFlags), (IntPtr)(TextStep)(&FreeBSTRsetCreate),                                             // 102-103
            (IntPtr)(TextStep)(&DictionaryKeyCollectionRequiredBit), (IntPtr)(TextStep)(&PEFileEvidenceFactoryCleanupUnusedObjectsInCurrentContext), // 104-105
            (IntPtr)(TextStep)(&ToIntIsReadOnlyAttribute), (IntPtr)(TextStep)(&LazyThreadSafetyModeMscorlibKeyedCollectionDebugView),           // 106-107
            // 108-126 Equals
            (IntPtr)(EqualsStep)(&POLICYCREATEPRIVILEGEFormatDecimal), (IntPtr)(EqualsStep)(&RunAndSaveGetVariables),                            // 108-109
            (IntPtr)(EqualsStep)(&EnumBuildergetId), (IntPtr)(EqualsStep)(&AddOnLogSwitchLevelgetTryOffset), (IntPtr)(EqualsStep)(&AccessMaskBidiCategory), // 110-112
            (IntPtr)(EqualsStep)(&getHasPropertiesNtlmAuthenticationSid), (IntPtr)(EqualsStep)(&NestedFamilyBleUnS),                             // 113-114
            (IntPtr)(EqualsStep)(&MayCorruptProcessIEnumDefinitionIdentity), (IntPtr)(EqualsStep)(&ResourceManagerStreamFoundTuple),             // 115-116
            (IntPtr)(EqualsStep)(&setVersionCompatibilitygetDayOfWeek), (IntPtr)(EqualsStep)(&AddSentinelLockAssemblyPath),                      // 117-118
            (IntPtr)(EqualsStep)(&setCachePathOnDeserialized), (IntPtr)(EqualsStep)(&EntrygetIsNestedAssembly),                                  // 119-120
            (IntPtr)(EqualsStep)(&workStealingQueueStructuralComparer), (IntPtr)(EqualsStep)(&AceTypescode),                                     // 121-122
            (IntPtr)(EqualsStep)(&NumberNegativePatternGetView), (IntPtr)(EqualsStep)(&YellowUnmarshal),                                         // 123-124
            (IntPtr)(EqualsStep)(&getIsPrimitivegetLocalIndex), (IntPtr)(EqualsStep)(&WindowsUserClaimSecurityEnabled),                          // 125-126
        };

        /// <summary>
        /// The record of one advertisement: the named segments of the payload (AirpodsTables
        /// .getIssuerICOMServerEntry), the device address as text and the signal strength. The readonly
        /// values and the status flags are set here, where the steps cannot set them; the battery table and
        /// the three states are then built by the steps (BodyRemotingConfigInfo, slot 7).
        /// </summary>
        public AppDomainInitializerArgumentsExclusive(Dictionary<string, string> segments, string mac, short rssi)
        {
            // Segments in payload order: prefix, model, status, battery, charging, lid, colour, suffix, rest.
            string[] values = segments.Values.ToArray();
            // Address text and signal strength are stored as passed. The values[6] read below
            // means the segments dictionary must yield at least seven values in the payload order
            // listed above, or indexing throws IndexOutOfRangeException.
            AddMinutesgetIsFaulted = mac;
            ProcessMessageFinishgetRuntimeImageVersion = rssi;
            // values[1] is the model segment; it is kept as text here and also looked up in the
            // known-model table two lines down.
            ApplyToMembersgetAreAccessRulesCanonical = values[1];
            // values[6] is the colour segment, stored as its raw text with no lookup.
            FullyQualifiedNameExchange = values[6];
            // Parses the lid segment as base-16 text into one byte, for example "1F" gives 31.
            // Text that is not hex throws FormatException, and a value above FF throws
            // OverflowException.
            YgetXmlNsForClrType = Convert.ToByte(values[5], 16);
            // True when the model text is not among the values of the known-model table, so any
            // model code outside that table sets this flag.
            SecurityRulesAttributeRegister = !AirpodsTables.IsObjectOutOfContextgetMajor.ContainsValue(values[1]);
            // Status byte: 0x20 clear = flipped side (as IsSecondBitClear reads it); 0x01 both buds present,
            // 0x02 and 0x08 the two buds in the ear, 0x04 both in the case, 0x10 and 0x40 a bud in the case.
            TotalMillisecondssetURI = AirpodsTables.IsSecondBitClear(values[2])
                ? TokenAccessLevelsProcessArchitecture.ProtectedResourcessetNumberGroupSizes
                : TokenAccessLevelsProcessArchitecture.NotFlipped;
            // Expands the status segment into a string of '0' and '1'. With a two-digit status
            // written most significant bit first, index i holds the bit worth 2 to the power 7 -
            // i, so bits[7] is 0x01 and bits[1] is 0x40. The segment needs at least two hex digits
            // for bits[7] to exist.
            string bits = getBaseUtcOffsetNoKey(values[2]);
            // Worked example: status "2B" expands to "00101011". That gives true here (0x01), true
            // for bits[6] (0x02), false for bits[5] (0x04), true for bits[4] (0x08), false for
            // bits[3] (0x10) and false for bits[1] (0x40).
            EnumConnectionPointsSubstringByTextElements = bits[7] == '1';
            FrameSecurityDescriptorWithResolverGlobalizationExtensions = bits[6] == '1';
            FieldAccessExceptionSpecifyKind = bits[5] == '1';
            primesAllFlags = bits[4] == '1';
            getNumberGroupSeparatorPersist = bits[3] == '1';
            // bits[2], the 0x20 flag, is read through IsSecondBitClear above, and bits[0], the
            // 0x80 flag, is not stored, which is why those indices are skipped.
            WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue = bits[1] == '1';
            // The rebuild chain starts at slot 7 with its scratch locals declared here, so a value
            // one step writes by reference is still there for the next step. flipped starts false
            // and number starts at zero for the first step.
            int next = 7, action, target = 0; object buffer = null; string text = null; int number = 0; bool flipped = false;
            // Each pass resets action to -1 before the call, so the loop ends only when a step
            // changes it. The step also sets next, and the same this, mac, rssi and segments are
            // handed to every step.
            do { action = -1; ((Rebuild)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, ref buffer, ref text, ref number, ref flipped, this, mac, rssi, segments); } while (action == -1);
        }

        /// <summary>
        /// Shared runner for the bool members: it starts at the given slot and returns the value
        /// from the step that changed action, overwriting any earlier return.
        /// </summary>
        private bool Get(int next) { int action, target = 0; bool r; do { action = -1; r = ((BoolGet)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }
        /// <summary>
        /// Same runner shape for string members. The runner keeps no result between calls, so each
        /// property read runs its chain again.
        /// </summary>
        private string GetText(int next) { int action, target = 0; string r; do { action = -1; r = ((StrGet)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }
        /// <summary>
        /// Runner for the state chains, whose steps return nothing and act on the record passed as
        /// this.
        /// </summary>
        private void RunState(int next) { int action, target = 0; do { action = -1; ((StateStep)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, this); } while (action == -1); }

        /// <summary>
        /// Slot 0 answers NotValid, slot 1 the model text, slot 5 the address text and slot 6 the
        /// colour. Slots 2 to 4 have other delegate types and are not read through Get or GetText.
        /// </summary>
        public bool NotValid => Get(0);
        public string Model => GetText(1);
        public string Mac => GetText(5);
        public string Color => GetText(6);

        /// <summary>
        /// The side comes from slot 2 with the SideGet signature; reading that slot through Get or
        /// GetText would call the step with the wrong signature.
        /// </summary>
        public TokenAccessLevelsProcessArchitecture AirPodSide
        { get { int next = 2, action, target = 0; TokenAccessLevelsProcessArchitecture r; do { action = -1; r = ((SideGet)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, this); } while (action == -1); return r; } }

        /// <summary>
        /// Lid counter byte from slot 4, read through the ByteGet signature.
        /// </summary>
        public byte CapCount
        { get { int next = 4, action, target = 0; byte r; do { action = -1; r = ((ByteGet)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, this); } while (action == -1); return r; } }

        /// <summary>
        /// Auto-connect state read from slot 9 through the AutoGet signature.
        /// </summary>
        public LocalSiteStringAllGroups AutoConnect
        { get { int next = 9, action, target = 0; LocalSiteStringAllGroups r; do { action = -1; r = ((AutoGet)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, this); } while (action == -1); return r; } }

        /// <summary>
        /// Signal strength read from slot 11 through the ShortGet signature.
        /// </summary>
        public short Rssi
        { get { int next = 11, action, target = 0; short r; do { action = -1; r = ((ShortGet)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, this); } while (action == -1); return r; } }

        /// <summary>
        /// Battery table from slot 12. The getter returns whatever dictionary that step hands back,
        /// so whether callers share it with the record depends on that step.
        /// </summary>
        public Dictionary<string, int> Battery
        { get { int next = 12, action, target = 0; Dictionary<string, int> r; do { action = -1; r = ((BatteryGet)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, this); } while (action == -1); return r; } }

        /// <summary>
        /// Audio-output switch state read from slot 13, apart from the chain at 30 to 44 that
        /// computes it.
        /// </summary>
        public StartedgetWindowsCodePage SwitchAudioOut
        { get { int next = 13, action, target = 0; StartedgetWindowsCodePage r; do { action = -1; r = ((SwitchGet)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, this); } while (action == -1); return r; } }

        /// <summary>
        /// Popup animation kind read from slot 14 through the AnimationGet signature.
        /// </summary>
        public SerializeTopLevelAssemblyTypeResolver Animation
        { get { int next = 14, action, target = 0; SerializeTopLevelAssemblyTypeResolver r; do { action = -1; r = ((AnimationGet)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, this); } while (action == -1); return r; } }

        /// <summary>
        /// Playback state is read from slot 50, which sits between the animation range and the
        /// auto-connect range of the table.
        /// </summary>
        public RelativeSearchPathgetContextID Playback
        { get { int next = 50, action, target = 0; RelativeSearchPathgetContextID r; do { action = -1; r = ((PlaybackGet)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, this); } while (action == -1); return r; } }

        // Hex text -> bit text, four bits per digit (slot 10).
        private static string getBaseUtcOffsetNoKey(string hex)
        { int next = 10, action, target = 0; string r; do { action = -1; r = ((BitsStep)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, hex); } while (action == -1); return r; }

        /// <summary>
        /// Entry points for the three state chains at slots 15, 30 and 51; each runs through
        /// RunState until one of its steps sets action.
        /// </summary>
        private void CreatorAuthorityFixupHolder() => RunState(15);          // playback state from the ear flags
        private void AddMemoryPressureCMSTIMEUNITTYPEMONTHS() => RunState(30); // audio-output switch state
        private void NumOverflowPI() => RunState(51);                        // auto-connect state

        // Popup animation kind from the lid segment (steps 45-49).
        private void getCursorVisibleCustomAttribute(string lid)
        {
            // buffer and value are scratch shared by the lid steps across passes; value starts at
            // zero.
            int next = 45, action, target = 0; object buffer = null; int value = 0;
            // The lid text goes to every step unchanged, and the steps reach the record only
            // through this.
            do { action = -1; ((LidStep)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, ref buffer, ref value, this, lid); } while (action == -1);
        }

        // One trace line: tag, side, flags and the battery table (steps 61-81; try 76-79, finally 80).
        public void WriteTrace(string tag)
        {
            // Scratch for the trace chain. side, a to f, battery and current are string locals
            // carried across steps, values and keys hold a battery dictionary and a List<string>
            // enumerator, and number starts at zero.
            int next = 61, action, target = 0; object buffer = null; string side = null, a = null, b = null, c = null, d = null, e = null, f = null, battery = null, current = null;
            Dictionary<string, int> values = null; List<string>.Enumerator keys = default; int number = 0;
            // Unlike the other runners, this loop runs one slot per pass, so it can see when next
            // reaches the protected range at 76.
            for (;;)
            {
                // Slot 76 is the only way into the protected range. Steps from 76 run inside try
                // until one sets action, and by then target must hold the slot to resume at.
                if (next == 76)
                {
                    // The finally block forces next to 80 and runs the cleanup steps whether the
                    // try steps finished or threw. On a throw, the exception leaves WriteTrace
                    // after step 80 has run.
                    try { do { action = -1; ((TraceStep)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, null, ref buffer, ref side, ref a, ref b, ref c, ref d, ref e, ref f, ref values, ref battery, ref keys, ref current, ref number, this, tag); } while (action == -1); }
                    finally { next = 80; do { action = -1; ((TraceStep)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, null, ref buffer, ref side, ref a, ref b, ref c, ref d, ref e, ref f, ref values, ref battery, ref keys, ref current, ref number, this, tag); } while (action == -1); }
                    // Resumes at the slot held in target, since the finally chain has overwritten
                    // next.
                    next = target; continue;
                }
                // The Exception argument is always null in this runner; every call passes null.
                action = -1; ((TraceStep)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, null, ref buffer, ref side, ref a, ref b, ref c, ref d, ref e, ref f, ref values, ref battery, ref keys, ref current, ref number, this, tag);
                // Outside the protected range, any step that changes action ends the trace.
                if (action != -1) return;
            }
        }

        // The state text of the record (steps 82-107); the watcher compares it to tell changes.
        public string NullStreamReaderOSVersion()
        {
            // Scratch strings e, g, h and i and buffer persist across the text steps, all starting
            // null.
            int next = 82, action, target = 0; string e = null, g = null, h = null, i = null; object buffer = null; string r;
            // The returned text comes from the step that sets action; values returned by earlier
            // steps are discarded.
            do { action = -1; r = ((TextStep)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, ref e, ref buffer, ref g, ref h, ref i, this); } while (action == -1);
            return r;
        }

        // Same model, colour, lid counter and battery values (steps 108-126; try 117-123, finally 124).
        public override bool Equals(object obj)
        {
            // other starts null, number has no value and result is false before the first step.
            // entries and entry keep the dictionary enumeration alive across steps.
            int next = 108, action, target = 0; Self other = null; object buffer = null; int? number = null; bool result = false; bool r;
            Dictionary<string, int>.Enumerator entries = default; KeyValuePair<string, int> entry = default;
            // Same single-step loop as WriteTrace, here watching for slot 117.
            for (;;)
            {
                // Steps from 117 run inside try while entries walks a dictionary. The finally
                // chain at 124 runs even if one of those steps throws.
                if (next == 117)
                {
                    try { do { action = -1; ((EqualsStep)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, null, ref other, ref buffer, ref number, ref entries, ref entry, ref result, obj, this); } while (action == -1); }
                    finally { next = 124; do { action = -1; ((EqualsStep)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, null, ref other, ref buffer, ref number, ref entries, ref entry, ref result, obj, this); } while (action == -1); }
                    // target carries the slot to resume at after the protected range, because the
                    // finally chain reuses next.
                    next = target; continue;
                }
                // obj is passed as is, so a null or foreign object reaches the steps unchanged;
                // the steps decide how to treat it.
                action = -1; r = ((EqualsStep)EnsuresOnThrowValueSize[next])(ref next, ref action, ref target, null, ref other, ref buffer, ref number, ref entries, ref entry, ref result, obj, this);
                // The return value is what the ending step returns; result is only the steps'
                // scratch flag and is not returned directly.
                if (action != -1) return r;
            }
        }

        private sealed unsafe partial class getRawDefaultValueThrowExceptionIfDisposedCancellationTokenSource
        {
            /// <summary>
            /// Fills the nested class's own two-slot table, then runs its initialiser from slot 0
            /// once, before the type is first used.
            /// </summary>
            static getRawDefaultValueThrowExceptionIfDisposedCancellationTokenSource()
            {
                // Slot 0 holds the ClosureInit initialiser and slot 1 the hex-digit step; each
                // must be read back through the signature it was stored with.
                MuiResourceTypeIdStringStringIdsSizeFrameworkCultures = new IntPtr[] { (IntPtr)(ClosureInit)(&RangeWorkerThreadTransfer), (IntPtr)(NibbleStep)(&ExpandEnvironmentVariablesRefusedSet) };
                int next = 0, action, target = 0;
                // The initialiser receives only the three control values, so whatever it prepares
                // goes into static state rather than a return value.
                do { action = -1; ((ClosureInit)MuiResourceTypeIdStringStringIdsSizeFrameworkCultures[next])(ref next, ref action, ref target); } while (action == -1);
            }

            // One hex digit -> four bits (slot 1).
            internal string FoundYearPatternFlaginnerTask(char digit)
            { int next = 1, action, target = 0; string r; do { action = -1; r = ((NibbleStep)MuiResourceTypeIdStringStringIdsSizeFrameworkCultures[next])(ref next, ref action, ref target, ref digit); } while (action == -1); return r; }
        }
    }
}
