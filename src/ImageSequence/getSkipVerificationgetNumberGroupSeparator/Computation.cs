/*
 * Holds the static step functions and shared fields of
 * getControlDomainPolicyCheckSubKeyCreatePermission. The functions report results mostly through
 * the ref int arguments b, c and d rather than through return values, and most branch functions
 * set b from one flag or comparison; for example, (flag ? 1 : 0) * 4 + 92 gives 96 for true and 92
 * for false. Some functions compare the Model, Color, CapCount and Battery entries of one instance
 * against another instance passed as f, walking m.Battery with a dictionary enumerator kept in a
 * ref parameter so its position survives between calls. Other functions fill ref string slots with
 * fixed text, join them with Battery counts into an accumulated line o, and send the results to
 * Trace.WriteLine or LogWriter.LogInfo. Enumerators must be created before the functions that read
 * Current or call MoveNext, and the nested PMReleaseApplicationPath instance must exist before its
 * delegate is first built.
 */
namespace ImageSequence.getSkipVerificationgetNumberGroupSeparator
{
    internal partial class getControlDomainPolicyCheckSubKeyCreatePermission
    {
        /// <summary>
        /// Flag read by many branch functions, each mapping true and false to different codes in b,
        /// for example 96 or 92 in ResolveFieldConcurrentStack and 54 or 59 in
        /// UseAttributeMyDocuments.
        /// </summary>
        private bool DXNNYgetPercentGroupSeparator;
        /// <summary>
        /// Flag combined with RegisterObjectBoundsetChannelUris and a parsed hex digit in
        /// MkrefanyOpenNamespace, and read alone by branch functions such as
        /// IsBitProcessFileLoadException, which gives 103 for true and 101 for false.
        /// </summary>
        private bool CompareInfoCMSSECTIONIDSTRINGSECTION;
        /// <summary>
        /// Flag read by ProcessorCountISoapMessage, ApplyPolicyDocType,
        /// ComVisibleAttributeBrowserFavorites and the functions that fill string slot l; true adds
        /// 1 or 3 to their base codes.
        /// </summary>
        private bool EventNameAuthenticated;
        /// <summary>
        /// Flag cleared by SetActorAsReferenceWhenCopyingClaimsIdentitygetIsMailNewsDisplay before
        /// it rebuilds the count dictionary; after that, functions such as
        /// EnumeratorToIteratorAdapterMemberName give their false-case codes (25 rather than 18).
        /// </summary>
        private bool RegisterObjectBoundsetChannelUris;
        /// <summary>
        /// Flag read only by branch functions, for example 42 or 43 in
        /// setRestrictedMemberAccessUCOMIConnectionPoint and 44 or 37 in StackFrameHelperIV; some
        /// add to their base code when it is true and others when it is false.
        /// </summary>
        private bool setAllowUnassignedConvertAll;
        /// <summary>
        /// Flag read only by branch functions and slot fillers, for example 28 or 29 in Threadid
        /// and 44 or 38 in ToTypeDependentOSMetadataSupportUrl.
        /// </summary>
        private bool AccountDomainUsersSidReadBlockAsyncInternald;
        /// <summary>
        /// Set here by one-line setters to RightToLeftIsolateMaskGenerationMethod,
        /// DESChangePermissions or pFqbnIsCompatibilitySwitchSet; ExactPropertyBindingSEPEnd
        /// returns it.
        /// </summary>
        private MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.ChannelDataFree CharTypeInfoReplace;
        /// <summary>
        /// Set to GetElementUserProfile or IsValueFaultedChars by one-line setters, with two
        /// setters for each value; RightWindowsInternalsVisibleToAttribute returns it.
        /// </summary>
        private global::ImageSequence.DecoderExceptionFallbackBufferObjectArray.getIsArraysetChannel JmpCookies;
        /// <summary>
        /// Receives the enum value cast from the int 1 or 2 by MkrefanyOpenNamespace or
        /// ExpiredMaxValue; UnknownTokenCreateSubKey returns it. The cast accepts any int, so it
        /// does not check that 1 and 2 are named members.
        /// </summary>
        private MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.FUNCDISPATCHAutoLayout useApmPatterngetProxyTypeName;
        /// <summary>
        /// Set to MinSizegetDisallowApplicationBaseProbing or RemainderDayNames by two setters;
        /// TryStartNoGCRegionPrivate returns it.
        /// </summary>
        private global::ImageSequence.AddBinaryCapacity.CBeginChildren REQUIREDgetSkipVerificationInFullTrust;
        /// <summary>
        /// Set to MessageSmugglerGetObjectsForNativeVariants by
        /// SetActorAsReferenceWhenCopyingClaimsIdentitygetIsMailNewsDisplay;
        /// TopLevelAssemblyTypeResolverShortDatePattern returns it and, unlike the other getters,
        /// sets c to 2.
        /// </summary>
        private MagicPods.Pages.IsComObjectTypeFilter.SetWindowPositionIetfLanguageTag GetMemberOverflow;
        /// <summary>
        /// Dictionary built by opSubtractionReRegisterForFinalize in both rebuild functions and
        /// returned by getCharUnknownRandomizedObjectEqualityComparer as a reference, so callers
        /// share this object rather than receiving a copy.
        /// </summary>
        private System.Collections.Generic.Dictionary<string, int> getAssemblyIdentitygetArray;
        /// <summary>
        /// Readonly, so its value is fixed once construction finishes; SignTimeSpanStyles is its
        /// only reader here.
        /// </summary>
        private readonly string IsolatedStorageFileEnumeratorToSingle;
        /// <summary>
        /// Readonly string returned by opSubtractionGlobalResourceContextBestFitCultureInfo.
        /// </summary>
        private readonly string getRestJitImmediate;
        /// <summary>
        /// Readonly flag returned by GetObjectForNativeVariantStrongNameTokenFromAssemblyEx.
        /// </summary>
        private readonly bool ThreadInterruptedIdentities;
        /// <summary>
        /// Readonly string returned by IdManagersetPerMilleSymbol.
        /// </summary>
        private readonly string setEventHandlegetAuditFlags;
        /// <summary>
        /// Readonly short returned by SetupInformationSandboxInterop.
        /// </summary>
        private readonly short UninstalledNULLPUBLICKEY;
        /// <summary>
        /// Readonly byte returned by EnumApplicationPrivateFilesgetIsAsync.
        /// </summary>
        private readonly byte COMExceptionSafeHashHandle;
        private static System.IntPtr[] UnregisterTrackingHandlergetHasDefaultValue;

        /// <summary>
        /// The runtime runs this static constructor once, before the first access to a static
        /// member or the first instance creation, so UriUCOMIEnumerable has already run by the time
        /// any function below executes.
        /// </summary>
        static getControlDomainPolicyCheckSubKeyCreatePermission()
        {
            UriUCOMIEnumerable();
        }

/// <summary>
/// Copies the dictionary enumerator's current pair into j and tests whether f's Battery contains
/// that key. Enumerator i arrives by ref because Dictionary&lt;string,int&gt;.Enumerator is a
/// struct, and a copy would not share the caller's position. The return value is default(bool),
/// which is false, so results flow only through b and j.
/// </summary>
private static bool getCurrentUICultureConstantSplittableMap(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            // Current is only defined after a MoveNext call has returned true, which
            // WrappedExceptionOnlyGACDomainNeutral reports by setting b to 118.
            System.Collections.Generic.KeyValuePair<string, int> n = i.Current;
            j = n;
            // Example: a key that is present gives 1 * 1 + 119 = 120, and an absent key gives 119.
            // A null f throws NullReferenceException here.
            int o = ((f.Battery.ContainsKey(j.Key) ? 1 : 0) * 1 + 119);
            b = o;
            bool p = default;
            return p;
        }

/// <summary>
/// Passes this instance's Model to UniqueGenericAll.UseSpacesInMonthNamesgetFile and maps the
/// result to b: true gives 47 and false gives 46. Parameters c, d, e, f and h are neither read nor
/// written.
/// </summary>
private static void ArchivableTupleExtensions(ref int b, ref int c, ref int d, ref object e, ref int f, getControlDomainPolicyCheckSubKeyCreatePermission g, string h)
        {
            int i = ((MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.UniqueGenericAll.UseSpacesInMonthNamesgetFile(g.Model) ? 1 : 0) * 1 + 46);
            b = i;
        }

/// <summary>
/// Returns the count dictionary field as a shared reference and sets c to 0, so changes made
/// through the result also change the instance's dictionary.
/// </summary>
private static System.Collections.Generic.Dictionary<string, int> getCharUnknownRandomizedObjectEqualityComparer(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            System.Collections.Generic.Dictionary<string, int> f = e.getAssemblyIdentitygetArray;
            c = 0;
            return f;
        }

/// <summary>
/// Builds a fixed four-character string into e, which StartListeningCrossMachine later joins as its
/// second part. It then sets b from DXNNYgetPercentGroupSeparator: true gives 1 * 4 + 92 = 96 and
/// false gives 92. It always returns null, and f is left holding the char array used to build e.
/// </summary>
private static string ResolveFieldConcurrentStack(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            // Each element below is the XOR of two uint constants, cut to 16 bits by the char
            // cast. The array is also stored in f, so it can be reached through the ref object
            // slot.
            char[] o = new char[((4))];
            object k = o;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1205146631u) ^ unchecked(( uint )1205146671u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )2114274902u) ^ unchecked(( uint )2114274934u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )648719449u) ^ unchecked(( uint )648719371u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )979747140u) ^ unchecked(( uint )979747181u)))));
            // new string copies the characters, so e stays fixed even if the array in f is changed
            // later.
            string l = new string(o);
            e = l;
            int m = ((j.DXNNYgetPercentGroupSeparator ? 1 : 0) * 4 + 92);
            b = m;
            string n = default;
            return n;
        }

/// <summary>
/// Returns the readonly flag and sets c to 0; b and d are left unchanged.
/// </summary>
private static bool GetObjectForNativeVariantStrongNameTokenFromAssemblyEx(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            bool f = e.ThreadInterruptedIdentities;
            c = 0;
            return f;
        }

/// <summary>
/// b is 56 when RegisterObjectBoundsetChannelUris is true and 1 * 3 + 56 = 59 when it is false.
/// </summary>
private static void SystemLazyDebugViewGetDouble(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = (e.RegisterObjectBoundsetChannelUris ? 0 : 1) * 3 + 56;
            b = f;
        }

/// <summary>
/// Reads the second character of h as one hexadecimal digit into f. It then sets
/// useApmPatterngetProxyTypeName to 1 only when CompareInfoCMSSECTIONIDSTRINGSECTION and
/// RegisterObjectBoundsetChannelUris are both true and the digit is at most 8; otherwise it sets 2.
/// Example: h = x7 with both flags true gives f = 7 and the value 1, while h = xC gives f = 12 and
/// the value 2.
/// </summary>
private static void MkrefanyOpenNamespace(ref int b, ref int c, ref int d, ref object e, ref int f, getControlDomainPolicyCheckSubKeyCreatePermission g, string h)
        {
            // Substring(1, 1) throws ArgumentOutOfRangeException when h has fewer than two
            // characters, and Convert.ToInt32 with base 16 throws FormatException for a non-hex
            // character, so f always ends between 0 and 15.
            int i = System.Convert.ToInt32(h.Substring(((1)), ((1))), ((16)));
            f = i;
            // By De Morgan's law the double negation reduces to A && B && f <= 8, so any false
            // flag, or a digit from 9 to F, selects 2.
            g.useApmPatterngetProxyTypeName = (MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.FUNCDISPATCHAutoLayout)(!(!g.CompareInfoCMSSECTIONIDSTRINGSECTION || !g.RegisterObjectBoundsetChannelUris || f > ((8))) ? 1 : 2);
            c = 0;
        }

/// <summary>
/// Returns the readonly string field and sets c to 0.
/// </summary>
private static string opSubtractionGlobalResourceContextBestFitCultureInfo(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            string f = e.getRestJitImmediate;
            c = 0;
            return f;
        }

/// <summary>
/// Sets b to 1 * 2 + 101 = 103 when CompareInfoCMSSECTIONIDSTRINGSECTION is true and to 101 when it
/// is false. It always returns null and leaves the ref string slots untouched.
/// </summary>
private static string IsBitProcessFileLoadException(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            int k = ((j.CompareInfoCMSSECTIONIDSTRINGSECTION ? 1 : 0) * 2 + 101);
            b = k;
            string l = default;
            return l;
        }

/// <summary>
/// Puts a fixed five-character string into slot g, which InheritableSecurityObjectToXmlString later
/// places at index 8 of its trace line. b is 65 when DXNNYgetPercentGroupSeparator is true and 64
/// when it is false. TrademarkgetLocalVariables has the same shape with other characters.
/// </summary>
private static void getReflectedTypegetAMDesignator(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            // The char array is published through f before its elements are filled, so f holds the
            // finished array when the method returns.
            char[] x = new char[((5))];
            object u = x;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )593690899u) ^ unchecked(( uint )593691007u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )212788072u) ^ unchecked(( uint )212787981u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )1055982753u) ^ unchecked(( uint )1055982791u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )137190886u) ^ unchecked(( uint )137190802u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )1655045736u) ^ unchecked(( uint )1655045704u)))));
            string v = new string(x);
            g = v;
            int w = (s.DXNNYgetPercentGroupSeparator ? 1 : 0) * 1 + 64;
            b = w;
        }

/// <summary>
/// Joins seventeen parts into one line and writes it with Trace.WriteLine, which sends it to
/// whatever trace listeners are configured. Values and fixed text alternate: t first, then slots j,
/// m, i, g, h, k, l and o, which the slot-filling functions set beforehand, separated by one-,
/// four- or eight-character literals. string.Concat treats a null slot as empty, so an unfilled
/// slot leaves only its separators.
/// </summary>
private static void InheritableSecurityObjectToXmlString(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            // Slot layout: 0 t, 2 j, 4 m, 6 i, 8 g, 10 h, 12 k, 14 l, 16 o. The odd indexes 1 to
            // 15 receive the literals built below.
            string[] v = new string[17];
            v[((0))] = t;
            string[] w = v;
            // w and v refer to the same array, so writing w[x] fills index 1 of v; the later
            // aliases z, ac, af, ai, al, ao and ar work the same way.
            int x = 1;
            char[] y = new char[((1))];
            object u = y;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1514672417u) ^ unchecked(( uint )1514672385u)))));
            w[x] = new string(y);
            v[((2))] = j;
            string[] z = v;
            int aa = 3;
            char[] ab = new char[((1))];
            u = ab;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )519974166u) ^ unchecked(( uint )519974198u)))));
            z[aa] = new string(ab);
            v[((4))] = m;
            string[] ac = v;
            int ad = 5;
            char[] ae = new char[((1))];
            u = ae;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )345822647u) ^ unchecked(( uint )345822615u)))));
            ac[ad] = new string(ae);
            v[((6))] = i;
            string[] af = v;
            int ag = 7;
            char[] ah = new char[((1))];
            u = ah;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1969864690u) ^ unchecked(( uint )1969864658u)))));
            af[ag] = new string(ah);
            v[((8))] = g;
            string[] ai = v;
            int aj = 9;
            // Index 9 receives an eight-character literal that sits between g and h.
            char[] ak = new char[((8))];
            u = ak;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )958089393u) ^ unchecked(( uint )958089361u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )1459736944u) ^ unchecked(( uint )1459736849u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )200639989u) ^ unchecked(( uint )200639900u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1593040080u) ^ unchecked(( uint )1593040034u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )1466442416u) ^ unchecked(( uint )1466442432u)))));
            ((char[])f)[((5))] = unchecked((char) (((unchecked(( uint )1898809728u) ^ unchecked(( uint )1898809839u)))));
            ((char[])f)[((6))] = unchecked((char) (((unchecked(( uint )1972968128u) ^ unchecked(( uint )1972968100u)))));
            ((char[])f)[((7))] = unchecked((char) (((unchecked(( uint )210118986u) ^ unchecked(( uint )210119018u)))));
            ai[aj] = new string(ak);
            v[((10))] = h;
            string[] al = v;
            int am = 11;
            // Index 11 receives a four-character literal that sits between h and k.
            char[] an = new char[((4))];
            u = an;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1314323442u) ^ unchecked(( uint )1314323410u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )1072483274u) ^ unchecked(( uint )1072483318u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )1741123890u) ^ unchecked(( uint )1741123852u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1836274541u) ^ unchecked(( uint )1836274509u)))));
            al[am] = new string(an);
            v[((12))] = k;
            string[] ao = v;
            int ap = 13;
            char[] aq = new char[((1))];
            u = aq;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )101294388u) ^ unchecked(( uint )101294356u)))));
            ao[ap] = new string(aq);
            v[((14))] = l;
            string[] ar = v;
            int @as = 15;
            // Index 15 receives a four-character literal that sits between l and o.
            char[] at = new char[((4))];
            u = at;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )672521443u) ^ unchecked(( uint )672521411u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )1639653991u) ^ unchecked(( uint )1639653962u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )1287533063u) ^ unchecked(( uint )1287533113u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )60441747u) ^ unchecked(( uint )60441779u)))));
            ar[@as] = new string(at);
            // o comes last, so the accumulated per-key text from
            // SetStateMachineCheckAccessOnOverride ends the trace line.
            v[((16))] = o;
            // One WriteLine call writes the whole record as a single line. c is set to 0 only
            // after the write, so an exception thrown by a listener leaves c as it was.
            System.Diagnostics.Trace.WriteLine(string.Concat(v));
            c = 0;
        }

