/*
 * Keeps per-instance state (boolean flags, enum selections, a string-to-int table and readonly
 * values) and works on it through private static step methods that each take three ref ints b, c
 * and d, plus the instance and sometimes extra ref slots. Most steps read or assign one field, or
 * compute a number into b from one boolean field or one field comparison, so a flag maps to a pair
 * of values such as 100 or 103; c and d receive small fixed codes such as 0, 1, 4, 5, 81, 125 and
 * 126. One group compares the Model, Color, CapCount and Battery entries of two instances and logs
 * through LogWriter.LogInfo when they differ. Another group fills shared ref string slots and
 * builds a line per Battery key, and a final step writes all of these with Trace.WriteLine. TRACE
 * is defined here because System.Diagnostics.Trace methods are conditional on that symbol, so
 * without it the Trace.WriteLine call would not be compiled.
 */
#define TRACE

namespace NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata
{
    using System;

    internal partial class AppDomainInitializerArgumentsExclusive
    {
        /// <summary>
        /// Flag read by many b selectors, for example ArabicNumberSetupInformation gives 96 when
        /// true and 92 when false, UpdateKwdTriggersgetMethodName gives 85 when true and 86 when
        /// false, and NoFlagsCalendar gives 54 when true and 59 when false; each of these methods
        /// multiplies 0 or 1 by its own step before adding its own base.
        /// </summary>
        private bool WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue;

        /// <summary>
        /// Flag read by the b selectors AbortRequestedCompatibilitySwitches,
        /// getSubscriptionIdgetSkipVerification, GetRealObjectGetNamespace,
        /// SearchDataGetUrlsForUri, TimeSpanArraygetRNG and LMShareAllocateBufferFromNotGen, and
        /// also by StaticMethodOnlysetShortDatePattern, where it must be true, together with the
        /// next-but-one flag, for getFormFilterName to get 1 instead of 2.
        /// </summary>
        private bool FieldAccessExceptionSpecifyKind;

        /// <summary>
        /// Flag read only by b selectors; for example BinaryObjectIsContextOK and
        /// StringToCoTaskMemUniTokenIntegrityLevel give 103 when it is true and 100 when it is
        /// false, and DynamicTimeZoneInformationgetBufferHeight gives 84 or 83.
        /// </summary>
        private bool getNumberGroupSeparatorPersist;

        /// <summary>
        /// Flag that getNativeDigitsTypeLibrary clears to false before it rebuilds the tables, so
        /// any selector that reads it after that call, such as
        /// DefineDynamicAssemblyNoDefineVersionResource (87 when false, 91 when true), takes its
        /// false branch until something sets it again.
        /// </summary>
        private bool EnumConnectionPointsSubstringByTextElements;

        /// <summary>
        /// Flag read only by b selectors, for example getConstructorArgumentsCreateAppDomainLevel
        /// (35 when true, 34 when false) and RTDynamicMethodgetDefaultRequestSet (19 when true, 21
        /// when false).
        /// </summary>
        private bool FrameSecurityDescriptorWithResolverGlobalizationExtensions;

        /// <summary>
        /// Flag read only by b selectors, for example itemoutMaxSize (44 when true, 38 when false)
        /// and InternalRMgetIsBitOperatingSystem (28 when true, 29 when false).
        /// </summary>
        private bool primesAllFlags;

        /// <summary>
        /// Enum selection written by four setter steps, each with one fixed constant, and read back
        /// by AsIntCopyToAsyncInternald; the last setter that ran decides the value.
        /// </summary>
        private MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID IsAuthenticatedIntPtrTypeInfo;

        /// <summary>
        /// Enum selection set to CreateOaepIsCompliant or AccessRuleOaepSHA by four setter steps
        /// and returned by grfLocksSupportedActivityId.
        /// </summary>
        private NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.StartedgetWindowsCodePage ActivityIdLocalMachine;

        /// <summary>
        /// Enum value produced by casting the integer 1 or 2, in HandleRefInvokeMethod and in
        /// StaticMethodOnlysetShortDatePattern, and returned by UIConcurrentExclusiveSchedulerPair.
        /// </summary>
        private NAudio.CoreAudioApi.Interfaces.ApplicationTrustRemoteShutdown.SerializeTopLevelAssemblyTypeResolver getFormFilterName;

        /// <summary>
        /// Enum selection set to OverlappedLastImmediateValue or to
        /// GetInternalAppIdgetManifestModule by two setter steps and returned by
        /// PostalCodeIsSoapActionValidForMethodBase.
        /// </summary>
        private NAudio.CoreAudioApi.FieldTypessetNegativeSign.LocalSiteStringAllGroups LoadContextCreateActContextFromCategoryInstance;

        /// <summary>
        /// Written only by getNativeDigitsTypeLibrary, which sets it to
        /// ProtectedResourcessetNumberGroupSizes, and returned by
        /// YearDateSepSecurityCriticalAttribute; the AirPodSide comparisons in this file compare
        /// against the same constant.
        /// </summary>
        private NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.TokenAccessLevelsProcessArchitecture TotalMillisecondssetURI;

        /// <summary>
        /// Table built by AirpodsTables.setRoleNoWindows in BodyRemotingConfigInfo and in
        /// getNativeDigitsTypeLibrary, which replace the whole reference instead of editing
        /// entries; InitblkUnsafeDeserializeMethodResponse hands out this same reference.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> getUseSaltSandboxInterop;

        /// <summary>
        /// Readonly, so only a constructor or initializer can set it;
        /// SerObjectInfoInitIgnoreKanaType returns it.
        /// </summary>
        private readonly string ApplyToMembersgetAreAccessRulesCanonical;

        /// <summary>
        /// Readonly string returned by SetUnderlyingWriterSiteIdentityPermissionAttribute.
        /// </summary>
        private readonly string AddMinutesgetIsFaulted;

        /// <summary>
        /// Readonly flag returned by CreateNewServerSecurity.
        /// </summary>
        private readonly bool SecurityRulesAttributeRegister;

        /// <summary>
        /// Readonly string returned by WhenAnyFixedSizeArrayList.
        /// </summary>
        private readonly string FullyQualifiedNameExchange;

        /// <summary>
        /// Readonly short returned by HostExecutionContextDefaultNameClaimType.
        /// </summary>
        private readonly short ProcessMessageFinishgetRuntimeImageVersion;

        /// <summary>
        /// Readonly byte returned by FNonExtensibleXmlFieldOrder.
        /// </summary>
        private readonly byte YgetXmlNsForClrType;

        private static System.IntPtr[] EnsuresOnThrowValueSize;

        /// <summary>
        /// Static constructor: the runtime runs it once, before the first instance is created or
        /// any static member is used. If GetRaiseMethodBase throws, the runtime wraps the exception
        /// in TypeInitializationException, and every later use of the type fails the same way.
        /// </summary>
        static AppDomainInitializerArgumentsExclusive()
        {
            AppDomainInitializerArgumentsExclusive.GetRaiseMethodBase();
        }

        /// <summary>
        /// Returns SecurityRulesAttributeRegister and resets c to 0; b and d are not touched, as in
        /// the other plain getters here.
        /// </summary>
        private static bool CreateNewServerSecurity(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            var f = e.SecurityRulesAttributeRegister;
            c = 0;
            return f;
        }

        /// <summary>
        /// Returns ApplyToMembersgetAreAccessRulesCanonical and sets c to 0.
        /// </summary>
        private static string SerObjectInfoInitIgnoreKanaType(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            var f = e.ApplyToMembersgetAreAccessRulesCanonical;
            c = 0;
            return f;
        }

        /// <summary>
        /// Disposes the Dictionary enumerator held in i, sets c to 4 and returns false. Because i
        /// is passed by ref, Dispose acts on the caller's enumerator variable, not on a copy of the
        /// struct. It pairs with ResourceManagerStreamFoundTuple, which creates that enumerator.
        /// </summary>
        private static System.Boolean YellowUnmarshal(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            i.Dispose();
            c = 4;
            System.Boolean n = default;
            return n;
        }

        /// <summary>
        /// Returns true with c set to 0; none of the other parameters are read or written.
        /// </summary>
        private static System.Boolean getIsPrimitivegetLocalIndex(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            var n = true;
            c = 0;
            return n;
        }

        /// <summary>
        /// Returns TotalMillisecondssetURI, but sets c to 1, unlike the other getters, which set 0.
        /// </summary>
        private static NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.TokenAccessLevelsProcessArchitecture YearDateSepSecurityCriticalAttribute(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            var f = e.TotalMillisecondssetURI;
            c = 1;
            return f;
        }

        /// <summary>
        /// Builds a message string and a second string from two char arrays, then logs them through
        /// LogWriter.LogInfo with a null second argument and a null int? third argument. It returns
        /// false and sets c to 0.
        /// </summary>
        private static System.Boolean RunAndSaveGetVariables(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            // Each character is computed when the code runs, as the XOR of two int constants; the
            // cast to char keeps the low 16 bits of the result.
            var n = new System.Char[]
            {
                (System.Char)(701980776 ^ 701980718),
                (System.Char)(1836890127 ^ 1836890222),
                (System.Char)(1572380222 ^ 1572380242),
                (System.Char)(878817052 ^ 878817135),
                (System.Char)(1796270218 ^ 1796270319),
                (System.Char)(128592098 ^ 128592066),
                (System.Char)(296224481 ^ 296224413),
                (System.Char)(744476560 ^ 744476592),
                (System.Char)(1811483152 ^ 1811483219),
                (System.Char)(693688658 ^ 693688637),
                (System.Char)(2092560039 ^ 2092560075),
                (System.Char)(1107142992 ^ 1107142975),
                (System.Char)(24758654 ^ 24758540)
            };
            // g holds a reference to the latest char array; the assignment further down replaces
            // it, so after the method g refers to the second array.
            g = n;
            var p = new System.String(n);
            // h is cleared to null and copied into q, so LogInfo receives a null nullable int
            // instead of any earlier value held in h.
            h = null;
            var q = h;
            var r = new System.Char[]
            {
                (System.Char)(225540802 ^ 225540742),
                (System.Char)(1867731029 ^ 1867730996),
                (System.Char)(1432783147 ^ 1432783199),
                (System.Char)(1197493088 ^ 1197492993),
                (System.Char)(499754665 ^ 499754633),
                (System.Char)(749132813 ^ 749132872),
                (System.Char)(2030560125 ^ 2030560012),
                (System.Char)(1480816443 ^ 1480816462),
                (System.Char)(212877246 ^ 212877279),
                (System.Char)(373737969 ^ 373737885),
                (System.Char)(724688375 ^ 724688260)
            };
            g = r;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(p, null, q, new System.String(r));
            System.Boolean s = false;
            c = 0;
            return s;
        }

        /// <summary>
        /// Puts a 4-character string into the e slot (and its char array into f), then sets b from
        /// getNumberGroupSeparatorPersist: true gives 1*3+100 = 103, false gives 100. It returns
        /// null. The e slot is later joined with g, i and h by ToIntIsReadOnlyAttribute or
        /// LazyThreadSafetyModeMscorlibKeyedCollectionDebugView.
        /// </summary>
        private static System.String BinaryObjectIsContextOK(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            var k = new System.Char[]
            {
                (System.Char)(1906008836 ^ 1906008876),
                (System.Char)(850504866 ^ 850504942),
                (System.Char)(358514783 ^ 358514701),
                (System.Char)(1714207803 ^ 1714207762)
            };
            f = k;
            var m = e = new System.String(k);
            b = ((j.getNumberGroupSeparatorPersist ? 1 : 0) * 3) + 100;
            System.String n = default;
            return n;
        }

        /// <summary>
        /// Only chooses b: EnumConnectionPointsSubstringByTextElements true gives 4+87 = 91, false
        /// gives 87. It returns null and leaves every string slot unchanged.
        /// </summary>
        private static System.String DefineDynamicAssemblyNoDefineVersionResource(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            b = ((j.EnumConnectionPointsSubstringByTextElements ? 1 : 0) * 4) + 87;
            System.String k = default;
            return k;
        }

