/*
 * Maps a model string to the list of headphone features it supports, and to a yes/no answer for
 * each of nine features, by running steps from one static function-pointer table. Each internal
 * method starts at a fixed slot and calls that slot with the position, action and target by
 * reference. It loops while the step leaves action at -1 and returns what the last step returned.
 * Each test method can also be called on its own, outside the list.
 * AddressKindAccountDomainAdminsSid must fill the table before any of these methods runs.
 */
using System;
using System.Collections.Generic;

namespace MagicPods.Interfaces.ReflectionOnlyTypeContextInline
{
    using unsafe FeatureStep = delegate*<ref int, ref int, ref int, ref List<global::MagicPods.Interfaces.HeadphoneFeaturesName>, string, List<global::MagicPods.Interfaces.HeadphoneFeaturesName>>;
    using unsafe ChainStep = delegate*<ref int, ref int, ref int, ref object, string, bool>;
    using unsafe TestStep = delegate*<ref int, ref int, ref int, string, bool>;

    // Runners for ResetColorTimeSpanFormat.cs. Slot i = step i; 212 steps.
    // 0-18 the features list: one "add feature N if test N(model)" per feature, in the order of the list.
    // 19-211 the nine tests the list calls, in the same order (entries 19, 22, 53, 84, 87, 118, 149, 180, 181:
    // the step numbers nothing jumps to). Six are chains of 15 table look-ups ("model == table[key]", match ->
    // a true step, else the next look-up, the last mismatch -> a false step); three hand the model to a
    // model-family test of FromMillisecondsgetOutArgs.ArithmeticExceptionDeserializeMethodResponse.
    // The 90 "true" steps (and the 6 "false" ones) have the same body; their order in the slots is a free choice.
    internal unsafe partial class ResetColorTimeSpanFormat
    {
        /// <summary>
        /// Three signatures share the array as nint: slots 0-18 are FeatureStep, slots 19-21, 84-86
        /// and 180 are TestStep, and slots 22-83, 87-179 and 181-211 are ChainStep. The count
        /// checks out: 19 list steps, plus six chains of 31 slots (186), plus seven test slots,
        /// make 212. A runner casts every slot it reaches to its own signature, so a chain run must
        /// only move between ChainStep slots. Because the array index is the step number, adding or
        /// moving an entry renumbers every later step and shifts every entry point below.
        /// </summary>
        private static void AddressKindAccountDomainAdminsSid() => DXDSNAssemblyAttributesGoHere = new nint[]
        {
            (nint)(FeatureStep)(&ISOFindMethod),  // 0
            (nint)(FeatureStep)(&ResolveFieldHandleArchive),  // 1
            (nint)(FeatureStep)(&SemaphoreFullExceptionsetInitializationFlags),  // 2
            (nint)(FeatureStep)(&GetOptionalCustomModifiersgetSupportsDynamicPartitions),  // 3
            (nint)(FeatureStep)(&POLICYNOTIFICATIONUCOMITypeComp),  // 4
            (nint)(FeatureStep)(&OutTypeMaskgetMember),  // 5
            (nint)(FeatureStep)(&DefinitionIdentityDelegateSerializationHolder),  // 6
            (nint)(FeatureStep)(&HashtablegetWebName),  // 7
            (nint)(FeatureStep)(&RuntimeInformationgetDependentOSData),  // 8
            (nint)(FeatureStep)(&getDemandedResourcesPreviousApplicationIdentity),  // 9
            (nint)(FeatureStep)(&RightToLeftEmbeddingNamespace),  // 10
            (nint)(FeatureStep)(&getFullTrustAssembliesCategory),  // 11
            (nint)(FeatureStep)(&ReadArrayFindIndex),  // 12
            (nint)(FeatureStep)(&FaultActorgetHasInfo),  // 13
            (nint)(FeatureStep)(&getOperationsLdelemRef),  // 14
            (nint)(FeatureStep)(&HebrewNumberParsingStateManifestHash),  // 15
            (nint)(FeatureStep)(&AccessRuleTypeSecurityLogonType),  // 16
            (nint)(FeatureStep)(&UrlIdentityPermissionAddChild),  // 17
            (nint)(FeatureStep)(&DefineDefaultConstructorCanSkipCSEvaluation),  // 18
            (nint)(TestStep)(&PtrParameterModifier),  // 19
            (nint)(TestStep)(&StrongNameResuming),  // 20
            (nint)(TestStep)(&POLICYSERVERADMINRuntimeType),  // 21
            (nint)(ChainStep)(&EnumComponentsGetTypeKind),  // 22
            (nint)(ChainStep)(&ResourceTypeReflectionMemberAccess),  // 23
            (nint)(ChainStep)(&DeclaredMethodsgrfStateBits),  // 24
            (nint)(ChainStep)(&getModulesGetLibAttr),  // 25
            (nint)(ChainStep)(&XsdTypeKeyChar),  // 26
            (nint)(ChainStep)(&GetNamespaceStoreAssemblyEnumeration),  // 27
            (nint)(ChainStep)(&CreateDirectoryKeyValuePairTypeInfo),  // 28
            (nint)(ChainStep)(&SetDiscretionaryAclProtectionSaveCompleted),  // 29
            (nint)(ChainStep)(&InvalidComObjectExceptionUrtUser),  // 30
            (nint)(ChainStep)(&DesktopDirectorySyncTextWriter),  // 31
            (nint)(ChainStep)(&SelfSidKeyContainerPermission),  // 32
            (nint)(ChainStep)(&RemotingTraceAddDeclarativeSecurity),  // 33
            (nint)(ChainStep)(&AsyncWorkItemIMapView),  // 34
            (nint)(ChainStep)(&MethodSemanticsAttributesEventActivityOptions),  // 35
            (nint)(ChainStep)(&RunClassConstructorConstructorReturnMessage),  // 36
            (nint)(ChainStep)(&wParamFlagsgetCurrentThreadActivityId),  // 37
            (nint)(ChainStep)(&ReadOnlyDictionaryKeyEnumeratormactivityFilter),  // 38
            (nint)(ChainStep)(&setDateTimeFormatsetKeyContainerName),  // 39
            (nint)(ChainStep)(&ConvertAllSuspend),  // 40
            (nint)(ChainStep)(&SubcategoryMembershipCategoryMembershipDataEndfinally),  // 41
            (nint)(ChainStep)(&CreateRangesdgetAttributeString),  // 42
            (nint)(ChainStep)(&TaskContinuationgetWasUsed),  // 43
            (nint)(ChainStep)(&CompactOnceContextForm),  // 44
            (nint)(ChainStep)(&BuiltinPrintOperatorsSidServerIdentityObject),  // 45
            (nint)(ChainStep)(&ValueAtReturnNoStringInterning),  // 46
            (nint)(ChainStep)(&RuntimeMethodInfoGetApplicationComponentManifest),  // 47
            (nint)(ChainStep)(&ContingentPropertiesSmuggledMethodCallMessage),  // 48
            (nint)(ChainStep)(&DisablePrivateReflectionAttributeEndEvent),  // 49
            (nint)(ChainStep)(&LicenseFileGetOrderablePartitions),  // 50
            (nint)(ChainStep)(&ContainedInAnotherAssemblyIsClrTypeNamespace),  // 51
            (nint)(ChainStep)(&IgnoreSymbolStoreSequencePointsgetRenewalTime),  // 52
            (nint)(ChainStep)(&SelectScheduledTasks),  // 53
            (nint)(ChainStep)(&setNumberDecimalDigitsgetPadding),  // 54
            (nint)(ChainStep)(&TypeLibConverterArgsInArray),  // 55
            (nint)(ChainStep)(&ConsoleDomainIsolationByUser),  // 56
            (nint)(ChainStep)(&GetXmlNamespaceForMethodCallGenerateHash),  // 57
            (nint)(ChainStep)(&getDetailTail),  // 58
            (nint)(ChainStep)(&ExternalExceptionResolveAsmEvent),  // 59
            (nint)(ChainStep)(&getProcessorArchitectureFamily),  // 60
            (nint)(ChainStep)(&ContainedInAnotherAssemblyPARAMFLAGFLCID),  // 61
            (nint)(ChainStep)(&BinaryFormatterDecoderFallbackException),  // 62
            (nint)(ChainStep)(&mkeyInternalPartitionEnumerable),  // 63
            (nint)(ChainStep)(&Poprefpopipoprmname),  // 64
            (nint)(ChainStep)(&getPrincipalConfigNode),  // 65
            (nint)(ChainStep)(&getIsByRefVTVOID),  // 66
            (nint)(ChainStep)(&InitializedLoadFile),  // 67
            (nint)(ChainStep)(&getIsHomogenousVARCONST),  // 68
            (nint)(ChainStep)(&PostgetSourcePath),  // 69
            (nint)(ChainStep)(&CULTURELocal),  // 70
            (nint)(ChainStep)(&LineNumberInfoFormatNamespace),  // 71
            (nint)(ChainStep)(&INVOKEPROPERTYPUTHashHelpers),  // 72
            (nint)(ChainStep)(&TrustManagerUIContextYearEnd),  // 73
            (nint)(ChainStep)(&TryEntersetIgnoreCase),  // 74
            (nint)(ChainStep)(&PackingSizeGetGeneration),  // 75
            (nint)(ChainStep)(&getIsEnabledAddRange),  // 76
            (nint)(ChainStep)(&getTypeTokengetOpcode),  // 77
            (nint)(ChainStep)(&NotOnFaultedGetResponse),  // 78
            (nint)(ChainStep)(&HaveYearPropagateOutParameters),  // 79
            (nint)(ChainStep)(&DefineByValArrayGenericPrincipal),  // 80
            (nint)(ChainStep)(&NoErrorGetEnumeratord),  // 81
            (nint)(ChainStep)(&BlockCopygetXML),  // 82
            (nint)(ChainStep)(&TypeAnalysisParameter),  // 83
            (nint)(TestStep)(&SoapLanguagesetAutoFlush),  // 84
            (nint)(TestStep)(&ConstrainedsetYearMonthPattern),  // 85
            (nint)(TestStep)(&IntrospectionExtensionsGetMethodImplementationFlags),  // 86
            (nint)(ChainStep)(&EnvoyInfogetKeyChar),  // 87
            (nint)(ChainStep)(&ExecutionValueTypeFixupInfo),  // 88
            (nint)(ChainStep)(&getOutArgCountFunc),  // 89
            (nint)(ChainStep)(&IIDIManifestInformationCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS),  // 90
            (nint)(ChainStep)(&HebrewTokenClt),  // 91
            (nint)(ChainStep)(&RefanyvalThrowOnEventWriteErrors),  // 92
            (nint)(ChainStep)(&TimeoutDoNotAddrOfCspParentWindowHandle),  // 93
            (nint)(ChainStep)(&DESCUNIONClaims),  // 94
            (nint)(ChainStep)(&CltVolatileBool),  // 95
            (nint)(ChainStep)(&CheckTypeSecurityGetNamedDataSlot),  // 96
            (nint)(ChainStep)(&CompareInfoGetEvents),  // 97
            (nint)(ChainStep)(&MessageIdNumber),  // 98
            (nint)(ChainStep)(&VarargHomePhone),  // 99
            (nint)(ChainStep)(&ConsistencyGuaranteeDictionaryValueEnumerator),  // 100
            (nint)(ChainStep)(&HaveYearReleaseBoundObjects),  // 101
            (nint)(ChainStep)(&ProcessMessageFinishBitField),  // 102
            (nint)(ChainStep)(&getServerIdentityObjectPtrToStructure),  // 103
            (nint)(ChainStep)(&NestedTypeIsPrivate),  // 104
            (nint)(ChainStep)(&getURLNullableEqualityComparer),  // 105
            (nint)(ChainStep)(&IsInputRedirectedDateTimeToken),  // 106
            (nint)(ChainStep)(&ExporterEventKindSecurityContextDisableFlow),  // 107
            (nint)(ChainStep)(&SynchronizationContextNoFlowHostResolvePolicy),  // 108
            (nint)(ChainStep)(&DuplicateEvidenceActionGetChar),  // 109
            (nint)(ChainStep)(&DictionaryEntrygetException),  // 110
            (nint)(ChainStep)(&CdfIdentitysetMessageId),  // 111
            (nint)(ChainStep)(&PRIExceptionInfoSetLengthToFirstNull),  // 112
            (nint)(ChainStep)(&FromFileTimeUnderlyingField),  // 113
            (nint)(ChainStep)(&EnumAttributesEVENTACTIVITYCTRLSETID),  // 114
            (nint)(ChainStep)(&NonEventAttributePolicyStatement),  // 115
            (nint)(ChainStep)(&CreateLinkSynchronize),  // 116
            (nint)(ChainStep)(&SetImplementationFlagsGenerateDefinitionKey),  // 117
            (nint)(ChainStep)(&GetParamCustDataConsoleKeyInfo),  // 118
            (nint)(ChainStep)(&ReflectionOnlySetInterfaceConstraints),  // 119
            (nint)(ChainStep)(&BufferAssemblyIsolationByRoamingUser),  // 120
            (nint)(ChainStep)(&BufferHeightStopped),  // 121
            (nint)(ChainStep)(&DictionaryValueEnumeratorgetStore),  // 122
            (nint)(ChainStep)(&GCHandleCookieTableHopToThreadPoolAwaitable),  // 123
            (nint)(ChainStep)(&RectIsNestedFamily),  // 124
            (nint)(ChainStep)(&ParameterAttributesGetDocuments),  // 125
            (nint)(ChainStep)(&RaiseOnDeserializingEventVARFLAGFRESTRICTED),  // 126
            (nint)(ChainStep)(&TypeInfoLastWriteTime),  // 127
            (nint)(ChainStep)(&MakeGenericMethodNoArgs),  // 128
            (nint)(ChainStep)(&IgnoreIsValidTag),  // 129
            (nint)(ChainStep)(&GetTimeFormatNoVersion),  // 130
            (nint)(ChainStep)(&AppDomainUnloadedExceptionTimeSpan),  // 131
            (nint)(ChainStep)(&PermissionSetArithmeticException),  // 132
            (nint)(ChainStep)(&UnmarshaledObjectRetval),  // 133
            (nint)(ChainStep)(&MayFailParseFailureKind),  // 134
            (nint)(ChainStep)(&InfiniteTimeSpanFull),  // 135
            (nint)(ChainStep)(&getObjRefCurrentPrincipal),  // 136
            (nint)(ChainStep)(&IncrementReferenceCountSetupInformation),  // 137
            (nint)(ChainStep)(&RTLOSVERSIONINFOEXSecureStringToBSTR),  // 138
            (nint)(ChainStep)(&FastResourceComparergetAsUi),  // 139
            (nint)(ChainStep)(&getFormatsetTarget),  // 140
            (nint)(ChainStep)(&IContributeEnvoySinkGetNextChar),  // 141
            (nint)(ChainStep)(&EmitWriteLineCookie),  // 142
            (nint)(ChainStep)(&ResolveFieldgetXmlSegment),  // 143
            (nint)(ChainStep)(&DebugOutChnlsetProviderType),  // 144
            (nint)(ChainStep)(&MethodInfoExchange),  // 145
            (nint)(ChainStep)(&tdescAliassetResources),  // 146
            (nint)(ChainStep)(&RealProxyFlagsGetLastAccessTimeUtc),  // 147
            (nint)(ChainStep)(&BlockCopyRijndaelManagedTransform),  // 148
            (nint)(ChainStep)(&GetPrimaryAndSecondaryLoadHint),  // 149
            (nint)(ChainStep)(&ValuesAndNamesEventAttributes),  // 150
            (nint)(ChainStep)(&FilterAttributeFrameworkDisplayName),  // 151
            (nint)(ChainStep)(&AddHourssetYearMonthPattern),  // 152
            (nint)(ChainStep)(&MngdNativeArrayMarshalerReadBlock),  // 153
            (nint)(ChainStep)(&NumberDecimalSeparatorgetIn),  // 154
            (nint)(ChainStep)(&PermissionTokenKeyComparerSupportsInterface),  // 155
            (nint)(ChainStep)(&SurrogateStackBasedReturnMessage),  // 156
            (nint)(ChainStep)(&getUserNameRestrictedCodeSid),  // 157
            (nint)(ChainStep)(&ExtensionOrAttributeQ),  // 158
            (nint)(ChainStep)(&PasswordDeriveBytesNotSet),  // 159
            (nint)(ChainStep)(&setDateTimeFormatAddKeyword),  // 160
            (nint)(ChainStep)(&ILDateSeparator),  // 161
            (nint)(ChainStep)(&OperationalGetLastWinError),  // 162
            (nint)(ChainStep)(&LastAccessTimeUtcIStructuralEquatable),  // 163
            (nint)(ChainStep)(&SecurityRuntimeNativeName),  // 164
            (nint)(ChainStep)(&ParamNameAccessControlModification),  // 165
            (nint)(ChainStep)(&TokenDefaultDaclConcat),  // 166
            (nint)(ChainStep)(&RequireFullgetXmlTypeName),  // 167
            (nint)(ChainStep)(&getAreAuditRulesProtectedSetReturnType),  // 168
            (nint)(ChainStep)(&MessageDictionaryCMSASSEMBLYDEPLOYMENTFLAGCREATEDESKTOPSHORTCUT),  // 169
            (nint)(ChainStep)(&IsGenericTypeUnauthenticatedPrincipal),  // 170
            (nint)(ChainStep)(&getRegisteredHandlersLegacyEvidenceList),  // 171
            (nint)(ChainStep)(&ValidateSlotgetAllLocalFiles),  // 172
            (nint)(ChainStep)(&ViewToLowerInvariant),  // 173
            (nint)(ChainStep)(&OptionalAttributegetPadding),  // 174
            (nint)(ChainStep)(&SetFieldIRemotingFormatter),  // 175
            (nint)(ChainStep)(&ToShortTimeStringDirectoryName),  // 176
            (nint)(ChainStep)(&HostCanGeneratecNamedArgs),  // 177
            (nint)(ChainStep)(&MRMDictionaryMakeGenericType),  // 178
            (nint)(ChainStep)(&CSharpCMSUSAGEPATTERNSCOPEAPPLICATION),  // 179
            (nint)(TestStep)(&SoapDayToUnixTimeSeconds),  // 180
            (nint)(ChainStep)(&BleProduct),  // 181
            (nint)(ChainStep)(&AsReadOnlygetInArgs),  // 182
            (nint)(ChainStep)(&getTypeFormatgetGlobalResourceContextBestFitCultureInfo),  // 183
            (nint)(ChainStep)(&getResolvedAssemblyFilesIMPALWAYSFLOW),  // 184
            (nint)(ChainStep)(&AdministratorRunImpersonated),  // 185
            (nint)(ChainStep)(&StrongNameKeyGengetIsJITOptimizerDisabled),  // 186
            (nint)(ChainStep)(&TokenSourceSourceFlags),  // 187
            (nint)(ChainStep)(&ActivatorLevelCrossAppDomainSink),  // 188
            (nint)(ChainStep)(&setWindowCRMkeysNoFault),  // 189
            (nint)(ChainStep)(&ThreadTransferReceiveObjIsMemberRef),  // 190
            (nint)(ChainStep)(&setProviderNameDangerousAddRef),  // 191
            (nint)(ChainStep)(&GetDynamicDirectoryFUNCFLAGS),  // 192
            (nint)(ChainStep)(&GetSizeGetRuntimeMethodHandleFromMetadataToken),  // 193
            (nint)(ChainStep)(&AddAccessRuleCancel),  // 194
            (nint)(ChainStep)(&KeyCollectionGetStandardSandbox),  // 195
            (nint)(ChainStep)(&TimeZoneTokenConstArray),  // 196
            (nint)(ChainStep)(&WINFINDDATAAmbiguousMatchException),  // 197
            (nint)(ChainStep)(&getCreatelocalInit),  // 198
            (nint)(ChainStep)(&getDayOfWeekConsoleSpecialKey),  // 199
            (nint)(ChainStep)(&MillisecondsGetDefaultMembers),  // 200
            (nint)(ChainStep)(&COREFILENOTFOUNDComConversionLossAttribute),  // 201
            (nint)(ChainStep)(&getProductUserEntryPoint),  // 202
            (nint)(ChainStep)(&SpecialKeyOption),  // 203
            (nint)(ChainStep)(&SoapLanguageSetCustomAttribute),  // 204
            (nint)(ChainStep)(&TraceOperationEventAttributes),  // 205
            (nint)(ChainStep)(&getIdentityMonitoringTotalProcessorTime),  // 206
            (nint)(ChainStep)(&TrimToSizeDynamicMethod),  // 207
            (nint)(ChainStep)(&ModelInterfaceMapping),  // 208
            (nint)(ChainStep)(&ElementIndexIsInvalid),  // 209
            (nint)(ChainStep)(&MemberInfoSerializationHolderThrowOnUnmappableCharUseAsm),  // 210
            (nint)(ChainStep)(&KnownAceIIDIEnumSTOREASSEMBLYFILE),  // 211
        };