/// <summary>
/// Sets b to 102 when RegisterObjectBoundsetChannelUris is true and to 103 when it is false;
/// returns null.
/// </summary>
private static string PrivateProcessMessageGetBinaryForm(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            int k = ((j.RegisterObjectBoundsetChannelUris ? 0 : 1) * 1 + 102);
            b = k;
            string l = default;
            return l;
        }

/// <summary>
/// Prepares the per-key report. m gets a fixed ten-character heading, n aliases s.Battery, a new
/// list holds three one-character keys, o is reset, p becomes that list's enumerator, and b is set
/// to 76. InterfaceTypeAttributeAccessControlSections does the same with a different heading.
/// </summary>
private static void BuiltinAdministratorsSidReadAllLines(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            char[] z = new char[((10))];
            object u = z;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1834926294u) ^ unchecked(( uint )1834926229u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )962291434u) ^ unchecked(( uint )962291339u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )466608723u) ^ unchecked(( uint )466608672u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1270014161u) ^ unchecked(( uint )1270014132u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )260021546u) ^ unchecked(( uint )260021514u)))));
            ((char[])f)[((5))] = unchecked((char) (((unchecked(( uint )547618571u) ^ unchecked(( uint )547618660u)))));
            ((char[])f)[((6))] = unchecked((char) (((unchecked(( uint )35788185u) ^ unchecked(( uint )35788265u)))));
            ((char[])f)[((7))] = unchecked((char) (((unchecked(( uint )72495800u) ^ unchecked(( uint )72495837u)))));
            ((char[])f)[((8))] = unchecked((char) (((unchecked(( uint )239269177u) ^ unchecked(( uint )239269207u)))));
            ((char[])f)[((9))] = unchecked((char) (((unchecked(( uint )1274666398u) ^ unchecked(( uint )1274666430u)))));
            string v = new string(z);
            m = v;
            // n is the same dictionary object as s.Battery, not a copy, so the later lookups n[q]
            // read its current counts.
            System.Collections.Generic.Dictionary<string, int> w = s.Battery;
            n = w;
            // The three entries are added in order, and the list enumerator visits them in that
            // same order.
            System.Collections.Generic.List<string> aa = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> ab = aa;
            char[] ac = new char[((1))];
            u = ac;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )617437066u) ^ unchecked(( uint )617437158u)))));
            ab.Add(new string(ac));
            System.Collections.Generic.List<string> ad = aa;
            char[] ae = new char[((1))];
            u = ae;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )273718004u) ^ unchecked(( uint )273717894u)))));
            ad.Add(new string(ae));
            System.Collections.Generic.List<string> af = aa;
            char[] ag = new char[((1))];
            u = ag;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1508472631u) ^ unchecked(( uint )1508472660u)))));
            af.Add(new string(ag));
            // A zero-length array yields a string with no characters, so o restarts instead of
            // keeping text from an earlier pass through SetStateMachineCheckAccessOnOverride.
            char[] ah = new char[((0))];
            u = ah;
            f = u;
            string x = new string(ah);
            o = x;
            // List<string>.Enumerator is a struct, so storing it in the ref slot p keeps one
            // shared position. It starts before the first item, so MoveNext must be called before
            // Current is read.
            System.Collections.Generic.List<string>.Enumerator y = aa.GetEnumerator();
            p = y;
            b = 76;
        }

/// <summary>
/// Sets JmpCookies to GetElementUserProfile and c to 0; TypeBuilderInstantiationConstructorBuilder
/// does the same.
/// </summary>
private static void TypeLibFuncAttributeGacMembershipCondition(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            e.JmpCookies = global::ImageSequence.DecoderExceptionFallbackBufferObjectArray.getIsArraysetChannel.GetElementUserProfile;
            c = 0;
        }

/// <summary>
/// Returns the readonly string field and sets c to 0.
/// </summary>
private static string SignTimeSpanStyles(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            string f = e.IsolatedStorageFileEnumeratorToSingle;
            c = 0;
            return f;
        }

/// <summary>
/// b is 42 when setAllowUnassignedConvertAll is true and 43 when it is false.
/// </summary>
private static void setRestrictedMemberAccessUCOMIConnectionPoint(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = (e.setAllowUnassignedConvertAll ? 0 : 1) * 1 + 42;
            b = f;
        }

/// <summary>
/// b is 28 when AccountDomainUsersSidReadBlockAsyncInternald is true and 29 when it is false.
/// </summary>
private static void Threadid(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = (e.AccountDomainUsersSidReadBlockAsyncInternald ? 0 : 1) * 1 + 28;
            b = f;
        }

/// <summary>
/// Makes the same selection as ResolveFieldConcurrentStack without building a string: 96 when
/// DXNNYgetPercentGroupSeparator is true and 92 when it is false. Returns null.
/// </summary>
private static string ToBaseCharArrayXmlNsForClrTypeWithAssembly(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            int k = ((j.DXNNYgetPercentGroupSeparator ? 1 : 0) * 4 + 92);
            b = k;
            string l = default;
            return l;
        }

/// <summary>
/// Does the same preparation as BuiltinAdministratorsSidReadAllLines: a fixed ten-character heading
/// in m, n aliasing s.Battery, a list of the same three one-character keys, o reset, p set to the
/// list's enumerator, and b set to 76. Only the heading's characters differ.
/// </summary>
private static void InterfaceTypeAttributeAccessControlSections(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            char[] z = new char[((10))];
            object u = z;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )665904534u) ^ unchecked(( uint )665904597u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )1294706965u) ^ unchecked(( uint )1294707060u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )156003377u) ^ unchecked(( uint )156003394u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )709334936u) ^ unchecked(( uint )709335037u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )1615337515u) ^ unchecked(( uint )1615337483u)))));
            ((char[])f)[((5))] = unchecked((char) (((unchecked(( uint )1998684749u) ^ unchecked(( uint )1998684718u)))));
            ((char[])f)[((6))] = unchecked((char) (((unchecked(( uint )1850095179u) ^ unchecked(( uint )1850095143u)))));
            ((char[])f)[((7))] = unchecked((char) (((unchecked(( uint )1557384206u) ^ unchecked(( uint )1557384289u)))));
            ((char[])f)[((8))] = unchecked((char) (((unchecked(( uint )1580597628u) ^ unchecked(( uint )1580597519u)))));
            ((char[])f)[((9))] = unchecked((char) (((unchecked(( uint )1320157046u) ^ unchecked(( uint )1320156947u)))));
            string v = new string(z);
            m = v;
            // This aliases the live dictionary, so a listed key that is absent from it makes the
            // later lookups in SetStateMachineCheckAccessOnOverride throw KeyNotFoundException.
            System.Collections.Generic.Dictionary<string, int> w = s.Battery;
            n = w;
            System.Collections.Generic.List<string> ab = new System.Collections.Generic.List<string>();
            System.Collections.Generic.List<string> ac = ab;
            char[] ad = new char[((1))];
            u = ad;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )617437066u) ^ unchecked(( uint )617437158u)))));
            ac.Add(new string(ad));
            System.Collections.Generic.List<string> ae = ab;
            char[] af = new char[((1))];
            u = af;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )273718004u) ^ unchecked(( uint )273717894u)))));
            ae.Add(new string(af));
            System.Collections.Generic.List<string> ag = ab;
            char[] ah = new char[((1))];
            u = ah;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1508472631u) ^ unchecked(( uint )1508472660u)))));
            ag.Add(new string(ah));
            char[] ai = new char[((0))];
            u = ai;
            f = u;
            string x = new string(ai);
            o = x;
            // The enumerator copy lives in p, and the local list stays reachable only through it.
            System.Collections.Generic.List<string>.Enumerator y = ab.GetEnumerator();
            p = y;
            b = 76;
        }

/// <summary>
/// Fills slot g, which StartListeningCrossMachine joins first, with a fixed ten-character string. b
/// is 85 when DXNNYgetPercentGroupSeparator is true and 86 when it is false; returns null.
/// getCurrentRegiongetDeclaredMethods matches it with other characters.
/// </summary>
private static string ToBaseStringgetGenericTypeParameters(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            char[] o = new char[((10))];
            object k = o;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )839409199u) ^ unchecked(( uint )839409260u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )966929982u) ^ unchecked(( uint )966930015u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )1168762321u) ^ unchecked(( uint )1168762274u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1134408328u) ^ unchecked(( uint )1134408429u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )1798051444u) ^ unchecked(( uint )1798051412u)))));
            ((char[])f)[((5))] = unchecked((char) (((unchecked(( uint )788751149u) ^ unchecked(( uint )788751182u)))));
            ((char[])f)[((6))] = unchecked((char) (((unchecked(( uint )2123528022u) ^ unchecked(( uint )2123527994u)))));
            ((char[])f)[((7))] = unchecked((char) (((unchecked(( uint )94374982u) ^ unchecked(( uint )94374953u)))));
            ((char[])f)[((8))] = unchecked((char) (((unchecked(( uint )1930807266u) ^ unchecked(( uint )1930807185u)))));
            ((char[])f)[((9))] = unchecked((char) (((unchecked(( uint )433737484u) ^ unchecked(( uint )433737577u)))));
            string l = new string(o);
            g = l;
            int m = ((j.DXNNYgetPercentGroupSeparator ? 0 : 1) * 1 + 85);
            b = m;
            string n = default;
            return n;
        }

/// <summary>
/// Compares the Model of m and f: b is 112 when they are equal and 111 when they differ. Model is a
/// string, so != compares the text ordinally and two null values count as equal; a null f throws.
/// </summary>
private static bool BINDPTRCopyFile(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            int n = ((m.Model != f.Model ? 0 : 1) * 1 + 111);
            b = n;
            bool o = default;
            return o;
        }

/// <summary>
/// Passes Model to UniqueGenericAll.getIndexFaultCode: true gives 53 and false gives 52.
/// </summary>
private static void GenerateDefinitionKeyRestrictedErrorObject(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = ((MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.UniqueGenericAll.getIndexFaultCode(e.Model) ? 1 : 0) * 1 + 52);
            b = f;
        }

/// <summary>
/// Sets JmpCookies to IsValueFaultedChars; GetDeclaredMethodDelegateSerializationHolder does the
/// same.
/// </summary>
private static void getMethodImplementationFlagsTimeZoneKeyName(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            e.JmpCookies = global::ImageSequence.DecoderExceptionFallbackBufferObjectArray.getIsArraysetChannel.IsValueFaultedChars;
            c = 0;
        }

/// <summary>
/// Only sets c to 0; b, d, e and f keep whatever values they had.
/// </summary>
private static void TagsCreate(ref int b, ref int c, ref int d, ref object e, ref int f, getControlDomainPolicyCheckSubKeyCreatePermission g, string h)
        {
            c = 0;
        }

/// <summary>
/// Only sets c to 0 and leaves b and d unchanged; UnauthenticatedPrincipalgetExists,
/// FileAccessSetPathList and getDayOfYearsetFormat are identical.
/// </summary>
private static void AssemblyReferenceDependentAssemblyHashValueCMSHASHTRANSFORMMANIFESTINVARIANT(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            c = 0;
        }

/// <summary>
/// Sets CharTypeInfoReplace to RightToLeftIsolateMaskGenerationMethod; getOaepSHAgetLocation is
/// identical.
/// </summary>
private static void LdlocaSLargeObjectHeapCompactionMode(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            e.CharTypeInfoReplace = MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.ChannelDataFree.RightToLeftIsolateMaskGenerationMethod;
            c = 0;
        }

/// <summary>
/// Resets slot e to string.Empty, so the second part of the StartListeningCrossMachine join
/// contributes no text. b is 84 when EventNameAuthenticated is true and 83 when it is false;
/// returns null.
/// </summary>
private static string ProcessorCountISoapMessage(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            string k = string.Empty;
            e = k;
            int l = ((j.EventNameAuthenticated ? 1 : 0) * 1 + 83);
            b = l;
            string m = default;
            return m;
        }

/// <summary>
/// b is 97 when DXNNYgetPercentGroupSeparator is true and 1 * 2 + 97 = 99 when it is false.
/// </summary>
private static string FindsetWindow(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            int k = ((j.DXNNYgetPercentGroupSeparator ? 0 : 1) * 2 + 97);
            b = k;
            string l = default;
            return l;
        }

/// <summary>
/// Returns useApmPatterngetProxyTypeName and sets c to 0.
/// </summary>
private static MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.FUNCDISPATCHAutoLayout UnknownTokenCreateSubKey(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.FUNCDISPATCHAutoLayout f = e.useApmPatterngetProxyTypeName;
            c = 0;
            return f;
        }

/// <summary>
/// Tries to treat l as another instance of this class. The as cast yields null for a null l or for
/// any other type, without throwing. The result goes into f, and b becomes 110 when the cast
/// succeeded and 109 otherwise. The Model, Color, CapCount and Battery comparisons dereference f
/// and throw NullReferenceException when it is null.
/// </summary>
private static bool WaitSleepJoinClassName(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            getControlDomainPolicyCheckSubKeyCreatePermission n = l as getControlDomainPolicyCheckSubKeyCreatePermission;
            f = n;
            int o = ((f != null ? 1 : 0) * 1 + 109);
            b = o;
            bool p = default;
            return p;
        }

/// <summary>
/// b is 86 when CompareInfoCMSSECTIONIDSTRINGSECTION is true and 1 * 2 + 86 = 88 when it is false.
/// </summary>
private static string StringTypeInfogetOriginalString(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            int k = ((j.CompareInfoCMSSECTIONIDSTRINGSECTION ? 0 : 1) * 2 + 86);
            b = k;
            string l = default;
            return l;
        }

/// <summary>
/// Returns GetMemberOverflow and sets c to 2, where the plain getters set 0.
/// </summary>
private static MagicPods.Pages.IsComObjectTypeFilter.SetWindowPositionIetfLanguageTag TopLevelAssemblyTypeResolverShortDatePattern(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            MagicPods.Pages.IsComObjectTypeFilter.SetWindowPositionIetfLanguageTag f = e.GetMemberOverflow;
            c = 2;
            return f;
        }

