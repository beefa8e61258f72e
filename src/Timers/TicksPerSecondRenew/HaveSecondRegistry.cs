/*
 * Gathers application entries, each carrying AppUserModelID, AppName and IconPath, from subkeys of
 * the current-user registry and from shell items. It also writes item thumbnails as PNG files
 * whose names come from a SHA-256 digest of the item's text, and turns entry lists into string
 * arrays. Each private static method performs one small step: it reads and updates locals passed
 * by ref, then either writes a step number into b or sets c (and sometimes d) and returns. Steps
 * with identical parameter lists share the same locals, so an enumerator, key, index or list must
 * be assigned by an earlier step before a later step reads it. Registry paths, value names, format
 * strings, file suffixes and log texts are rebuilt at run time from char arrays whose elements are
 * XORs of two constants.
 */
using GetFieldSigHelperITypeLibConverter = MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Shell;
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Media.Imaging;

namespace Timers.TicksPerSecondRenew
{
    internal static partial class HaveSecondRegistry
    {
        /// <summary>
        /// This field and the next three string fields get their text once, in the static
        /// constructor, which the runtime runs before any static member of the class is first used.
        /// </summary>
        private static string AllDatagetSecond;
        private static string GetAssemblyIdentityRightCtrlPressed;
        private static string BuiltinNetworkConfigurationOperatorsSidStrongNameFreeBuffer;
        private static string IEnumReferenceIdentityWriteData;
        private static string ParsegetInnerExceptions;
        private static IntPtr[] StandaloneDoFixups;

        /// <summary>
        /// Releases the entry enumerator i through IDisposable and ends the registry routine with c
        /// = 3 and no result. Because List&lt;T&gt;.Enumerator is a struct, the cast boxes a copy,
        /// and the copy is what gets disposed.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> ThreeLetterISORegionNameCreateFallbackBuffer(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            ((IDisposable)i).Dispose();
            // A c of 3 with a default return value is the pattern every disposal step in this
            // class follows, except that the shell-list steps use 4.
            c = 3;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Hands back the entry list f accumulated by the subkey scan. This is one of the few exits
        /// that returns a real value, and such exits mostly pair it with c = 0.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> GenerateManifestRightToLeftArabic(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref object g, ref RegistryKey h, ref string[] i, ref int j, ref string k, ref int? l, ref GetFieldSigHelperITypeLibConverter m, RegistryView n)
        {

            var miblabelAppgetGetTokens = f;

            c = 0;
            return miblabelAppgetGetTokens;
        }

        /// <summary>
        /// Opens the current-user hive in view s, then the subkey whose path is rebuilt from the
        /// 66-element char array, and leaves it in k for the subkey walk. OpenSubKey yields null
        /// when the path does not exist, which is the case AuditTKINDDISPATCH separates (100 versus
        /// 101).
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> OSArchitecturegetTask(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            var docgetInt16 = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, s);
            f = new char[]
            {
                (char)(1276960685u ^ 1276960766u), (char)(592952392u ^ 592952327u), (char)(294953552u ^ 294953494u), (char)(344498117u ^ 344498065u),
                (char)(1233056210u ^ 1233056133u), (char)(86679898u ^ 86679835u), (char)(387565820u ^ 387565742u), (char)(1479406622u ^ 1479406683u),
                (char)(538213680u ^ 538213740u), (char)(2127465734u ^ 2127465803u), (char)(402182709u ^ 402182748u), (char)(625426142u ^ 625426109u),
                (char)(1572015113u ^ 1572015227u), (char)(1311565430u ^ 1311565337u), (char)(1474201167u ^ 1474201148u), (char)(1799459658u ^ 1799459621u),
                (char)(696054525u ^ 696054427u), (char)(226425533u ^ 226425545u), (char)(221883293u ^ 221883329u), (char)(736006033u ^ 736006086u),
                (char)(88549318u ^ 88549295u), (char)(623200610u ^ 623200524u), (char)(1430905068u ^ 1430904968u), (char)(655660489u ^ 655660454u),
                (char)(324793130u ^ 324793181u), (char)(189873541u ^ 189873654u), (char)(724664875u ^ 724664951u), (char)(1733913185u ^ 1733913122u),
                (char)(1429621940u ^ 1429621953u), (char)(280605806u ^ 280605724u), (char)(280045439u ^ 280045325u), (char)(276242879u ^ 276242906u),
                (char)(1984494300u ^ 1984494258u), (char)(1876790360u ^ 1876790316u), (char)(859466598u ^ 859466544u), (char)(1543961359u ^ 1543961450u),
                (char)(676788870u ^ 676788980u), (char)(412412865u ^ 412412850u), (char)(1993131616u ^ 1993131529u), (char)(347805030u ^ 347804937u),
                (char)(1944657575u ^ 1944657609u), (char)(2085501298u ^ 2085501230u), (char)(318531036u ^ 318530956u), (char)(1947055369u ^ 1947055484u),
                (char)(950318280u ^ 950318267u), (char)(2076816406u ^ 2076816510u), (char)(451192723u ^ 451192797u), (char)(1898786674u ^ 1898786589u),
                (char)(1070656311u ^ 1070656323u), (char)(1470037341u ^ 1470037300u), (char)(913704984u ^ 913705086u), (char)(332019567u ^ 332019462u),
                (char)(478631346u ^ 478631377u), (char)(863329430u ^ 863329527u), (char)(1361935705u ^ 1361935661u), (char)(653760075u ^ 653760034u),
                (char)(1309530971u ^ 1309530932u), (char)(1786776710u ^ 1786776808u), (char)(19704987u ^ 19705064u), (char)(1043182669u ^ 1043182609u),
                (char)(1509498670u ^ 1509498732u), (char)(801136282u ^ 801136379u), (char)(49784682u ^ 49784585u), (char)(257607874u ^ 257607849u),
                (char)(1847420295u ^ 1847420402u), (char)(125939830u ^ 125939718u)
            };
            // f is typed object so the same slot can hold different char arrays across steps; the
            // as-cast recovers the array for the string constructor.
            var conquality = docgetInt16.OpenSubKey(new string(f as char[]));
            k = conquality;
            b = 82;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Builds the icon file path. The text m is passed, with a new SHA256 instance, to
        /// DecoderNLSgetStructuralEqualityComparer. Its string result plus the four-char suffix
        /// becomes the file name, and Path.Combine places that name inside folder g, which
        /// INVOCATIONFLAGSCONSTRUCTORINVOKEPa fills. The path goes to h, and the step closes with c
        /// = 3 and d = 64.
        /// </summary>
        private static string RevisiongetIsClass(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref string h, ref Exception i, ref int? j, ref string k, ref FileStream l, string m, BitmapSource n)
        {

            var distanceToExpectedMap = g;

            var procePathnextSecondsetPrintingLevelRequestcomputeRandom = DecoderNLSgetStructuralEqualityComparer(SHA256.Create(), m);
            f = new char[] { (char)(1376681369u ^ 1376681399u), (char)(450633291u ^ 450633275u), (char)(1481626931u ^ 1481626973u), (char)(514493125u ^ 514493090u) };
            // Path.Combine inserts a separator only when g does not already end with one, so a
            // folder path with or without a trailing backslash gives the same result.
            var tracingLocationgetPublicTokenSubstitution = Path.Combine(distanceToExpectedMap, procePathnextSecondsetPrintingLevelRequestcomputeRandom + new string(f as char[]));

            h = tracingLocationgetPublicTokenSubstitution;
            c = 3;
            d = 64;
            return default;
        }

        /// <summary>
        /// Requires m &lt; l.Length, which the guards in IsWriterLockHeldWeakReference and
        /// IListWrapperNestedAssembly establish before step 83. It takes the subkey name at index m
        /// into n and starts a fresh pass over the whole entry list r. As a result, each subkey
        /// name is compared against every collected entry, not only against those after the
        /// previous match.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> IsolatedStorageFileMemberInfo(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {

            var impliesoneGetIndex = l[m]; // Use each SubKey name

            n = impliesoneGetIndex;
            var refsecurityWritehandler = r.GetEnumerator();
            i = refsecurityWritehandler;
            b = 84;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Unconditionally sends control to 76, the same number
        /// StartsWithInternalDecoderBestFitFallbackBuffer produces when an entry id lacks the
        /// rebuilt fragment.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> FUsesGetLastErrorgetPrimitiveValue(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            b = 76;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Ends the icon routine with c = 4 and no path, a different code from the c = 0 exit of
        /// AssemblyAlgorithmIdAttributesetCalendar that returns h.
        /// </summary>
        private static string DebugIsOptional(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref string h, ref Exception i, ref int? j, ref string k, ref FileStream l, string m, BitmapSource n)
        {
            c = 4;
            return default;
        }

        /// <summary>
        /// Exits the name-list routine with c = 12 and d = 8, returning no array; any caller
        /// relying on the result must check c first.
        /// </summary>
        private static string[] opBitwiseAndGetCreationTime(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator g, ref GetFieldSigHelperITypeLibConverter h, bool i)
        {

            c = 12;
            d = 8;
            return default;
        }