        // The features of a model (steps 0-18).
        internal static List<global::MagicPods.Interfaces.HeadphoneFeaturesName> GetFeatures(string model)
        {
            // features starts null and goes to each step by reference, so a list that one step
            // creates or adds to is the one the later steps see. r is overwritten on every call.
            int next = 0, action, target = 0; List<global::MagicPods.Interfaces.HeadphoneFeaturesName> features = null, r;
            // Each step picks the next slot through next. The loop stops the first time a step
            // leaves action changed from -1, and r then holds that step's result; the returns of
            // all earlier steps are discarded.
            do { action = -1; r = ((FeatureStep)DXDSNAssemblyAttributesGoHere[next])(ref next, ref action, ref target, ref features, model); } while (action == -1);
            // Callers get the final step's return value, not the features local. A step that ends
            // the run must therefore return the list itself.
            return r;
        }

        // EarDetection; wraps the model-family test NumberBufferCaseInsensitiveHashCodeProvider (19-21)
        internal static bool BestFitDisabledAddBinary(string model)
        { int next = 19, action, target = 0; bool r; do { action = -1; r = ((TestStep)DXDSNAssemblyAttributesGoHere[next])(ref next, ref action, ref target, model); } while (action == -1); return r; }

        // FastSearch (22-52)
        internal static bool getDeclaredFieldsEncoderFallbackException(string model)
        { int next = 22, action, target = 0; object key = null; bool r; do { action = -1; r = ((ChainStep)DXDSNAssemblyAttributesGoHere[next])(ref next, ref action, ref target, ref key, model); } while (action == -1); return r; }