/// <summary>
/// Sets CharTypeInfoReplace to DESChangePermissions and c to 0.
/// </summary>
private static void setOwnerReadChar(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            e.CharTypeInfoReplace = MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.ChannelDataFree.DESChangePermissions;
            c = 0;
        }

/// <summary>
/// Fills slot k, index 12 of the trace line, with a fixed five-character string. b is 73 when
/// AccountDomainUsersSidReadBlockAsyncInternald is true and 72 when it is false.
/// getHostDllDeploymentFlags matches it with other characters.
/// </summary>
private static void BrIsWindowsIdentityFlowSuppressed(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            char[] x = new char[((5))];
            object u = x;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )606960262u) ^ unchecked(( uint )606960340u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )356643366u) ^ unchecked(( uint )356643334u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )154891369u) ^ unchecked(( uint )154891270u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )934296284u) ^ unchecked(( uint )934296233u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )1750010830u) ^ unchecked(( uint )1750010810u)))));
            string v = new string(x);
            k = v;
            int w = (s.AccountDomainUsersSidReadBlockAsyncInternald ? 1 : 0) * 1 + 72;
            b = w;
        }

/// <summary>
/// Compares the Color of m and f: b is 114 when they are equal and 113 when they differ. What !=
/// means depends on Color's type.
/// </summary>
private static bool HeaderNamespaceSecurityRulesAttribute(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            int n = ((m.Color != f.Color ? 0 : 1) * 1 + 113);
            b = n;
            bool o = default;
            return o;
        }

/// <summary>
/// Has the same shape as ToBaseStringgetGenericTypeParameters: ten fixed characters go into g, then
/// b becomes 85 or 86 from DXNNYgetPercentGroupSeparator.
/// </summary>
private static string getCurrentRegiongetDeclaredMethods(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            char[] o = new char[((10))];
            object k = o;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1722003205u) ^ unchecked(( uint )1722003270u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )2130666532u) ^ unchecked(( uint )2130666565u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )1831400771u) ^ unchecked(( uint )1831400752u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1782504705u) ^ unchecked(( uint )1782504804u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )492212018u) ^ unchecked(( uint )492211986u)))));
            ((char[])f)[((5))] = unchecked((char) (((unchecked(( uint )25117239u) ^ unchecked(( uint )25117272u)))));
            ((char[])f)[((6))] = unchecked((char) (((unchecked(( uint )751223636u) ^ unchecked(( uint )751223588u)))));
            ((char[])f)[((7))] = unchecked((char) (((unchecked(( uint )1191070459u) ^ unchecked(( uint )1191070366u)))));
            ((char[])f)[((8))] = unchecked((char) (((unchecked(( uint )1007354318u) ^ unchecked(( uint )1007354272u)))));
            ((char[])f)[((9))] = unchecked((char) (((unchecked(( uint )805458878u) ^ unchecked(( uint )805458846u)))));
            string l = new string(o);
            g = l;
            int m = ((j.DXNNYgetPercentGroupSeparator ? 0 : 1) * 1 + 85);
            b = m;
            string n = default;
            return n;
        }

/// <summary>
/// Sets JmpCookies to IsValueFaultedChars, like getMethodImplementationFlagsTimeZoneKeyName.
/// </summary>
private static void GetDeclaredMethodDelegateSerializationHolder(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            e.JmpCookies = global::ImageSequence.DecoderExceptionFallbackBufferObjectArray.getIsArraysetChannel.IsValueFaultedChars;
            c = 0;
        }

/// <summary>
/// Compares the CapCount of m and f: 116 when they are equal and 115 when they differ.
/// BeginCriticalRegionDateTimeFormat logs both values.
/// </summary>
private static bool ArgumentInvalidArgumentForComparisonSYSMAC(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            int n = ((m.CapCount != f.CapCount ? 0 : 1) * 1 + 115);
            b = n;
            bool o = default;
            return o;
        }

/// <summary>
/// Runs g through HostPolicyLevelNameIdentifier, reads the characters at positions 1 and 2 of the
/// result as decimal digits into e and f, and returns whether the two are equal.
/// </summary>
private static bool AccountAdministratorSidPropertyName(ref int b, ref int c, ref int d, ref int e, ref int f, string g)
        {
            string j = HostPolicyLevelNameIdentifier(g);
            // Convert.ToInt32 on a one-character string parses base 10, so a non-digit throws
            // FormatException, and a result shorter than three characters makes Substring throw.
            // Example: a result beginning x44 gives e = 4, f = 4 and true, while x47 gives false.
            int h = System.Convert.ToInt32(j.Substring(((1)), ((1))));
            e = h;
            int i = System.Convert.ToInt32(j.Substring(((2)), ((1))));
            f = i;
            bool k = e == f;
            c = 0;
            return k;
        }

private static void UnauthenticatedPrincipalgetExists(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            c = 0;
        }

/// <summary>
/// Logs a fixed thirteen-character message through LogWriter.LogInfo. The second argument is null,
/// the third is a null int?, and the last is a fixed eleven-character string. It then returns false
/// with c set to 0. ReadWriteTaskDigestAlgorithm and UIntPtrArrayTypeInfoIsGenericMethod follow the
/// same pattern with other text.
/// </summary>
private static bool GetDaysInYearSUPPORTED(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            char[] o = new char[((13))];
            object n = o;
            g = n;
            ((char[])g)[((0))] = unchecked((char) (((unchecked(( uint )838960100u) ^ unchecked(( uint )838960034u)))));
            ((char[])g)[((1))] = unchecked((char) (((unchecked(( uint )1236485564u) ^ unchecked(( uint )1236485597u)))));
            ((char[])g)[((2))] = unchecked((char) (((unchecked(( uint )892198847u) ^ unchecked(( uint )892198867u)))));
            ((char[])g)[((3))] = unchecked((char) (((unchecked(( uint )1692483825u) ^ unchecked(( uint )1692483714u)))));
            ((char[])g)[((4))] = unchecked((char) (((unchecked(( uint )688181109u) ^ unchecked(( uint )688181008u)))));
            ((char[])g)[((5))] = unchecked((char) (((unchecked(( uint )342608853u) ^ unchecked(( uint )342608885u)))));
            ((char[])g)[((6))] = unchecked((char) (((unchecked(( uint )2030166203u) ^ unchecked(( uint )2030166215u)))));
            ((char[])g)[((7))] = unchecked((char) (((unchecked(( uint )193233417u) ^ unchecked(( uint )193233449u)))));
            ((char[])g)[((8))] = unchecked((char) (((unchecked(( uint )586649857u) ^ unchecked(( uint )586649922u)))));
            ((char[])g)[((9))] = unchecked((char) (((unchecked(( uint )277913929u) ^ unchecked(( uint )277913894u)))));
            ((char[])g)[((10))] = unchecked((char) (((unchecked(( uint )593917976u) ^ unchecked(( uint )593918068u)))));
            ((char[])g)[((11))] = unchecked((char) (((unchecked(( uint )867505035u) ^ unchecked(( uint )867505124u)))));
            ((char[])g)[((12))] = unchecked((char) (((unchecked(( uint )1099738833u) ^ unchecked(( uint )1099738787u)))));
            string p = new string(o);
            // The ref slot h is cleared to a null int?, and that null is what LogInfo receives as
            // its third argument.
            h = ((System.Nullable<int>)default);
            System.Nullable<int> q = h;
            char[] r = new char[((11))];
            n = r;
            g = n;
            ((char[])g)[((0))] = unchecked((char) (((unchecked(( uint )1886570288u) ^ unchecked(( uint )1886570356u)))));
            ((char[])g)[((1))] = unchecked((char) (((unchecked(( uint )33755875u) ^ unchecked(( uint )33755778u)))));
            ((char[])g)[((2))] = unchecked((char) (((unchecked(( uint )1208660226u) ^ unchecked(( uint )1208660342u)))));
            ((char[])g)[((3))] = unchecked((char) (((unchecked(( uint )1517605774u) ^ unchecked(( uint )1517605871u)))));
            ((char[])g)[((4))] = unchecked((char) (((unchecked(( uint )1108890478u) ^ unchecked(( uint )1108890446u)))));
            ((char[])g)[((5))] = unchecked((char) (((unchecked(( uint )1491676113u) ^ unchecked(( uint )1491676052u)))));
            ((char[])g)[((6))] = unchecked((char) (((unchecked(( uint )321195712u) ^ unchecked(( uint )321195697u)))));
            ((char[])g)[((7))] = unchecked((char) (((unchecked(( uint )1044103392u) ^ unchecked(( uint )1044103317u)))));
            ((char[])g)[((8))] = unchecked((char) (((unchecked(( uint )129850982u) ^ unchecked(( uint )129850887u)))));
            ((char[])g)[((9))] = unchecked((char) (((unchecked(( uint )1146772378u) ^ unchecked(( uint )1146772470u)))));
            ((char[])g)[((10))] = unchecked((char) (((unchecked(( uint )495933629u) ^ unchecked(( uint )495933646u)))));
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(p, null, q, new string(r));
            bool s = false;
            c = 0;
            return s;
        }

private static void FileAccessSetPathList(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            c = 0;
        }

/// <summary>
/// Fills slot h, index 10 of the trace line, with a fixed eight-character string. b is 67 when
/// CompareInfoCMSSECTIONIDSTRINGSECTION is true and 66 otherwise. RecovergetIsReaderLockHeld
/// matches it.
/// </summary>
private static void MessageEndSetThreadPrincipal(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            char[] x = new char[((8))];
            object u = x;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )2068507495u) ^ unchecked(( uint )2068507432u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )1696557436u) ^ unchecked(( uint )1696557321u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )1163570241u) ^ unchecked(( uint )1163570229u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1507812884u) ^ unchecked(( uint )1507812916u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )1138330067u) ^ unchecked(( uint )1138330032u)))));
            ((char[])f)[((5))] = unchecked((char) (((unchecked(( uint )1399189407u) ^ unchecked(( uint )1399189502u)))));
            ((char[])f)[((6))] = unchecked((char) (((unchecked(( uint )684369948u) ^ unchecked(( uint )684370031u)))));
            ((char[])f)[((7))] = unchecked((char) (((unchecked(( uint )718668856u) ^ unchecked(( uint )718668893u)))));
            string v = new string(x);
            h = v;
            int w = (s.CompareInfoCMSSECTIONIDSTRINGSECTION ? 1 : 0) * 1 + 66;
            b = w;
        }

/// <summary>
/// Looks up a fixed ten-character key in the static dictionary GetFieldSigHelperEventKeywords and
/// compares the value with this instance's Model: b is 48 when they match and 49 otherwise.
/// </summary>
private static void AssemblyTitleAttributegetActivationArguments(ref int b, ref int c, ref int d, ref object e, ref int f, getControlDomainPolicyCheckSubKeyCreatePermission g, string h)
        {
            string k = g.Model;
            // The static dictionary is read by reference, and a key that is not present makes the
            // indexer below throw KeyNotFoundException.
            System.Collections.Generic.Dictionary<string, string> l = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords;
            char[] m = new char[((10))];
            object i = m;
            e = i;
            ((char[])e)[((0))] = unchecked((char) (((unchecked(( uint )1797208881u) ^ unchecked(( uint )1797208912u)))));
            ((char[])e)[((1))] = unchecked((char) (((unchecked(( uint )1416451939u) ^ unchecked(( uint )1416451850u)))));
            ((char[])e)[((2))] = unchecked((char) (((unchecked(( uint )1485654559u) ^ unchecked(( uint )1485654637u)))));
            ((char[])e)[((3))] = unchecked((char) (((unchecked(( uint )1066080257u) ^ unchecked(( uint )1066080369u)))));
            ((char[])e)[((4))] = unchecked((char) (((unchecked(( uint )1325970610u) ^ unchecked(( uint )1325970653u)))));
            ((char[])e)[((5))] = unchecked((char) (((unchecked(( uint )631561973u) ^ unchecked(( uint )631561873u)))));
            ((char[])e)[((6))] = unchecked((char) (((unchecked(( uint )1997546352u) ^ unchecked(( uint )1997546243u)))));
            ((char[])e)[((7))] = unchecked((char) (((unchecked(( uint )998107113u) ^ unchecked(( uint )998107012u)))));
            ((char[])e)[((8))] = unchecked((char) (((unchecked(( uint )181284724u) ^ unchecked(( uint )181284629u)))));
            ((char[])e)[((9))] = unchecked((char) (((unchecked(( uint )1869756386u) ^ unchecked(( uint )1869756314u)))));
            int n;
            // String == compares the text ordinally and case-sensitively, and a null Model matches
            // only a null stored value.
            if (k == l[new string(m)])
                n = 0;
            else
            {
                n = 1;
            }

            // Example: a match gives 0 * 1 + 48 = 48, and a mismatch gives 49.
            int j = n * 1 + 48;
            b = j;
        }

/// <summary>
/// b is 105 when setAllowUnassignedConvertAll is true and 104 when it is false.
/// DefineDynamicAssemblyDateTimeStyles uses the same codes but also fills e.
/// </summary>
private static string SynchronizationLockExceptionArchive(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            int k = ((j.setAllowUnassignedConvertAll ? 1 : 0) * 1 + 104);
            b = k;
            string l = default;
            return l;
        }

/// <summary>
/// b is 1 * 4 + 87 = 91 when RegisterObjectBoundsetChannelUris is true and 87 when it is false.
/// </summary>
private static string getActualValueControllerCommand(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            int k = ((j.RegisterObjectBoundsetChannelUris ? 1 : 0) * 4 + 87);
            b = k;
            string l = default;
            return l;
        }

/// <summary>
/// Fills slot i, index 6 of the trace line, with a fixed seven-character string. b is 69 when
/// RegisterObjectBoundsetChannelUris is true and 68 otherwise. getDeclaredFieldsEnsureInitialized
/// matches it.
/// </summary>
private static void getExportableTaskContinuationOptions(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            char[] x = new char[((7))];
            object u = x;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )619173698u) ^ unchecked(( uint )619173743u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )591929924u) ^ unchecked(( uint )591929961u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )286909486u) ^ unchecked(( uint )286909443u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )888397100u) ^ unchecked(( uint )888397057u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )488433965u) ^ unchecked(( uint )488433920u)))));
            ((char[])f)[((5))] = unchecked((char) (((unchecked(( uint )188981806u) ^ unchecked(( uint )188981763u)))));
            ((char[])f)[((6))] = unchecked((char) (((unchecked(( uint )1055816502u) ^ unchecked(( uint )1055816475u)))));
            string v = new string(x);
            i = v;
            int w = (s.RegisterObjectBoundsetChannelUris ? 1 : 0) * 1 + 68;
            b = w;
        }

/// <summary>
/// b is 54 when DXNNYgetPercentGroupSeparator is true and 1 * 5 + 54 = 59 when it is false.
/// </summary>
private static void UseAttributeMyDocuments(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = (e.DXNNYgetPercentGroupSeparator ? 0 : 1) * 5 + 54;
            b = f;
        }