        /// <summary>
        /// Disposes the shell-item enumerator g, so g must be non-null here. ExpiredInternalResolve
        /// is the step that tells the null case (17) apart from the present one (16). The step ends
        /// with c = 4.
        /// </summary>
        private static string[] GetLeapMonthInternalPartitionEnumerator(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {
            ((IDisposable)g).Dispose();
            c = 4;
            return default;
        }

        /// <summary>
        /// Loads the current entry from h into i and compares its AppUserModelID with the current
        /// shell item's ParsingName. Equal gives 0 * 2 + 43 = 43, and different gives 1 * 2 + 43 =
        /// 45. A match therefore branches to 43, while any other entry goes on to 45, the number
        /// lpVarValueIChannelSender also sets.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> IsSubclassOfVARFLAGFSOURCE(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            var currentskipPackWriteKey = h.Current;
            i = currentskipPackWriteKey;

            var xenaImproveWriteKey = g.ParsingName;
            var knownQuery = i.AppUserModelID == xenaImproveWriteKey
                ? 0
                : 1;
            // The multiply-and-add turns the 0/1 flag into one of two step numbers; the same
            // scheme with other constants recurs throughout the class.
            var socketCredentialIsWriteKeyGetNumericValue = knownQuery * 2 + 43;
            b = socketCredentialIsWriteKeyGetNumericValue;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Returns the text collected in f once the byte loop has visited every digest byte, with c
        /// = 0. For a SHA-256 digest that is 32 appended pieces.
        /// </summary>
        private static string LineNoGetIntArray(ref int b, ref int c, ref int d, ref byte[] e, ref StringBuilder f, ref int g, ref object h, SHA256 i, string j)
        {
            var gethitCountFontFamily = f.ToString();
            c = 0;
            return gethitCountFontFamily;
        }

        /// <summary>
        /// Returns the entry list r unchanged as the routine's result, with c = 0.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> BothCOREFILELOAD(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            var requestedPermissionsgetVersionReal = r;
            c = 0;
            return requestedPermissionsgetVersionReal;
        }