        /// <summary>
        /// Takes the string returned by getBaseUtcOffsetNoKey(g) and parses its second and third
        /// characters as base-10 digits into e and f. It returns whether the two digits are equal
        /// and sets c to 0.
        /// </summary>
        private static System.Boolean MakeReadOnlyVARFLAGFDEFAULTCOLLELEM(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.Int32 e,
            ref System.Int32 f,
            System.String g)
        {
            var h = getBaseUtcOffsetNoKey(g);
            // Substring(1, 1) needs at least 2 characters, and the next line needs at least 3; a
            // shorter string throws ArgumentOutOfRangeException, and a non-digit character makes
            // Convert.ToInt32 throw FormatException. Example: for "x77" e and f are both 7 and the
            // result is true; for "x37" the result is false.
            var i = e = ((System.Int32)(System.Convert.ToInt32(h.Substring(1, 1))));
            var j = f = ((System.Int32)(System.Convert.ToInt32(h.Substring(2, 1))));
            System.Boolean k = e == f;
            c = 0;
            return k;
        }

        /// <summary>
        /// Puts a 4-character string into e and sets b from
        /// WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue: true gives
        /// 4+92 = 96, false gives 92.
        /// </summary>
        private static System.String ArabicNumberSetupInformation(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            var k = new System.Char[]
            {
                (System.Char)(1085052997 ^ 1085053037),
                (System.Char)(1146359958 ^ 1146359990),
                (System.Char)(1278039532 ^ 1278039486),
                (System.Char)(2131582783 ^ 2131582742)
            };
            f = k;
            var m = e = new System.String(k);
            b = ((j.WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue ? 1 : 0) * 4) + 92;
            System.String n = default;
            return n;
        }

        /// <summary>
        /// Puts a 10-character string into the g slot. The flag is inverted:
        /// WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue false gives
        /// 1+85 = 86, true gives 85.
        /// </summary>
        private static System.String UpdateKwdTriggersgetMethodName(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            var k = new System.Char[]
            {
                (System.Char)(1419227850 ^ 1419227785),
                (System.Char)(782276398 ^ 782276431),
                (System.Char)(1624989461 ^ 1624989542),
                (System.Char)(177632724 ^ 177632689),
                (System.Char)(266987770 ^ 266987738),
                (System.Char)(1167575169 ^ 1167575278),
                (System.Char)(1312064878 ^ 1312064798),
                (System.Char)(1566224804 ^ 1566224833),
                (System.Char)(1446647932 ^ 1446647826),
                (System.Char)(722690135 ^ 722690167)
            };
            f = k;
            var m = g = new System.String(k);
            b = ((j.WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue ? 0 : 1) * 1) + 85;
            System.String n = default;
            return n;
        }