/// <summary>
/// Fills slot j, index 2 of the trace line, with a fixed fourteen-character string. b is 71 when
/// setAllowUnassignedConvertAll is true and 70 otherwise. AppendgetIsProperty matches it.
/// </summary>
private static void setExceptionMessageWaitCallback(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            char[] x = new char[((14))];
            object u = x;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1021155427u) ^ unchecked(( uint )1021155383u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )1753629304u) ^ unchecked(( uint )1753629199u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )625683324u) ^ unchecked(( uint )625683219u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )534963102u) ^ unchecked(( uint )534963134u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )282219796u) ^ unchecked(( uint )282219900u)))));
            ((char[])f)[((5))] = unchecked((char) (((unchecked(( uint )1264940571u) ^ unchecked(( uint )1264940670u)))));
            ((char[])f)[((6))] = unchecked((char) (((unchecked(( uint )2122000848u) ^ unchecked(( uint )2122000817u)))));
            ((char[])f)[((7))] = unchecked((char) (((unchecked(( uint )1768341795u) ^ unchecked(( uint )1768341831u)))));
            ((char[])f)[((8))] = unchecked((char) (((unchecked(( uint )769073267u) ^ unchecked(( uint )769073155u)))));
            ((char[])f)[((9))] = unchecked((char) (((unchecked(( uint )1396277433u) ^ unchecked(( uint )1396277457u)))));
            ((char[])f)[((10))] = unchecked((char) (((unchecked(( uint )1166611771u) ^ unchecked(( uint )1166611796u)))));
            ((char[])f)[((11))] = unchecked((char) (((unchecked(( uint )1879525689u) ^ unchecked(( uint )1879525719u)))));
            ((char[])f)[((12))] = unchecked((char) (((unchecked(( uint )640740934u) ^ unchecked(( uint )640740899u)))));
            ((char[])f)[((13))] = unchecked((char) (((unchecked(( uint )1623993927u) ^ unchecked(( uint )1623993908u)))));
            string v = new string(x);
            j = v;
            int w = (s.setAllowUnassignedConvertAll ? 1 : 0) * 1 + 70;
            b = w;
        }

/// <summary>
/// Sets REQUIREDgetSkipVerificationInFullTrust to MinSizegetDisallowApplicationBaseProbing and c to
/// 0.
/// </summary>
private static void CMSASSEMBLYREFERENCEFLAGPROCESSORARCHITECTUREWILDCARDEDXMLSpace(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            e.REQUIREDgetSkipVerificationInFullTrust = global::ImageSequence.AddBinaryCapacity.CBeginChildren.MinSizegetDisallowApplicationBaseProbing;
            c = 0;
        }

/// <summary>
/// Returns the ref flag k as it stands, with c set to 0. DaylightBiasIsInterface and
/// DescriptionMetadataErrorReportUrlTokenVirtualizationAllowed set k to false when they log, and no
/// function here sets it to true.
/// </summary>
private static bool PrepareForExecutionTrimFree(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            bool n = k;
            c = 0;
            return n;
        }

/// <summary>
/// Disposes the list enumerator held in p and sets c to 2.
/// </summary>
private static void getReflectedTypeIDelayEvaluatedEvidence(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            p.Dispose();
            c = 2;
        }

/// <summary>
/// Fills slot l, index 14 of the trace line, with a fixed five-character string. b is 75 when
/// EventNameAuthenticated is true and 74 otherwise. RequestingAssemblyIntranet matches it.
/// </summary>
private static void RestrictedMemberAccessCopyToAsync(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            char[] x = new char[((5))];
            object u = x;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )96229932u) ^ unchecked(( uint )96229984u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )2029088663u) ^ unchecked(( uint )2029088695u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )646637605u) ^ unchecked(( uint )646637644u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1533703042u) ^ unchecked(( uint )1533703148u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )818359891u) ^ unchecked(( uint )818359923u)))));
            string v = new string(x);
            l = v;
            int w = (s.EventNameAuthenticated ? 1 : 0) * 1 + 74;
            b = w;
        }

/// <summary>
/// b is 41 when e's property equals the enum member MessageSmugglerGetObjectsForNativeVariants and
/// 40 otherwise.
/// </summary>
private static void schedulerCompressedStack(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = ((e.AirPodSide == MagicPods.Pages.IsComObjectTypeFilter.SetWindowPositionIetfLanguageTag.MessageSmugglerGetObjectsForNativeVariants ? 1 : 0) * 1 + 40);
            b = f;
        }

/// <summary>
/// b is 1 * 4 + 55 = 59 when CompareInfoCMSSECTIONIDSTRINGSECTION is true and 55 when it is false.
/// </summary>
private static void GetColumnNumberStoreAssemblyFileEnumeration(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = ((e.CompareInfoCMSSECTIONIDSTRINGSECTION ? 1 : 0) * 4 + 55);
            b = f;
        }

/// <summary>
/// Fills slot h, which StartListeningCrossMachine joins last, with a fixed five-character string. b
/// is 107 when AccountDomainUsersSidReadBlockAsyncInternald is true and 106 otherwise; returns
/// null. KeyContainerPermissionFlagsCopyToAsync matches it.
/// </summary>
private static string fAnonymousTypeLocalDateTime(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            char[] o = new char[((5))];
            object k = o;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1433744964u) ^ unchecked(( uint )1433744918u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )1751246910u) ^ unchecked(( uint )1751246878u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )1920900283u) ^ unchecked(( uint )1920900308u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1909891651u) ^ unchecked(( uint )1909891638u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )965475929u) ^ unchecked(( uint )965475885u)))));
            string l = new string(o);
            h = l;
            int m = ((j.AccountDomainUsersSidReadBlockAsyncInternald ? 1 : 0) * 1 + 106);
            b = m;
            string n = default;
            return n;
        }

/// <summary>
/// Formats a fixed eighteen-character template with the current pair's value and f's count for the
/// same key, then logs the result through LogWriter.LogInfo. It clears flag k, sets c to 4 and d to
/// 126, and returns false. The f.Battery[j.Key] indexer throws KeyNotFoundException when f lacks
/// the key, which is the case getCurrentUICultureConstantSplittableMap tests for with ContainsKey.
/// </summary>
private static bool DaylightBiasIsInterface(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            char[] q = new char[((18))];
            object n = q;
            g = n;
            ((char[])g)[((0))] = unchecked((char) (((unchecked(( uint )2085959138u) ^ unchecked(( uint )2085959076u)))));
            ((char[])g)[((1))] = unchecked((char) (((unchecked(( uint )2049414969u) ^ unchecked(( uint )2049415000u)))));
            ((char[])g)[((2))] = unchecked((char) (((unchecked(( uint )390344979u) ^ unchecked(( uint )390345087u)))));
            ((char[])g)[((3))] = unchecked((char) (((unchecked(( uint )1979206338u) ^ unchecked(( uint )1979206321u)))));
            ((char[])g)[((4))] = unchecked((char) (((unchecked(( uint )370541820u) ^ unchecked(( uint )370541721u)))));
            ((char[])g)[((5))] = unchecked((char) (((unchecked(( uint )540162262u) ^ unchecked(( uint )540162294u)))));
            ((char[])g)[((6))] = unchecked((char) (((unchecked(( uint )240726510u) ^ unchecked(( uint )240726418u)))));
            ((char[])g)[((7))] = unchecked((char) (((unchecked(( uint )1494167908u) ^ unchecked(( uint )1494167876u)))));
            ((char[])g)[((8))] = unchecked((char) (((unchecked(( uint )1573336789u) ^ unchecked(( uint )1573336750u)))));
            ((char[])g)[((9))] = unchecked((char) (((unchecked(( uint )1489024131u) ^ unchecked(( uint )1489024179u)))));
            ((char[])g)[((10))] = unchecked((char) (((unchecked(( uint )2007969265u) ^ unchecked(( uint )2007969164u)))));
            ((char[])g)[((11))] = unchecked((char) (((unchecked(( uint )1199067802u) ^ unchecked(( uint )1199067834u)))));
            ((char[])g)[((12))] = unchecked((char) (((unchecked(( uint )1998713595u) ^ unchecked(( uint )1998713562u)))));
            ((char[])g)[((13))] = unchecked((char) (((unchecked(( uint )166741186u) ^ unchecked(( uint )166741247u)))));
            ((char[])g)[((14))] = unchecked((char) (((unchecked(( uint )1689734566u) ^ unchecked(( uint )1689734534u)))));
            ((char[])g)[((15))] = unchecked((char) (((unchecked(( uint )861312661u) ^ unchecked(( uint )861312750u)))));
            ((char[])g)[((16))] = unchecked((char) (((unchecked(( uint )851509747u) ^ unchecked(( uint )851509698u)))));
            ((char[])g)[((17))] = unchecked((char) (((unchecked(( uint )40116082u) ^ unchecked(( uint )40115983u)))));
            // The pair's value is format argument 0 and f's stored count is argument 1, both boxed
            // as object.
            string r = string.Format(new string(q), ((object)( j.Value )), ((object)( f.Battery[j.Key] )));
            h = ((System.Nullable<int>)default);
            System.Nullable<int> s = h;
            char[] t = new char[((11))];
            n = t;
            g = n;
            ((char[])g)[((0))] = unchecked((char) (((unchecked(( uint )662297143u) ^ unchecked(( uint )662297203u)))));
            ((char[])g)[((1))] = unchecked((char) (((unchecked(( uint )2080078317u) ^ unchecked(( uint )2080078220u)))));
            ((char[])g)[((2))] = unchecked((char) (((unchecked(( uint )591743098u) ^ unchecked(( uint )591742990u)))));
            ((char[])g)[((3))] = unchecked((char) (((unchecked(( uint )1990903104u) ^ unchecked(( uint )1990903073u)))));
            ((char[])g)[((4))] = unchecked((char) (((unchecked(( uint )1325482025u) ^ unchecked(( uint )1325481993u)))));
            ((char[])g)[((5))] = unchecked((char) (((unchecked(( uint )1269074604u) ^ unchecked(( uint )1269074665u)))));
            ((char[])g)[((6))] = unchecked((char) (((unchecked(( uint )558393054u) ^ unchecked(( uint )558393007u)))));
            ((char[])g)[((7))] = unchecked((char) (((unchecked(( uint )1416223807u) ^ unchecked(( uint )1416223818u)))));
            ((char[])g)[((8))] = unchecked((char) (((unchecked(( uint )1445365576u) ^ unchecked(( uint )1445365545u)))));
            ((char[])g)[((9))] = unchecked((char) (((unchecked(( uint )1238930524u) ^ unchecked(( uint )1238930480u)))));
            ((char[])g)[((10))] = unchecked((char) (((unchecked(( uint )180906198u) ^ unchecked(( uint )180906149u)))));
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(r, null, s, new string(t));
            bool o = false;
            // Clearing k here makes PrepareForExecutionTrimFree return false afterwards.
            k = o;
            // c = 4 with d = 126 is the same pair that
            // DescriptionMetadataErrorReportUrlTokenVirtualizationAllowed writes, while
            // StructuralComparisonsSafeTopLevelWindows writes 4 with 125.
            c = 4;
            d = 126;
            bool p = default;
            return p;
        }

/// <summary>
/// Passes Model to UniqueGenericAll.getSkipVerificationInFullTrustRegistryPermission: true gives 32
/// and false gives 31.
/// </summary>
private static void getIsLayoutSequentialGetChildrenPositionForElement(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = ((MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.UniqueGenericAll.getSkipVerificationInFullTrustRegistryPermission(e.Model) ? 1 : 0) * 1 + 31);
            b = f;
        }

/// <summary>
/// Fills slot e with a fixed four-character string. b is 105 when setAllowUnassignedConvertAll is
/// true and 104 otherwise; returns null.
/// </summary>
private static string DefineDynamicAssemblyDateTimeStyles(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            char[] o = new char[((4))];
            object k = o;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )745683985u) ^ unchecked(( uint )745684025u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )1517604660u) ^ unchecked(( uint )1517604628u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )3191235u) ^ unchecked(( uint )3191267u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1945156548u) ^ unchecked(( uint )1945156589u)))));
            string l = new string(o);
            e = l;
            int m = ((j.setAllowUnassignedConvertAll ? 1 : 0) * 1 + 104);
            b = m;
            string n = default;
            return n;
        }

/// <summary>
/// Sets REQUIREDgetSkipVerificationInFullTrust to RemainderDayNames and c to 0.
/// </summary>
private static void ChildInsufficientMemoryException(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            e.REQUIREDgetSkipVerificationInFullTrust = global::ImageSequence.AddBinaryCapacity.CBeginChildren.RemainderDayNames;
            c = 0;
        }

/// <summary>
/// b is 1 * 3 + 93 = 96 when CompareInfoCMSSECTIONIDSTRINGSECTION is true and 93 when it is false.
/// </summary>
private static string GenericMethodRuntimeFieldInfo(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            int k = ((j.CompareInfoCMSSECTIONIDSTRINGSECTION ? 1 : 0) * 3 + 93);
            b = k;
            string l = default;
            return l;
        }

/// <summary>
/// Returns JmpCookies and sets c to 0.
/// </summary>
private static global::ImageSequence.DecoderExceptionFallbackBufferObjectArray.getIsArraysetChannel RightWindowsInternalsVisibleToAttribute(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            global::ImageSequence.DecoderExceptionFallbackBufferObjectArray.getIsArraysetChannel f = e.JmpCookies;
            c = 0;
            return f;
        }

/// <summary>
/// b is 103 when EventNameAuthenticated is true and 100 when it is false.
/// ComVisibleAttributeBrowserFavorites gives the same codes and also fills e.
/// </summary>
private static string ApplyPolicyDocType(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            int k = ((j.EventNameAuthenticated ? 1 : 0) * 3 + 100);
            b = k;
            string l = default;
            return l;
        }

/// <summary>
/// b is 27 when e's property equals MessageSmugglerGetObjectsForNativeVariants and 26 otherwise.
/// </summary>
private static void ExtendedNormalizationFormsCanTimeout(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = ((e.AirPodSide == MagicPods.Pages.IsComObjectTypeFilter.SetWindowPositionIetfLanguageTag.MessageSmugglerGetObjectsForNativeVariants ? 1 : 0) * 1 + 26);
            b = f;
        }

/// <summary>
/// b is 18 when RegisterObjectBoundsetChannelUris is true and 1 * 7 + 18 = 25 when it is false.
/// SetActorAsReferenceWhenCopyingClaimsIdentitygetIsMailNewsDisplay clears the flag, after which
/// this function gives 25.
/// </summary>
private static void EnumeratorToIteratorAdapterMemberName(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = ((e.RegisterObjectBoundsetChannelUris ? 0 : 1) * 7 + 18);
            b = f;
        }

/// <summary>
/// Appends one line for the list item at p.Current to the accumulator o. The line holds the key, a
/// separator, its count from n right-aligned to two characters, another separator, the key again, a
/// two-character literal, the count stored under the key plus a one-character suffix, and a closing
/// two-character literal. It then advances p and sets b to 77 while items remain and 79 after the
/// last one.
/// </summary>
private static void SetStateMachineCheckAccessOnOverride(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            string u = p.Current;
            q = u;
            string[] z = new string[9];
            z[((0))] = o;
            z[((1))] = q;
            string[] aa = z;
            int ab = 2;
            char[] ac = new char[((1))];
            object v = ac;
            f = v;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1344600434u) ^ unchecked(( uint )1344600402u)))));
            aa[ab] = new string(ac);
            string[] ad = z;
            int ae = 3;
            // n[q] throws KeyNotFoundException when the dictionary has no entry for this key; r
            // keeps the value for the padding step.
            int w = n[q];
            r = w;
            // PadLeft(2, ' ') only pads and never truncates: 5 becomes a space followed by 5, 42
            // stays 42, and 100 stays 100, so the columns line up only for counts below 100.
            ad[ae] = r.ToString().PadLeft(((2)), ' ');
            string[] af = z;
            int ag = 4;
            char[] ah = new char[((1))];
            v = ah;
            f = v;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )2031364421u) ^ unchecked(( uint )2031364453u)))));
            af[ag] = new string(ah);
            z[((5))] = q;
            string[] ai = z;
            int aj = 6;
            char[] ak = new char[((2))];
            v = ak;
            f = v;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1861800332u) ^ unchecked(( uint )1861800431u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )1469888614u) ^ unchecked(( uint )1469888582u)))));
            ai[aj] = new string(ak);
            string[] al = z;
            int am = 7;
            System.Collections.Generic.Dictionary<string, int> an = n;
            string ao = q;
            char[] ap = new char[((1))];
            v = ap;
            f = v;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )222325311u) ^ unchecked(( uint )222325340u)))));
            // This second lookup uses the key joined with a one-character suffix, and that entry
            // must also exist or the indexer throws.
            w = an[string.Concat(ao, new string(ap))];
            r = w;
            al[am] = r.ToString();
            string[] aq = z;
            int ar = 8;
            char[] @as = new char[((2))];
            v = @as;
            f = v;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )2080673808u) ^ unchecked(( uint )2080673840u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )672843335u) ^ unchecked(( uint )672843367u)))));
            aq[ar] = new string(@as);
            // The new text includes the old o at index 0, so each call extends o rather than
            // replacing it.
            string x = string.Concat(z);
            o = x;
            // Each successful MoveNext gives 1 * -2 + 79 = 77, and once the list is exhausted
            // MoveNext returns false and b becomes 79. StageComponentFileUserKeySet uses the same
            // formula without reading an item.
            int y = (p.MoveNext() ? 1 : 0) * -2 + 79;
            b = y;
        }