        /// <summary>
        /// Compares the subkey name k against the string rebuilt from the 37-element array. The !=
        /// operator on strings is an ordinal, case-sensitive test, so only an exact match gives 30
        /// and every other name gives 29. 30 is also what opLessThanPoppop produces for names
        /// lacking its fragment, so both outcomes converge there.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> ReAllocHGlobalNoError(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref object g, ref RegistryKey h, ref string[] i, ref int j, ref string k, ref int? l, ref GetFieldSigHelperITypeLibConverter m, RegistryView n)
        {
            g = new char[]
            {
                (char)(387105651u ^ 387105598u), (char)(127685607u ^ 127685518u), (char)(1089062762u ^ 1089062665u), (char)(597633997u ^ 597633983u),
                (char)(526701353u ^ 526701382u), (char)(1044367285u ^ 1044367302u), (char)(380777694u ^ 380777649u), (char)(197535614u ^ 197535512u),
                (char)(1249463664u ^ 1249463556u), (char)(1693644031u ^ 1693643985u), (char)(1721569645u ^ 1721569588u), (char)(1543212554u ^ 1543212645u),
                (char)(898846062u ^ 898845979u), (char)(1733329081u ^ 1733329099u), (char)(1417634674u ^ 1417634594u), (char)(381497663u ^ 381497687u),
                (char)(1888453360u ^ 1888453279u), (char)(913585487u ^ 913585441u), (char)(1111636543u ^ 1111636570u), (char)(179440435u ^ 179440492u),
                (char)(361521271u ^ 361521231u), (char)(1961526323u ^ 1961526340u), (char)(780318685u ^ 780318648u), (char)(1928664647u ^ 1928664620u),
                (char)(460475006u ^ 460474887u), (char)(1336759572u ^ 1336759670u), (char)(268014575u ^ 268014556u), (char)(1076658297u ^ 1076658205u),
                (char)(353899699u ^ 353899659u), (char)(287260615u ^ 287260581u), (char)(347537120u ^ 347537026u), (char)(1728623202u ^ 1728623125u),
                (char)(2014652103u ^ 2014652066u), (char)(2089441977u ^ 2089441944u), (char)(1044177206u ^ 1044177271u), (char)(1919485350u ^ 1919485398u),
                (char)(1911552632u ^ 1911552520u)
            };
            if (k != new string(g as char[]))
            {
                b = 29;
                return default;
            }
            else
                b = 30;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Unconditionally continues at 93, the number getAddMethodHebrewNumber yields when an
        /// entry id differs from the subkey name and that several exits place in d.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> getOperandTypeinnerTask(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            b = 93;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Takes the current entry into j and checks whether its AppUserModelID contains the string
        /// rebuilt from the 37-element array. String.Contains is ordinal and case-sensitive, and it
        /// needs a non-null id. Containment gives 75, and any other id gives 76.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> StartsWithInternalDecoderBestFitFallbackBuffer(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {

            var vpWRLSetNTEnigmaProtectIsPrioritizedTrying = i.Current;
            j = vpWRLSetNTEnigmaProtectIsPrioritizedTrying;

            var hdwSelectMethodWithReturnTypecopyIsPrioritized = j.AppUserModelID;
            f = new char[]
            {
                (char)(656368221u ^ 656368144u), (char)(920745781u ^ 920745820u), (char)(1505973591u ^ 1505973556u), (char)(1479945326u ^ 1479945244u),
                (char)(1210458877u ^ 1210458770u), (char)(2008161478u ^ 2008161461u), (char)(879552031u ^ 879552112u), (char)(65597730u ^ 65597764u),
                (char)(1787533332u ^ 1787533408u), (char)(2131287016u ^ 2131286982u), (char)(404151645u ^ 404151556u), (char)(1890365315u ^ 1890365420u),
                (char)(838490539u ^ 838490590u), (char)(976757518u ^ 976757628u), (char)(1436346116u ^ 1436346196u), (char)(1179791736u ^ 1179791632u),
                (char)(2136427283u ^ 2136427388u), (char)(2136913751u ^ 2136913721u), (char)(971742422u ^ 971742387u), (char)(756910982u ^ 756911065u),
                (char)(1078704179u ^ 1078704139u), (char)(434484928u ^ 434484919u), (char)(184739748u ^ 184739777u), (char)(1417424273u ^ 1417424378u),
                (char)(856744716u ^ 856744821u), (char)(1927037456u ^ 1927037554u), (char)(1352500989u ^ 1352500942u), (char)(554758901u ^ 554758801u),
                (char)(2023207836u ^ 2023207844u), (char)(1062868457u ^ 1062868363u), (char)(397373831u ^ 397373925u), (char)(1122013352u ^ 1122013407u),
                (char)(1609759509u ^ 1609759600u), (char)(558445100u ^ 558445069u), (char)(700514639u ^ 700514574u), (char)(1599335463u ^ 1599335511u),
                (char)(1450485023u ^ 1450485103u)
            };
            if (hdwSelectMethodWithReturnTypecopyIsPrioritized.Contains(new string(f as char[])))
            {
                b = 75;
                return default;
            }
            else
                b = 76;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Closes this pass with c = 4 and d = 79, the same pair
        /// CodeConnectAccessgetIsCancellationRequested sets after recording a match.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> MethodImplementationFlagsFindTypes(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            c = 4;
            d = 79;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Checks whether the subkey opened into k exists: present gives 0 * 1 + 100 = 100, and
        /// missing gives 1 * 1 + 100 = 101. The walk over k's subkey names can only follow the 100
        /// path, because GetSubKeyNames needs a live key.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> AuditTKINDDISPATCH(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            var providerprivetenvHKSetTokenInformation = k != null
                ? 0
                : 1;
            var minsecondsSTACHANDLERgetDefaultView = providerprivetenvHKSetTokenInformation * 1 + 100;
            b = minsecondsSTACHANDLERgetDefaultView;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Checks whether the shell enumerator g was obtained: present gives 16, and null gives 17.
        /// Disposal of g through IDisposable requires the non-null case.
        /// </summary>
        private static string[] ExpiredInternalResolve(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {

            var regIsOverwritable = g != null
                ? 0
                : 1;
            var isReadOnlyGetPublishKey = regIsOverwritable * 1 + 16;
            b = isReadOnlyGetPublishKey;
            return default;
        }

        /// <summary>
        /// Sets the current entry's IconPath from the item's extra-large thumbnail and ParsingName
        /// via ConstantSplittableMapIsCanonical, then advances g. Another item gives 1 * -3 + 14 =
        /// 11, and the end gives 14. This matches the formula in
        /// getWindowsCodePageSemaphoreFullException, so the loop keeps re-entering at 11 until the
        /// sequence runs out.
        /// </summary>
        private static string[] XsdTypeIsGuest(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {

            i.IconPath = ConstantSplittableMapIsCanonical(h.Thumbnail.ExtraLargeBitmapSource, h.ParsingName);
            b = ((g.MoveNext() ? 1 : 0) * -3 + 14);
            return default;
        }

        /// <summary>
        /// Ends this routine with c = 3, the code also used by the disposal steps in the same
        /// family.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> PseudoCustomAttributeBeginGetRequestStream(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            c = 3;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Ends the shell-list routine with c = 3 and d = 24.
        /// </summary>
        private static string[] GetAsyncBeginInfoLastPrimitive(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {
            c = 3;
            d = 24;
            return default;
        }

        /// <summary>
        /// Serves as the byte-loop guard. While g &lt; e.Length the result is 1 * -2 + 58 = 56;
        /// once g reaches the length it is 58. With a 32-byte digest, indexes 0 to 31 lead to 56
        /// and 32 leads to 58.
        /// </summary>
        private static string ObjectHandleRequestedPermissions(ref int b, ref int c, ref int d, ref byte[] e, ref StringBuilder f, ref int g, ref object h, SHA256 i, string j)
        {

            var alterationWithwhilewriteMethodb = g < e.Length
                ? 1
                : 0;
            b = ((alterationWithwhilewriteMethodb) * -2 + 58);
            return default(string);
        }

        /// <summary>
        /// Joins the shared LogWriter's LogFolder path with the folder name from the 10-element
        /// array and keeps the result in g for the later icon steps. An existing folder gives 1 +
        /// 60 = 61, and a missing one gives 60.
        /// </summary>
        private static string INVOCATIONFLAGSCONSTRUCTORINVOKEPa(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref string h, ref Exception i, ref int? j, ref string k, ref FileStream l, string m, BitmapSource n)
        {
            f = new char[]
            {
                (char)(47944698u ^ 47944633u), (char)(2034571534u ^ 2034571631u), (char)(1667047911u ^ 1667047812u), (char)(1860414542u ^ 1860414502u),
                (char)(819962707u ^ 819962678u), (char)(1501502345u ^ 1501502400u), (char)(260993066u ^ 260993097u), (char)(1395089867u ^ 1395089828u),
                (char)(1349223550u ^ 1349223440u), (char)(871078871u ^ 871078820u)
            };


            var synхronizeionesetDefaultRequestSetConvertimLDIY =
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter
                    .LogFolder
                    .Path;

            var randomValuesSetToken = Path.Combine(synхronizeionesetDefaultRequestSetConvertimLDIY,
                new string(f as char[]));

            g = randomValuesSetToken;

            // ContainedInManifestFileInputBlockSize creates the folder and then sets 62, the same
            // number getInstancesComRegisterFunctionAttribute sets. Both outcomes of this check
            // therefore reach 62 with folder g in place.
            b = ((Directory.Exists(g) ? 1 : 0) * 1 + 60);
            return default(string);
        }

        /// <summary>
        /// Writes a trace entry whose message is a five-char prefix followed by the subkey name k.
        /// It passes a null, the cleared int? l and a second rebuilt string as the remaining
        /// LogTrace arguments, then continues at 31.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> ValueTuplegetOwnerThreadID(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref object g, ref RegistryKey h, ref string[] i, ref int j, ref string k, ref int? l, ref GetFieldSigHelperITypeLibConverter m, RegistryView n)
        {
            g = new char[] { (char)(726496704u ^ 726496659u), (char)(299694936u ^ 299694899u), (char)(1009638220u ^ 1009638181u), (char)(180445596u ^ 180445676u), (char)(229706994u ^ 229706962u) };

            var ldlocListBitmapg = new string(g as char[]) + k;

            // l is reset to null right before the call so the optional argument never carries a
            // value left from an earlier step.
            l = default(int?);
            g = new char[]
            {
                (char)(1362665682u ^ 1362665628u), (char)(1813831458u ^ 1813831501u), (char)(1865844404u ^ 1865844416u), (char)(621854738u ^ 621854843u),
                (char)(39793013u ^ 39792915u), (char)(1421781921u ^ 1421781960u), (char)(1346707016u ^ 1346706987u), (char)(2011408430u ^ 2011408463u),
                (char)(1077956659u ^ 1077956679u), (char)(1601136295u ^ 1601136334u), (char)(2004818793u ^ 2004818694u), (char)(206304172u ^ 206304194u),
                (char)(539679144u ^ 539679224u), (char)(573062975u ^ 573062989u), (char)(1494850569u ^ 1494850662u), (char)(1307881762u ^ 1307881797u),
                (char)(137158991u ^ 137158973u), (char)(1337425428u ^ 1337425525u), (char)(776352710u ^ 776352683u), (char)(1451603044u ^ 1451602967u)
            };
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogTrace(ldlocListBitmapg, null, l, new string(g as char[]));
            b = 31;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Appends h.ToString() to the name list f, then advances g. More entries give 1 * -4 + 6 =
        /// 2, and the end gives 6. The same formula appears in SortedListEnumeratorContainerID,
        /// which is the loop's first advance.
        /// </summary>
        private static string[] InvokeTypeInfoClassInterfaceAttribute(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator g, ref GetFieldSigHelperITypeLibConverter h, bool i)
        {
            f.Add(h.ToString());
            b = ((g.MoveNext() ? 1 : 0) * -4 + 6);
            return default(string[]);
        }

        /// <summary>
        /// Takes the current shell item into h and creates a new entry whose id is the item's
        /// ParsingName and whose name is its Name. The entry is added to f before any icon is
        /// known, so items without a thumbnail still appear in the list. A present thumbnail gives
        /// 12, and a missing one gives 13.
        /// </summary>
        private static string[] ToTitleCaseUrl(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {

            var demghmOriginalVersionWriteHandlerWriteObject = g.Current;
            h = demghmOriginalVersionWriteHandlerWriteObject;

            var byPathToJVMIsMethodImplementation = new GetFieldSigHelperITypeLibConverter();
            i = byPathToJVMIsMethodImplementation;

            {
                {
                    i.AppUserModelID = h.ParsingName;
                }

                {
                    i.AppName = h.Name;
                }
            }

            f.Add(i);

            // Casting the bitmap to object makes the null test a plain reference check that no
            // overloaded == on the bitmap type can change.
            b = (((object)h.Thumbnail.ExtraLargeBitmapSource != null
                ? 0
                : 1) * 1 + 12);
            return default(string[]);
        }

        /// <summary>
        /// Path.Combine with a single argument returns that path, so this checks whether icon file
        /// h exists. Existing gives 1 * 5 + 65 = 70, and missing gives 65. 70 is also the d value
        /// ThreadPoolBoundHandleOverlappedAllowParenthesis sets after saving, so a file already on
        /// disk skips straight to the point reached after writing.
        /// </summary>
        private static string TryDequeueIsDigit(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref string h, ref Exception i, ref int? j, ref string k, ref FileStream l, string m, BitmapSource n)
        {
            b = (((File.Exists(Path.Combine(h)) ? 1 : 0) * 5 + 65));
            return default;
        }

        /// <summary>
        /// Serves as the first guard of the subkey loop: j &lt; i.Length gives 1 * -6 + 33 = 27,
        /// otherwise 33. A key with no subkeys goes straight to 33 without touching i[j].
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> VectorViewToReadOnlyCollectionAdaptersetPermissionType(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref object g, ref RegistryKey h, ref string[] i, ref int j, ref string k, ref int? l, ref GetFieldSigHelperITypeLibConverter m, RegistryView n)
        {
            b = (((j < i.Length ? 1 : 0) * -6 + 33));
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Ends the shell-matching routine with c = 4 and d = 53.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> FNonExtensibleSEPHourSuff(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            c = 4;
            d = 53;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Checks whether the icon stream l was created: open gives 68, and null gives 69.
        /// IsGenericParameterAnsiBStr disposes l and therefore needs the 68 path.
        /// </summary>
        private static string IsOverloadedUIntArrayTypeInfo(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref string h, ref Exception i, ref int? j, ref string k, ref FileStream l, string m, BitmapSource n)
        {
            b = (((l != null
                ? 0
                : 1) * 1 + 68));
            return default;
        }

        /// <summary>
        /// Formats the digest byte e[g] with the format string rebuilt from the two-element array,
        /// appends it to f, and moves g forward. It then applies the same guard as
        /// ObjectHandleRequestedPermissions. For a 32-byte digest, g = 31 becomes 32 after the
        /// increment, 32 &lt; 32 is false, and the loop exits to 58.
        /// </summary>
        private static string NeutralResourcesLanguageAttributeGetInstance(ref int b, ref int c, ref int d, ref byte[] e, ref StringBuilder f, ref int g, ref object h, SHA256 i, string j)
        {
            h = new char[] { (char)(47944698u ^ 47944578u), (char)(2034571534u ^ 2034571580u) };
            f.Append(e[g].ToString(new string(h as char[])));

            var lateenumAppgetComposixRem = g + 1;

            g = lateenumAppgetComposixRem;
            b = ((g < e.Length ? 1 : 0) * -2 + 58);
            return default(string);
        }
        /// <summary>
        /// Returns the entry list j as this routine's result, with c = 0.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> IFormatterValueFixupEnum(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {

            var encgetAbsoluteMonthvariablesMethodVariableExpressionReverseIndex = j;
            c = 0;
            return encgetAbsoluteMonthvariablesMethodVariableExpressionReverseIndex;
        }

        /// <summary>
        /// Unconditionally continues at 45, the branch IsSubclassOfVARFLAGFSOURCE also takes for a
        /// non-matching entry.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> lpVarValueIChannelSender(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            b = 45;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Makes the first advance of the shell enumerator g. An item gives 11, and an empty
        /// sequence gives 14 at once, so the list f stays empty.
        /// </summary>
        private static string[] getWindowsCodePageSemaphoreFullException(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {
            b = ((g.MoveNext() ? 1 : 0) * -3 + 14);
            return default(string[]);
        }

        /// <summary>
        /// Ends the registry routine with c = 4 and d = 102.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> DescriptionMetadataProductSystemAuditCallbackObject(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            c = 4;
            d = 102;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Releases the shell enumerator f, which must be non-null, since PascalPopipopr routes a
        /// null f to 52. The step ends with c = 3.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> ClassesRootPM(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            ((IDisposable)f).Dispose();
            c = 3;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Rewrites the matched entry o. Its AppName becomes string.Format of the nine-element
        /// format with the suffix g and the registry value q, and its IconPath is copied from h.
        /// Because GetArgumentsCobol assigns null to h, the entry type is a reference type, so
        /// changes made through the local alter the same object o refers to. This step needs h
        /// non-null and q holding a string, since the cast throws InvalidCastException for any
        /// other value type.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> ResourceManagerCaseInsensitiveResourceStreamLookupFailedSafeCspHandle(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {

            var getMilliCostMethodHidesBaseMethodt = o;


            f = new char[]
            {
                (char)(1631333346u ^ 1631333273u), (char)(1852825855u ^ 1852825807u), (char)(395460371u ^ 395460462u), (char)(1886164465u ^ 1886164433u),
                (char)(973361848u ^ 973361813u), (char)(663256874u ^ 663256842u), (char)(2107068246u ^ 2107068205u), (char)(1514384469u ^ 1514384484u),
                (char)(2095509519u ^ 2095509618u)
            };
            getMilliCostMethodHidesBaseMethodt.AppName = string.Format(new string(f as char[]), g, (string)q);
            o.IconPath = h.IconPath;
            c = 4;
            d = 93;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Starts the shell-list routine with an empty entry list in f and an enumerator g over the
        /// sequence returned by CMSSECTIONIDCATEGORYINSTANCESECTIONDebuggingModes, then moves to
        /// 10.
        /// </summary>
        private static string[] setPersistKeyInCspBStrWrapper(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {

            var collectionDescriptorgetCreateDateListConstraint = new List<GetFieldSigHelperITypeLibConverter>();
            f = collectionDescriptorgetCreateDateListConstraint;

            var keystemgetMethodUtf8 = ((IEnumerable<ShellObject>)CMSSECTIONIDCATEGORYINSTANCESECTIONDebuggingModes()).GetEnumerator();
            g = keystemgetMethodUtf8;
            b = 10;
            return default(string[]);
        }

        /// <summary>
        /// Returns r, the entry list passed in, with c = 0.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> FUNCFLAGSsetEnvoySinks(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            var smithWriteFileInternaldecoderInErrorMode = r;
            c = 0;
            return smithWriteFileInternaldecoderInErrorMode;
        }
        /// <summary>
        /// Encodes bitmap n as a single-frame PNG and writes it into stream l at its current
        /// position. It does not close l; IsGenericParameterAnsiBStr disposes it. The step ends
        /// with c = 3 and d = 70.
        /// </summary>
        private static string ThreadPoolBoundHandleOverlappedAllowParenthesis(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref string h, ref Exception i, ref int? j, ref string k, ref FileStream l, string m, BitmapSource n)
        {
            var bmpEncThreadPoolBoundHandleOverlappedAllowParenthesis = new PngBitmapEncoder();
            bmpEncThreadPoolBoundHandleOverlappedAllowParenthesis.Frames.Add(BitmapFrame.Create(n));
            bmpEncThreadPoolBoundHandleOverlappedAllowParenthesis.Save(l);
            c = 3;
            d = 70;
            return default(string);
        }
        /// <summary>
        /// Takes the caught exception e into i and logs its HResult and Message, formatted by the
        /// nine-element string, as an error. It then sets k to string.Empty, so
        /// TYPEFLAGFDISPATCHABLEConfigId, which returns k, yields an empty string afterwards. The
        /// step ends with c = 3 and d = 71.
        /// </summary>
        private static string pFqbnsetFaultActor(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref string h, ref Exception i, ref int? j, ref string k, ref FileStream l, string m, BitmapSource n)
        {

            var ivarpFqbnsetFaultActor = e;
            i = ivarpFqbnsetFaultActor;

            f = new char[]
            {
                (char)(1579631435u ^ 1579631408u), (char)(896013909u ^ 896013925u), (char)(654555595u ^ 654555574u), (char)(1959355146u ^ 1959355178u),
                (char)(1201155624u ^ 1201155602u), (char)(2132278726u ^ 2132278758u), (char)(1619935681u ^ 1619935674u), (char)(998720391u ^ 998720438u),
                (char)(1612240523u ^ 1612240630u)
            };

            var peSigGetRedirectedFurthestPointerObjAssemblyRefergetFullName =
                string.Format(new string(f as char[]), i.HResult, i.Message);

            j = default(int?);
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter
                .LogError(peSigGetRedirectedFurthestPointerObjAssemblyRefergetFullName, null, j, null);
            var newSmithWriteFileInternaldecoderInErrorModequering =
                (string.Empty);

            k = newSmithWriteFileInternaldecoderInErrorModequering;

            c = 3;
            d = 71;

            return default(string);
        }

        /// <summary>
        /// Runs once per application domain. It calls DecryptKeyExchangeAsyncCausalityOperation
        /// before assigning any of the five string fields, so that helper sees them unassigned.
        /// </summary>
        static HaveSecondRegistry()
        {
            DecryptKeyExchangeAsyncCausalityOperation();
            // Each of these field strings is built directly from its array, unlike the method
            // steps, which keep the array in an object slot first.
            AllDatagetSecond = new string(new char[]
            {
                (char)(1197703910u ^ 1197703861u), (char)(486100812u ^ 486100739u), (char)(845322462u ^ 845322392u), (char)(1604435104u ^ 1604435188u),
                (char)(1315581488u ^ 1315581543u), (char)(922878616u ^ 922878681u), (char)(30152355u ^ 30152433u), (char)(2072592444u ^ 2072592505u),
                (char)(1049762728u ^ 1049762804u), (char)(1383074527u ^ 1383074450u), (char)(1862795930u ^ 1862796019u), (char)(1542652073u ^ 1542652106u),
                (char)(784349798u ^ 784349716u), (char)(685533044u ^ 685532955u), (char)(1228956917u ^ 1228956806u), (char)(1868748646u ^ 1868748553u),
                (char)(1675207705u ^ 1675207807u), (char)(720836566u ^ 720836514u), (char)(52236273u ^ 52236205u), (char)(1212031306u ^ 1212031261u),
                (char)(292908424u ^ 292908513u), (char)(803270601u ^ 803270567u), (char)(1192739646u ^ 1192739674u), (char)(1305002332u ^ 1305002291u),
                (char)(1656848377u ^ 1656848270u), (char)(1025800253u ^ 1025800270u), (char)(1376278328u ^ 1376278372u), (char)(1854780134u ^ 1854780069u),
                (char)(1748284991u ^ 1748285002u), (char)(803816176u ^ 803816066u), (char)(989629903u ^ 989629885u), (char)(2099741518u ^ 2099741483u),
                (char)(656492643u ^ 656492557u), (char)(385823900u ^ 385823976u), (char)(1399207650u ^ 1399207604u), (char)(766600756u ^ 766600785u),
                (char)(119104112u ^ 119104002u), (char)(1364494045u ^ 1364493998u), (char)(1378427952u ^ 1378427993u), (char)(311456977u ^ 311456958u),
                (char)(10186551u ^ 10186585u), (char)(769646047u ^ 769645955u), (char)(96401458u ^ 96401532u), (char)(1399512908u ^ 1399512867u),
                (char)(1007938253u ^ 1007938233u), (char)(1193454344u ^ 1193454433u), (char)(33556411u ^ 33556445u), (char)(1943209836u ^ 1943209733u),
                (char)(1890893546u ^ 1890893449u), (char)(1792580807u ^ 1792580774u), (char)(429011662u ^ 429011642u), (char)(1880442879u ^ 1880442774u),
                (char)(510075641u ^ 510075542u), (char)(1117134593u ^ 1117134703u), (char)(281359027u ^ 281359040u), (char)(394433309u ^ 394433345u),
                (char)(1440844813u ^ 1440844894u), (char)(1687803777u ^ 1687803876u), (char)(2095070374u ^ 2095070418u), (char)(289781235u ^ 289781127u),
                (char)(1694083935u ^ 1694083894u), (char)(322855869u ^ 322855891u), (char)(324307453u ^ 324307354u), (char)(245946552u ^ 245946571u)
            });
            GetAssemblyIdentityRightCtrlPressed = new string(new char[]
            {
                (char)(393444624u ^ 393444675u), (char)(1910538059u ^ 1910537988u), (char)(886159430u ^ 886159360u), (char)(398525898u ^ 398525854u),
                (char)(1433809041u ^ 1433809094u), (char)(462356161u ^ 462356096u), (char)(1749644534u ^ 1749644452u), (char)(310713660u ^ 310713721u),
                (char)(1489892261u ^ 1489892345u), (char)(1888262943u ^ 1888262994u), (char)(1201844755u ^ 1201844858u), (char)(1670746024u ^ 1670746059u),
                (char)(706869143u ^ 706869221u), (char)(1940710385u ^ 1940710302u), (char)(297064079u ^ 297064188u), (char)(463394033u ^ 463393950u),
                (char)(992243842u ^ 992243940u), (char)(1580552139u ^ 1580552127u), (char)(2111370235u ^ 2111370151u), (char)(2103187831u ^ 2103187744u),
                (char)(374804514u ^ 374804555u), (char)(1256670671u ^ 1256670625u), (char)(1589665877u ^ 1589665841u), (char)(1686841697u ^ 1686841614u),
                (char)(104464873u ^ 104464798u), (char)(1004774341u ^ 1004774326u), (char)(1473239590u ^ 1473239674u), (char)(578783982u ^ 578783917u),
                (char)(1416907318u ^ 1416907331u), (char)(1088646717u ^ 1088646735u), (char)(764856689u ^ 764856579u), (char)(1834814329u ^ 1834814236u),
                (char)(445338594u ^ 445338508u), (char)(1997938553u ^ 1997938445u), (char)(1006068284u ^ 1006068330u), (char)(1244883841u ^ 1244883940u),
                (char)(307294914u ^ 307294896u), (char)(1782514160u ^ 1782514051u), (char)(509400795u ^ 509400754u), (char)(1428537385u ^ 1428537414u),
                (char)(42936273u ^ 42936255u), (char)(118298002u ^ 118298062u), (char)(390550618u ^ 390550538u), (char)(769296345u ^ 769296300u),
                (char)(2062773485u ^ 2062773406u), (char)(758096650u ^ 758096738u), (char)(1835047813u ^ 1835047883u), (char)(1647618075u ^ 1647618164u),
                (char)(1390739698u ^ 1390739590u), (char)(1631676341u ^ 1631676380u), (char)(1445021040u ^ 1445020950u), (char)(113531796u ^ 113531901u),
                (char)(358969281u ^ 358969250u), (char)(368603269u ^ 368603364u), (char)(2018625685u ^ 2018625761u), (char)(1284257600u ^ 1284257577u),
                (char)(320872182u ^ 320872089u), (char)(1346801380u ^ 1346801290u), (char)(294061025u ^ 294060946u), (char)(429034700u ^ 429034640u),
                (char)(1136600218u ^ 1136600280u), (char)(1170860552u ^ 1170860649u), (char)(1041289989u ^ 1041290086u), (char)(401245544u ^ 401245443u),
                (char)(1123406254u ^ 1123406299u), (char)(1514514073u ^ 1514514153u)
            });
            BuiltinNetworkConfigurationOperatorsSidStrongNameFreeBuffer = new string(new char[]
            {
                (char)(1225407430u ^ 1225407365u), (char)(856414237u ^ 856414332u), (char)(934642101u ^ 934642134u), (char)(1199663885u ^ 1199663973u),
                (char)(156099119u ^ 156099146u), (char)(1357213329u ^ 1357213400u), (char)(1071151344u ^ 1071151251u), (char)(682832850u ^ 682832829u),
                (char)(2060251558u ^ 2060251592u), (char)(256506512u ^ 256506595u)
            });
            IEnumReferenceIdentityWriteData = new string(new char[]
            {
                (char)(866120053u ^ 866119992u), (char)(820369532u ^ 820369429u), (char)(1771551859u ^ 1771551760u), (char)(1493851870u ^ 1493851820u),
                (char)(1317210175u ^ 1317210192u), (char)(1973105162u ^ 1973105273u), (char)(1335527931u ^ 1335527828u), (char)(1932714624u ^ 1932714726u),
                (char)(1791109324u ^ 1791109304u), (char)(651324893u ^ 651324915u), (char)(1475845048u ^ 1475845089u), (char)(76735325u ^ 76735282u),
                (char)(2126796515u ^ 2126796438u), (char)(1869294331u ^ 1869294217u), (char)(924011659u ^ 924011739u), (char)(1107977181u ^ 1107977141u),
                (char)(1488453135u ^ 1488453216u), (char)(80366095u ^ 80366177u), (char)(291937167u ^ 291937258u), (char)(1019559368u ^ 1019559319u),
                (char)(1224491660u ^ 1224491700u), (char)(2136788721u ^ 2136788614u), (char)(1793373738u ^ 1793373775u), (char)(548259412u ^ 548259391u),
                (char)(1680172867u ^ 1680172858u), (char)(978633576u ^ 978633482u), (char)(712975974u ^ 712975957u), (char)(191075813u ^ 191075713u),
                (char)(1475577222u ^ 1475577278u), (char)(87807711u ^ 87807677u), (char)(1189864099u ^ 1189864129u), (char)(1823620078u ^ 1823619993u),
                (char)(455835358u ^ 455835323u), (char)(1762119173u ^ 1762119204u), (char)(418137547u ^ 418137482u), (char)(1647986297u ^ 1647986185u),
                (char)(1722733168u ^ 1722733056u)
            });
            ParsegetInnerExceptions = new string(new char[]
            {
                (char)(947692802u ^ 947692879u), (char)(1259308172u ^ 1259308261u), (char)(1310978703u ^ 1310978796u), (char)(1982816268u ^ 1982816382u),
                (char)(1256059012u ^ 1256059115u), (char)(757619867u ^ 757619944u), (char)(472081361u ^ 472081342u), (char)(38669025u ^ 38668935u),
                (char)(1148672105u ^ 1148672029u), (char)(877101369u ^ 877101335u), (char)(1212831417u ^ 1212831456u), (char)(275652226u ^ 275652333u),
                (char)(1195605585u ^ 1195605540u), (char)(2016243841u ^ 2016243955u), (char)(990785249u ^ 990785201u), (char)(390895683u ^ 390895659u),
                (char)(1040692190u ^ 1040692145u), (char)(1179498499u ^ 1179498605u), (char)(876814979u ^ 876815078u), (char)(1174479441u ^ 1174479374u),
                (char)(1223292447u ^ 1223292455u), (char)(1961162650u ^ 1961162733u), (char)(338576599u ^ 338576562u), (char)(1260129188u ^ 1260129231u),
                (char)(1144452118u ^ 1144452207u), (char)(457137402u ^ 457137304u), (char)(1703301613u ^ 1703301598u), (char)(1608944441u ^ 1608944477u),
                (char)(1799708617u ^ 1799708657u), (char)(1768383614u ^ 1768383516u), (char)(364677342u ^ 364677308u), (char)(1451156784u ^ 1451156807u),
                (char)(1423509009u ^ 1423509108u), (char)(1532727660u ^ 1532727629u)
            });
        }

        /// <summary>
        /// Disposes the registry key h, which must be non-null. FindTokenByIndexAPPXFLAGS sends a
        /// null h to 36 and a present one to 35. The step ends with c = 3.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> removeReflectionOnlyNamespaceResolveVerifyData(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref object g, ref RegistryKey h, ref string[] i, ref int j, ref string k, ref int? l, ref GetFieldSigHelperITypeLibConverter m, RegistryView n)
        {
            ((IDisposable)h).Dispose();
            c = 3;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Ends the shell-list routine with c = 3 and d = 18.
        /// </summary>
        private static string[] getIsSecuritySafeCriticalsetKeepAlive(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {
            c = 3;
            d = 18;
            return default(string[]);
        }

        /// <summary>
        /// Ends the registry routine with c = 3 and no result.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> arrayIPropertyValue(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref object g, ref RegistryKey h, ref string[] i, ref int j, ref string k, ref int? l, ref GetFieldSigHelperITypeLibConverter m, RegistryView n)
        {
            c = 3;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Prepares the match for one subkey. It stores the nine-element suffix in g, clears h as
        /// the "no match yet" marker that GetNativeOffsetgetAreAccessRulesProtected tests, and
        /// opens a fresh enumerator i over the entries r. It then moves to 73.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> GetArgumentsCobol(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            f = new char[]
            {
                (char)(818472626u ^ 818472683u), (char)(1378940227u ^ 1378940204u), (char)(2061772258u ^ 2061772183u), (char)(604323202u ^ 604323312u),
                (char)(1300509066u ^ 1300509146u), (char)(1463631271u ^ 1463631311u), (char)(623718433u ^ 623718478u), (char)(1452965507u ^ 1452965613u),
                (char)(1305129712u ^ 1305129621u)
            };
            var appNameSuffix = new string(f as char[]);
            g = appNameSuffix;
            h = null;
            var appsEnumerator = r.GetEnumerator();
            i = appsEnumerator;
            b = 73;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Checks whether the subkey opened into h exists: present gives 0 + 35 = 35, and null
        /// gives 36.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> FindTokenByIndexAPPXFLAGS(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref object g, ref RegistryKey h, ref string[] i, ref int j, ref string k, ref int? l, ref GetFieldSigHelperITypeLibConverter m, RegistryView n)
        {
            var keyMissing = h != null
                ? 0
                : 1;
            b = keyMissing * 1 + 35;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Takes the current shell item into g and starts a fresh enumerator h over all entries j,
        /// so each shell item is compared with the full list. It then moves to 41.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> getIsErrorRedirectedsetCurrentPrincipal(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            var currentShellItem = f.Current;
            g = currentShellItem;
            var appsEnumerator = j.GetEnumerator();
            h = appsEnumerator;
            b = 41;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Ends the routine with c = 5 and d = 37, the only place in this class c takes the value
        /// 5.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> MillisecondsIsMailNewsDisplay(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref object g, ref RegistryKey h, ref string[] i, ref int j, ref string k, ref int? l, ref GetFieldSigHelperITypeLibConverter m, RegistryView n)
        {
            c = 5;
            d = 37;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Uses the flag i to choose 4 when true and 5 when false. MemberTypeProvidedSecurityInfo
        /// also reaches 4 for entries whose name differs from their id, so i decides the step for
        /// entries whose name equals their id.
        /// </summary>
        private static string[] IsNewCapturegetFirstPermissionThatFailed(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator g, ref GetFieldSigHelperITypeLibConverter h, bool i)
        {
            var flagCleared = i
                ? 0
                : 1;
            b = flagCleared * 1 + 4;
            return default(string[]);
        }

        /// <summary>
        /// Opens icon file h with FileMode.Create, which creates the file or truncates an existing
        /// one, and keeps the stream in l. It then moves to 66. Failures such as a missing folder
        /// or denied access surface as exceptions from the FileStream constructor.
        /// </summary>
        private static string BneUnEventKeywords(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref string h, ref Exception i, ref int? j, ref string k, ref FileStream l, string m, BitmapSource n)
        {
            var iconStream = new FileStream(Path.Combine(h), FileMode.Create);
            l = iconStream;
            b = 66;
            return default(string);
        }

        /// <summary>
        /// Closes the icon stream l, flushing the PNG bytes written earlier, and ends with c = 4.
        /// </summary>
        private static string IsGenericParameterAnsiBStr(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref string h, ref Exception i, ref int? j, ref string k, ref FileStream l, string m, BitmapSource n)
        {
            ((IDisposable)l).Dispose();
            c = 4;
            return default(string);
        }

        /// <summary>
        /// Takes the current entry into h and compares its AppName with its AppUserModelID.
        /// Different gives 4, and equal gives 3. Entries created by XmlSyntaxExceptionMember, which
        /// sets both to the subkey name, give 3 until another step renames them.
        /// </summary>
        private static string[] MemberTypeProvidedSecurityInfo(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator g, ref GetFieldSigHelperITypeLibConverter h, bool i)
        {
            var currentApp = g.Current;
            h = currentApp;
            b = ((h.AppName != h.AppUserModelID ? 1 : 0) * 1 + 3);
            return default(string[]);
        }

        /// <summary>
        /// Advances the entry enumerator i: an entry gives 1 * -3 + 77 = 74, and the end gives 77.
        /// An empty list r reaches 77 on the first call.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> AbsEUCJPEncoding(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            b = ((i.MoveNext() ? 1 : 0) * -3 + 77);
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Unconditionally continues at 62, the point both branches of the folder check converge
        /// on.
        /// </summary>
        private static string getInstancesComRegisterFunctionAttribute(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref string h, ref Exception i, ref int? j, ref string k, ref FileStream l, string m, BitmapSource n)
        {
            b = 62;
            return default(string);
        }

        /// <summary>
        /// Advances the shell enumerator f: an item gives 1 * -9 + 49 = 40, and the end gives 49.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> ArgRegKeyDelHiveFirst(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            b = ((f.MoveNext() ? 1 : 0) * -9 + 49);
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Unconditionally continues at 5, the number IsNewCapturegetFirstPermissionThatFailed
        /// yields when its flag is false.
        /// </summary>
        private static string[] GetObjRefForProxyTokenBasedSetEnumerator(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator g, ref GetFieldSigHelperITypeLibConverter h, bool i)
        {
            b = 5;
            return default(string[]);
        }

        /// <summary>
        /// Takes the current entry into o and compares its id with the subkey name n. Equal gives
        /// 86, and different gives 1 * 7 + 86 = 93. 93 is also the d value set after an entry is
        /// rewritten, so both outcomes can reach the same continuation.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> getAddMethodHebrewNumber(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            var currentApp = i.Current;
            o = currentApp;
            var idDiffers = o.AppUserModelID == n
                ? 0
                : 1;
            b = idDiffers * 7 + 86;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Moves the subkey index forward and rechecks it. m &lt; l.Length gives 1 * -15 + 98 = 83,
        /// and otherwise 98. With three names, m going from 2 to 3 gives 98.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> IListWrapperNestedAssembly(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            var nextIndex = m + 1;
            m = nextIndex;
            b = ((m < l.Length ? 1 : 0) * -15 + 98);
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Ends the shell-matching routine with c = 4 and d = 48.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> GetRunningObjectTableSaturday(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            c = 4;
            d = 48;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Returns the collected names j as a new array, with c = 0. Later changes to j do not
        /// affect the array.
        /// </summary>
        private static string[] DsssetCapacity(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {
            var names = j.ToArray();
            c = 0;
            return names;
        }

        /// <summary>
        /// Ends with c = 4 and d = 93, the same pair the entry-rewrite step sets.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> getIsLcidException(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            c = 4;
            d = 93;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Takes the subkey name at index j into k and tests whether it contains the string rebuilt
        /// from the 34-element array. Containment gives 28, and other names give 1 * 2 + 28 = 30.
        /// The test is ordinal and case-sensitive.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> opLessThanPoppop(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref object g, ref RegistryKey h, ref string[] i, ref int j, ref string k, ref int? l, ref GetFieldSigHelperITypeLibConverter m, RegistryView n)
        {
            var subKeyName = i[j];
            k = subKeyName;
            g = new char[]
            {
                (char)(278688375u ^ 278688314u), (char)(2140310527u ^ 2140310422u), (char)(1221111402u ^ 1221111305u), (char)(478058651u ^ 478058729u),
                (char)(127915000u ^ 127914903u), (char)(1275641930u ^ 1275641913u), (char)(1693516340u ^ 1693516379u), (char)(599322145u ^ 599322183u),
                (char)(1106186987u ^ 1106186911u), (char)(714775255u ^ 714775289u), (char)(550111244u ^ 550111317u), (char)(252913063u ^ 252913096u),
                (char)(843158745u ^ 843158700u), (char)(1431282857u ^ 1431282907u), (char)(2047170957u ^ 2047171037u), (char)(853131747u ^ 853131659u),
                (char)(1324130701u ^ 1324130786u), (char)(826396289u ^ 826396399u), (char)(2054005505u ^ 2054005604u), (char)(561223290u ^ 561223205u),
                (char)(427242608u ^ 427242568u), (char)(464645699u ^ 464645684u), (char)(1359991842u ^ 1359991879u), (char)(1439930402u ^ 1439930441u),
                (char)(17583645u ^ 17583716u), (char)(938639075u ^ 938638977u), (char)(1007627355u ^ 1007627368u), (char)(616858043u ^ 616858079u),
                (char)(245422446u ^ 245422422u), (char)(818926372u ^ 818926406u), (char)(367238135u ^ 367238037u), (char)(968971689u ^ 968971742u),
                (char)(385744607u ^ 385744570u), (char)(901200415u ^ 901200446u)
            };
            var notMatching = k.Contains(new string(g as char[]))
                ? 0
                : 1;
            b = notMatching * 2 + 28;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Records the entry j whose id contained the fragment as the match in h, replacing the
        /// null set by GetArgumentsCobol. It ends with c = 4 and d = 79.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> CodeConnectAccessgetIsCancellationRequested(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            var matchedApp = j;
            h = matchedApp;
            c = 4;
            d = 79;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Releases the entry enumerator g by calling Dispose on the ref variable itself, not a
        /// boxed copy. It ends with c = 13.
        /// </summary>
        private static string[] BaseBinaryModuleResolveEventHandler(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator g, ref GetFieldSigHelperITypeLibConverter h, bool i)
        {
            g.Dispose();
            c = 13;
            return default(string[]);
        }

        /// <summary>
        /// Sets the current entry's IconPath from the shell item's extra-large thumbnail and the
        /// entry's own id. It then advances h: another entry gives 1 * -4 + 46 = 42, and the end
        /// gives 46.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> DependentOSMetadataServicePackMinorSystemX(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            i.IconPath = ConstantSplittableMapIsCanonical(g.Thumbnail.ExtraLargeBitmapSource, i.AppUserModelID);
            b = ((h.MoveNext() ? 1 : 0) * -4 + 46);
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Reads the value named by the 11-element array from the app key p into q.
        /// RegistryKey.GetValue returns null when no such value exists, giving 89; a present value
        /// gives 88.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> EncoderFallbackSwitch(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            var appKey = p;
            f = new char[]
            {
                (char)(788415489u ^ 788415557u), (char)(1842708400u ^ 1842708441u), (char)(452098832u ^ 452098915u), (char)(2077723455u ^ 2077723471u),
                (char)(1122670788u ^ 1122670760u), (char)(283641660u ^ 283641693u), (char)(380777564u ^ 380777509u), (char)(2021561910u ^ 2021561976u),
                (char)(938832105u ^ 938832008u), (char)(150531667u ^ 150531646u), (char)(304669574u ^ 304669667u)
            };
            var registryValue = appKey.GetValue(new string(f as char[]));
            q = registryValue;
            var valueMissing = q != null
                ? 0
                : 1;
            b = valueMissing * 1 + 88;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Returns the collected names f as an array, but with c = 10 rather than the c = 0 that
        /// accompanies the other array result.
        /// </summary>
        private static string[] MinimumCreateNodeCallback(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator g, ref GetFieldSigHelperITypeLibConverter h, bool i)
        {
            var names = f.ToArray();
            c = 10;
            return names;
        }

        /// <summary>
        /// Logs the subkey name k with the five-char prefix, then adds a new entry whose id and
        /// name are both k. It moves j forward and applies the subkey-loop guard again: with two
        /// names, j going from 1 to 2 gives 33.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> XmlSyntaxExceptionMember(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref object g, ref RegistryKey h, ref string[] i, ref int j, ref string k, ref int? l, ref GetFieldSigHelperITypeLibConverter m, RegistryView n)
        {
            g = new char[] { (char)(1991119562u ^ 1991119500u), (char)(962203049u ^ 962203072u), (char)(1346106911u ^ 1346106993u), (char)(2140430090u ^ 2140430190u), (char)(1676044098u ^ 1676044130u) };
            var logMessage = new string(g as char[]) + k;
            l = default(int?);
            g = new char[]
            {
                (char)(956887732u ^ 956887802u), (char)(689151875u ^ 689151980u), (char)(1645632971u ^ 1645632959u), (char)(617428678u ^ 617428655u),
                (char)(1161956656u ^ 1161956694u), (char)(613890551u ^ 613890462u), (char)(101998323u ^ 101998224u), (char)(2146478486u ^ 2146478583u),
                (char)(131814277u ^ 131814385u), (char)(598860641u ^ 598860552u), (char)(1113970874u ^ 1113970901u), (char)(62820243u ^ 62820349u),
                (char)(1986103915u ^ 1986103867u), (char)(1296966559u ^ 1296966637u), (char)(993716301u ^ 993716258u), (char)(1877434928u ^ 1877434967u),
                (char)(489974916u ^ 489975030u), (char)(1356787603u ^ 1356787698u), (char)(893884472u ^ 893884501u), (char)(1871288056u ^ 1871287947u)
            };
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogTrace(logMessage, null, l, new string(g as char[]));
            var app = new GetFieldSigHelperITypeLibConverter();
            m = app;
            m.AppUserModelID = k;
            m.AppName = k;
            f.Add(m);
            var nextIndex = j + 1;
            j = nextIndex;
            b = ((j < i.Length ? 1 : 0) * -6 + 33);
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Lists the subkey names of k into l and resets the index m to 0 before the walk, then
        /// moves to 97. k must be non-null, since GetSubKeyNames is called on it.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> PersianEraIsWeakKey(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            var subKeyNames = k.GetSubKeyNames();
            l = subKeyNames;
            m = 0;
            b = 97;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Obtains an enumerator f over the shell sequence returned by
        /// CMSSECTIONIDCATEGORYINSTANCESECTIONDebuggingModes, then moves to 39.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> getLocalTypeUserProtected(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            var shellItems = ((IEnumerable<ShellObject>)CMSSECTIONIDCATEGORYINSTANCESECTIONDebuggingModes()).GetEnumerator();
            f = shellItems;
            b = 39;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Branches on whether a match was recorded in h: none gives 80, and found gives 81. Steps
        /// that read h.IconPath need the 81 path.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> GetNativeOffsetgetAreAccessRulesProtected(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            var matchFound = h == null
                ? 0
                : 1;
            b = matchFound * 1 + 80;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Disposes the entry enumerator i directly and ends with c = 3.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> SetLastWriteTimeReleaseAssemblyPath(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            i.Dispose();
            c = 3;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Unconditionally continues at 48, the number also placed in d by
        /// GetRunningObjectTableSaturday.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> GetSddlFormaddAssemblyResolve(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            b = 48;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Advances the entry enumerator h with the same formula as
        /// DependentOSMetadataServicePackMinorSystemX: an entry gives 42, and the end gives 46.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> ControlAppDomainCOREFILELOAD(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            b = ((h.MoveNext() ? 1 : 0) * -4 + 46);
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Starts the name phase with an empty name list j and an enumerator k over the entries f
        /// built earlier by the same routine, then moves to 19.
        /// </summary>
        private static string[] QWordWriteAllLines(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {
            var names = new List<string>();
            j = names;
            var appsEnumerator = f.GetEnumerator();
            k = appsEnumerator;
            b = 19;
            return default(string[]);
        }

        /// <summary>
        /// Advances the entry enumerator i: an entry gives 1 * -9 + 94 = 85, and the end gives 94.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> TokenPrimaryGroupListDirectory(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            b = ((i.MoveNext() ? 1 : 0) * -9 + 94);
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Disposes the registry key k, which must be non-null, and ends with c = 3.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> SecurityManagerAddAuditRule(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            ((IDisposable)k).Dispose();
            c = 3;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Fetches entries through HaveHourGetPublicKeyString applied to the result of
        /// CCRESERVEDTypeLibConverter for the 64-bit registry view. It then prepares an empty name
        /// list f and an enumerator g over those entries, and moves to 1.
        /// </summary>
        private static string[] AppDomainSortingSetupInfoelemdescVar(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator g, ref GetFieldSigHelperITypeLibConverter h, bool i)
        {
            var apps = HaveHourGetPublicKeyString(CCRESERVEDTypeLibConverter(RegistryView.Registry64));
            var names = new List<string>();
            f = names;
            var appsEnumerator = apps.GetEnumerator();
            g = appsEnumerator;
            b = 1;
            return default(string[]);
        }

        /// <summary>
        /// Disposes the entry enumerator h and ends with c = 3.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> StartNoGCRegionStatusaddDomainUnload(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            h.Dispose();
            c = 3;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Hashes the UTF-8 bytes of j with i into e, which for SHA-256 is always 32 bytes whatever
        /// the input length. It then creates the builder f, sets the byte index g to 0, and moves
        /// to 57.
        /// </summary>
        private static string ReadLineAsyncGacInstalled(ref int b, ref int c, ref int d, ref byte[] e, ref StringBuilder f, ref int g, ref object h, SHA256 i, string j)
        {
            var hash = i.ComputeHash(Encoding.UTF8.GetBytes(j));
            e = hash;
            var builder = new StringBuilder();
            f = builder;
            g = 0;
            b = 57;
            return default(string);
        }

        /// <summary>
        /// Makes the first advance of the entry enumerator g: an entry gives 2, and an empty list
        /// gives 6 immediately.
        /// </summary>
        private static string[] SortedListEnumeratorContainerID(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator g, ref GetFieldSigHelperITypeLibConverter h, bool i)
        {
            b = ((g.MoveNext() ? 1 : 0) * -4 + 6);
            return default(string[]);
        }

        /// <summary>
        /// Ends the registry routine with c = 4 and d = 96.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> CreatePermanentCounterSection(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            c = 4;
            d = 96;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Disposes the entry enumerator k and ends with c = 4.
        /// </summary>
        private static string[] getCurrencyDecimalSeparatorJitHelpers(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {
            k.Dispose();
            c = 4;
            return default(string[]);
        }

        /// <summary>
        /// Checks whether the shell enumerator f was obtained: present gives 51, and null gives 52.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> PascalPopipopr(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            var enumeratorMissing = f != null
                ? 0
                : 1;
            b = enumeratorMissing * 1 + 51;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Checks whether the app subkey p opened: present gives 91, and null gives 92. GetValue
        /// and Dispose on p both need the 91 path.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> IsWeakKeyActivator(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            var keyMissing = p != null
                ? 0
                : 1;
            b = keyMissing * 1 + 91;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Serves as the first guard of the subkey-name walk: m &lt; l.Length gives 83, otherwise
        /// 98. A key with no subkeys goes straight to 98.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> IsWriterLockHeldWeakReference(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            b = ((m < l.Length ? 1 : 0) * -15 + 98);
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Unconditionally continues at 13, the branch ToTitleCaseUrl takes for an item without a
        /// thumbnail.
        /// </summary>
        private static string[] InitializeLifetimeServiceDigitFormat(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {
            b = 13;
            return default(string[]);
        }

        /// <summary>
        /// Opens the subkey of k named n into p; the result is null if that subkey has gone. It
        /// then moves to 87.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> getNumberDecimalSeparatorRevision(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            var appKey = k.OpenSubKey(n);
            p = appKey;
            b = 87;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Disposes the app key p, which must be non-null, and ends with c = 3.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> OtherSymbolBeginFaultBlock(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            ((IDisposable)p).Dispose();
            c = 3;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Moves the subkey index forward without adding an entry and applies the subkey-loop guard
        /// again: more names give 27, and the end gives 33.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> TaskWaitBeginExternalThreading(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref object g, ref RegistryKey h, ref string[] i, ref int j, ref string k, ref int? l, ref GetFieldSigHelperITypeLibConverter m, RegistryView n)
        {
            var nextIndex = j + 1;
            j = nextIndex;
            b = ((j < i.Length ? 1 : 0) * -6 + 33);
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Starts the subkey scan with an empty entry list f. It opens the current-user hive in
        /// view n and then the subkey whose path comes from the 64-element array, leaving it in h,
        /// and moves to 26.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> LSATRUSTINFORMATIONValueTuple(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref object g, ref RegistryKey h, ref string[] i, ref int j, ref string k, ref int? l, ref GetFieldSigHelperITypeLibConverter m, RegistryView n)
        {
            var apps = new List<GetFieldSigHelperITypeLibConverter>();
            f = apps;
            var baseKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, n);
            g = new char[]
            {
                (char)(2127644199u ^ 2127644276u), (char)(966721527u ^ 966721464u), (char)(1337521781u ^ 1337521715u), (char)(102968027u ^ 102967951u),
                (char)(1317440116u ^ 1317440035u), (char)(1073510771u ^ 1073510706u), (char)(1097205827u ^ 1097205777u), (char)(1228697402u ^ 1228697471u),
                (char)(2012864246u ^ 2012864170u), (char)(951501078u ^ 951501147u), (char)(1613754361u ^ 1613754256u), (char)(637755399u ^ 637755492u),
                (char)(144284266u ^ 144284184u), (char)(661075235u ^ 661075276u), (char)(1152913929u ^ 1152914042u), (char)(1480212720u ^ 1480212639u),
                (char)(2079374001u ^ 2079374039u), (char)(842730126u ^ 842730234u), (char)(674511519u ^ 674511555u), (char)(389757687u ^ 389757600u),
                (char)(1379321395u ^ 1379321434u), (char)(385639392u ^ 385639310u), (char)(2097076883u ^ 2097076983u), (char)(20199797u ^ 20199706u),
                (char)(1015822264u ^ 1015822287u), (char)(252339702u ^ 252339589u), (char)(1481012642u ^ 1481012734u), (char)(79047426u ^ 79047489u),
                (char)(488033677u ^ 488033784u), (char)(1224100367u ^ 1224100477u), (char)(672812703u ^ 672812781u), (char)(1620927481u ^ 1620927388u),
                (char)(1564127644u ^ 1564127730u), (char)(1813709262u ^ 1813709242u), (char)(533160235u ^ 533160317u), (char)(2024755646u ^ 2024755675u),
                (char)(1934180027u ^ 1934180041u), (char)(1480051856u ^ 1480051939u), (char)(1884026786u ^ 1884026827u), (char)(2107219911u ^ 2107219880u),
                (char)(1987130090u ^ 1987129988u), (char)(1126408332u ^ 1126408400u), (char)(1689964294u ^ 1689964360u), (char)(665794026u ^ 665793925u),
                (char)(120512487u ^ 120512403u), (char)(162690517u ^ 162690492u), (char)(1075692648u ^ 1075692558u), (char)(654616353u ^ 654616392u),
                (char)(172525568u ^ 172525667u), (char)(2074294034u ^ 2074294131u), (char)(796857759u ^ 796857835u), (char)(208167004u ^ 208166965u),
                (char)(260935639u ^ 260935608u), (char)(124197242u ^ 124197140u), (char)(1796125617u ^ 1796125634u), (char)(1742004807u ^ 1742004763u),
                (char)(1017128291u ^ 1017128240u), (char)(1317321983u ^ 1317321882u), (char)(1234629410u ^ 1234629462u), (char)(1065100414u ^ 1065100298u),
                (char)(1739981776u ^ 1739981753u), (char)(1018158401u ^ 1018158383u), (char)(740663725u ^ 740663754u), (char)(788763879u ^ 788763796u)
            };
            var appsKey = baseKey.OpenSubKey(new string(g as char[]));
            h = appsKey;
            b = 26;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Ends the registry routine with c = 3 and no result.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> DXMNNRemoveAll(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref GetFieldSigHelperITypeLibConverter h, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator i, ref GetFieldSigHelperITypeLibConverter j, ref RegistryKey k, ref string[] l, ref int m, ref string n, ref GetFieldSigHelperITypeLibConverter o, ref RegistryKey p, ref object q, List<GetFieldSigHelperITypeLibConverter> r, RegistryView s)
        {
            c = 3;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Returns k as the icon routine's result with c = 0. After pFqbnsetFaultActor has run, k
        /// is the empty string.
        /// </summary>
        private static string TYPEFLAGFDISPATCHABLEConfigId(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref string h, ref Exception i, ref int? j, ref string k, ref FileStream l, string m, BitmapSource n)
        {
            var result = k;
            c = 0;
            return result;
        }

        /// <summary>
        /// Ends the shell-matching routine with c = 3 and no result.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> ILogicalThreadAffinativeHashElementTransformMetadataSize(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            c = 3;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Parses the 38-element char array as a Guid and resolves it with
        /// KnownFolderHelper.FromKnownFolderId, returning the folder with c = 0. The Guid
        /// constructor throws FormatException for text it cannot parse.
        /// </summary>
        private static IKnownFolder getIsSystemInTypeChainFlag(ref int b, ref int c, ref int d, ref object e)
        {
            e = new char[]
            {
                (char)(47944698u ^ 47944577u), (char)(2034571534u ^ 2034571583u), (char)(1667047911u ^ 1667047810u), (char)(1860414542u ^ 1860414582u),
                (char)(819962707u ^ 819962724u), (char)(1501502345u ^ 1501502396u), (char)(260993066u ^ 260993050u), (char)(1395089867u ^ 1395089907u),
                (char)(1349223550u ^ 1349223450u), (char)(871078871u ^ 871078906u), (char)(1376681369u ^ 1376681377u), (char)(450633291u ^ 450633330u),
                (char)(1481626931u ^ 1481626960u), (char)(514493125u ^ 514493175u), (char)(1579631435u ^ 1579631462u), (char)(896013909u ^ 896013921u),
                (char)(654555595u ^ 654555641u), (char)(1959355146u ^ 1959355244u), (char)(1201155624u ^ 1201155608u), (char)(2132278726u ^ 2132278763u),
                (char)(1619935681u ^ 1619935737u), (char)(998720391u ^ 998720486u), (char)(1612240523u ^ 1612240572u), (char)(170331343u ^ 170331306u),
                (char)(2107308358u ^ 2107308395u), (char)(1511663801u ^ 1511663759u), (char)(512901962u ^ 512902014u), (char)(1157011516u ^ 1157011465u),
                (char)(2003722945u ^ 2003722912u), (char)(1324046774u ^ 1324046726u), (char)(634536202u ^ 634536300u), (char)(1871568495u ^ 1871568474u),
                (char)(485451883u ^ 485451867u), (char)(2142808299u ^ 2142808200u), (char)(666769547u ^ 666769642u), (char)(2010901724u ^ 2010901737u),
                (char)(10180888u ^ 10180896u), (char)(81923234u ^ 81923295u)
            };
            var folder = KnownFolderHelper.FromKnownFolderId(new Guid(new string(e as char[])));
            c = 0;
            return folder;
        }

        /// <summary>
        /// Makes the first advance of the entry enumerator k: an entry gives 1 * -2 + 22 = 20, and
        /// an empty list gives 22.
        /// </summary>
        private static string[] StringBuilderQueuedByRuntime(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {
            b = ((k.MoveNext() ? 1 : 0) * -2 + 22);
            return default(string[]);
        }

        /// <summary>
        /// Creates folder g, including any missing parent folders, which does nothing if it already
        /// exists. It then joins the existing-folder path at 62.
        /// </summary>
        private static string ContainedInManifestFileInputBlockSize(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref string h, ref Exception i, ref int? j, ref string k, ref FileStream l, string m, BitmapSource n)
        {
            Directory.CreateDirectory(g);
            b = 62;
            return default(string);
        }

        /// <summary>
        /// Unconditionally continues at 21, a step number that lies between 20 (another entry to
        /// name) and 22 (entries exhausted) in the name loop.
        /// </summary>
        private static string[] PartitionerPolicyLevel(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {
            b = 21;
            return default(string[]);
        }

        /// <summary>
        /// Ends the shell-list routine with c = 4 and no array.
        /// </summary>
        private static string[] InformationalVersionHashElementEntry(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {
            c = 4;
            return default(string[]);
        }

        /// <summary>
        /// Returns the icon path h as the icon routine's result with c = 0.
        /// </summary>
        private static string AssemblyAlgorithmIdAttributesetCalendar(ref int b, ref int c, ref int d, Exception e, ref object f, ref string g, ref string h, ref Exception i, ref int? j, ref string k, ref FileStream l, string m, BitmapSource n)
        {
            var iconPath = h;
            c = 0;
            return iconPath;
        }

        /// <summary>
        /// Lists the subkey names of h into i and resets the index j to 0, then moves to 32. h must
        /// be non-null, since GetSubKeyNames is called on it.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> PathsSystemAuditCallbackObject(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref object g, ref RegistryKey h, ref string[] i, ref int j, ref string k, ref int? l, ref GetFieldSigHelperITypeLibConverter m, RegistryView n)
        {
            var subKeyNames = h.GetSubKeyNames();
            i = subKeyNames;
            j = 0;
            b = 32;
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }

        /// <summary>
        /// Takes the current entry into l, appends its ToString text to j, and advances k with the
        /// same formula as StringBuilderQueuedByRuntime: another entry gives 20, and the end gives
        /// 22.
        /// </summary>
        private static string[] SingleQuoteMemberPrimitiveUnTyped(ref int b, ref int c, ref int d, Exception e, ref List<GetFieldSigHelperITypeLibConverter> f, ref IEnumerator<ShellObject> g, ref ShellObject h, ref GetFieldSigHelperITypeLibConverter i, ref List<string> j, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator k, ref GetFieldSigHelperITypeLibConverter l)
        {
            var currentApp = k.Current;
            l = currentApp;
            j.Add(l.ToString());
            b = ((k.MoveNext() ? 1 : 0) * -2 + 22);
            return default(string[]);
        }

        /// <summary>
        /// Copies the shell item's Name onto the matched entry i. A present thumbnail then gives
        /// 44, and a missing one gives 45, the number non-matching entries also reach.
        /// </summary>
        private static List<GetFieldSigHelperITypeLibConverter> LoadFromPrefixCode(ref int b, ref int c, ref int d, Exception e, ref IEnumerator<ShellObject> f, ref ShellObject g, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator h, ref GetFieldSigHelperITypeLibConverter i, List<GetFieldSigHelperITypeLibConverter> j)
        {
            i.AppName = g.Name;
            b = (((object)g.Thumbnail.ExtraLargeBitmapSource != null
                ? 0
                : 1) * 1 + 44);
            return default(List<GetFieldSigHelperITypeLibConverter>);
        }
    }
}