        /// <summary>
        /// b becomes 35 when FrameSecurityDescriptorWithResolverGlobalizationExtensions is true and
        /// 34 when it is false.
        /// </summary>
        private static void getConstructorArgumentsCreateAppDomainLevel(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.FrameSecurityDescriptorWithResolverGlobalizationExtensions ? 1 : 0) * 1) + 34);
        }

        /// <summary>
        /// Inverted choice with step 2: FrameSecurityDescriptorWithResolverGlobalizationExtensions
        /// false gives 2+19 = 21, true gives 19.
        /// </summary>
        private static void RTDynamicMethodgetDefaultRequestSet(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.FrameSecurityDescriptorWithResolverGlobalizationExtensions ? 0 : 1) * 2) + 19);
        }

        /// <summary>
        /// Compares the Model of m with the Model of the instance held in f: equal gives 1+111 =
        /// 112, different gives 111. The cast of f is to its own declared type and has no effect; a
        /// null f throws NullReferenceException.
        /// </summary>
        private static System.Boolean EnumBuildergetId(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            b = (((m.Model != ((AppDomainInitializerArgumentsExclusive)f).Model ? 0 : 1) * 1) + 111);
            System.Boolean n = default;
            return n;
        }

        /// <summary>
        /// b becomes 90 when AirPodSide equals ProtectedResourcessetNumberGroupSizes and 89
        /// otherwise; it returns null.
        /// </summary>
        private static System.String GREGORIANBlockSizeValue(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            b = (((j.AirPodSide == NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.TokenAccessLevelsProcessArchitecture.ProtectedResourcessetNumberGroupSizes ? 1 : 0) * 1) + 89);
            System.String k = default;
            return k;
        }

        /// <summary>
        /// Sets b to the fixed value 122, the same value EntrygetIsNestedAssembly writes when a
        /// Battery entry matches.
        /// </summary>
        private static System.Boolean setVersionCompatibilitygetDayOfWeek(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            b = 122;
            System.Boolean n = default;
            return n;
        }

        /// <summary>
        /// b becomes 59 when FrameSecurityDescriptorWithResolverGlobalizationExtensions is true and
        /// 58 when it is false.
        /// </summary>
        private static void TargetFrameworkIdUserKeySet(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.FrameSecurityDescriptorWithResolverGlobalizationExtensions ? 1 : 0) * 1) + 58);
        }

        /// <summary>
        /// Puts a 5-character string into the k slot, which
        /// GetRefTypeOfImplTypeCMSSECTIONIDASSEMBLYREQUESTSECTION prints later, and sets b to 73
        /// when primesAllFlags is true or 72 when it is false.
        /// </summary>
        private static void getKeyNumberDateTimeArray(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            var u = new System.Char[]
            {
                (System.Char)(1370354811 ^ 1370354729),
                (System.Char)(1242088074 ^ 1242088106),
                (System.Char)(1618213368 ^ 1618213265),
                (System.Char)(1353589894 ^ 1353589992),
                (System.Char)(625069801 ^ 625069769)
            };
            f = u;
            var w = k = new System.String(u);
            b = ((s.primesAllFlags ? 1 : 0) * 1) + 72;
        }

        /// <summary>
        /// Sets IsAuthenticatedIntPtrTypeInfo to setDefaultRequestSetgetOffsetLow and c to 0;
        /// UnadviseReadOnlyArrayAttribute makes the same assignment.
        /// </summary>
        private static void RequireHexPrefixAssemblyMetadataAttribute(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            e.IsAuthenticatedIntPtrTypeInfo = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.setDefaultRequestSetgetOffsetLow;
            c = 0;
        }

        /// <summary>
        /// b becomes 2+57 = 59 when primesAllFlags is true and 57 when it is false.
        /// </summary>
        private static void DESInputEncoding(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.primesAllFlags ? 1 : 0) * 2) + 57);
        }

        /// <summary>
        /// Prepares the Battery report. It puts a 10-character label into m, copies the instance's
        /// Battery reference into n, clears the accumulator o to an empty string, and stores in p
        /// an enumerator over a new list of three one-character key strings. It then sets b to 76.
        /// ArrayValueIIterator later looks up each key, and the key plus a suffix, in n.
        /// </summary>
        private static void getURLGetTrait(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            var u = new System.Char[]
            {
                (System.Char)(1914063244 ^ 1914063311),
                (System.Char)(1714515147 ^ 1714515114),
                (System.Char)(758235816 ^ 758235867),
                (System.Char)(1958747165 ^ 1958747256),
                (System.Char)(1956653234 ^ 1956653202),
                (System.Char)(2064542133 ^ 2064542166),
                (System.Char)(2077809432 ^ 2077809524),
                (System.Char)(534458957 ^ 534458914),
                (System.Char)(2028892616 ^ 2028892603),
                (System.Char)(1027738527 ^ 1027738618)
            };
            f = u;
            var w = m = new System.String(u);
            var x = n = s.Battery;
            var y = new System.String(new System.Char[]
            {
                (System.Char)(1993894321 ^ 1993894365)
            });
            var z = new System.String(new System.Char[]
            {
                (System.Char)(384175129 ^ 384175211)
            });
            var aa = new System.String(new System.Char[]
            {
                (System.Char)(72432331 ^ 72432296)
            });
            // o starts empty so that ArrayValueIIterator can add each line to it; if a caller's
            // earlier text were left in o, it would appear before the first line.
            var ab = o = new System.String(new System.Char[0]);
            var ac = ((System.Collections.Generic.List<System.String>)new System.Collections.Generic.List<System.String>()
            {
                y, z, aa
            }).GetEnumerator();
            // List enumerators start before the first item, so MoveNext (in
            // GetEnumUnderlyingTypePop or at the end of ArrayValueIIterator) has to run before
            // p.Current means anything. p is a struct passed by ref, so each MoveNext advances the
            // caller's copy.
            p = ((System.Collections.Generic.List<System.String>.Enumerator)ac);
            b = 76;
        }

        /// <summary>
        /// Sets b to the fixed value 78 and touches nothing else.
        /// </summary>
        private static void MaxPrimeArrayLengthText(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            b = 78;
        }

        /// <summary>
        /// Puts a 5-character string into the g slot, which the final Trace line prints, and sets b
        /// to 65 when WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue is
        /// true or 64 when it is false.
        /// </summary>
        private static void StrongNameCompareAssembliesByValArray(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            var u = new System.Char[]
            {
                (System.Char)(1623457501 ^ 1623457457),
                (System.Char)(1416738527 ^ 1416738490),
                (System.Char)(1948127848 ^ 1948127758),
                (System.Char)(344920261 ^ 344920241),
                (System.Char)(2018338015 ^ 2018338047)
            };
            f = u;
            var w = g = new System.String(u);
            b = ((s.WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue ? 1 : 0) * 1) + 64;
        }

        /// <summary>
        /// Returns the readonly byte YgetXmlNsForClrType and sets c to 0.
        /// </summary>
        private static System.Byte FNonExtensibleXmlFieldOrder(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            var f = e.YgetXmlNsForClrType;
            c = 0;
            return f;
        }

        /// <summary>
        /// Sets LoadContextCreateActContextFromCategoryInstance to OverlappedLastImmediateValue;
        /// CallvirtUCOMIEnumMoniker sets the other value.
        /// </summary>
        private static void setDisallowBindingRedirectsSetBindOptions(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            e.LoadContextCreateActContextFromCategoryInstance = NAudio.CoreAudioApi.FieldTypessetNegativeSign.LocalSiteStringAllGroups.OverlappedLastImmediateValue;
            c = 0;
        }

        /// <summary>
        /// Only sets c to 0; the instance is not read.
        /// </summary>
        private static void TrimChecksetDecoderFallback(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            c = 0;
        }

        /// <summary>
        /// Returns AddMinutesgetIsFaulted and sets c to 0.
        /// </summary>
        private static System.String SetUnderlyingWriterSiteIdentityPermissionAttribute(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            var f = e.AddMinutesgetIsFaulted;
            c = 0;
            return f;
        }

        /// <summary>
        /// Only sets c to 0; e, f and h are left as they are.
        /// </summary>
        private static void GetDelegateForFunctionPointerNumber(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.Object e,
            ref System.Int32 f,
            AppDomainInitializerArgumentsExclusive g,
            System.String h)
        {
            c = 0;
        }

        /// <summary>
        /// Same assignment as RequireHexPrefixAssemblyMetadataAttribute:
        /// IsAuthenticatedIntPtrTypeInfo becomes setDefaultRequestSetgetOffsetLow and c becomes 0.
        /// </summary>
        private static void UnadviseReadOnlyArrayAttribute(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            e.IsAuthenticatedIntPtrTypeInfo = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.setDefaultRequestSetgetOffsetLow;
            c = 0;
        }

        /// <summary>
        /// b becomes 6+38 = 44 when primesAllFlags is true and 38 when it is false.
        /// </summary>
        private static void itemoutMaxSize(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.primesAllFlags ? 1 : 0) * 6) + 38);
        }

        /// <summary>
        /// Inverted choice: primesAllFlags false gives 29, true gives 28.
        /// </summary>
        private static void InternalRMgetIsBitOperatingSystem(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.primesAllFlags ? 0 : 1) * 1) + 28);
        }

        /// <summary>
        /// Puts a 5-character string, built from different constants than in
        /// getKeyNumberDateTimeArray, into the same k slot, and makes the same b choice: 73 when
        /// primesAllFlags is true, 72 when it is false.
        /// </summary>
        private static void headgetCompany(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            var u = new System.Char[]
            {
                (System.Char)(1057370825 ^ 1057370779),
                (System.Char)(993719410 ^ 993719378),
                (System.Char)(2093411585 ^ 2093411694),
                (System.Char)(666284314 ^ 666284399),
                (System.Char)(1398471077 ^ 1398471121)
            };
            f = u;
            var w = k = new System.String(u);
            b = ((s.primesAllFlags ? 1 : 0) * 1) + 72;
        }

        /// <summary>
        /// Sets LoadContextCreateActContextFromCategoryInstance to
        /// GetInternalAppIdgetManifestModule and c to 0.
        /// </summary>
        private static void CallvirtUCOMIEnumMoniker(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            e.LoadContextCreateActContextFromCategoryInstance = NAudio.CoreAudioApi.FieldTypessetNegativeSign.LocalSiteStringAllGroups.GetInternalAppIdgetManifestModule;
            c = 0;
        }

        /// <summary>
        /// b becomes 7+37 = 44 when FrameSecurityDescriptorWithResolverGlobalizationExtensions is
        /// true and 37 when it is false.
        /// </summary>
        private static void YeartosetGroup(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.FrameSecurityDescriptorWithResolverGlobalizationExtensions ? 1 : 0) * 7) + 37);
        }

        /// <summary>
        /// Puts a 14-character string into the j slot, which the final Trace line prints after t,
        /// and sets b to 71 when FrameSecurityDescriptorWithResolverGlobalizationExtensions is true
        /// or 70 when it is false.
        /// </summary>
        private static void IsSortablesetApplicationIdentity(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            var u = new System.Char[]
            {
                (System.Char)(2002388497 ^ 2002388549),
                (System.Char)(1426022225 ^ 1426022182),
                (System.Char)(1308634240 ^ 1308634351),
                (System.Char)(636972234 ^ 636972266),
                (System.Char)(769757289 ^ 769757185),
                (System.Char)(1925777285 ^ 1925777376),
                (System.Char)(491321411 ^ 491321378),
                (System.Char)(1086429772 ^ 1086429736),
                (System.Char)(1477392347 ^ 1477392299),
                (System.Char)(1759831434 ^ 1759831522),
                (System.Char)(556559747 ^ 556559852),
                (System.Char)(5953660 ^ 5953554),
                (System.Char)(1015638562 ^ 1015638599),
                (System.Char)(1335674484 ^ 1335674375)
            };
            f = u;
            var w = j = new System.String(u);
            b = ((s.FrameSecurityDescriptorWithResolverGlobalizationExtensions ? 1 : 0) * 1) + 70;
        }

        /// <summary>
        /// Starts walking m's Battery entries by storing a new Dictionary enumerator in i, then
        /// sets b to 117. AceTypescode advances it, AddSentinelLockAssemblyPath reads Current, and
        /// YellowUnmarshal disposes it. Adding or removing entries in m.Battery during the walk
        /// makes the next MoveNext throw InvalidOperationException.
        /// </summary>
        private static System.Boolean ResourceManagerStreamFoundTuple(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            var n = i = ((System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator)m.Battery.GetEnumerator());
            b = 117;
            System.Boolean o = default;
            return o;
        }

        /// <summary>
        /// Logs a fixed message and a fixed second string through LogInfo with null second and
        /// third arguments. It returns false and sets c to 0, in the same way as
        /// RunAndSaveGetVariables, but with different text.
        /// </summary>
        private static System.Boolean AddOnLogSwitchLevelgetTryOffset(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            var n = new System.Char[]
            {
                (System.Char)(2110526860 ^ 2110526922),
                (System.Char)(337826684 ^ 337826589),
                (System.Char)(1710990511 ^ 1710990531),
                (System.Char)(1228834594 ^ 1228834641),
                (System.Char)(2057960378 ^ 2057960415),
                (System.Char)(2013578001 ^ 2013578033),
                (System.Char)(943251133 ^ 943251137),
                (System.Char)(24912306 ^ 24912274),
                (System.Char)(1784669374 ^ 1784669424),
                (System.Char)(1723205158 ^ 1723205203),
                (System.Char)(1072723560 ^ 1072723460),
                (System.Char)(1216385494 ^ 1216385466)
            };
            g = n;
            var p = new System.String(n);
            h = null;
            var q = h;
            var r = new System.Char[]
            {
                (System.Char)(145336344 ^ 145336412),
                (System.Char)(452324545 ^ 452324512),
                (System.Char)(1768353368 ^ 1768353324),
                (System.Char)(1940986648 ^ 1940986745),
                (System.Char)(1378918566 ^ 1378918534),
                (System.Char)(2038626407 ^ 2038626338),
                (System.Char)(1101293857 ^ 1101293904),
                (System.Char)(729887114 ^ 729887231),
                (System.Char)(1340574957 ^ 1340574860),
                (System.Char)(299043708 ^ 299043600),
                (System.Char)(1791621673 ^ 1791621722)
            };
            g = r;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(p, null, q, new System.String(r));
            System.Boolean s = false;
            c = 0;
            return s;
        }

        /// <summary>
        /// Logs a message made by String.Format from a format string and the CapCount values of m
        /// and of the instance in f, so both counts appear in the text. It returns false and sets c
        /// to 0. A null f throws NullReferenceException before anything is logged.
        /// </summary>
        private static System.Boolean MayCorruptProcessIEnumDefinitionIdentity(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            var n = new System.Char[]
            {
                (System.Char)(256835710 ^ 256835640),
                (System.Char)(1016948965 ^ 1016948868),
                (System.Char)(242009094 ^ 242009194),
                (System.Char)(2121598770 ^ 2121598785),
                (System.Char)(1645906111 ^ 1645906138),
                (System.Char)(790476588 ^ 790476556),
                (System.Char)(1617513470 ^ 1617513346),
                (System.Char)(705827927 ^ 705827959),
                (System.Char)(1224401609 ^ 1224401546),
                (System.Char)(1737325928 ^ 1737325833),
                (System.Char)(1086056423 ^ 1086056343),
                (System.Char)(1533597271 ^ 1533597204),
                (System.Char)(1314716231 ^ 1314716200),
                (System.Char)(1855842881 ^ 1855842868),
                (System.Char)(1574663922 ^ 1574663836),
                (System.Char)(194998649 ^ 194998541),
                (System.Char)(1037084535 ^ 1037084503),
                (System.Char)(67526988 ^ 67526967),
                (System.Char)(575447794 ^ 575447746),
                (System.Char)(700926741 ^ 700926824),
                (System.Char)(1271221881 ^ 1271221849),
                (System.Char)(14939864 ^ 14939897),
                (System.Char)(996918788 ^ 996918841),
                (System.Char)(633743961 ^ 633743993),
                (System.Char)(1035524609 ^ 1035524730),
                (System.Char)(409369346 ^ 409369395),
                (System.Char)(458557679 ^ 458557586)
            };
            g = n;
            // The format string is built from characters, so it decides where the two CapCount
            // values go; if it named more placeholders than the two arguments, String.Format would
            // throw FormatException.
            var q = System.String.Format(new System.String(n), m.CapCount, ((AppDomainInitializerArgumentsExclusive)f).CapCount);
            h = null;
            var r = h;
            var s = new System.Char[]
            {
                (System.Char)(1821837185 ^ 1821837253),
                (System.Char)(310953379 ^ 310953410),
                (System.Char)(1161697162 ^ 1161697278),
                (System.Char)(962543000 ^ 962543097),
                (System.Char)(489103530 ^ 489103498),
                (System.Char)(1463152158 ^ 1463152219),
                (System.Char)(847691847 ^ 847691830),
                (System.Char)(621981342 ^ 621981419),
                (System.Char)(779321253 ^ 779321284),
                (System.Char)(2034066651 ^ 2034066615),
                (System.Char)(322109358 ^ 322109405)
            };
            g = s;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(q, null, r, new System.String(s));
            System.Boolean t = false;
            c = 0;
            return t;
        }

        /// <summary>
        /// Rebuilds the instance's derived state from the string dictionary l. It records whether
        /// AirPodSide equals ProtectedResourcessetNumberGroupSizes, reads two entries of l by fixed
        /// keys, and stores the table that setRoleNoWindows returns into getUseSaltSandboxInterop.
        /// It then runs three instance methods in a fixed order and finally passes a third value
        /// from l to getCursorVisibleCustomAttribute.
        /// </summary>
        private static void BodyRemotingConfigInfo(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.Object e,
            ref System.String f,
            ref System.Int32 g,
            ref System.Boolean h,
            AppDomainInitializerArgumentsExclusive i,
            System.String j,
            System.Int16 k,
            System.Collections.Generic.Dictionary<System.String, System.String> l)
        {
            // h receives the comparison result, so the caller also gets this flag back through the
            // ref slot, not only setRoleNoWindows.
            var m = i.AirPodSide == NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.TokenAccessLevelsProcessArchitecture.ProtectedResourcessetNumberGroupSizes;
            h = m;
            var o = i;
            System.Boolean p = h;
            var q = l;
            var r = new System.Char[]
            {
                (System.Char)(148749779 ^ 148749745),
                (System.Char)(912145450 ^ 912145483),
                (System.Char)(837390978 ^ 837391094),
                (System.Char)(278827991 ^ 278827939),
                (System.Char)(542929829 ^ 542929856),
                (System.Char)(2009132783 ^ 2009132701),
                (System.Char)(1265176894 ^ 1265176903),
                (System.Char)(872992060 ^ 872992013)
            };
            e = r;
            // Indexing a Dictionary throws KeyNotFoundException when the key is missing, so l must
            // contain all three keys this method reads, or the method stops before the table is
            // replaced.
            var t = q[new System.String(r)];
            var u = l;
            var v = new System.Char[]
            {
                (System.Char)(1310203617 ^ 1310203523),
                (System.Char)(791666445 ^ 791666540),
                (System.Char)(1382238516 ^ 1382238528),
                (System.Char)(453173199 ^ 453173179),
                (System.Char)(1904410507 ^ 1904410606),
                (System.Char)(1071372575 ^ 1071372653),
                (System.Char)(462115475 ^ 462115562),
                (System.Char)(1443272803 ^ 1443272785)
            };
            e = v;
            // Replaces the table reference as a whole; anyone who got the old reference from
            // InitblkUnsafeDeserializeMethodResponse keeps the old table.
            o.getUseSaltSandboxInterop = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.setRoleNoWindows(p, t, ((System.Collections.Generic.Dictionary<System.String, System.String>)u)[new System.String(v)]);
            // These three calls come after the table is assigned, so any of them that reads
            // getUseSaltSandboxInterop sees the new table.
            i.CreatorAuthorityFixupHolder();
            i.AddMemoryPressureCMSTIMEUNITTYPEMONTHS();
            i.NumOverflowPI();
            var w = i;
            var x = l;
            var y = new System.Char[]
            {
                (System.Char)(682826860 ^ 682826767),
                (System.Char)(445518025 ^ 445517989),
                (System.Char)(1656403635 ^ 1656403676),
                (System.Char)(578017360 ^ 578017315),
                (System.Char)(184472050 ^ 184471959),
                (System.Char)(2090979023 ^ 2090978960),
                (System.Char)(726751971 ^ 726751872),
                (System.Char)(673532045 ^ 673532153),
                (System.Char)(1037805388 ^ 1037805374),
                (System.Char)(1638503093 ^ 1638503129)
            };
            e = y;
            w.getCursorVisibleCustomAttribute(((System.Collections.Generic.Dictionary<System.String, System.String>)x)[new System.String(y)]);
            c = 0;
        }

        /// <summary>
        /// Same b choice as ArabicNumberSetupInformation (96 when
        /// WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue is true, 92
        /// when false), but it writes no string slot.
        /// </summary>
        private static System.String setPositiveSignCalendricalCalculationsHelper(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            b = (((j.WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue ? 1 : 0) * 4) + 92);
            System.String k = default;
            return k;
        }

        /// <summary>
        /// Compares the first character of h with a fixed one-character string and stores 1 in
        /// getFormFilterName when they match or 2 otherwise, with the integer cast to the enum
        /// type. It sets c to 0.
        /// </summary>
        private static void HandleRefInvokeMethod(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.Object e,
            ref System.Int32 f,
            AppDomainInitializerArgumentsExclusive g,
            System.String h)
        {
            var i = (g);
            // Substring(0, 1) throws ArgumentOutOfRangeException for an empty h and
            // NullReferenceException for a null h, so h must hold at least one character.
            var j = h.Substring(0, 1);
            var k = new System.Char[]
            {
                (System.Char)(530119669 ^ 530119629)
            };
            e = k;
            var l = i.getFormFilterName = (NAudio.CoreAudioApi.Interfaces.ApplicationTrustRemoteShutdown.SerializeTopLevelAssemblyTypeResolver)(j == new System.String(k) ? 1 : 2);
            c = 0;
        }

        /// <summary>
        /// Inverted choice with step 2:
        /// WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue false gives
        /// 2+97 = 99, true gives 97.
        /// </summary>
        private static System.String ReferenceIdentityAddOvfUn(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            b = (((j.WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue ? 0 : 1) * 2) + 97);
            System.String k = default;
            return k;
        }

        /// <summary>
        /// Same preparation as getURLGetTrait: a 10-character label in m (built from different
        /// constants), Battery in n, an empty o, and an enumerator over the same three
        /// one-character keys in p. It sets b to 76.
        /// </summary>
        private static void ObjectDisposedExceptionASSEMBLYFLAGSUNKNOWN(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            var u = new System.Char[]
            {
                (System.Char)(1730311490 ^ 1730311425),
                (System.Char)(1722793203 ^ 1722793106),
                (System.Char)(888824219 ^ 888824296),
                (System.Char)(906416922 ^ 906417023),
                (System.Char)(1853757559 ^ 1853757527),
                (System.Char)(720742733 ^ 720742690),
                (System.Char)(1208764554 ^ 1208764666),
                (System.Char)(1923817934 ^ 1923817899),
                (System.Char)(519286247 ^ 519286153),
                (System.Char)(779090753 ^ 779090785)
            };
            f = u;
            var w = m = new System.String(u);
            var x = n = s.Battery;
            var y = new System.String(new System.Char[]
            {
                (System.Char)(1993894321 ^ 1993894365)
            });
            var z = new System.String(new System.Char[]
            {
                (System.Char)(384175129 ^ 384175211)
            });
            var aa = new System.String(new System.Char[]
            {
                (System.Char)(72432331 ^ 72432296)
            });
            var ab = o = new System.String(new System.Char[0]);
            var ac = ((System.Collections.Generic.List<System.String>)new System.Collections.Generic.List<System.String>()
            {
                y, z, aa
            }).GetEnumerator();
            p = ((System.Collections.Generic.List<System.String>.Enumerator)ac);
            b = 76;
        }

        /// <summary>
        /// b becomes 63 when AirPodSide equals ProtectedResourcessetNumberGroupSizes and 62
        /// otherwise.
        /// </summary>
        private static void RemoveSurrogateCurrentUICulture(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            b = (((s.AirPodSide == NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.TokenAccessLevelsProcessArchitecture.ProtectedResourcessetNumberGroupSizes ? 1 : 0) * 1) + 62);
        }

        /// <summary>
        /// Sets IsAuthenticatedIntPtrTypeInfo to MethodImplAttributeCounterSetSection and c to 0;
        /// getSchedulerXmlIgnoreMemberAttribute makes the same assignment.
        /// </summary>
        private static void IsValueCreatedEnableCodeDownload(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            e.IsAuthenticatedIntPtrTypeInfo = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.MethodImplAttributeCounterSetSection;
            c = 0;
        }

        /// <summary>
        /// Inverted choice with step 6: EnumConnectionPointsSubstringByTextElements false gives
        /// 6+33 = 39, true gives 33.
        /// </summary>
        private static void TypeIdgetContextID(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.EnumConnectionPointsSubstringByTextElements ? 0 : 1) * 6) + 33);
        }

        /// <summary>
        /// b becomes 24 when primesAllFlags is true and 23 when it is false.
        /// </summary>
        private static void IsSecurityTransparentMethodCallMessageWrapper(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.primesAllFlags ? 1 : 0) * 1) + 23);
        }

        /// <summary>
        /// Reads the second character of h as one hexadecimal digit into f. getFormFilterName
        /// becomes 1 only when FieldAccessExceptionSpecifyKind and
        /// EnumConnectionPointsSubstringByTextElements are both true and the digit is at most 8;
        /// otherwise it becomes 2.
        /// </summary>
        private static void StaticMethodOnlysetShortDatePattern(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.Object e,
            ref System.Int32 f,
            AppDomainInitializerArgumentsExclusive g,
            System.String h)
        {
            // The parse runs before any flag is checked, so a non-hex second character throws
            // FormatException even when both flags are false, and an h shorter than 2 characters
            // throws ArgumentOutOfRangeException. Example: "x5" gives 5, which passes the test;
            // "xA" gives 10, which selects 2.
            var i = f = ((System.Int32)(System.Convert.ToInt32(h.Substring(1, 1), 16)));
            var j = g.getFormFilterName = (NAudio.CoreAudioApi.Interfaces.ApplicationTrustRemoteShutdown.SerializeTopLevelAssemblyTypeResolver)(g.FieldAccessExceptionSpecifyKind && (g.EnumConnectionPointsSubstringByTextElements && i <= 8) ? 1 : 2);
            c = 0;
        }

        private static void getSchedulerXmlIgnoreMemberAttribute(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            // Same assignment as IsValueCreatedEnableCodeDownload: IsAuthenticatedIntPtrTypeInfo
            // becomes MethodImplAttributeCounterSetSection.
            e.IsAuthenticatedIntPtrTypeInfo = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.MethodImplAttributeCounterSetSection;
            c = 0;
        }

        /// <summary>
        /// Adds one report line for the current key q to the accumulator o, then advances p. The
        /// line is made of the key, a separator, the value of n[q] padded to width 2, a separator,
        /// the key again, a separator, the value of n[q plus a one-character suffix], and a closing
        /// pair. b then becomes 77 when another key follows and 79 when the list is finished.
        /// </summary>
        private static void ArrayValueIIterator(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            // Reading Current before the first MoveNext, or after MoveNext has returned false,
            // gives the default value (null) for a List<string> enumerator, so the lookups below
            // would throw ArgumentNullException.
            var u = q = p.Current;
            var v = new System.String[]
            {
                o,
                q,
                new System.String(new System.Char[]
            {
                (System.Char)(683564439 ^ 683564471)
            }),
                (r = ((System.Int32)(n[q]))).ToString().PadLeft(2, ' '),
                new System.String(new System.Char[]
            {
                (System.Char)(2015951297 ^ 2015951329)
            }),
                q,
                new System.String(new System.Char[]
            {
                (System.Char)(569014293 ^ 569014390),
                (System.Char)(1871270901 ^ 1871270869)
            }),
                (r = ((System.Int32)(((System.Collections.Generic.Dictionary<System.String, System.Int32>)n)[q + new System.String(new System.Char[]
            {
                (System.Char)(122830058 ^ 122829961)
            })]))).ToString(),
                new System.String(new System.Char[]
            {
                (System.Char)(323099513 ^ 323099481),
                (System.Char)(13865691 ^ 13865723)
            })
            };
            // Concat treats null elements as empty strings, so a null accumulator o does not
            // throw.
            var w = o = System.String.Concat(v);
            // MoveNext true gives 1*-2+79 = 77 and false gives 79; GetEnumUnderlyingTypePop uses
            // the same formula for the first advance.
            b = ((p.MoveNext() ? 1 : 0) * -2) + 79;
        }

        /// <summary>
        /// Puts a 4-character string into e and makes the same b choice as
        /// ArabicNumberSetupInformation: 96 when
        /// WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue is true, 92
        /// when false.
        /// </summary>
        private static System.String ParseNumbersgetIsPublic(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            var k = new System.Char[]
            {
                (System.Char)(39706866 ^ 39706842),
                (System.Char)(17416110 ^ 17416162),
                (System.Char)(386344821 ^ 386344789),
                (System.Char)(776656253 ^ 776656212)
            };
            f = k;
            var m = e = new System.String(k);
            b = ((j.WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue ? 1 : 0) * 4) + 92;
            System.String n = default;
            return n;
        }

        /// <summary>
        /// Logs a fixed prefix followed by the current key j.Key, used when
        /// AddSentinelLockAssemblyPath finds that the other instance's Battery lacks that key. It
        /// sets k to false, c to 5 and d to 126, so WindowsUserClaimSecurityEnabled later returns
        /// false.
        /// </summary>
        private static System.Boolean setCachePathOnDeserialized(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            var n = new System.Char[]
            {
                (System.Char)(1246054096 ^ 1246054038),
                (System.Char)(1021006564 ^ 1021006469),
                (System.Char)(1223658835 ^ 1223658815),
                (System.Char)(1386732112 ^ 1386732067),
                (System.Char)(2030225030 ^ 2030225123),
                (System.Char)(434916373 ^ 434916405),
                (System.Char)(1286968026 ^ 1286967974),
                (System.Char)(334133758 ^ 334133726)
            };
            g = n;
            var p = new System.String(n) + j.Key;
            h = null;
            var q = h;
            var r = new System.Char[]
            {
                (System.Char)(118066916 ^ 118066848),
                (System.Char)(1489133854 ^ 1489133951),
                (System.Char)(1072574390 ^ 1072574402),
                (System.Char)(554134164 ^ 554134261),
                (System.Char)(993475590 ^ 993475622),
                (System.Char)(1413289455 ^ 1413289386),
                (System.Char)(1784913099 ^ 1784913082),
                (System.Char)(1820294875 ^ 1820294830),
                (System.Char)(1600950141 ^ 1600950044),
                (System.Char)(241895846 ^ 241895882),
                (System.Char)(20030177 ^ 20030098)
            };
            g = r;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(p, null, q, new System.String(r));
            var s = false;
            k = s;
            c = 5;
            d = 126;
            System.Boolean t = default;
            return t;
        }

        /// <summary>
        /// Sets ActivityIdLocalMachine to CreateOaepIsCompliant and c to 0;
        /// CaseInsensitiveCodeAccessPermission makes the same assignment.
        /// </summary>
        private static void getEventSourcegetWritableType(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            e.ActivityIdLocalMachine = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.StartedgetWindowsCodePage.CreateOaepIsCompliant;
            c = 0;
        }

        /// <summary>
        /// b becomes 2+101 = 103 when FieldAccessExceptionSpecifyKind is true and 101 when it is
        /// false.
        /// </summary>
        private static System.String AbortRequestedCompatibilitySwitches(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            b = (((j.FieldAccessExceptionSpecifyKind ? 1 : 0) * 2) + 101);
            System.String k = default;
            return k;
        }

        /// <summary>
        /// b becomes 53 when IDLFLAGFINDynamicDirectory returns true for Model and 52 when it
        /// returns false.
        /// </summary>
        private static void setAsDecimalParallelInvoke(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((NAudio.CoreAudioApi.FromMillisecondsgetOutArgs.ArithmeticExceptionDeserializeMethodResponse.IDLFLAGFINDynamicDirectory(e.Model) ? 1 : 0) * 1) + 52);
        }

        /// <summary>
        /// Compares the CapCount of the instance in f with that of m: equal gives 116, different
        /// gives 115. MayCorruptProcessIEnumDefinitionIdentity logs the two counts.
        /// </summary>
        private static System.Boolean NestedFamilyBleUnS(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            b = (((((AppDomainInitializerArgumentsExclusive)f).CapCount == m.CapCount ? 1 : 0) * 1) + 115);
            System.Boolean n = default;
            return n;
        }

        /// <summary>
        /// Puts a 5-character string into the h slot, which the join in ToIntIsReadOnlyAttribute
        /// places last, and sets b to 107 when primesAllFlags is true or 106 when it is false.
        /// </summary>
        private static System.String DictionaryKeyCollectionRequiredBit(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            var k = new System.Char[]
            {
                (System.Char)(1363536357 ^ 1363536311),
                (System.Char)(1734459650 ^ 1734459682),
                (System.Char)(1857013771 ^ 1857013858),
                (System.Char)(1139018831 ^ 1139018785),
                (System.Char)(1766103438 ^ 1766103470)
            };
            f = k;
            var m = h = new System.String(k);
            b = (((j.primesAllFlags ? 1 : 0) * 1) + 106);
            System.String n = default;
            return n;
        }

        /// <summary>
        /// Puts a 4-character string into e, with an inverted step-2 choice:
        /// WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue false gives 99,
        /// true gives 97.
        /// </summary>
        private static System.String setExecutionZoom(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            var k = new System.Char[]
            {
                (System.Char)(1678915977 ^ 1678916001),
                (System.Char)(659874380 ^ 659874412),
                (System.Char)(268872557 ^ 268872511),
                (System.Char)(2115426437 ^ 2115426476)
            };
            f = k;
            var m = e = new System.String(k);
            b = ((j.WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue ? 0 : 1) * 2) + 97;
            System.String n = default;
            return n;
        }

        /// <summary>
        /// Puts a 10-character string into the g slot, built from different constants than in
        /// UpdateKwdTriggersgetMethodName, and makes the same choice: 86 when the flag is false, 85
        /// when it is true.
        /// </summary>
        private static System.String bufferSizeDateTime(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            var k = new System.Char[]
            {
                (System.Char)(1691370823 ^ 1691370756),
                (System.Char)(131717334 ^ 131717303),
                (System.Char)(275123449 ^ 275123338),
                (System.Char)(2051898830 ^ 2051898795),
                (System.Char)(2066425903 ^ 2066425871),
                (System.Char)(1818517751 ^ 1818517652),
                (System.Char)(1179994830 ^ 1179994786),
                (System.Char)(986520077 ^ 986520162),
                (System.Char)(2138536641 ^ 2138536626),
                (System.Char)(797029763 ^ 797029862)
            };
            f = k;
            var m = g = new System.String(k);
            b = ((j.WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue ? 0 : 1) * 1) + 85;
            System.String n = default;
            return n;
        }

        /// <summary>
        /// Compares the current entry's value with the other instance's Battery value for the same
        /// key: equal gives 122, different gives 121. The lookup throws KeyNotFoundException if the
        /// key is missing, so AddSentinelLockAssemblyPath must have found the key (b 120) first.
        /// </summary>
        private static System.Boolean EntrygetIsNestedAssembly(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            b = (((j.Value == ((AppDomainInitializerArgumentsExclusive)f).Battery[j.Key] ? 1 : 0) * 1) + 121);
            System.Boolean n = default;
            return n;
        }

        /// <summary>
        /// Inverted choice: primesAllFlags false gives 43, true gives 42.
        /// </summary>
        private static void getKeyFileIKeyValuePair(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.primesAllFlags ? 0 : 1) * 1) + 42);
        }

        /// <summary>
        /// Inverted choice with step 5:
        /// WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue false gives
        /// 5+54 = 59, true gives 54.
        /// </summary>
        private static void NoFlagsCalendar(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue ? 0 : 1) * 5) + 54);
        }

        /// <summary>
        /// Starts the comparison with another object. It stores l in f through a type test with as,
        /// so f is null when l is null or of another type. b becomes 110 when f is an instance of
        /// this class and 109 when it is null; every later step that reads f assumes the non-null
        /// case.
        /// </summary>
        private static System.Boolean POLICYCREATEPRIVILEGEFormatDecimal(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            var n = f = l as AppDomainInitializerArgumentsExclusive;
            b = (((f == null ? 0 : 1) * 1) + 109);
            System.Boolean o = default;
            return o;
        }

        /// <summary>
        /// Same rebuild as BodyRemotingConfigInfo, reading the same three keys from l, but it first
        /// sets TotalMillisecondssetURI to ProtectedResourcessetNumberGroupSizes and clears
        /// EnumConnectionPointsSubstringByTextElements. Selectors that read that flag afterwards
        /// take their false branch.
        /// </summary>
        private static void getNativeDigitsTypeLibrary(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.Object e,
            ref System.String f,
            ref System.Int32 g,
            ref System.Boolean h,
            AppDomainInitializerArgumentsExclusive i,
            System.String j,
            System.Int16 k,
            System.Collections.Generic.Dictionary<System.String, System.String> l)
        {
            i.TotalMillisecondssetURI = NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.TokenAccessLevelsProcessArchitecture.ProtectedResourcessetNumberGroupSizes;
            i.EnumConnectionPointsSubstringByTextElements = false;
            // The AirPodSide comparison runs after the two assignments above, so h reflects
            // AirPodSide as it reads once those fields have changed.
            var m = i.AirPodSide == NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.TokenAccessLevelsProcessArchitecture.ProtectedResourcessetNumberGroupSizes;
            h = m;
            var o = i;
            System.Boolean p = h;
            var q = l;
            var r = new System.Char[]
            {
                (System.Char)(148749779 ^ 148749745),
                (System.Char)(912145450 ^ 912145483),
                (System.Char)(837390978 ^ 837391094),
                (System.Char)(278827991 ^ 278827939),
                (System.Char)(542929829 ^ 542929856),
                (System.Char)(2009132783 ^ 2009132701),
                (System.Char)(1265176894 ^ 1265176903),
                (System.Char)(872992060 ^ 872992013)
            };
            e = r;
            // Throws KeyNotFoundException if the key is absent, and by then the two field
            // assignments above have already happened; they are not undone.
            var t = q[new System.String(r)];
            var u = l;
            var v = new System.Char[]
            {
                (System.Char)(1310203617 ^ 1310203523),
                (System.Char)(791666445 ^ 791666540),
                (System.Char)(1382238516 ^ 1382238528),
                (System.Char)(453173199 ^ 453173179),
                (System.Char)(1904410507 ^ 1904410606),
                (System.Char)(1071372575 ^ 1071372653),
                (System.Char)(462115475 ^ 462115562),
                (System.Char)(1443272803 ^ 1443272785)
            };
            e = v;
            o.getUseSaltSandboxInterop = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.setRoleNoWindows(p, t, ((System.Collections.Generic.Dictionary<System.String, System.String>)u)[new System.String(v)]);
            i.CreatorAuthorityFixupHolder();
            i.AddMemoryPressureCMSTIMEUNITTYPEMONTHS();
            i.NumOverflowPI();
            var w = i;
            var x = l;
            var y = new System.Char[]
            {
                (System.Char)(682826860 ^ 682826767),
                (System.Char)(445518025 ^ 445517989),
                (System.Char)(1656403635 ^ 1656403676),
                (System.Char)(578017360 ^ 578017315),
                (System.Char)(184472050 ^ 184471959),
                (System.Char)(2090979023 ^ 2090978960),
                (System.Char)(726751971 ^ 726751872),
                (System.Char)(673532045 ^ 673532153),
                (System.Char)(1037805388 ^ 1037805374),
                (System.Char)(1638503093 ^ 1638503129)
            };
            e = y;
            w.getCursorVisibleCustomAttribute(((System.Collections.Generic.Dictionary<System.String, System.String>)x)[new System.String(y)]);
            c = 0;
        }

        /// <summary>
        /// Inverted choice with step 3: EnumConnectionPointsSubstringByTextElements false gives 59,
        /// true gives 56.
        /// </summary>
        private static void EventTagSectiongetDisplayName(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.EnumConnectionPointsSubstringByTextElements ? 0 : 1) * 3) + 56);
        }

        /// <summary>
        /// Inverted choice: primesAllFlags false gives 36, true gives 35.
        /// </summary>
        private static void AddIdentitiesDeclaredMembers(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.primesAllFlags ? 0 : 1) * 1) + 35);
        }

        /// <summary>
        /// Inverted choice: primesAllFlags false gives 21, true gives 20.
        /// </summary>
        private static void getExecutionSafeCspKeyHandle(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.primesAllFlags ? 0 : 1) * 1) + 20);
        }

        /// <summary>
        /// Returns LoadContextCreateActContextFromCategoryInstance as the last setter left it and
        /// sets c to 0.
        /// </summary>
        private static NAudio.CoreAudioApi.FieldTypessetNegativeSign.LocalSiteStringAllGroups PostalCodeIsSoapActionValidForMethodBase(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            var f = e.LoadContextCreateActContextFromCategoryInstance;
            c = 0;
            return f;
        }

        /// <summary>
        /// b becomes 41 when AirPodSide equals ProtectedResourcessetNumberGroupSizes and 40
        /// otherwise.
        /// </summary>
        private static void BoxLineSeparator(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.AirPodSide == NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.TokenAccessLevelsProcessArchitecture.ProtectedResourcessetNumberGroupSizes ? 1 : 0) * 1) + 40);
        }

        /// <summary>
        /// Inverted AirPodSide test written with an extra subtraction: a match gives ((1-1)*-1)+94
        /// = 94, and no match gives ((0-1)*-1)+94 = 95. It returns null.
        /// </summary>
        private static System.String MinorVersionHasCurrent(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            b = (((((j.AirPodSide == NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.TokenAccessLevelsProcessArchitecture.ProtectedResourcessetNumberGroupSizes ? 1 : 0) + -1) * -1) * 1) + 94);
            System.String k = default;
            return k;
        }

        /// <summary>
        /// Compares the Color of m with that of the instance in f: equal gives 114, different gives
        /// 113.
        /// </summary>
        private static System.Boolean AccessMaskBidiCategory(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            b = (((m.Color != ((AppDomainInitializerArgumentsExclusive)f).Color ? 0 : 1) * 1) + 113);
            System.Boolean n = default;
            return n;
        }

        /// <summary>
        /// Clears the e slot to String.Empty instead of a label, so the later join adds nothing for
        /// it. b becomes 84 when getNumberGroupSeparatorPersist is true and 83 when it is false.
        /// </summary>
        private static System.String DynamicTimeZoneInformationgetBufferHeight(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            var k = e = ((System.String)(System.String.Empty));
            b = ((((j.getNumberGroupSeparatorPersist ? 1 : 0) * 1) + 83));
            System.String l = default;
            return l;
        }

        /// <summary>
        /// Puts an 8-character string into the h slot, which the final Trace line prints, and sets
        /// b to 67 when FieldAccessExceptionSpecifyKind is true or 66 when it is false.
        /// </summary>
        private static void ToByteArrayFormDDisallowUnassigned(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            var u = new System.Char[]
            {
                (System.Char)(1792002007 ^ 1792001950),
                (System.Char)(715493156 ^ 715493194),
                (System.Char)(829531037 ^ 829531069),
                (System.Char)(1993676208 ^ 1993676176),
                (System.Char)(764457391 ^ 764457420),
                (System.Char)(349767800 ^ 349767705),
                (System.Char)(2105205777 ^ 2105205858),
                (System.Char)(149114143 ^ 149114234)
            };
            f = u;
            var w = h = new System.String(u);
            b = ((s.FieldAccessExceptionSpecifyKind ? 1 : 0) * 1) + 66;
        }

        /// <summary>
        /// Only sets c to 0.
        /// </summary>
        private static void setLastAccessTimeUtcConfig(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            c = 0;
        }

        /// <summary>
        /// Inverted choice: FrameSecurityDescriptorWithResolverGlobalizationExtensions false gives
        /// 43, true gives 42.
        /// </summary>
        private static void TryGetValueGetToken(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.FrameSecurityDescriptorWithResolverGlobalizationExtensions ? 0 : 1) * 1) + 42);
        }

        /// <summary>
        /// b becomes 3+93 = 96 when FieldAccessExceptionSpecifyKind is true and 93 when it is
        /// false.
        /// </summary>
        private static System.String getSubscriptionIdgetSkipVerification(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            b = (((j.FieldAccessExceptionSpecifyKind ? 1 : 0) * 3) + 93);
            System.String k = default;
            return k;
        }

        /// <summary>
        /// Inverted choice: EnumConnectionPointsSubstringByTextElements false gives 103, true gives
        /// 102.
        /// </summary>
        private static System.String ThreadLocalSponsorshipTimeout(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            b = (((j.EnumConnectionPointsSubstringByTextElements ? 0 : 1) * 1) + 102);
            System.String k = default;
            return k;
        }

        /// <summary>
        /// First advance of the report enumerator p: 77 when a key is available and 79 when the
        /// list is empty.
        /// </summary>
        private static void GetEnumUnderlyingTypePop(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            b = (((p.MoveNext() ? 1 : 0) * -2) + 79);
        }

        /// <summary>
        /// Puts an 8-character string into the h slot (different constants from
        /// ToByteArrayFormDDisallowUnassigned) and makes the same choice: 67 or 66 from
        /// FieldAccessExceptionSpecifyKind.
        /// </summary>
        private static void getNextSpinWillYieldVerifyHash(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            var u = new System.Char[]
            {
                (System.Char)(1765732140 ^ 1765732195),
                (System.Char)(348167302 ^ 348167411),
                (System.Char)(957158931 ^ 957159015),
                (System.Char)(2050424550 ^ 2050424518),
                (System.Char)(913105819 ^ 913105912),
                (System.Char)(394163690 ^ 394163595),
                (System.Char)(1245211190 ^ 1245211205),
                (System.Char)(1093823201 ^ 1093823108)
            };
            f = u;
            var w = h = new System.String(u);
            b = ((s.FieldAccessExceptionSpecifyKind ? 1 : 0) * 1) + 66;
        }

        /// <summary>
        /// Puts a 7-character string into the i slot, which the final Trace line prints, and sets b
        /// to 69 when EnumConnectionPointsSubstringByTextElements is true or 68 when it is false.
        /// </summary>
        private static void StelemRefVolumeSeparatorChar(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            var u = new System.Char[]
            {
                (System.Char)(1132136090 ^ 1132136119),
                (System.Char)(330308755 ^ 330308798),
                (System.Char)(470735501 ^ 470735520),
                (System.Char)(732572474 ^ 732572439),
                (System.Char)(1461778268 ^ 1461778289),
                (System.Char)(1759778480 ^ 1759778461),
                (System.Char)(1480012387 ^ 1480012366)
            };
            f = u;
            var w = i = new System.String(u);
            b = ((s.EnumConnectionPointsSubstringByTextElements ? 1 : 0) * 1) + 68;
        }

        /// <summary>
        /// Same choice as BinaryObjectIsContextOK, 103 or 100 from getNumberGroupSeparatorPersist,
        /// but it writes no string slot.
        /// </summary>
        private static System.String StringToCoTaskMemUniTokenIntegrityLevel(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            b = (((j.getNumberGroupSeparatorPersist ? 1 : 0) * 3) + 100);
            System.String k = default;
            return k;
        }

        /// <summary>
        /// Only sets c to 0.
        /// </summary>
        private static void SoapAttributeTypePublisherIdentityPermissionAttribute(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            c = 0;
        }

        /// <summary>
        /// Sets ActivityIdLocalMachine to AccessRuleOaepSHA and c to 0; RemoveAuditSpecificNoZone
        /// makes the same assignment.
        /// </summary>
        private static void KerbTicketUnlockLogonUCOMIReflect(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            e.ActivityIdLocalMachine = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.StartedgetWindowsCodePage.AccessRuleOaepSHA;
            c = 0;
        }

        /// <summary>
        /// b becomes 3+88 = 91 when FieldAccessExceptionSpecifyKind is true and 88 when it is
        /// false.
        /// </summary>
        private static System.String GetRealObjectGetNamespace(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            b = (((j.FieldAccessExceptionSpecifyKind ? 1 : 0) * 3) + 88);
            System.String k = default;
            return k;
        }

        /// <summary>
        /// Returns FullyQualifiedNameExchange and sets c to 0.
        /// </summary>
        private static System.String WhenAnyFixedSizeArrayList(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            var f = e.FullyQualifiedNameExchange;
            c = 0;
            return f;
        }

        /// <summary>
        /// Inverted choice: FrameSecurityDescriptorWithResolverGlobalizationExtensions false gives
        /// 29, true gives 28.
        /// </summary>
        private static void GetAttributeroot(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.FrameSecurityDescriptorWithResolverGlobalizationExtensions ? 0 : 1) * 1) + 28);
        }

        /// <summary>
        /// Sets IsAuthenticatedIntPtrTypeInfo to ServerAsyncReplyTerminatorSinkgetHours, the third
        /// of its values used in this file.
        /// </summary>
        private static void SecurityContextDisableFlowRootDirectory(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            e.IsAuthenticatedIntPtrTypeInfo = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.ServerAsyncReplyTerminatorSinkgetHours;
            c = 0;
        }

        /// <summary>
        /// Puts a 14-character string into the j slot (different constants from
        /// IsSortablesetApplicationIdentity) and makes the same choice: 71 or 70 from
        /// FrameSecurityDescriptorWithResolverGlobalizationExtensions.
        /// </summary>
        private static void AddAssemblyBestFitUseAssem(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            var u = new System.Char[]
            {
                (System.Char)(1620888729 ^ 1620888822),
                (System.Char)(1358801316 ^ 1358801354),
                (System.Char)(640086314 ^ 640086351),
                (System.Char)(139387590 ^ 139387622),
                (System.Char)(1728746863 ^ 1728746759),
                (System.Char)(1904462781 ^ 1904462808),
                (System.Char)(94607759 ^ 94607854),
                (System.Char)(763644737 ^ 763644709),
                (System.Char)(1714462143 ^ 1714462159),
                (System.Char)(1154692492 ^ 1154692580),
                (System.Char)(442618601 ^ 442618502),
                (System.Char)(1917757324 ^ 1917757410),
                (System.Char)(1961917 ^ 1961944),
                (System.Char)(1088498748 ^ 1088498767)
            };
            f = u;
            var w = j = new System.String(u);
            b = ((s.FrameSecurityDescriptorWithResolverGlobalizationExtensions ? 1 : 0) * 1) + 70;
        }

        /// <summary>
        /// Maps every character of e through a delegate to FoundYearPatternFlaginnerTask on the
        /// nested class's shared instance and joins the pieces with no separator. The first call
        /// creates the delegate and stores it in SMCMvidValue; later calls reuse it. A null e makes
        /// Enumerable.Select throw ArgumentNullException, and an empty e gives an empty string.
        /// </summary>
        private static System.String NotHandledWindowsBuiltInRole(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.String e)
        {
            System.String i = System.String.Join(System.String.Empty, System.Linq.Enumerable.Select<System.Char, System.String>(e, AppDomainInitializerArgumentsExclusive.getRawDefaultValueThrowExceptionIfDisposedCancellationTokenSource.SMCMvidValue ?? (AppDomainInitializerArgumentsExclusive.getRawDefaultValueThrowExceptionIfDisposedCancellationTokenSource.SMCMvidValue = new System.Func<System.Char, System.String>(AppDomainInitializerArgumentsExclusive.getRawDefaultValueThrowExceptionIfDisposedCancellationTokenSource.getDefaultInterfaceRaiseOnSerializedEvent.FoundYearPatternFlaginnerTask))));
            c = 0;
            return i;
        }

        /// <summary>
        /// b becomes 47 when getAsCyGetDynamicILInfo returns true for Model and 46 when it returns
        /// false.
        /// </summary>
        private static void SymLanguageVendorJ(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.Object e,
            ref System.Int32 f,
            AppDomainInitializerArgumentsExclusive g,
            System.String h)
        {
            b = (((NAudio.CoreAudioApi.FromMillisecondsgetOutArgs.ArithmeticExceptionDeserializeMethodResponse.getAsCyGetDynamicILInfo(g.Model) ? 1 : 0) * 1) + 46);
        }

        /// <summary>
        /// Puts a 5-character string into the i slot and returns the concatenation g + e + a fixed
        /// 3-character part + i + a fixed 1-character separator + h. Earlier steps fill the slots:
        /// e from one of the 4-character writers, g from the 10-character writers, and h from the
        /// 5-character writers. A slot that was never set is null, and Concat treats it as empty.
        /// </summary>
        private static System.String ToIntIsReadOnlyAttribute(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            var k = new System.Char[]
            {
                (System.Char)(299690705 ^ 299690653),
                (System.Char)(545010865 ^ 545010833),
                (System.Char)(1001161449 ^ 1001161350),
                (System.Char)(291024313 ^ 291024332),
                (System.Char)(2012191964 ^ 2012191912)
            };
            f = k;
            var m = i = new System.String(k);
            var n = new System.String(new System.Char[]
            {
                (System.Char)(528157206 ^ 528157238),
                (System.Char)(1451285060 ^ 1451285118),
                (System.Char)(449357520 ^ 449357552)
            });
            var o = new System.String(new System.Char[]
            {
                (System.Char)(334503640 ^ 334503672)
            });
            var s = new System.String[]
            {
                g,
                e,
                n,
                i,
                o,
                h
            };
            var p = System.String.Concat(s);
            c = 0;
            return p;
        }

        /// <summary>
        /// Puts a 4-character string into e and sets b to 105 when
        /// FrameSecurityDescriptorWithResolverGlobalizationExtensions is true or 104 when it is
        /// false.
        /// </summary>
        private static System.String UserClaimsCspProviderFlags(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            var k = new System.Char[]
            {
                (System.Char)(1188330360 ^ 1188330320),
                (System.Char)(526735081 ^ 526735049),
                (System.Char)(74326717 ^ 74326685),
                (System.Char)(1230489720 ^ 1230489681)
            };
            f = k;
            var m = e = new System.String(k);
            b = ((j.FrameSecurityDescriptorWithResolverGlobalizationExtensions ? 1 : 0) * 1) + 104;
            System.String n = default;
            return n;
        }

        /// <summary>
        /// Disposes the report enumerator p in the caller's variable, since p is passed by ref, and
        /// sets c to 1.
        /// </summary>
        private static void IActivationFactoryAddEventParameter(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            p.Dispose();
            c = 1;
        }

        /// <summary>
        /// Inverted choice with step 2: FieldAccessExceptionSpecifyKind false gives 88, true gives
        /// 86.
        /// </summary>
        private static System.String TimeSpanArraygetRNG(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            b = (((j.FieldAccessExceptionSpecifyKind ? 0 : 1) * 2) + 86);
            System.String k = default;
            return k;
        }

        /// <summary>
        /// Returns ProcessMessageFinishgetRuntimeImageVersion and sets c to 0.
        /// </summary>
        private static System.Int16 HostExecutionContextDefaultNameClaimType(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            var f = e.ProcessMessageFinishgetRuntimeImageVersion;
            c = 0;
            return f;
        }

        /// <summary>
        /// Sets ActivityIdLocalMachine to AccessRuleOaepSHA, the same as
        /// KerbTicketUnlockLogonUCOMIReflect.
        /// </summary>
        private static void RemoveAuditSpecificNoZone(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            e.ActivityIdLocalMachine = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.StartedgetWindowsCodePage.AccessRuleOaepSHA;
            c = 0;
        }

        /// <summary>
        /// b becomes 4+55 = 59 when FieldAccessExceptionSpecifyKind is true and 55 when it is
        /// false.
        /// </summary>
        private static void SearchDataGetUrlsForUri(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.FieldAccessExceptionSpecifyKind ? 1 : 0) * 4) + 55);
        }

        /// <summary>
        /// Only sets c to 0.
        /// </summary>
        private static void StageComponentFileStreamReadWriteTask(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            c = 0;
        }

        /// <summary>
        /// Returns the getUseSaltSandboxInterop reference itself, so changes made through it alter
        /// this instance's table; it is null until one of the two rebuild steps has run.
        /// </summary>
        private static System.Collections.Generic.Dictionary<System.String, System.Int32> InitblkUnsafeDeserializeMethodResponse(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            var f = e.getUseSaltSandboxInterop;
            c = 0;
            return f;
        }

        /// <summary>
        /// Returns ActivityIdLocalMachine and sets c to 0.
        /// </summary>
        private static NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.StartedgetWindowsCodePage grfLocksSupportedActivityId(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            var f = e.ActivityIdLocalMachine;
            c = 0;
            return f;
        }

        /// <summary>
        /// b becomes 27 when AirPodSide equals ProtectedResourcessetNumberGroupSizes and 26
        /// otherwise.
        /// </summary>
        private static void DynamicTypeInfosetName(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.AirPodSide == NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.TokenAccessLevelsProcessArchitecture.ProtectedResourcessetNumberGroupSizes ? 1 : 0) * 1) + 26);
        }

        /// <summary>
        /// Returns getFormFilterName, which is 1 or 2 after HandleRefInvokeMethod or
        /// StaticMethodOnlysetShortDatePattern has run, and sets c to 0.
        /// </summary>
        private static NAudio.CoreAudioApi.Interfaces.ApplicationTrustRemoteShutdown.SerializeTopLevelAssemblyTypeResolver UIConcurrentExclusiveSchedulerPair(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            var f = e.getFormFilterName;
            c = 0;
            return f;
        }

        /// <summary>
        /// Inverted choice with step 7: EnumConnectionPointsSubstringByTextElements false gives 25,
        /// true gives 18.
        /// </summary>
        private static void removeReflectionOnlyAssemblyResolveModulus(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.EnumConnectionPointsSubstringByTextElements ? 0 : 1) * 7) + 18);
        }

        /// <summary>
        /// Same join as ToIntIsReadOnlyAttribute, using the same fixed 3-character and 1-character
        /// parts, but puts a different 5-character string into i before joining g, e, that part, i,
        /// the separator and h.
        /// </summary>
        private static System.String LazyThreadSafetyModeMscorlibKeyedCollectionDebugView(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            var k = new System.Char[]
            {
                (System.Char)(2049009793 ^ 2049009869),
                (System.Char)(1432172930 ^ 1432172962),
                (System.Char)(403338577 ^ 403338552),
                (System.Char)(1455087747 ^ 1455087853),
                (System.Char)(1478662261 ^ 1478662229)
            };
            f = k;
            var m = i = new System.String(k);
            var n = new System.String(new System.Char[]
            {
                (System.Char)(528157206 ^ 528157238),
                (System.Char)(1451285060 ^ 1451285118),
                (System.Char)(449357520 ^ 449357552)
            });
            var o = new System.String(new System.Char[]
            {
                (System.Char)(334503640 ^ 334503672)
            });
            var s = new System.String[]
            {
                g,
                e,
                n,
                i,
                o,
                h
            };
            var p = System.String.Concat(s);
            c = 0;
            return p;
        }

        /// <summary>
        /// Puts a 5-character string into the g slot (different constants from
        /// StrongNameCompareAssembliesByValArray) and makes the same choice: 65 or 64 from
        /// WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue.
        /// </summary>
        private static void RecordArrayElementFixupgetRefusedSet(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            var u = new System.Char[]
            {
                (System.Char)(1272214786 ^ 1272214896),
                (System.Char)(2073091631 ^ 2073091654),
                (System.Char)(986740034 ^ 986740005),
                (System.Char)(727479419 ^ 727479315),
                (System.Char)(2074891428 ^ 2074891472)
            };
            f = u;
            var w = g = new System.String(u);
            b = ((s.WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue ? 1 : 0) * 1) + 64;
        }

        /// <summary>
        /// Looks up a fixed key in the AirpodsTables.IsObjectOutOfContextgetMajor dictionary and
        /// compares the value with Model using string value equality: a match gives 48 and any
        /// other value gives 49. A missing key throws KeyNotFoundException.
        /// </summary>
        private static void DebugOutChnlIsContextOK(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.Object e,
            ref System.Int32 f,
            AppDomainInitializerArgumentsExclusive g,
            System.String h)
        {
            var i = (g);
            var j = i.Model;
            var k = NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
            var l = new System.Char[]
            {
                (System.Char)(1878642577 ^ 1878642672),
                (System.Char)(1236870598 ^ 1236870575),
                (System.Char)(197291340 ^ 197291326),
                (System.Char)(1092178452 ^ 1092178532),
                (System.Char)(1113798710 ^ 1113798745),
                (System.Char)(1699199649 ^ 1699199685),
                (System.Char)(691287793 ^ 691287682),
                (System.Char)(1832376568 ^ 1832376469),
                (System.Char)(433107937 ^ 433107840),
                (System.Char)(300275668 ^ 300275628)
            };
            e = l;
            b = (((j == ((System.Collections.Generic.Dictionary<System.String, System.String>)k)[new System.String(l)] ? 0 : 1) * 1) + 48);
        }

        /// <summary>
        /// Copies the current Battery entry of m into j, then checks whether the other instance's
        /// Battery has the same key: 120 if it does, 119 if it does not. Reading Current before the
        /// first successful MoveNext, or after the last one, gives an unspecified value for a
        /// Dictionary enumerator.
        /// </summary>
        private static System.Boolean AddSentinelLockAssemblyPath(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            var n = j = i.Current;
            b = ((((f.Battery.ContainsKey(j.Key) ? 1 : 0) * 1) + 119));
            System.Boolean o = default;
            return o;
        }

        /// <summary>
        /// Advances the enumerator over m's Battery: 1*-5+123 = 118 when another entry exists and
        /// 123 when the walk is finished.
        /// </summary>
        private static System.Boolean AceTypescode(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            b = (((i.MoveNext() ? 1 : 0) * -5) + 123);
            System.Boolean n = default;
            return n;
        }

        /// <summary>
        /// Sets c to 4 and d to 81 without writing b.
        /// </summary>
        private static void SelfRelativeUseNonExportableKey(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            c = 4;
            d = 81;
        }

        /// <summary>
        /// Puts a 7-character string into the i slot (different constants from
        /// StelemRefVolumeSeparatorChar) and makes the same choice: 69 or 68 from
        /// EnumConnectionPointsSubstringByTextElements.
        /// </summary>
        private static void RandomAccessFieldToken(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            var u = new System.Char[]
            {
                (System.Char)(1768968094 ^ 1768968156),
                (System.Char)(993053725 ^ 993053810),
                (System.Char)(2066870056 ^ 2066870108),
                (System.Char)(448235752 ^ 448235648),
                (System.Char)(578926876 ^ 578926908),
                (System.Char)(1842835771 ^ 1842835794),
                (System.Char)(421647196 ^ 421647154)
            };
            f = u;
            var w = i = new System.String(u);
            b = ((s.EnumConnectionPointsSubstringByTextElements ? 1 : 0) * 1) + 68;
        }

        /// <summary>
        /// b becomes 2+22 = 24 when FrameSecurityDescriptorWithResolverGlobalizationExtensions is
        /// true and 22 when it is false.
        /// </summary>
        private static void setAsROnCompleted(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((e.FrameSecurityDescriptorWithResolverGlobalizationExtensions ? 1 : 0) * 2) + 22);
        }

        /// <summary>
        /// b becomes 32 when ProgIdRedirectionEntryFieldIdGetModuleHandle returns true for Model
        /// and 31 when it returns false.
        /// </summary>
        private static void LazyInitializerFromSerializedString(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = (((NAudio.CoreAudioApi.FromMillisecondsgetOutArgs.ArithmeticExceptionDeserializeMethodResponse.ProgIdRedirectionEntryFieldIdGetModuleHandle(e.Model) ? 1 : 0) * 1) + 31);
        }

        /// <summary>
        /// Logs both values of a Battery entry that differs, j.Value from m and the other
        /// instance's value for the same key, formatted into one message. It then sets k to false,
        /// c to 5 and d to 126, the same codes setCachePathOnDeserialized writes for a missing key.
        /// </summary>
        private static System.Boolean workStealingQueueStructuralComparer(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            var n = new System.Char[]
            {
                (System.Char)(1755748780 ^ 1755748842),
                (System.Char)(1086074161 ^ 1086074192),
                (System.Char)(1236536765 ^ 1236536785),
                (System.Char)(331918909 ^ 331918926),
                (System.Char)(1943159932 ^ 1943159833),
                (System.Char)(394874548 ^ 394874516),
                (System.Char)(62704447 ^ 62704451),
                (System.Char)(774782928 ^ 774782960),
                (System.Char)(596952893 ^ 596952902),
                (System.Char)(70445113 ^ 70445065),
                (System.Char)(467024384 ^ 467024509),
                (System.Char)(1233861539 ^ 1233861507),
                (System.Char)(795342669 ^ 795342700),
                (System.Char)(308415645 ^ 308415648),
                (System.Char)(714975177 ^ 714975209),
                (System.Char)(968956539 ^ 968956416),
                (System.Char)(1701924877 ^ 1701924924),
                (System.Char)(1624751553 ^ 1624751548)
            };
            g = n;
            var p = System.String.Format(new System.String(n), j.Value, ((AppDomainInitializerArgumentsExclusive)f).Battery[j.Key]);
            h = null;
            var q = h;
            var r = new System.Char[]
            {
                (System.Char)(2031973416 ^ 2031973484),
                (System.Char)(132198481 ^ 132198448),
                (System.Char)(562002415 ^ 562002331),
                (System.Char)(1494259582 ^ 1494259487),
                (System.Char)(701390851 ^ 701390883),
                (System.Char)(291302430 ^ 291302491),
                (System.Char)(1116907472 ^ 1116907425),
                (System.Char)(749262795 ^ 749262782),
                (System.Char)(1904302862 ^ 1904302959),
                (System.Char)(168221572 ^ 168221672),
                (System.Char)(1696737192 ^ 1696737243)
            };
            g = r;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(p, null, q, new System.String(r));
            var s = false;
            k = s;
            c = 5;
            d = 126;
            System.Boolean t = default;
            return t;
        }

        /// <summary>
        /// Returns the running result k and sets c to 0. k becomes false in this file only through
        /// the two mismatch-logging steps, so this step's result depends on which earlier steps
        /// ran.
        /// </summary>
        private static System.Boolean WindowsUserClaimSecurityEnabled(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            var n = k;
            c = 0;
            return n;
        }

        /// <summary>
        /// Puts a 4-character string into e, with the inverted step-2 choice: 99 when
        /// WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue is false, 97
        /// when it is true.
        /// </summary>
        private static System.String OutTypeMaskRelease(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            var k = new System.Char[]
            {
                (System.Char)(332918878 ^ 332918902),
                (System.Char)(1290485821 ^ 1290485873),
                (System.Char)(616250512 ^ 616250544),
                (System.Char)(657000904 ^ 657000929)
            };
            f = k;
            var m = e = new System.String(k);
            b = ((j.WindowsFoundationEventHandlerAssemblyReferenceDependentAssemblyHashValue ? 0 : 1) * 2) + 97;
            System.String n = default;
            return n;
        }

        /// <summary>
        /// Puts a 5-character string into the l slot, which the final Trace line prints, and sets b
        /// to 75 when getNumberGroupSeparatorPersist is true or 74 when it is false.
        /// </summary>
        private static void RuntimeEnvironmentValueFixupEnum(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            var u = new System.Char[]
            {
                (System.Char)(1463526655 ^ 1463526579),
                (System.Char)(289953873 ^ 289953905),
                (System.Char)(1691504591 ^ 1691504550),
                (System.Char)(1757816563 ^ 1757816477),
                (System.Char)(391513639 ^ 391513607)
            };
            f = u;
            var w = l = new System.String(u);
            b = ((s.getNumberGroupSeparatorPersist ? 1 : 0) * 1) + 74;
        }

        /// <summary>
        /// Returns IsAuthenticatedIntPtrTypeInfo as the last of its four setters left it and sets c
        /// to 0.
        /// </summary>
        private static MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID AsIntCopyToAsyncInternald(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            var f = e.IsAuthenticatedIntPtrTypeInfo;
            c = 0;
            return f;
        }

        /// <summary>
        /// Writes one Trace line built in this order: t, then the j, m, i, g, h, k and l slots with
        /// fixed separators between them, and finally the report accumulator o. The label writers
        /// above fill those slots. Null slots print as empty, because string concatenation with +
        /// treats null as empty. The call is compiled only because TRACE is defined at the top of
        /// the file.
        /// </summary>
        private static void GetRefTypeOfImplTypeCMSSECTIONIDASSEMBLYREQUESTSECTION(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            System.Diagnostics.Trace.WriteLine((t) + new System.String(new System.Char[]
            {
                (System.Char)(1469877561 ^ 1469877529)
            }) + (j) + new System.String(new System.Char[]
            {
                (System.Char)(1012538803 ^ 1012538771)
            }) + (m) + new System.String(new System.Char[]
            {
                (System.Char)(395620744 ^ 395620776)
            }) + (i) + new System.String(new System.Char[]
            {
                (System.Char)(624124923 ^ 624124891)
            }) + (g) + new System.String(new System.Char[]
            {
                (System.Char)(1569094887 ^ 1569094855),
                (System.Char)(1490339325 ^ 1490339228),
                (System.Char)(235483594 ^ 235483555),
                (System.Char)(134664420 ^ 134664342),
                (System.Char)(857114727 ^ 857114647),
                (System.Char)(1481412591 ^ 1481412480),
                (System.Char)(1440029026 ^ 1440028934),
                (System.Char)(707629117 ^ 707629085)
            }) + (h) + new System.String(new System.Char[]
            {
                (System.Char)(1736804399 ^ 1736804367),
                (System.Char)(325851367 ^ 325851355),
                (System.Char)(1042241958 ^ 1042241944),
                (System.Char)(1193195028 ^ 1193195060)
            }) + (k) + new System.String(new System.Char[]
            {
                (System.Char)(1459402424 ^ 1459402392)
            }) + (l) + new System.String(new System.Char[]
            {
                (System.Char)(1295573109 ^ 1295573077),
                (System.Char)(662217441 ^ 662217420),
                (System.Char)(42587526 ^ 42587576),
                (System.Char)(254762102 ^ 254762070)
            }) + (o));
            c = 0;
        }

        /// <summary>
        /// Puts a 5-character string into the h slot (different constants from
        /// DictionaryKeyCollectionRequiredBit) and makes the same choice: 107 or 106 from
        /// primesAllFlags.
        /// </summary>
        private static System.String PEFileEvidenceFactoryCleanupUnusedObjectsInCurrentContext(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            var k = new System.Char[]
            {
                (System.Char)(320674704 ^ 320674754),
                (System.Char)(400876387 ^ 400876355),
                (System.Char)(1268983601 ^ 1268983646),
                (System.Char)(1806554580 ^ 1806554529),
                (System.Char)(1775676135 ^ 1775676051)
            };
            f = k;
            var m = h = new System.String(k);
            b = ((j.primesAllFlags ? 1 : 0) * 1) + 106;
            System.String n = default;
            return n;
        }

        /// <summary>
        /// Sets ActivityIdLocalMachine to CreateOaepIsCompliant, the same as
        /// getEventSourcegetWritableType.
        /// </summary>
        private static void CaseInsensitiveCodeAccessPermission(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            e.ActivityIdLocalMachine = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.StartedgetWindowsCodePage.CreateOaepIsCompliant;
            c = 0;
        }

        /// <summary>
        /// Puts a 5-character string into the l slot (different constants from
        /// RuntimeEnvironmentValueFixupEnum) and makes the same choice: 75 or 74 from
        /// getNumberGroupSeparatorPersist.
        /// </summary>
        private static void CreateDecryptorDSA(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            ref System.String j,
            ref System.String k,
            ref System.String l,
            ref System.String m,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32> n,
            ref System.String o,
            ref System.Collections.Generic.List<System.String>.Enumerator p,
            ref System.String q,
            ref System.Int32 r,
            AppDomainInitializerArgumentsExclusive s,
            System.String t)
        {
            var u = new System.Char[]
            {
                (System.Char)(768504584 ^ 768504644),
                (System.Char)(200742996 ^ 200743028),
                (System.Char)(54506384 ^ 54506495),
                (System.Char)(368491353 ^ 368491308),
                (System.Char)(763330259 ^ 763330215)
            };
            f = u;
            var w = l = new System.String(u);
            b = ((s.getNumberGroupSeparatorPersist ? 1 : 0) * 1) + 74;
        }

        /// <summary>
        /// b becomes 17 when NumberBufferCaseInsensitiveHashCodeProvider returns true for Model and
        /// 16 when it returns false.
        /// </summary>
        private static void ActivityFilterGetRuntimeEvents(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            AppDomainInitializerArgumentsExclusive e)
        {
            b = ((((NAudio.CoreAudioApi.FromMillisecondsgetOutArgs.ArithmeticExceptionDeserializeMethodResponse.NumberBufferCaseInsensitiveHashCodeProvider(e.Model) ? 1 : 0) * 1) + 16));
        }

        /// <summary>
        /// Inverted choice: FieldAccessExceptionSpecifyKind false gives 99, true gives 98.
        /// </summary>
        private static System.String LMShareAllocateBufferFromNotGen(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            b = (((j.FieldAccessExceptionSpecifyKind ? 0 : 1) * 1) + 98);
            System.String k = default;
            return k;
        }

        /// <summary>
        /// Same choice as UserClaimsCspProviderFlags, 105 or 104 from
        /// FrameSecurityDescriptorWithResolverGlobalizationExtensions, but it writes no string
        /// slot.
        /// </summary>
        private static System.String FreeBSTRsetCreate(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            ref System.String e,
            ref System.Object f,
            ref System.String g,
            ref System.String h,
            ref System.String i,
            AppDomainInitializerArgumentsExclusive j)
        {
            b = (((j.FrameSecurityDescriptorWithResolverGlobalizationExtensions ? 1 : 0) * 1) + 104);
            System.String k = default;
            return k;
        }

        /// <summary>
        /// Sets c to 5 and d to 125, one less than the 126 the mismatch-logging steps write, and
        /// leaves b and k unchanged.
        /// </summary>
        private static System.Boolean NumberNegativePatternGetView(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            c = 5;
            d = 125;
            System.Boolean n = default;
            return n;
        }

        /// <summary>
        /// Logs a third fixed message pair through LogInfo with null second and third arguments,
        /// returns false and sets c to 0.
        /// </summary>
        private static System.Boolean getHasPropertiesNtlmAuthenticationSid(
            ref System.Int32 b,
            ref System.Int32 c,
            ref System.Int32 d,
            System.Exception e,
            ref AppDomainInitializerArgumentsExclusive f,
            ref System.Object g,
            ref System.Nullable<System.Int32> h,
            ref System.Collections.Generic.Dictionary<System.String, System.Int32>.Enumerator i,
            ref System.Collections.Generic.KeyValuePair<System.String, System.Int32> j,
            ref System.Boolean k,
            System.Object l,
            AppDomainInitializerArgumentsExclusive m)
        {
            var n = new System.Char[]
            {
                (System.Char)(1765914119 ^ 1765914177),
                (System.Char)(121691602 ^ 121691571),
                (System.Char)(2033201724 ^ 2033201744),
                (System.Char)(1788037199 ^ 1788037180),
                (System.Char)(1223003751 ^ 1223003650),
                (System.Char)(739612806 ^ 739612838),
                (System.Char)(587176286 ^ 587176226),
                (System.Char)(1223450493 ^ 1223450461),
                (System.Char)(323590747 ^ 323590678),
                (System.Char)(1333309016 ^ 1333308983),
                (System.Char)(812003548 ^ 812003512),
                (System.Char)(239447299 ^ 239447398),
                (System.Char)(1394615399 ^ 1394615307)
            };
            g = n;
            var p = new System.String(n);
            h = null;
            var q = h;
            var r = new System.Char[]
            {
                (System.Char)(1216298273 ^ 1216298341),
                (System.Char)(1122082856 ^ 1122082889),
                (System.Char)(1021677442 ^ 1021677558),
                (System.Char)(859284763 ^ 859284858),
                (System.Char)(755771991 ^ 755772023),
                (System.Char)(1842152493 ^ 1842152552),
                (System.Char)(1656050767 ^ 1656050750),
                (System.Char)(174108203 ^ 174108254),
                (System.Char)(1060086192 ^ 1060086225),
                (System.Char)(1044773640 ^ 1044773732),
                (System.Char)(295875796 ^ 295875751)
            };
            g = r;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(p, null, q, new System.String(r));
            var s = false;
            c = 0;
            return s;
        }

        [Serializable]
        private sealed partial class getRawDefaultValueThrowExceptionIfDisposedCancellationTokenSource
        {
            /// <summary>
            /// Shared instance created by the static initializer; the delegate cached in
            /// SMCMvidValue is bound to whichever instance this field held when
            /// NotHandledWindowsBuiltInRole first ran.
            /// </summary>
            public static AppDomainInitializerArgumentsExclusive.getRawDefaultValueThrowExceptionIfDisposedCancellationTokenSource getDefaultInterfaceRaiseOnSerializedEvent = new AppDomainInitializerArgumentsExclusive.getRawDefaultValueThrowExceptionIfDisposedCancellationTokenSource();

            /// <summary>
            /// Delegate cache filled on the first call of NotHandledWindowsBuiltInRole; while it is
            /// null, the next call creates and stores a delegate.
            /// </summary>
            public static System.Func<System.Char, System.String> SMCMvidValue;

            private static System.IntPtr[] MuiResourceTypeIdStringStringIdsSizeFrameworkCultures;

            /// <summary>
            /// Replaces the shared instance with a new one and sets c to 1. A delegate already
            /// cached in SMCMvidValue stays bound to the previous instance, because replacing this
            /// field does not reset the cache.
            /// </summary>
            private static void RangeWorkerThreadTransfer(
                ref System.Int32 b,
                ref System.Int32 c,
                ref System.Int32 d)
            {
                getDefaultInterfaceRaiseOnSerializedEvent = new getRawDefaultValueThrowExceptionIfDisposedCancellationTokenSource();
                c = 1;
            }

            /// <summary>
            /// Turns one hexadecimal digit into its 4-bit binary text: the digit is parsed in base
            /// 16, printed in base 2, and left-padded with zeros to 4 characters. Example: 'A'
            /// gives 10, then "1010"; '3' gives 3, then "11", padded to "0011". A character that is
            /// not a hex digit makes Convert.ToInt32 throw FormatException.
            /// </summary>
            private static System.String ExpandEnvironmentVariablesRefusedSet(
                ref System.Int32 b,
                ref System.Int32 c,
                ref System.Int32 d,
                ref System.Char e)
            {
                var f = ((System.String)(System.Convert.ToString(System.Convert.ToInt32(e.ToString(), 16), 2).PadLeft(4, '0')));
                c = 0;
                return f;
            }
        }
    }
}