/// <summary>
/// Sets JmpCookies to GetElementUserProfile, like TypeLibFuncAttributeGacMembershipCondition.
/// </summary>
private static void TypeBuilderInstantiationConstructorBuilder(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            e.JmpCookies = global::ImageSequence.DecoderExceptionFallbackBufferObjectArray.getIsArraysetChannel.GetElementUserProfile;
            c = 0;
        }

/// <summary>
/// Rebuilds the instance's count dictionary from values looked up in l. GetMemberOverflow becomes
/// MessageSmugglerGetObjectsForNativeVariants, RegisterObjectBoundsetChannelUris becomes false, and
/// h records whether i's property equals that same enum member. opSubtractionReRegisterForFinalize
/// then builds the dictionary from h and two values of l. Next come setContextVARCONST,
/// EvidenceEnumeratorArgumentOutOfRangeNeedNonNegNum and BinarySearchStringBuffer in that order,
/// and finally a third value of l goes to KeyCannotUnloadAppDomainException. j and k are not read.
/// </summary>
private static void SetActorAsReferenceWhenCopyingClaimsIdentitygetIsMailNewsDisplay(ref int b, ref int c, ref int d, ref object e, ref string f, ref int g, ref bool h, getControlDomainPolicyCheckSubKeyCreatePermission i, string j, short k, System.Collections.Generic.Dictionary<string, string> l)
        {
            i.GetMemberOverflow = MagicPods.Pages.IsComObjectTypeFilter.SetWindowPositionIetfLanguageTag.MessageSmugglerGetObjectsForNativeVariants;
            i.RegisterObjectBoundsetChannelUris = false;
            // The comparison runs after GetMemberOverflow is assigned; h is written to the
            // caller's ref slot and copied into p for the builder call.
            bool m = i.AirPodSide == MagicPods.Pages.IsComObjectTypeFilter.SetWindowPositionIetfLanguageTag.MessageSmugglerGetObjectsForNativeVariants;
            h = m;
            getControlDomainPolicyCheckSubKeyCreatePermission o = i;
            bool p = h;
            System.Collections.Generic.Dictionary<string, string> q = l;
            char[] r = new char[((8))];
            object n = r;
            e = n;
            ((char[])e)[((0))] = unchecked((char) (((unchecked(( uint )1011259171u) ^ unchecked(( uint )1011259201u)))));
            ((char[])e)[((1))] = unchecked((char) (((unchecked(( uint )349839380u) ^ unchecked(( uint )349839477u)))));
            ((char[])e)[((2))] = unchecked((char) (((unchecked(( uint )1002772663u) ^ unchecked(( uint )1002772675u)))));
            ((char[])e)[((3))] = unchecked((char) (((unchecked(( uint )78233703u) ^ unchecked(( uint )78233619u)))));
            ((char[])e)[((4))] = unchecked((char) (((unchecked(( uint )803252388u) ^ unchecked(( uint )803252417u)))));
            ((char[])e)[((5))] = unchecked((char) (((unchecked(( uint )169634126u) ^ unchecked(( uint )169634108u)))));
            ((char[])e)[((6))] = unchecked((char) (((unchecked(( uint )1166584571u) ^ unchecked(( uint )1166584450u)))));
            ((char[])e)[((7))] = unchecked((char) (((unchecked(( uint )269665670u) ^ unchecked(( uint )269665719u)))));
            // The lookups in l use fixed keys of eight, eight and ten characters. A key that is
            // not present throws KeyNotFoundException: for the first two before the dictionary
            // field is replaced, and for the last after the three instance calls have already run.
            string s = q[new string(r)];
            System.Collections.Generic.Dictionary<string, string> t = l;
            char[] u = new char[((8))];
            n = u;
            e = n;
            ((char[])e)[((0))] = unchecked((char) (((unchecked(( uint )767134449u) ^ unchecked(( uint )767134355u)))));
            ((char[])e)[((1))] = unchecked((char) (((unchecked(( uint )1433279564u) ^ unchecked(( uint )1433279533u)))));
            ((char[])e)[((2))] = unchecked((char) (((unchecked(( uint )1781284951u) ^ unchecked(( uint )1781284899u)))));
            ((char[])e)[((3))] = unchecked((char) (((unchecked(( uint )1882981622u) ^ unchecked(( uint )1882981506u)))));
            ((char[])e)[((4))] = unchecked((char) (((unchecked(( uint )18025689u) ^ unchecked(( uint )18025660u)))));
            ((char[])e)[((5))] = unchecked((char) (((unchecked(( uint )1596459409u) ^ unchecked(( uint )1596459491u)))));
            ((char[])e)[((6))] = unchecked((char) (((unchecked(( uint )464310733u) ^ unchecked(( uint )464310708u)))));
            ((char[])e)[((7))] = unchecked((char) (((unchecked(( uint )1149783117u) ^ unchecked(( uint )1149783167u)))));
            // The new dictionary replaces the field before the three instance calls, so any of
            // them that reads getAssemblyIdentitygetArray sees the rebuilt one.
            o.getAssemblyIdentitygetArray = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.opSubtractionReRegisterForFinalize(p, s, t[new string(u)]);
            i.setContextVARCONST();
            i.EvidenceEnumeratorArgumentOutOfRangeNeedNonNegNum();
            i.BinarySearchStringBuffer();
            getControlDomainPolicyCheckSubKeyCreatePermission v = i;
            System.Collections.Generic.Dictionary<string, string> w = l;
            char[] x = new char[((10))];
            n = x;
            e = n;
            ((char[])e)[((0))] = unchecked((char) (((unchecked(( uint )138981681u) ^ unchecked(( uint )138981714u)))));
            ((char[])e)[((1))] = unchecked((char) (((unchecked(( uint )1703882884u) ^ unchecked(( uint )1703882984u)))));
            ((char[])e)[((2))] = unchecked((char) (((unchecked(( uint )953304417u) ^ unchecked(( uint )953304334u)))));
            ((char[])e)[((3))] = unchecked((char) (((unchecked(( uint )1752201449u) ^ unchecked(( uint )1752201370u)))));
            ((char[])e)[((4))] = unchecked((char) (((unchecked(( uint )1515843486u) ^ unchecked(( uint )1515843579u)))));
            ((char[])e)[((5))] = unchecked((char) (((unchecked(( uint )1285925186u) ^ unchecked(( uint )1285925149u)))));
            ((char[])e)[((6))] = unchecked((char) (((unchecked(( uint )695548545u) ^ unchecked(( uint )695548642u)))));
            ((char[])e)[((7))] = unchecked((char) (((unchecked(( uint )1903438529u) ^ unchecked(( uint )1903438517u)))));
            ((char[])e)[((8))] = unchecked((char) (((unchecked(( uint )1634173911u) ^ unchecked(( uint )1634173861u)))));
            ((char[])e)[((9))] = unchecked((char) (((unchecked(( uint )1476197849u) ^ unchecked(( uint )1476197813u)))));
            v.KeyCannotUnloadAppDomainException(w[new string(x)]);
            c = 0;
        }

/// <summary>
/// Fills slot g with a different fixed five-character string than getReflectedTypegetAMDesignator
/// but selects b the same way: 65 when DXNNYgetPercentGroupSeparator is true and 64 otherwise.
/// </summary>
private static void TrademarkgetLocalVariables(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            char[] x = new char[((5))];
            object u = x;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )420253162u) ^ unchecked(( uint )420253080u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )760820632u) ^ unchecked(( uint )760820721u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )1880378906u) ^ unchecked(( uint )1880379005u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1957472564u) ^ unchecked(( uint )1957472604u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )1806516969u) ^ unchecked(( uint )1806516893u)))));
            string v = new string(x);
            g = v;
            int w = (s.DXNNYgetPercentGroupSeparator ? 1 : 0) * 1 + 64;
            b = w;
        }

/// <summary>
/// Fills slot j with a fixed fourteen-character string and sets b to 71 or 70 from
/// setAllowUnassignedConvertAll, like setExceptionMessageWaitCallback.
/// </summary>
private static void AppendgetIsProperty(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            char[] x = new char[((14))];
            object u = x;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1178242354u) ^ unchecked(( uint )1178242397u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )202187248u) ^ unchecked(( uint )202187166u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )568950832u) ^ unchecked(( uint )568950869u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )854054418u) ^ unchecked(( uint )854054450u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )694333476u) ^ unchecked(( uint )694333516u)))));
            ((char[])f)[((5))] = unchecked((char) (((unchecked(( uint )1107349657u) ^ unchecked(( uint )1107349756u)))));
            ((char[])f)[((6))] = unchecked((char) (((unchecked(( uint )746524441u) ^ unchecked(( uint )746524536u)))));
            ((char[])f)[((7))] = unchecked((char) (((unchecked(( uint )866981808u) ^ unchecked(( uint )866981844u)))));
            ((char[])f)[((8))] = unchecked((char) (((unchecked(( uint )904261937u) ^ unchecked(( uint )904261953u)))));
            ((char[])f)[((9))] = unchecked((char) (((unchecked(( uint )190679554u) ^ unchecked(( uint )190679658u)))));
            ((char[])f)[((10))] = unchecked((char) (((unchecked(( uint )1006792084u) ^ unchecked(( uint )1006792187u)))));
            ((char[])f)[((11))] = unchecked((char) (((unchecked(( uint )1989280007u) ^ unchecked(( uint )1989280105u)))));
            ((char[])f)[((12))] = unchecked((char) (((unchecked(( uint )802762411u) ^ unchecked(( uint )802762446u)))));
            ((char[])f)[((13))] = unchecked((char) (((unchecked(( uint )237456611u) ^ unchecked(( uint )237456528u)))));
            string v = new string(x);
            j = v;
            int w = (s.setAllowUnassignedConvertAll ? 1 : 0) * 1 + 70;
            b = w;
        }

private static void getDayOfYearsetFormat(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            c = 0;
        }

/// <summary>
/// Sets CharTypeInfoReplace to pFqbnIsCompatibilitySwitchSet; EncodingTableZeroFreeGlobalAllocAnsi
/// is identical.
/// </summary>
private static void AsyncDispatchMessageAssemblyCopyrightAttribute(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            e.CharTypeInfoReplace = MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.ChannelDataFree.pFqbnIsCompatibilitySwitchSet;
            c = 0;
        }

/// <summary>
/// Fills slot l with a fixed five-character string and sets b to 75 or 74 from
/// EventNameAuthenticated, like RestrictedMemberAccessCopyToAsync.
/// </summary>
private static void RequestingAssemblyIntranet(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            char[] x = new char[((5))];
            object u = x;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )651082328u) ^ unchecked(( uint )651082260u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )567903111u) ^ unchecked(( uint )567903143u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )1942535604u) ^ unchecked(( uint )1942535643u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1899675537u) ^ unchecked(( uint )1899675620u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )1835151634u) ^ unchecked(( uint )1835151718u)))));
            string v = new string(x);
            l = v;
            int w = (s.EventNameAuthenticated ? 1 : 0) * 1 + 74;
            b = w;
        }

/// <summary>
/// Returns the readonly byte field and sets c to 0.
/// </summary>
private static byte EnumApplicationPrivateFilesgetIsAsync(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            byte f = e.COMExceptionSafeHashHandle;
            c = 0;
            return f;
        }

/// <summary>
/// Maps each character of e to a string through the delegate cached in
/// PMReleaseApplicationPath.PushiFileName and joins the pieces with no separator, so the result's
/// length is the sum of the piece lengths. The delegate is built once and reused on later calls.
/// </summary>
private static string STOREASSEMBLYFILESTATUSFLAGSIDynamicMessageSink(ref int b, ref int c, ref int d, string e)
        {
            // The ?? expression builds the delegate only while PushiFileName is null, binding it
            // to whatever instance getMonthgetMinorRevision holds at that moment, which
            // removeEventWrittenUCOMIEnumerable creates. A null e makes Select throw
            // ArgumentNullException.
            string i = string.Join(string.Empty, System.Linq.Enumerable.Select<char, string>(((System.Collections.Generic.IEnumerable<char>)( e )), getControlDomainPolicyCheckSubKeyCreatePermission.PMReleaseApplicationPath.PushiFileName ?? (getControlDomainPolicyCheckSubKeyCreatePermission.PMReleaseApplicationPath.PushiFileName = new System.Func<char, string>(getControlDomainPolicyCheckSubKeyCreatePermission.PMReleaseApplicationPath.getMonthgetMinorRevision.RelatedActivityIdShortestDayNames))));
            c = 0;
            return i;
        }

/// <summary>
/// b is 42 when AccountDomainUsersSidReadBlockAsyncInternald is true and 43 when it is false.
/// </summary>
private static void EnumerablePartitionerOptionsShiftPressed(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = (e.AccountDomainUsersSidReadBlockAsyncInternald ? 0 : 1) * 1 + 42;
            b = f;
        }

/// <summary>
/// Returns the readonly short field and sets c to 0.
/// </summary>
private static short SetupInformationSandboxInterop(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            short f = e.UninstalledNULLPUBLICKEY;
            c = 0;
            return f;
        }

/// <summary>
/// Advances the Battery enumerator held in i: b is 1 * -5 + 123 = 118 while a pair is available and
/// 123 when the dictionary is exhausted. MoveNext throws InvalidOperationException if entries were
/// added to the dictionary after the enumerator was created.
/// </summary>
private static bool WrappedExceptionOnlyGACDomainNeutral(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            int n = (i.MoveNext() ? 1 : 0) * -5 + 123;
            b = n;
            bool o = default;
            return o;
        }

/// <summary>
/// Fills slot e with a fixed four-character string. b is 103 when EventNameAuthenticated is true
/// and 100 otherwise; returns null.
/// </summary>
private static string ComVisibleAttributeBrowserFavorites(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            char[] o = new char[((4))];
            object k = o;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )554587475u) ^ unchecked(( uint )554587515u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )21651654u) ^ unchecked(( uint )21651594u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )1779304332u) ^ unchecked(( uint )1779304414u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )969689340u) ^ unchecked(( uint )969689301u)))));
            string l = new string(o);
            e = l;
            int m = ((j.EventNameAuthenticated ? 1 : 0) * 3 + 100);
            b = m;
            string n = default;
            return n;
        }

