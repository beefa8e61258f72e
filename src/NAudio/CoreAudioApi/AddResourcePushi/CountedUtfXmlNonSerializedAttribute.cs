/*
 * Declares process-wide static state: many public System.Guid fields and one private array of
 * native-sized integers, all held in an internal partial class. No field has an initializer, so
 * until something assigns them each Guid holds the default Guid value and the array reference is
 * null. Every other declaration of this partial class shares these same fields.
 */
namespace NAudio.CoreAudioApi.AddResourcePushi {
    internal partial class CountedUtfXmlNonSerializedAttribute {
        /// <summary>
        /// Each Guid field is static and not readonly, so any code in the assembly may reassign it
        /// at any time, and the new value is seen by all threads. There is no locking or volatile
        /// marking. Guid is a 16-byte struct, so a write is not guaranteed to be atomic, and a
        /// reader running at the same time as a writer is not guaranteed a whole value.
        /// </summary>
        public static System.Guid EndProloggetCharCapacity;
        public static System.Guid AsyncDelegateUnregisterTrackingHandler;
        public static System.Guid TopNativeNational;
        public static System.Guid AssemblyEvidencegetFrameworkDescription;
        public static System.Guid GetRuntimeResourceStringGetRanges;
        public static System.Guid IndexerGetDelegateFailedAssemblyInfo;
        public static System.Guid DTTCharSetMask;
        public static System.Guid GetCharEnvironment;
        public static System.Guid getModuleVersionIdgetUseNetCoreTimer;
        public static System.Guid getSettingsFindMethod;
        public static System.Guid getTypeInformationAsAny;
        public static System.Guid ReservedICustomFormatter;
        public static System.Guid getPercentGroupSeparatorCustomAttributeExtensions;
        public static System.Guid ControlBreakHResultExceptionMarshaler;
        public static System.Guid ByteEqualityComparerForkJoinOperationType;
        public static System.Guid CObyteBuffer;
        public static System.Guid DisallowBindingsCompareOptions;
        public static System.Guid IsCaseInsensitivegetNow;
        public static System.Guid SetErrorSetMinThreads;
        public static System.Guid ThrowOnUnmappableCharEnabledRecordFixup;
        public static System.Guid BleSGetUIntArray;
        public static System.Guid SystemOperatorNum;
        public static System.Guid PercentPositivePatternParseExact;
        public static System.Guid getNumberGroupSeparatorSignData;
        public static System.Guid setTreatControlCAsInputDXNDS;
        public static System.Guid LocalBoolUseDllDirectoryForDependencies;
        public static System.Guid CreateDigestDefineManifestResource;
        public static System.Guid GenerateProgIdForTypeNoFlags;
        public static System.Guid DSObjectAllGuidScheme;
        public static System.Guid NTAuthorityXmlIgnoreMemberAttribute;
        public static System.Guid KeyAlgorithmCOMException;
        public static System.Guid BaseNameUpgradeToWriterLock;
        public static System.Guid WaitOneSyncStream;
        public static System.Guid IsPublicAssemblyDescriptionAttribute;
        public static System.Guid TXTSCMSCOMSERVERFLAGISCLRCLASS;
        public static System.Guid CausalityTraceLevelgetProcessorArchitecture;
        public static System.Guid ConstructionExceptionDynamicTypeInfo;
        public static System.Guid EventWaitHandleRightsgetIsAttached;
        public static System.Guid UIntPtrArrayTypeInfoIIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICAL;
        public static System.Guid getFullTypeNameEncodeHexString;
        public static System.Guid IEEERemainderTransformDispRetVals;
        public static System.Guid SymDocumentTypeCallingConvention;
        public static System.Guid FromAsyncTrimPromiseRemoveMemoryPressure;
        public static System.Guid ComponentCountLimitResourceManagerNeutralResourcesFound;
        public static System.Guid getIsStaticConfigId;
        public static System.Guid VTARRAYgetConstructionException;
        /// <summary>
        /// Guid is a value type, so reading any of these fields gives the caller a separate copy.
        /// Reassigning the field afterwards does not change copies already taken, and changing a
        /// local copy never changes the field.
        /// </summary>
        public static System.Guid TypeLoadExceptionHEBREW;
        public static System.Guid LetterNumberIsLong;
        public static System.Guid SetApartmentStateNoDefineVersionResource;
        public static System.Guid EventChannelAttributeEmptyReadOnlyDictionaryInternal;
        public static System.Guid getWindowsCodePageAsInt;
        public static System.Guid LocalAuthorityGetSequencePoints;
        public static System.Guid EvidenceCollectiongetWeek;
        public static System.Guid AnyOtherOriginSchemeEnableJITcompileOptimizer;
        public static System.Guid FirstMatchCodeGroupTAIWANLUNISOLAR;
        public static System.Guid CallerMemberNameAttributegetLocalVariables;
        public static System.Guid bufferSizeCompleteOnCountdownPromise;
        public static System.Guid ArgumentOutOfRangeListInsertgetPayload;
        public static System.Guid MainAssemblyExternalException;
        public static System.Guid TaskWaitEndsetHashAlgorithm;
        public static System.Guid RijndaelManagedCompatibleFrameworksMetadataEntryFieldId;
        public static System.Guid MLangDecoderGenericInst;
        public static System.Guid IMPLTYPEFLAGFSOURCETargetMethods;
        public static System.Guid ForegroundIntensityToday;
        public static System.Guid PublicKeyEventSourceAttribute;
        public static System.Guid ProgramsISection;
        public static System.Guid SetLastWriteTimeUtcIMPNOFLOW;
        public static System.Guid BeginBufferedArrayCFB;
        public static System.Guid getSafeWaitHandleReadCache;
        public static System.Guid getSubscriptionIdCreate;
        public static System.Guid ProcessMessageFinishsetTitle;
        public static System.Guid DownArrowIsSecurityCritical;
        public static System.Guid InitOnlyUnion;
        public static System.Guid AbortRequestedFileShare;
        public static System.Guid getPortmillisecondsTimeout;
        public static System.Guid NaNSymbolgetpermissionSetID;
        public static System.Guid setUIConfigNodeSubType;
        public static System.Guid DecryptHidden;
        public static System.Guid InspectableArrayCreateMessageSink;
        public static System.Guid NativeTerminalServerSid;
        public static System.Guid getStackTracegetExecution;
        public static System.Guid DSObjectAllUNICODESTRING;
        public static System.Guid setLengthDuration;
        public static System.Guid EastAsianLunisolarCalendarGetBoolean;
        public static System.Guid DomainCompressedStackIChannelReceiver;
        public static System.Guid SyncStackLineNo;
        public static System.Guid YearDefaultCompressedStackSwitcher;
        public static System.Guid EmitsetAttributes;
        public static System.Guid AMDExporterEventKind;
        public static System.Guid SetValueIsCreated;
        public static System.Guid ClosedDelegateOnlyOnDeserializedAttribute;
        public static System.Guid MaximumAgeUnitAccountDomainAdminsSid;
        public static System.Guid ArgumentInvalidArgumentForComparisonFailedAssemblyInfo;
        public static System.Guid KerbWorkstationUnlockLogonsetTitle;
        public static System.Guid IEquatablegetPublicOnly;
        /// <summary>
        /// The only private member, reachable solely from code in this class's own declarations. It
        /// holds a reference to an array, null until assigned, and every reader must handle that
        /// null. Each nint element is 4 bytes in a 32-bit process and 8 bytes in a 64-bit one, so
        /// the array's size in bytes depends on the process bitness.
        /// </summary>
        private static nint[] getIsMethodDefKeyedCollection;
    }
}