        // LowAudioLatency (53-83)
        internal static bool AddResourceDataHandle(string model)
        { int next = 53, action, target = 0; object key = null; bool r; do { action = -1; r = ((ChainStep)DXDSNAssemblyAttributesGoHere[next])(ref next, ref action, ref target, ref key, model); } while (action == -1); return r; }

        // AutoConnect; wraps IDLFLAGFINDynamicDirectory (84-86)
        internal static bool ReadToEndAsyncdBeforeFieldInit(string model)
        { int next = 84, action, target = 0; bool r; do { action = -1; r = ((TestStep)DXDSNAssemblyAttributesGoHere[next])(ref next, ref action, ref target, model); } while (action == -1); return r; }

        // AutoPlay (87-117)
        internal static bool TYPEFLAGFAGGREGATABLEInitializeServerObject(string model)
        { int next = 87, action, target = 0; object key = null; bool r; do { action = -1; r = ((ChainStep)DXDSNAssemblyAttributesGoHere[next])(ref next, ref action, ref target, ref key, model); } while (action == -1); return r; }

        // AutoPause (118-148)
        internal static bool VolatileWriteISTOREENUMASSEMBLIESFLAGMATCHSERVICING(string model)
        { int next = 118, action, target = 0; object key = null; bool r; do { action = -1; r = ((ChainStep)DXDSNAssemblyAttributesGoHere[next])(ref next, ref action, ref target, ref key, model); } while (action == -1); return r; }

        // ConnectDisconnectHotkey (149-179)
        internal static bool HandlerOffsetUnwrap(string model)
        { int next = 149, action, target = 0; object key = null; bool r; do { action = -1; r = ((ChainStep)DXDSNAssemblyAttributesGoHere[next])(ref next, ref action, ref target, ref key, model); } while (action == -1); return r; }

        // SwitchAudioOutput; one step, ProgIdRedirectionEntryFieldIdGetModuleHandle (180)
        internal static bool getAppDomainInitializergetHashSize(string model)
        { int next = 180, action, target = 0; bool r; do { action = -1; r = ((TestStep)DXDSNAssemblyAttributesGoHere[next])(ref next, ref action, ref target, model); } while (action == -1); return r; }

        // LowBatteryNotification (181-211)
        internal static bool getTypeStoreTransactionOperationType(string model)
        { int next = 181, action, target = 0; object key = null; bool r; do { action = -1; r = ((ChainStep)DXDSNAssemblyAttributesGoHere[next])(ref next, ref action, ref target, ref key, model); } while (action == -1); return r; }
    }
}