/// <summary>
/// Logs a fixed thirteen-character message with the same argument layout as GetDaysInYearSUPPORTED
/// and returns false with c set to 0; j, f and m are not read.
/// </summary>
private static bool ReadWriteTaskDigestAlgorithm(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            char[] o = new char[((13))];
            object n = o;
            g = n;
            ((char[])g)[((0))] = unchecked((char) (((unchecked(( uint )1364293039u) ^ unchecked(( uint )1364293097u)))));
            ((char[])g)[((1))] = unchecked((char) (((unchecked(( uint )2049687907u) ^ unchecked(( uint )2049687810u)))));
            ((char[])g)[((2))] = unchecked((char) (((unchecked(( uint )1659405329u) ^ unchecked(( uint )1659405437u)))));
            ((char[])g)[((3))] = unchecked((char) (((unchecked(( uint )973922360u) ^ unchecked(( uint )973922379u)))));
            ((char[])g)[((4))] = unchecked((char) (((unchecked(( uint )667739234u) ^ unchecked(( uint )667739143u)))));
            ((char[])g)[((5))] = unchecked((char) (((unchecked(( uint )1148949683u) ^ unchecked(( uint )1148949651u)))));
            ((char[])g)[((6))] = unchecked((char) (((unchecked(( uint )325013816u) ^ unchecked(( uint )325013828u)))));
            ((char[])g)[((7))] = unchecked((char) (((unchecked(( uint )1042909353u) ^ unchecked(( uint )1042909321u)))));
            ((char[])g)[((8))] = unchecked((char) (((unchecked(( uint )1465939563u) ^ unchecked(( uint )1465939494u)))));
            ((char[])g)[((9))] = unchecked((char) (((unchecked(( uint )1772667773u) ^ unchecked(( uint )1772667666u)))));
            ((char[])g)[((10))] = unchecked((char) (((unchecked(( uint )783934169u) ^ unchecked(( uint )783934141u)))));
            ((char[])g)[((11))] = unchecked((char) (((unchecked(( uint )897101580u) ^ unchecked(( uint )897101673u)))));
            ((char[])g)[((12))] = unchecked((char) (((unchecked(( uint )202499726u) ^ unchecked(( uint )202499810u)))));
            string p = new string(o);
            h = ((System.Nullable<int>)default);
            System.Nullable<int> q = h;
            char[] r = new char[((11))];
            n = r;
            g = n;
            ((char[])g)[((0))] = unchecked((char) (((unchecked(( uint )1643743501u) ^ unchecked(( uint )1643743561u)))));
            ((char[])g)[((1))] = unchecked((char) (((unchecked(( uint )1756737211u) ^ unchecked(( uint )1756737242u)))));
            ((char[])g)[((2))] = unchecked((char) (((unchecked(( uint )662744018u) ^ unchecked(( uint )662743974u)))));
            ((char[])g)[((3))] = unchecked((char) (((unchecked(( uint )1334114126u) ^ unchecked(( uint )1334114095u)))));
            ((char[])g)[((4))] = unchecked((char) (((unchecked(( uint )1961740105u) ^ unchecked(( uint )1961740137u)))));
            ((char[])g)[((5))] = unchecked((char) (((unchecked(( uint )1282160573u) ^ unchecked(( uint )1282160632u)))));
            ((char[])g)[((6))] = unchecked((char) (((unchecked(( uint )666107317u) ^ unchecked(( uint )666107332u)))));
            ((char[])g)[((7))] = unchecked((char) (((unchecked(( uint )1131792872u) ^ unchecked(( uint )1131792797u)))));
            ((char[])g)[((8))] = unchecked((char) (((unchecked(( uint )1157903445u) ^ unchecked(( uint )1157903412u)))));
            ((char[])g)[((9))] = unchecked((char) (((unchecked(( uint )2138820378u) ^ unchecked(( uint )2138820470u)))));
            ((char[])g)[((10))] = unchecked((char) (((unchecked(( uint )1678412230u) ^ unchecked(( uint )1678412213u)))));
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(p, null, q, new string(r));
            bool s = false;
            c = 0;
            return s;
        }

/// <summary>
/// Leaves b unchanged and sets c to 4 and d to 81, a pair no other function here writes.
/// </summary>
private static void RemoveNamedPermissionSetDefineResource(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            c = 4;
            d = 81;
        }

/// <summary>
/// b is 59 when setAllowUnassignedConvertAll is true and 58 when it is false.
/// </summary>
private static void FileObjectReflectionEmit(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = (e.setAllowUnassignedConvertAll ? 1 : 0) * 1 + 58;
            b = f;
        }

/// <summary>
/// Sets b to 122 unconditionally, the same code getDynamicDirectorygetStringIds gives for matching
/// counts; returns false.
/// </summary>
private static bool DefaultPortCreateLinkedTokenSource(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            b = 122;
            bool n = default;
            return n;
        }

/// <summary>
/// b is 98 when CompareInfoCMSSECTIONIDSTRINGSECTION is true and 99 when it is false.
/// </summary>
private static string setCurrencyGroupSizesICustomDebuggerNotification(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            int k = ((j.CompareInfoCMSSECTIONIDSTRINGSECTION ? 0 : 1) * 1 + 98);
            b = k;
            string l = default;
            return l;
        }

/// <summary>
/// Fills slot h with a fixed five-character string and sets b to 107 or 106 from
/// AccountDomainUsersSidReadBlockAsyncInternald, like fAnonymousTypeLocalDateTime.
/// </summary>
private static string KeyContainerPermissionFlagsCopyToAsync(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            char[] o = new char[((5))];
            object k = o;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )399523419u) ^ unchecked(( uint )399523337u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )151149486u) ^ unchecked(( uint )151149454u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )1928536454u) ^ unchecked(( uint )1928536559u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1939819325u) ^ unchecked(( uint )1939819347u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )915061301u) ^ unchecked(( uint )915061269u)))));
            string l = new string(o);
            h = l;
            int m = ((j.AccountDomainUsersSidReadBlockAsyncInternald ? 1 : 0) * 1 + 106);
            b = m;
            string n = default;
            return n;
        }

/// <summary>
/// Returns true with c set to 0; it is the only function here that returns a constant true.
/// </summary>
private static bool BlockTickCount(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            bool n = true;
            c = 0;
            return n;
        }

/// <summary>
/// Fills slot h with a fixed eight-character string and sets b to 67 or 66 from
/// CompareInfoCMSSECTIONIDSTRINGSECTION, like MessageEndSetThreadPrincipal.
/// </summary>
private static void RecovergetIsReaderLockHeld(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            char[] x = new char[((8))];
            object u = x;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1352708393u) ^ unchecked(( uint )1352708448u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )798261899u) ^ unchecked(( uint )798261989u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )949624671u) ^ unchecked(( uint )949624703u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )814107505u) ^ unchecked(( uint )814107473u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )135137308u) ^ unchecked(( uint )135137407u)))));
            ((char[])f)[((5))] = unchecked((char) (((unchecked(( uint )1345415804u) ^ unchecked(( uint )1345415709u)))));
            ((char[])f)[((6))] = unchecked((char) (((unchecked(( uint )1675252768u) ^ unchecked(( uint )1675252819u)))));
            ((char[])f)[((7))] = unchecked((char) (((unchecked(( uint )541576398u) ^ unchecked(( uint )541576363u)))));
            string v = new string(x);
            h = v;
            int w = (s.CompareInfoCMSSECTIONIDSTRINGSECTION ? 1 : 0) * 1 + 66;
            b = w;
        }

/// <summary>
/// b is 63 when s's property equals MessageSmugglerGetObjectsForNativeVariants and 62 otherwise;
/// the string slots are left untouched.
/// </summary>
private static void WinSgetDefaultRequestSet(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            int u = ((s.AirPodSide == MagicPods.Pages.IsComObjectTypeFilter.SetWindowPositionIetfLanguageTag.MessageSmugglerGetObjectsForNativeVariants ? 1 : 0) * 1 + 62);
            b = u;
        }

/// <summary>
/// The selection is inverted: with match flag x, b is (x - 1) * -1 + 94, so a match (x = 1) gives
/// 94 and a mismatch (x = 0) gives 95.
/// </summary>
private static string getAsCyDaylightBias(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            int k = (((j.AirPodSide == MagicPods.Pages.IsComObjectTypeFilter.SetWindowPositionIetfLanguageTag.MessageSmugglerGetObjectsForNativeVariants ? 1 : 0) + -1) * -1 * 1 + 94);
            b = k;
            string l = default;
            return l;
        }

/// <summary>
/// Disposes the Battery enumerator in i, which ForegroundIntensityAddRef creates, and sets c to 3.
/// </summary>
private static bool CMSASSEMBLYDEPLOYMENTFLAGsetCreate(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            i.Dispose();
            c = 3;
            bool n = default;
            return n;
        }

/// <summary>
/// b is 1 * 7 + 37 = 44 when setAllowUnassignedConvertAll is true and 37 when it is false.
/// </summary>
private static void StackFrameHelperIV(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = ((e.setAllowUnassignedConvertAll ? 1 : 0) * 7 + 37);
            b = f;
        }

/// <summary>
/// b is 1 * 6 + 38 = 44 when AccountDomainUsersSidReadBlockAsyncInternald is true and 38 when it is
/// false.
/// </summary>
private static void ToTypeDependentOSMetadataSupportUrl(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = ((e.AccountDomainUsersSidReadBlockAsyncInternald ? 1 : 0) * 6 + 38);
            b = f;
        }

/// <summary>
/// Returns the readonly string field and sets c to 0.
/// </summary>
private static string IdManagersetPerMilleSymbol(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            string f = e.setEventHandlegetAuditFlags;
            c = 0;
            return f;
        }

/// <summary>
/// Returns REQUIREDgetSkipVerificationInFullTrust and sets c to 0.
/// </summary>
private static global::ImageSequence.AddBinaryCapacity.CBeginChildren TryStartNoGCRegionPrivate(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            global::ImageSequence.AddBinaryCapacity.CBeginChildren f = e.REQUIREDgetSkipVerificationInFullTrust;
            c = 0;
            return f;
        }

/// <summary>
/// Fills slot k with a fixed five-character string and sets b to 73 or 72 from
/// AccountDomainUsersSidReadBlockAsyncInternald, like BrIsWindowsIdentityFlowSuppressed.
/// </summary>
private static void getHostDllDeploymentFlags(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            char[] x = new char[((5))];
            object u = x;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1675579660u) ^ unchecked(( uint )1675579742u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )1767503192u) ^ unchecked(( uint )1767503224u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )747437423u) ^ unchecked(( uint )747437318u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )245156673u) ^ unchecked(( uint )245156655u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )1428566537u) ^ unchecked(( uint )1428566569u)))));
            string v = new string(x);
            k = v;
            int w = (s.AccountDomainUsersSidReadBlockAsyncInternald ? 1 : 0) * 1 + 72;
            b = w;
        }

/// <summary>
/// Logs a fixed twelve-character message with the same argument layout as GetDaysInYearSUPPORTED
/// and returns false with c set to 0.
/// </summary>
private static bool UIntPtrArrayTypeInfoIsGenericMethod(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            char[] o = new char[((12))];
            object n = o;
            g = n;
            ((char[])g)[((0))] = unchecked((char) (((unchecked(( uint )232981407u) ^ unchecked(( uint )232981465u)))));
            ((char[])g)[((1))] = unchecked((char) (((unchecked(( uint )1803151015u) ^ unchecked(( uint )1803151046u)))));
            ((char[])g)[((2))] = unchecked((char) (((unchecked(( uint )1958211015u) ^ unchecked(( uint )1958210987u)))));
            ((char[])g)[((3))] = unchecked((char) (((unchecked(( uint )769709295u) ^ unchecked(( uint )769709212u)))));
            ((char[])g)[((4))] = unchecked((char) (((unchecked(( uint )611660515u) ^ unchecked(( uint )611660422u)))));
            ((char[])g)[((5))] = unchecked((char) (((unchecked(( uint )713009001u) ^ unchecked(( uint )713008969u)))));
            ((char[])g)[((6))] = unchecked((char) (((unchecked(( uint )701495109u) ^ unchecked(( uint )701495097u)))));
            ((char[])g)[((7))] = unchecked((char) (((unchecked(( uint )210126262u) ^ unchecked(( uint )210126230u)))));
            ((char[])g)[((8))] = unchecked((char) (((unchecked(( uint )1842619590u) ^ unchecked(( uint )1842619528u)))));
            ((char[])g)[((9))] = unchecked((char) (((unchecked(( uint )4316184u) ^ unchecked(( uint )4316269u)))));
            ((char[])g)[((10))] = unchecked((char) (((unchecked(( uint )810132029u) ^ unchecked(( uint )810132049u)))));
            ((char[])g)[((11))] = unchecked((char) (((unchecked(( uint )2093863485u) ^ unchecked(( uint )2093863505u)))));
            string p = new string(o);
            h = ((System.Nullable<int>)default);
            System.Nullable<int> q = h;
            char[] r = new char[((11))];
            n = r;
            g = n;
            ((char[])g)[((0))] = unchecked((char) (((unchecked(( uint )1828037561u) ^ unchecked(( uint )1828037629u)))));
            ((char[])g)[((1))] = unchecked((char) (((unchecked(( uint )1026952562u) ^ unchecked(( uint )1026952467u)))));
            ((char[])g)[((2))] = unchecked((char) (((unchecked(( uint )1349272104u) ^ unchecked(( uint )1349272156u)))));
            ((char[])g)[((3))] = unchecked((char) (((unchecked(( uint )2139677130u) ^ unchecked(( uint )2139677099u)))));
            ((char[])g)[((4))] = unchecked((char) (((unchecked(( uint )1720791553u) ^ unchecked(( uint )1720791585u)))));
            ((char[])g)[((5))] = unchecked((char) (((unchecked(( uint )847426831u) ^ unchecked(( uint )847426890u)))));
            ((char[])g)[((6))] = unchecked((char) (((unchecked(( uint )720133455u) ^ unchecked(( uint )720133438u)))));
            ((char[])g)[((7))] = unchecked((char) (((unchecked(( uint )1644172010u) ^ unchecked(( uint )1644171935u)))));
            ((char[])g)[((8))] = unchecked((char) (((unchecked(( uint )1746005899u) ^ unchecked(( uint )1746005994u)))));
            ((char[])g)[((9))] = unchecked((char) (((unchecked(( uint )1793815198u) ^ unchecked(( uint )1793815282u)))));
            ((char[])g)[((10))] = unchecked((char) (((unchecked(( uint )1525237086u) ^ unchecked(( uint )1525237037u)))));
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(p, null, q, new string(r));
            bool s = false;
            c = 0;
            return s;
        }

/// <summary>
/// Sets useApmPatterngetProxyTypeName to 1 when h's first character equals a fixed one-character
/// literal and to 2 otherwise. Substring(0, 1) throws ArgumentOutOfRangeException for an empty h.
/// Unlike MkrefanyOpenNamespace, it reads no flags.
/// </summary>
private static void ExpiredMaxValue(ref int b, ref int c, ref int d, ref object e, ref int f, getControlDomainPolicyCheckSubKeyCreatePermission g, string h)
        {
            getControlDomainPolicyCheckSubKeyCreatePermission j = g;
            string k = h.Substring(((0)), ((1)));
            char[] l = new char[((1))];
            object i = l;
            e = i;
            ((char[])e)[((0))] = unchecked((char) (((unchecked(( uint )376959436u) ^ unchecked(( uint )376959476u)))));
            // The string comparison is ordinal and case-sensitive, so the upper- and lower-case
            // forms of a letter count as different.
            j.useApmPatterngetProxyTypeName = (MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.FUNCDISPATCHAutoLayout)(k == new string(l) ? 1 : 2);
            c = 0;
        }

/// <summary>
/// Sets c to 4 and d to 125 without touching b; returns false.
/// </summary>
private static bool StructuralComparisonsSafeTopLevelWindows(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            c = 4;
            d = 125;
            bool n = default;
            return n;
        }

/// <summary>
/// b is 35 when AccountDomainUsersSidReadBlockAsyncInternald is true and 36 when it is false.
/// </summary>
private static void SystemTypeMarshalerMscorlibCollectionDebugView(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = (e.AccountDomainUsersSidReadBlockAsyncInternald ? 0 : 1) * 1 + 35;
            b = f;
        }

/// <summary>
/// Formats a fixed twenty-seven-character template with m's CapCount as argument 0 and f's CapCount
/// as argument 1, then logs it with the same layout as GetDaysInYearSUPPORTED and returns false
/// with c set to 0. Unlike DaylightBiasIsInterface, it leaves k and d alone.
/// </summary>
private static bool BeginCriticalRegionDateTimeFormat(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            char[] o = new char[((27))];
            object n = o;
            g = n;
            ((char[])g)[((0))] = unchecked((char) (((unchecked(( uint )2111537989u) ^ unchecked(( uint )2111537923u)))));
            ((char[])g)[((1))] = unchecked((char) (((unchecked(( uint )184682813u) ^ unchecked(( uint )184682844u)))));
            ((char[])g)[((2))] = unchecked((char) (((unchecked(( uint )1533502976u) ^ unchecked(( uint )1533503084u)))));
            ((char[])g)[((3))] = unchecked((char) (((unchecked(( uint )1829915552u) ^ unchecked(( uint )1829915603u)))));
            ((char[])g)[((4))] = unchecked((char) (((unchecked(( uint )463845326u) ^ unchecked(( uint )463845291u)))));
            ((char[])g)[((5))] = unchecked((char) (((unchecked(( uint )1127707881u) ^ unchecked(( uint )1127707849u)))));
            ((char[])g)[((6))] = unchecked((char) (((unchecked(( uint )393444214u) ^ unchecked(( uint )393444106u)))));
            ((char[])g)[((7))] = unchecked((char) (((unchecked(( uint )206389594u) ^ unchecked(( uint )206389626u)))));
            ((char[])g)[((8))] = unchecked((char) (((unchecked(( uint )2058351176u) ^ unchecked(( uint )2058351115u)))));
            ((char[])g)[((9))] = unchecked((char) (((unchecked(( uint )2128476746u) ^ unchecked(( uint )2128476715u)))));
            ((char[])g)[((10))] = unchecked((char) (((unchecked(( uint )134962260u) ^ unchecked(( uint )134962212u)))));
            ((char[])g)[((11))] = unchecked((char) (((unchecked(( uint )1578737317u) ^ unchecked(( uint )1578737382u)))));
            ((char[])g)[((12))] = unchecked((char) (((unchecked(( uint )256750836u) ^ unchecked(( uint )256750747u)))));
            ((char[])g)[((13))] = unchecked((char) (((unchecked(( uint )780013638u) ^ unchecked(( uint )780013619u)))));
            ((char[])g)[((14))] = unchecked((char) (((unchecked(( uint )354728244u) ^ unchecked(( uint )354728282u)))));
            ((char[])g)[((15))] = unchecked((char) (((unchecked(( uint )1123330710u) ^ unchecked(( uint )1123330786u)))));
            ((char[])g)[((16))] = unchecked((char) (((unchecked(( uint )1889985217u) ^ unchecked(( uint )1889985249u)))));
            ((char[])g)[((17))] = unchecked((char) (((unchecked(( uint )590700752u) ^ unchecked(( uint )590700715u)))));
            ((char[])g)[((18))] = unchecked((char) (((unchecked(( uint )310451723u) ^ unchecked(( uint )310451771u)))));
            ((char[])g)[((19))] = unchecked((char) (((unchecked(( uint )2072069444u) ^ unchecked(( uint )2072069433u)))));
            ((char[])g)[((20))] = unchecked((char) (((unchecked(( uint )1049825525u) ^ unchecked(( uint )1049825493u)))));
            ((char[])g)[((21))] = unchecked((char) (((unchecked(( uint )889232176u) ^ unchecked(( uint )889232145u)))));
            ((char[])g)[((22))] = unchecked((char) (((unchecked(( uint )1710488831u) ^ unchecked(( uint )1710488770u)))));
            ((char[])g)[((23))] = unchecked((char) (((unchecked(( uint )1595027485u) ^ unchecked(( uint )1595027517u)))));
            ((char[])g)[((24))] = unchecked((char) (((unchecked(( uint )1927984230u) ^ unchecked(( uint )1927984157u)))));
            ((char[])g)[((25))] = unchecked((char) (((unchecked(( uint )73500347u) ^ unchecked(( uint )73500298u)))));
            ((char[])g)[((26))] = unchecked((char) (((unchecked(( uint )1295985190u) ^ unchecked(( uint )1295985243u)))));
            string p = string.Format(new string(o), ((object)( m.CapCount )), ((object)( f.CapCount )));
            h = ((System.Nullable<int>)default);
            System.Nullable<int> q = h;
            char[] r = new char[((11))];
            n = r;
            g = n;
            ((char[])g)[((0))] = unchecked((char) (((unchecked(( uint )22902394u) ^ unchecked(( uint )22902334u)))));
            ((char[])g)[((1))] = unchecked((char) (((unchecked(( uint )1813710979u) ^ unchecked(( uint )1813711074u)))));
            ((char[])g)[((2))] = unchecked((char) (((unchecked(( uint )1817624666u) ^ unchecked(( uint )1817624622u)))));
            ((char[])g)[((3))] = unchecked((char) (((unchecked(( uint )634308838u) ^ unchecked(( uint )634308743u)))));
            ((char[])g)[((4))] = unchecked((char) (((unchecked(( uint )709109118u) ^ unchecked(( uint )709109086u)))));
            ((char[])g)[((5))] = unchecked((char) (((unchecked(( uint )89713186u) ^ unchecked(( uint )89713255u)))));
            ((char[])g)[((6))] = unchecked((char) (((unchecked(( uint )396265218u) ^ unchecked(( uint )396265331u)))));
            ((char[])g)[((7))] = unchecked((char) (((unchecked(( uint )1728429483u) ^ unchecked(( uint )1728429534u)))));
            ((char[])g)[((8))] = unchecked((char) (((unchecked(( uint )503498296u) ^ unchecked(( uint )503498329u)))));
            ((char[])g)[((9))] = unchecked((char) (((unchecked(( uint )956589524u) ^ unchecked(( uint )956589496u)))));
            ((char[])g)[((10))] = unchecked((char) (((unchecked(( uint )200250651u) ^ unchecked(( uint )200250728u)))));
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(p, null, q, new string(r));
            bool s = false;
            c = 0;
            return s;
        }

/// <summary>
/// Sets b to 78 unconditionally.
/// </summary>
private static void AllowLeadingWhiteSetCanceled(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            b = 78;
        }

/// <summary>
/// b is 35 when setAllowUnassignedConvertAll is true and 34 when it is false.
/// </summary>
private static void getResolvedAssemblyFilesUIntTypeInfo(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = (e.setAllowUnassignedConvertAll ? 1 : 0) * 1 + 34;
            b = f;
        }

/// <summary>
/// b is 90 when j's property equals MessageSmugglerGetObjectsForNativeVariants and 89 otherwise;
/// returns null.
/// </summary>
private static string setIterationCountIgnoreSyncCtx(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            int k = ((j.AirPodSide == MagicPods.Pages.IsComObjectTypeFilter.SetWindowPositionIetfLanguageTag.MessageSmugglerGetObjectsForNativeVariants ? 1 : 0) * 1 + 89);
            b = k;
            string l = default;
            return l;
        }

/// <summary>
/// Advances the list enumerator in p without reading it: b is 77 when an item is available and 79
/// when none remain, the same codes as the end of SetStateMachineCheckAccessOnOverride.
/// </summary>
private static void StageComponentFileUserKeySet(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            int u = (p.MoveNext() ? 1 : 0) * -2 + 79;
            b = u;
        }

/// <summary>
/// b is 19 when setAllowUnassignedConvertAll is true and 1 * 2 + 19 = 21 when it is false.
/// </summary>
private static void getCustomErrorsModeIsUnrestricted(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = (e.setAllowUnassignedConvertAll ? 0 : 1) * 2 + 19;
            b = f;
        }

/// <summary>
/// Compares the current pair's value with f's count for the same key: 122 when they are equal and
/// 121 when they differ. The indexer throws KeyNotFoundException when f lacks the key, which
/// getCurrentUICultureConstantSplittableMap checks with ContainsKey.
/// </summary>
private static bool getDynamicDirectorygetStringIds(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            int n = ((j.Value == f.Battery[j.Key] ? 1 : 0) * 1 + 121);
            b = n;
            bool o = default;
            return o;
        }

/// <summary>
/// Fills slot e with a fixed four-character string. b is 97 when DXNNYgetPercentGroupSeparator is
/// true and 99 when it is false.
/// </summary>
private static string IsEnabledDuplicateWaitObjectException(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            char[] o = new char[((4))];
            object k = o;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1495089962u) ^ unchecked(( uint )1495089922u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )815699006u) ^ unchecked(( uint )815698974u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )1443011901u) ^ unchecked(( uint )1443011951u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )544629763u) ^ unchecked(( uint )544629802u)))));
            string l = new string(o);
            e = l;
            int m = ((j.DXNNYgetPercentGroupSeparator ? 0 : 1) * 2 + 97);
            b = m;
            string n = default;
            return n;
        }

/// <summary>
/// Passes Model to UniqueGenericAll.CrossMachinePreLoadEntry: true gives 17 and false gives 16.
/// </summary>
private static void ReferenceMatchesDefinitionTokenUserClaimAttributes(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = ((MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.UniqueGenericAll.CrossMachinePreLoadEntry(e.Model) ? 1 : 0) * 1 + 16);
            b = f;
        }

/// <summary>
/// Sets CharTypeInfoReplace to pFqbnIsCompatibilitySwitchSet, like
/// AsyncDispatchMessageAssemblyCopyrightAttribute.
/// </summary>
private static void EncodingTableZeroFreeGlobalAllocAnsi(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            e.CharTypeInfoReplace = MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.ChannelDataFree.pFqbnIsCompatibilitySwitchSet;
            c = 0;
        }

/// <summary>
/// Fills slot e with a fixed four-character string. b is 96 when DXNNYgetPercentGroupSeparator is
/// true and 92 when it is false.
/// </summary>
private static string SimplegetIsTerminating(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            char[] o = new char[((4))];
            object k = o;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1757237503u) ^ unchecked(( uint )1757237463u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )409878365u) ^ unchecked(( uint )409878289u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )2020866076u) ^ unchecked(( uint )2020866108u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1038277422u) ^ unchecked(( uint )1038277383u)))));
            string l = new string(o);
            e = l;
            int m = ((j.DXNNYgetPercentGroupSeparator ? 1 : 0) * 4 + 92);
            b = m;
            string n = default;
            return n;
        }

/// <summary>
/// b is 1 * 2 + 22 = 24 when setAllowUnassignedConvertAll is true and 22 when it is false.
/// </summary>
private static void getSpinCountArrayTypeMismatchException(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = (e.setAllowUnassignedConvertAll ? 1 : 0) * 2 + 22;
            b = f;
        }

/// <summary>
/// b is 28 when setAllowUnassignedConvertAll is true and 29 when it is false; Threadid yields the
/// same pair from AccountDomainUsersSidReadBlockAsyncInternald.
/// </summary>
private static void RootFieldInfo(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = (e.setAllowUnassignedConvertAll ? 0 : 1) * 1 + 28;
            b = f;
        }

/// <summary>
/// Sets CharTypeInfoReplace to RightToLeftIsolateMaskGenerationMethod, like
/// LdlocaSLargeObjectHeapCompactionMode.
/// </summary>
private static void getOaepSHAgetLocation(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            e.CharTypeInfoReplace = MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.ChannelDataFree.RightToLeftIsolateMaskGenerationMethod;
            c = 0;
        }

/// <summary>
/// Returns CharTypeInfoReplace and sets c to 0.
/// </summary>
private static MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.ChannelDataFree ExactPropertyBindingSEPEnd(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.ChannelDataFree f = e.CharTypeInfoReplace;
            c = 0;
            return f;
        }

/// <summary>
/// b is 33 when RegisterObjectBoundsetChannelUris is true and 1 * 6 + 33 = 39 when it is false.
/// </summary>
private static void ActivityOptionssetNextActivator(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = ((e.RegisterObjectBoundsetChannelUris ? 0 : 1) * 6 + 33);
            b = f;
        }

/// <summary>
/// Rebuilds the count dictionary exactly as
/// SetActorAsReferenceWhenCopyingClaimsIdentitygetIsMailNewsDisplay does, with the same three keys
/// into l and the same call order. It does not first set GetMemberOverflow or clear
/// RegisterObjectBoundsetChannelUris, so both keep their current values.
/// </summary>
private static void RegisterInteropXmlElementOnSerializedAttribute(ref int b, ref int c, ref int d, ref object e, ref string f, ref int g, ref bool h, getControlDomainPolicyCheckSubKeyCreatePermission i, string j, short k, System.Collections.Generic.Dictionary<string, string> l)
        {
            bool m = i.AirPodSide == MagicPods.Pages.IsComObjectTypeFilter.SetWindowPositionIetfLanguageTag.MessageSmugglerGetObjectsForNativeVariants;
            h = m;
            getControlDomainPolicyCheckSubKeyCreatePermission o = i;
            bool p = h;
            System.Collections.Generic.Dictionary<string, string> q = l;
            char[] r = new char[((8))];
            object n = r;
            e = n;
            ((char[])e)[((0))] = unchecked((char) (((unchecked(( uint )1011259171u) ^ unchecked(( uint )1011259201u)))));
            ((char[])e)[((1))] = unchecked((char) (((unchecked(( uint )349839380u) ^ unchecked(( uint )349839477u)))));
            ((char[])e)[((2))] = unchecked((char) (((unchecked(( uint )1002772663u) ^ unchecked(( uint )1002772675u)))));
            ((char[])e)[((3))] = unchecked((char) (((unchecked(( uint )78233703u) ^ unchecked(( uint )78233619u)))));
            ((char[])e)[((4))] = unchecked((char) (((unchecked(( uint )803252388u) ^ unchecked(( uint )803252417u)))));
            ((char[])e)[((5))] = unchecked((char) (((unchecked(( uint )169634126u) ^ unchecked(( uint )169634108u)))));
            ((char[])e)[((6))] = unchecked((char) (((unchecked(( uint )1166584571u) ^ unchecked(( uint )1166584450u)))));
            ((char[])e)[((7))] = unchecked((char) (((unchecked(( uint )269665670u) ^ unchecked(( uint )269665719u)))));
            string s = q[new string(r)];
            System.Collections.Generic.Dictionary<string, string> t = l;
            char[] u = new char[((8))];
            n = u;
            e = n;
            ((char[])e)[((0))] = unchecked((char) (((unchecked(( uint )767134449u) ^ unchecked(( uint )767134355u)))));
            ((char[])e)[((1))] = unchecked((char) (((unchecked(( uint )1433279564u) ^ unchecked(( uint )1433279533u)))));
            ((char[])e)[((2))] = unchecked((char) (((unchecked(( uint )1781284951u) ^ unchecked(( uint )1781284899u)))));
            ((char[])e)[((3))] = unchecked((char) (((unchecked(( uint )1882981622u) ^ unchecked(( uint )1882981506u)))));
            ((char[])e)[((4))] = unchecked((char) (((unchecked(( uint )18025689u) ^ unchecked(( uint )18025660u)))));
            ((char[])e)[((5))] = unchecked((char) (((unchecked(( uint )1596459409u) ^ unchecked(( uint )1596459491u)))));
            ((char[])e)[((6))] = unchecked((char) (((unchecked(( uint )464310733u) ^ unchecked(( uint )464310708u)))));
            ((char[])e)[((7))] = unchecked((char) (((unchecked(( uint )1149783117u) ^ unchecked(( uint )1149783167u)))));
            // As in the other rebuild, the field is assigned before setContextVARCONST and the two
            // calls that follow it.
            o.getAssemblyIdentitygetArray = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.opSubtractionReRegisterForFinalize(p, s, t[new string(u)]);
            i.setContextVARCONST();
            i.EvidenceEnumeratorArgumentOutOfRangeNeedNonNegNum();
            i.BinarySearchStringBuffer();
            getControlDomainPolicyCheckSubKeyCreatePermission v = i;
            System.Collections.Generic.Dictionary<string, string> w = l;
            char[] x = new char[((10))];
            n = x;
            e = n;
            ((char[])e)[((0))] = unchecked((char) (((unchecked(( uint )138981681u) ^ unchecked(( uint )138981714u)))));
            ((char[])e)[((1))] = unchecked((char) (((unchecked(( uint )1703882884u) ^ unchecked(( uint )1703882984u)))));
            ((char[])e)[((2))] = unchecked((char) (((unchecked(( uint )953304417u) ^ unchecked(( uint )953304334u)))));
            ((char[])e)[((3))] = unchecked((char) (((unchecked(( uint )1752201449u) ^ unchecked(( uint )1752201370u)))));
            ((char[])e)[((4))] = unchecked((char) (((unchecked(( uint )1515843486u) ^ unchecked(( uint )1515843579u)))));
            ((char[])e)[((5))] = unchecked((char) (((unchecked(( uint )1285925186u) ^ unchecked(( uint )1285925149u)))));
            ((char[])e)[((6))] = unchecked((char) (((unchecked(( uint )695548545u) ^ unchecked(( uint )695548642u)))));
            ((char[])e)[((7))] = unchecked((char) (((unchecked(( uint )1903438529u) ^ unchecked(( uint )1903438517u)))));
            ((char[])e)[((8))] = unchecked((char) (((unchecked(( uint )1634173911u) ^ unchecked(( uint )1634173861u)))));
            ((char[])e)[((9))] = unchecked((char) (((unchecked(( uint )1476197849u) ^ unchecked(( uint )1476197813u)))));
            v.KeyCannotUnloadAppDomainException(w[new string(x)]);
            c = 0;
        }

/// <summary>
/// Fills slot e with a fixed four-character string. b is 97 when DXNNYgetPercentGroupSeparator is
/// true and 99 when it is false.
/// </summary>
private static string PortSystemTime(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            char[] o = new char[((4))];
            object k = o;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )2056206640u) ^ unchecked(( uint )2056206616u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )1208577688u) ^ unchecked(( uint )1208577748u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )524049409u) ^ unchecked(( uint )524049441u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1519301196u) ^ unchecked(( uint )1519301221u)))));
            string l = new string(o);
            e = l;
            int m = ((j.DXNNYgetPercentGroupSeparator ? 0 : 1) * 2 + 97);
            b = m;
            string n = default;
            return n;
        }

/// <summary>
/// Starts enumerating m's Battery and stores the struct enumerator in i, so later calls share its
/// position, then sets b to 117. The enumerator starts before the first pair, so MoveNext must run
/// before Current is read.
/// </summary>
private static bool ForegroundIntensityAddRef(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            System.Collections.Generic.Dictionary<string, int>.Enumerator n = m.Battery.GetEnumerator();
            i = n;
            b = 117;
            bool o = default;
            return o;
        }

/// <summary>
/// b is 91 when CompareInfoCMSSECTIONIDSTRINGSECTION is true and 88 when it is false.
/// </summary>
private static string DefaultKeySetgetControlDomainPolicy(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            int k = ((j.CompareInfoCMSSECTIONIDSTRINGSECTION ? 1 : 0) * 3 + 88);
            b = k;
            string l = default;
            return l;
        }

/// <summary>
/// Puts a fixed five-character string in i and returns the join of g, e, a three-character literal,
/// i, a one-character literal and h, with c set to 0. Null slots join as empty text, and b and d
/// are not touched. IIDIDefinitionIdentityHome differs only in the text it puts in i.
/// </summary>
private static string StartListeningCrossMachine(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            char[] m = new char[((5))];
            object k = m;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1465941282u) ^ unchecked(( uint )1465941358u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )872617944u) ^ unchecked(( uint )872617976u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )318210533u) ^ unchecked(( uint )318210442u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )189015181u) ^ unchecked(( uint )189015288u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )1524654471u) ^ unchecked(( uint )1524654579u)))));
            string l = new string(m);
            i = l;
            string[] o = new string[((6))];
            o[((0))] = g;
            o[((1))] = e;
            string[] p = o;
            int q = 2;
            char[] r = new char[((3))];
            k = r;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1138209230u) ^ unchecked(( uint )1138209262u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )1177373442u) ^ unchecked(( uint )1177373496u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )74459892u) ^ unchecked(( uint )74459860u)))));
            p[q] = new string(r);
            o[((3))] = i;
            string[] s = o;
            int t = 4;
            char[] u = new char[((1))];
            k = u;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )622823083u) ^ unchecked(( uint )622823051u)))));
            s[t] = new string(u);
            o[((5))] = h;
            string v = string.Concat(o);
            c = 0;
            return v;
        }

/// <summary>
/// Performs the same join as StartListeningCrossMachine, with identical literals around i but
/// different five characters in i itself.
/// </summary>
private static string IIDIDefinitionIdentityHome(ref int b, ref int c, ref int d, ref string e, ref object f, ref string g, ref string h, ref string i, getControlDomainPolicyCheckSubKeyCreatePermission j)
        {
            char[] m = new char[((5))];
            object k = m;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1388173079u) ^ unchecked(( uint )1388173147u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )915368720u) ^ unchecked(( uint )915368752u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )1085250600u) ^ unchecked(( uint )1085250625u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )746768667u) ^ unchecked(( uint )746768757u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )1115108260u) ^ unchecked(( uint )1115108228u)))));
            string l = new string(m);
            i = l;
            string[] n = new string[((6))];
            n[((0))] = g;
            n[((1))] = e;
            string[] o = n;
            int p = 2;
            char[] q = new char[((3))];
            k = q;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1138209230u) ^ unchecked(( uint )1138209262u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )1177373442u) ^ unchecked(( uint )1177373496u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )74459892u) ^ unchecked(( uint )74459860u)))));
            o[p] = new string(q);
            n[((3))] = i;
            string[] r = n;
            int s = 4;
            char[] t = new char[((1))];
            k = t;
            f = k;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )622823083u) ^ unchecked(( uint )622823051u)))));
            r[s] = new string(t);
            n[((5))] = h;
            string u = string.Concat(n);
            c = 0;
            return u;
        }

/// <summary>
/// Logs a fixed eight-character prefix followed by the current pair's key through
/// LogWriter.LogInfo. It clears k, sets c to 4 and d to 126 like DaylightBiasIsInterface, and
/// returns false.
/// </summary>
private static bool DescriptionMetadataErrorReportUrlTokenVirtualizationAllowed(ref int b, ref int c, ref int d, System.Exception e, ref getControlDomainPolicyCheckSubKeyCreatePermission f, ref object g, ref System.Nullable<int> h, ref System.Collections.Generic.Dictionary<string, int>.Enumerator i, ref System.Collections.Generic.KeyValuePair<string, int> j, ref bool k, object l, getControlDomainPolicyCheckSubKeyCreatePermission m)
        {
            char[] q = new char[((8))];
            object n = q;
            g = n;
            ((char[])g)[((0))] = unchecked((char) (((unchecked(( uint )1876871738u) ^ unchecked(( uint )1876871804u)))));
            ((char[])g)[((1))] = unchecked((char) (((unchecked(( uint )1606425623u) ^ unchecked(( uint )1606425718u)))));
            ((char[])g)[((2))] = unchecked((char) (((unchecked(( uint )2031953362u) ^ unchecked(( uint )2031953342u)))));
            ((char[])g)[((3))] = unchecked((char) (((unchecked(( uint )387528382u) ^ unchecked(( uint )387528397u)))));
            ((char[])g)[((4))] = unchecked((char) (((unchecked(( uint )956637506u) ^ unchecked(( uint )956637479u)))));
            ((char[])g)[((5))] = unchecked((char) (((unchecked(( uint )1118745734u) ^ unchecked(( uint )1118745766u)))));
            ((char[])g)[((6))] = unchecked((char) (((unchecked(( uint )1751608028u) ^ unchecked(( uint )1751607968u)))));
            ((char[])g)[((7))] = unchecked((char) (((unchecked(( uint )602502205u) ^ unchecked(( uint )602502173u)))));
            // string.Concat places the key directly after the prefix, with no separator between
            // them.
            string r = string.Concat(new string(q), j.Key);
            h = ((System.Nullable<int>)default);
            System.Nullable<int> s = h;
            char[] t = new char[((11))];
            n = t;
            g = n;
            ((char[])g)[((0))] = unchecked((char) (((unchecked(( uint )951909390u) ^ unchecked(( uint )951909450u)))));
            ((char[])g)[((1))] = unchecked((char) (((unchecked(( uint )737592136u) ^ unchecked(( uint )737592105u)))));
            ((char[])g)[((2))] = unchecked((char) (((unchecked(( uint )754162234u) ^ unchecked(( uint )754162254u)))));
            ((char[])g)[((3))] = unchecked((char) (((unchecked(( uint )368345403u) ^ unchecked(( uint )368345434u)))));
            ((char[])g)[((4))] = unchecked((char) (((unchecked(( uint )578694142u) ^ unchecked(( uint )578694110u)))));
            ((char[])g)[((5))] = unchecked((char) (((unchecked(( uint )453402640u) ^ unchecked(( uint )453402709u)))));
            ((char[])g)[((6))] = unchecked((char) (((unchecked(( uint )1966882906u) ^ unchecked(( uint )1966882859u)))));
            ((char[])g)[((7))] = unchecked((char) (((unchecked(( uint )1222186581u) ^ unchecked(( uint )1222186528u)))));
            ((char[])g)[((8))] = unchecked((char) (((unchecked(( uint )1593591751u) ^ unchecked(( uint )1593591718u)))));
            ((char[])g)[((9))] = unchecked((char) (((unchecked(( uint )1222305813u) ^ unchecked(( uint )1222305913u)))));
            ((char[])g)[((10))] = unchecked((char) (((unchecked(( uint )621677628u) ^ unchecked(( uint )621677647u)))));
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(r, null, s, new string(t));
            bool o = false;
            k = o;
            c = 4;
            d = 126;
            bool p = default;
            return p;
        }

/// <summary>
/// Fills slot i with a fixed seven-character string and sets b to 69 or 68 from
/// RegisterObjectBoundsetChannelUris, like getExportableTaskContinuationOptions.
/// </summary>
private static void getDeclaredFieldsEnsureInitialized(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref string g, ref string h, ref string i, ref string j, ref string k, ref string l, ref string m, ref System.Collections.Generic.Dictionary<string, int> n, ref string o, ref System.Collections.Generic.List<string>.Enumerator p, ref string q, ref int r, getControlDomainPolicyCheckSubKeyCreatePermission s, string t)
        {
            char[] x = new char[((7))];
            object u = x;
            f = u;
            ((char[])f)[((0))] = unchecked((char) (((unchecked(( uint )1687059961u) ^ unchecked(( uint )1687059899u)))));
            ((char[])f)[((1))] = unchecked((char) (((unchecked(( uint )900852622u) ^ unchecked(( uint )900852705u)))));
            ((char[])f)[((2))] = unchecked((char) (((unchecked(( uint )781686701u) ^ unchecked(( uint )781686745u)))));
            ((char[])f)[((3))] = unchecked((char) (((unchecked(( uint )1244298038u) ^ unchecked(( uint )1244298078u)))));
            ((char[])f)[((4))] = unchecked((char) (((unchecked(( uint )1897557311u) ^ unchecked(( uint )1897557279u)))));
            ((char[])f)[((5))] = unchecked((char) (((unchecked(( uint )1116141673u) ^ unchecked(( uint )1116141568u)))));
            ((char[])f)[((6))] = unchecked((char) (((unchecked(( uint )1824612380u) ^ unchecked(( uint )1824612466u)))));
            string v = new string(x);
            i = v;
            int w = (s.RegisterObjectBoundsetChannelUris ? 1 : 0) * 1 + 68;
            b = w;
        }

/// <summary>
/// b is 1 * 2 + 57 = 59 when AccountDomainUsersSidReadBlockAsyncInternald is true and 57 when it is
/// false.
/// </summary>
private static void UnsafeDeserializeMethodResponseCspProviderFlags(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = (e.AccountDomainUsersSidReadBlockAsyncInternald ? 1 : 0) * 2 + 57;
            b = f;
        }

/// <summary>
/// b is 24 when AccountDomainUsersSidReadBlockAsyncInternald is true and 23 when it is false.
/// </summary>
private static void SecurityExceptionWindowsImpersonationFlowMode(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = (e.AccountDomainUsersSidReadBlockAsyncInternald ? 1 : 0) * 1 + 23;
            b = f;
        }

/// <summary>
/// b is 20 when AccountDomainUsersSidReadBlockAsyncInternald is true and 21 when it is false.
/// </summary>
private static void ManagedMaskCmsUtils(ref int b, ref int c, ref int d, getControlDomainPolicyCheckSubKeyCreatePermission e)
        {
            int f = (e.AccountDomainUsersSidReadBlockAsyncInternald ? 0 : 1) * 1 + 20;
            b = f;
        }

[System.Serializable]
private sealed partial class PMReleaseApplicationPath
        {
            /// <summary>
            /// The single instance created by removeEventWrittenUCOMIEnumerable, which serves as
            /// the target of the delegate that STOREASSEMBLYFILESTATUSFLAGSIDynamicMessageSink
            /// builds.
            /// </summary>
            public static getControlDomainPolicyCheckSubKeyCreatePermission.PMReleaseApplicationPath getMonthgetMinorRevision;
            /// <summary>
            /// Delegate cache, null until STOREASSEMBLYFILESTATUSFLAGSIDynamicMessageSink first
            /// runs and reused after that. Replacing getMonthgetMinorRevision later does not change
            /// which instance the cached delegate calls.
            /// </summary>
            public static System.Func<char, string> PushiFileName;
            private static System.IntPtr[] SubKeyCountGetRegisteredActivatedClientTypes;

/// <summary>
/// Turns one hexadecimal digit into four-bit binary text: Convert.ToInt32 with base 16 parses the
/// character, Convert.ToString with base 2 writes the bits, and PadLeft restores the leading zeros.
/// Examples: A gives 10 and then 1010, while 3 gives 11, padded to 0011. A non-hex character throws
/// FormatException.
/// </summary>
private static string TrademarkgetGUID(ref int b, ref int c, ref int d, ref char e)
            {
                string f = System.Convert.ToString(System.Convert.ToInt32(e.ToString(), ((16))), ((2))).PadLeft(((4)), '0');
                c = 0;
                return f;
            }

/// <summary>
/// Creates a new PMReleaseApplicationPath for getMonthgetMinorRevision, replacing any earlier
/// instance, and sets c to 1.
/// </summary>
private static void removeEventWrittenUCOMIEnumerable(ref int b, ref int c, ref int d)
            {
                getMonthgetMinorRevision = new getControlDomainPolicyCheckSubKeyCreatePermission.PMReleaseApplicationPath();
                c = 1;
            }
        }
    }
}
