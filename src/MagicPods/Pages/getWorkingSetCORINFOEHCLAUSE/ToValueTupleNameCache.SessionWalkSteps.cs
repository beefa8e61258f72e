/*
 * Carries out a walk over Core Audio devices, their property stores and their audio sessions as
 * small static methods of a partial class, which share state through ref parameters. Every method
 * records its outcome in the ref integers b, c and d. Branch methods turn one test into one of two
 * numbers in b, and the others set c, and sometimes d, to fixed codes. Most methods return their
 * type's default value, so any real result, such as a device, an enumerator or a property string,
 * reaches the caller through a ref parameter. Along the way the methods open enumerators, read
 * peak meters and property values, and dispose some volume and meter objects.
 */
using CSCore.CoreAudioAPI;
using CSCore.Win32;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;

namespace MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE
{
    internal static partial class ToValueTupleNameCache
    {
        /// <summary>
        /// Tests whether the current property pair l carries the same numeric PropertyID as a key
        /// looked up by name in a shared dictionary, and writes the answer into b.
        /// </summary>
        private static AudioEndpointInfo getUseStdAsciiRulesRequestMinimum(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
        {
            // This step compares the numeric PropertyID; step 113 compared the format id.
            int ad = l.Key.PropertyID;
            // This is a shared table from names to PropertyKey values. The indexer below throws
            // KeyNotFoundException if the assembled name is not present.
            Dictionary<string, PropertyKey> ae = MagicPods.Pages.CompressedStackDynamicPartitionerForIndexRangeAbstract.HResultsHashtable.GetVersiongetPartialTrustVisibilityLevel;
            char[] af = new char[26];
            // The character buffer is also handed out through m, so after this step m holds this
            // array instead of whatever object it held before.
            m = af;
            af[0] = (char)(367982419u ^ 367982359u);
            af[1] = (char)(1603167527u ^ 1603167586u);
            af[2] = (char)(413856911u ^ 413856985u);
            af[3] = (char)(1036413717u ^ 1036413765u);
            af[4] = (char)(685082897u ^ 685082970u);
            af[5] = (char)(1140119604u ^ 1140119665u);
            af[6] = (char)(144020520u ^ 144020593u);
            af[7] = (char)(1279868509u ^ 1279868418u);
            af[8] = (char)(28731323u ^ 28731391u);
            af[9] = (char)(271216193u ^ 271216164u);
            af[10] = (char)(2139645585u ^ 2139645671u);
            af[11] = (char)(1756676203u ^ 1756676098u);
            af[12] = (char)(120269773u ^ 120269742u);
            af[13] = (char)(714537953u ^ 714537860u);
            af[14] = (char)(1611727274u ^ 1611727349u);
            af[15] = (char)(819747085u ^ 819747150u);
            af[16] = (char)(322170413u ^ 322170434u);
            af[17] = (char)(973243884u ^ 973243778u);
            af[18] = (char)(682396028u ^ 682395912u);
            af[19] = (char)(419795543u ^ 419795510u);
            af[20] = (char)(920476670u ^ 920476567u);
            af[21] = (char)(1131066406u ^ 1131066440u);
            af[22] = (char)(1862011180u ^ 1862011209u);
            af[23] = (char)(71706920u ^ 71706970u);
            af[24] = (char)(944165999u ^ 944165926u);
            af[25] = (char)(32261334u ^ 32261298u);
            // A match gives (1 - 1) * -1 * 4 + 115 = 115, and a mismatch gives (0 - 1) * -1 * 4 +
            // 115 = 119. So b ends as 115 or 119 and nothing else.
            int ab = ((ad == ae[new string(af)].PropertyID ? 1 : 0) + -1) * -1 * 4 + 115;
            b = ab;
            // The returned value is always default, so b is the only output of this step.
            AudioEndpointInfo ac = default;
            return ac;
        }
        /// <summary>
        /// Releases the session's SimpleAudioVolume and sets c to 3. After this, f still holds the
        /// reference, but the object behind it is disposed.
        /// </summary>
        private static void InvalidremoveCancelKeyPress(ref int b, ref int c, ref int d, Exception e, ref SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, AudioSessionControl k, float l)
        {
            f.Dispose();
            c = 3;
        }
        /// <summary>
        /// Sets c to 0 and reads or changes none of the other parameters.
        /// </summary>
        private static void RemovableDefineLocalVariable(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref IgnoreWidthgetIsLiteral i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m)
        {
            c = 0;
        }
        /// <summary>
        /// Compares the current device's DeviceID with i using ordinal string equality. Equal gives
        /// b = 174, and different gives 175. g must already be positioned on an item, since Current
        /// is read directly.
        /// </summary>
        private static bool ObjectNullMultipleLocalSig(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref bool h, string i)
        {
            int ac = ((g.Current.DeviceID == i ? 1 : 0) + -1) * -1 * 1 + 174;
            b = ac;
            bool ab = default;
            return ab;
        }
        /// <summary>
        /// Only sets c to 3. The session objects, o and p are not read.
        /// </summary>
        private static void BaseOctetGetRealObject(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p)
        {
            c = 3;
        }
        /// <summary>
        /// Runs a null test on the device enumerator g. Non-null gives b = 211, and null gives 212.
        /// The dictionary return value is always default.
        /// </summary>
        private static Dictionary<string, string> PushRangeIBindableIterableOrIIterable(ref int b, ref int c, ref int d, Exception e, ref Dictionary<string, string> f, ref MMDeviceEnumerator g, ref IEnumerator<MMDevice> h, ref MMDevice i, ref object j, ref int? k, ref Exception l)
        {
            int l2;
            if ((g != null))
                l2 = 0;
            else
            {
                l2 = 1;
            }
            int m = l2 * 1 + 211;
            b = m;
            Dictionary<string, string> n = default;
            return n;
        }
        /// <summary>
        /// Sets c to 1 and d to 274. No other state changes.
        /// </summary>
        private static void CurrentEncodingCgt(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref IgnoreWidthgetIsLiteral i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m)
        {
            c = 1;
            d = 274;
        }
        /// <summary>
        /// Looks up a device by the ID string j through the enumerator f and stores it into g. The
        /// returned MMDevice is default, so callers take the device from g. Then c and d become 4
        /// and 19.
        /// </summary>
        private static MMDevice MethodImplementationFlagsCreateAttributeCallback(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref MMDevice g, ref object h, ref int? i, string j)
        {
            MMDevice k = f.GetDevice(j);
            g = k;
            c = 4;
            d = 19;
            MMDevice l = default;
            return l;
        }
        private static Dictionary<Guid, AudioEndpointInfo> SChannelAuthenticationSidSleep(ref int b, ref int c, ref int d, ref Dictionary<Guid, AudioEndpointInfo> e, ref AudioEndpointInfo f, ref AudioEndpointInfo g, Guid h)
        {
            // A fresh, empty dictionary is stored in e on every call, before the Guid test and
            // regardless of its result.
            Dictionary<Guid, AudioEndpointInfo> i = new Dictionary<Guid, AudioEndpointInfo>();
            e = i;
            int l;
            if ((h == Guid.Empty))
                l = 0;
            else
            {
                l = 1;
            }
            // An empty h gives 0 * 1 + 90 = 90, and any other Guid gives 91.
            int j = l * 1 + 90;
            b = j;
            Dictionary<Guid, AudioEndpointInfo> k = default;
            return k;
        }
        /// <summary>
        /// Opens an enumerator over the session collection g and keeps it in h for later steps. It
        /// then sets b to 301 without any test.
        /// </summary>
        private static void NumLocalTimeMarkNumLocalTimeMark(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p)
        {
            IEnumerator<AudioSessionControl> q = g.GetEnumerator();
            h = q;
            b = 301;
        }
        /// <summary>
        /// Sets c to 4 and returns default. The list parameters are left unchanged.
        /// </summary>
        private static List<string> GetAccessControlPrimaryIdentitySelector(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioSessionControl k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref object n, ref float o, ref int? p, ref string q, ref Exception r)
        {
            c = 4;
            List<string> s = default;
            return s;
        }
        /// <summary>
        /// Runs a null test on the device enumerator g. Non-null gives (1 - 1) * -1 + 178 = 178,
        /// and null gives (0 - 1) * -1 + 178 = 179.
        /// </summary>
        private static bool TrueForAllInterfaceIsDual(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref bool h, string i)
        {
            int j = ((g != null ? 1 : 0) + -1) * -1 * 1 + 178;
            b = j;
            bool k = default;
            return k;
        }
        /// <summary>
        /// Fills the struct e with a fresh builder, the values f and g, and -1 in one field, then
        /// starts it.
        /// </summary>
        private static void setParamValuesIConstructionReturnMessage(ref int b, ref int c, ref int d, ref ConfiguredGuidStatusLevel e, float f, string g)
        {
            // Every field is assigned before Start, because Start calls the struct's MoveNext at
            // once on the current thread. Passing e by ref makes that run act on the caller's copy
            // of the struct, not on a temporary.
            e.IMPALWAYSFLOWgetLocked = AsyncVoidMethodBuilder.Create();
            e.GetUserStringgetUserMessage = f;
            e.ExceptionTypeImportAsItanium = g;
            e.GenericTypeArgumentsInsertAce = -1;
            e.IMPALWAYSFLOWgetLocked.Start(ref e);
            // Start returns as soon as MoveNext first returns. Any awaited work may therefore
            // still be running when c is set to 0.
            c = 0;
        }
        /// <summary>
        /// Sets c to 3 and d to 69, and returns default.
        /// </summary>
        private static List<string> GetRuntimeMethodSerializationEventsCache(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioSessionControl k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref object n, ref float o, ref int? p, ref string q, ref Exception r)
        {
            c = 3;
            d = 69;
            List<string> s = default;
            return s;
        }
        /// <summary>
        /// Sets c to 1 and d to 263. The session arguments are not read.
        /// </summary>
        private static void IsPinnedEnableCount(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref IgnoreWidthgetIsLiteral i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m)
        {
            c = 1;
            d = 263;
        }
        /// <summary>
        /// Sets c to 3 only.
        /// </summary>
        private static void getAsErrorGetByteCount(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p)
        {
            c = 3;
        }
        /// <summary>
        /// Compares the expected Guid z with the Guid parsed from the text of the current property
        /// value. Equal gives b = 124, and different gives 125.
        /// </summary>
        private static AudioEndpointInfo RequiresStringComparisonSymLanguageType(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
        {
            Guid ad = z;
            PropertyVariant aa = l.Value;
            // n is assigned before the parse, so it holds the new value even if the parse throws.
            n = aa;
            int ae;
            // Guid.Parse throws FormatException when the text is not in a GUID form. In that case
            // the step ends with an exception and b is not written.
            if ((ad == Guid.Parse(n.ToString())))
                ae = 0;
            else
            {
                ae = 1;
            }
            int ab = ae * 1 + 124;
            b = ab;
            AudioEndpointInfo ac = default;
            return ac;
        }
        /// <summary>
        /// Runs a null test on the AudioSessionControl2 k. Non-null gives b = 316, and null gives
        /// 317.
        /// </summary>
        private static void IInspectableExecuteKey(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p)
        {
            int r;
            if ((k != null))
                r = 0;
            else
            {
                r = 1;
            }
            int q = r * 1 + 316;
            b = q;
        }
        /// <summary>
        /// Unlike its sibling steps, this one returns the list f itself instead of default, and it
        /// sets c to 0.
        /// </summary>
        private static List<string> AtImpliedIsContainer(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioSessionControl k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref object n, ref float o, ref int? p, ref string q, ref Exception r)
        {
            List<string> s = f;
            c = 0;
            return s;
        }
        /// <summary>
        /// Blocks the calling thread for 500 milliseconds, then sets c to 0. Nothing else is
        /// touched.
        /// </summary>
        private static void XConstantsgetPersist(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref IgnoreWidthgetIsLiteral i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m)
        {
            Thread.Sleep(500);
            c = 0;
        }
        /// <summary>
        /// Sets c to 0 and returns default, leaving g unchanged.
        /// </summary>
        private static MMDevice XsdStringGetGenericTypeDefinition(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref MMDevice g, ref object h, ref int? i, string j)
        {
            c = 0;
            return default;
        }
        /// <summary>
        /// Returns 0f and sets c to 0. The device and volume arguments are not read.
        /// </summary>
        private static float NativeRVADeclaredConstructors(ref int b, ref int c, ref int d, Exception e, ref object f, ref MMDevice g, ref MMDevice h, ref AudioEndpointVolume i, ref float j, string k)
        {
            float l = 0f;
            c = 0;
            return l;
        }
        /// <summary>
        /// Makes h refer to the same list object as f, because List&lt;string&gt; is a reference
        /// type. It then sets c = 4 and d = 247.
        /// </summary>
        private static List<string> CdeclgetCdfIdentity(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
        {
            List<string> r = f;
            h = r;
            c = 4;
            d = 247;
            List<string> s = default;
            return s;
        }
        /// <summary>
        /// A non-null device g gives b = 46, and a null one gives 47. The data flow i and the
        /// manager h are not used.
        /// </summary>
        private static AudioSessionManager2 BUILDNUMBERRuntimeHelpers(ref int b, ref int c, ref int d, Exception e, ref MMDevice f, ref MMDevice g, ref AudioSessionManager2 h, DataFlow i)
        {
            int l;
            if ((g != null))
                l = 0;
            else
            {
                l = 1;
            }
            int j = l * 1 + 46;
            b = j;
            AudioSessionManager2 k = default;
            return k;
        }
        /// <summary>
        /// This test has the opposite polarity to the other null tests. A null session manager g
        /// gives b = 216, and a non-null one gives 217.
        /// </summary>
        private static List<string> CovariantLocalAuthority(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
        {
            int t;
            if ((g == null))
                t = 0;
            else
            {
                t = 1;
            }
            int r = t * 1 + 216;
            b = r;
            List<string> s = default;
            return s;
        }
        /// <summary>
        /// Fetches a render-direction device through GetModulesHaveHour, stores it in f, and then
        /// branches on it.
        /// </summary>
        private static string MCMkeysNoFaultMapAssembly(ref int b, ref int c, ref int d, Exception e, ref MMDevice f, ref object g, ref MMDevice h, ref string i)
        {
            MMDevice j = GetModulesHaveHour(DataFlow.Render);
            f = j;
            int m;
            // A null device gives b = 192, and a device gives 193. The string result is always
            // default.
            if ((f == null))
                m = 0;
            else
            {
                m = 1;
            }
            int k = m * 1 + 192;
            b = k;
            string l = default;
            return l;
        }
        /// <summary>
        /// Branches on the session's peak meter reading rounded to three decimals. A peak of 0.0004
        /// rounds to 0.000, which is &lt;= 0, so the term is (0 - 1) * -1 * 9 = 9 and b = 231. A
        /// peak of 0.25 gives 222. A NaN reading also gives 222, because !(NaN &lt;= 0) is true.
        /// </summary>
        private static List<string> BltCountedUtfXml(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
        {
            int r = ((!(Math.Round(l.PeakValue, 3) <= 0) ? 1 : 0) + -1) * -1 * 9 + 222;
            b = r;
            List<string> s = default;
            return s;
        }
        /// <summary>
        /// Disposes the meter l and sets c to 4. l still holds the now disposed object.
        /// </summary>
        private static List<string> WaitHandleExtensionsCreateLinkedTokenSource(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioSessionControl k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref object n, ref float o, ref int? p, ref string q, ref Exception r)
        {
            l.Dispose();
            c = 4;
            List<string> s = default;
            return s;
        }
        /// <summary>
        /// b = 132 when both flags i and j are true, and 1 * 7 + 132 = 139 otherwise. The
        /// non-short-circuit &amp; evaluates both operands, which changes nothing for plain bools.
        /// </summary>
        private static AudioEndpointInfo LaunchMailBgtUnS(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
        {
            int ac;
            if ((i & j))
                ac = 0;
            else
            {
                ac = 1;
            }
            int aa = ac * 7 + 132;
            b = aa;
            AudioEndpointInfo ab = default;
            return ab;
        }
        /// <summary>
        /// Uses the same rounded peak test as the other meter step, with different outcomes. A
        /// reading above zero after rounding to three places gives b = 58; otherwise b = (0 - 1) *
        /// -1 * 7 + 58 = 65.
        /// </summary>
        private static List<string> getInitialLeaseTimeIUnrestrictedPermission(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioSessionControl k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref object n, ref float o, ref int? p, ref string q, ref Exception r)
        {
            int s = ((!(Math.Round(l.PeakValue, 3) <= 0) ? 1 : 0) + -1) * -1 * 7 + 58;
            b = s;
            List<string> t = default;
            return t;
        }
        /// <summary>
        /// Sets c to 1 and returns default.
        /// </summary>
        private static AudioEndpointInfo CaseSensitivegetEntryPoint(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
        {
            c = 1;
            return default;
        }
        /// <summary>
        /// Sets c to 0 only.
        /// </summary>
        private static void setExtraInfoDataAvailable(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref IgnoreWidthgetIsLiteral i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m)
        {
            c = 0;
        }
        /// <summary>
        /// Copies the value of the current property pair j into k and its contents into the string
        /// l, then sets c = 4 and d = 169. The returned string is default, so the text reaches the
        /// caller only through l.
        /// </summary>
        private static string OSVersionNotAPortableExecutableImage(ref int b, ref int c, ref int d, Exception e, ref object f, ref int? g, ref MMDeviceEnumerator h, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> i, ref KeyValuePair<PropertyKey, PropertyVariant> j, ref PropertyVariant k, ref string l, ref Exception m, string n)
        {
            PropertyVariant o = j.Value;
            k = o;
            // The cast throws InvalidCastException if the value is not a string. A null value
            // passes through as null.
            string p = (string)k.GetValue();
            l = p;
            c = 4;
            d = 169;
            string q = default;
            return q;
        }
        /// <summary>
        /// Opens an enumerator over the sessions in i, stores it in j, and sets b to 219 without a
        /// test.
        /// </summary>
        private static List<string> CMSSECTIONIDPERMISSIONSETSECTIONgetTraceLevel(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
        {
            IEnumerator<AudioSessionControl> r = i.GetEnumerator();
            j = r;
            b = 219;
            List<string> s = default;
            return s;
        }
        /// <summary>
        /// Sets c to 2 and returns default.
        /// </summary>
        private static List<string> OperationCanceledExceptionInternalCodePageDataItem(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
        {
            c = 2;
            return default;
        }
        /// <summary>
        /// Sets c to 3 and returns default. None of the device or volume arguments are read.
        /// </summary>
        private static float setObjectAceFlagsCMSFILEHASHALGORITHM(ref int b, ref int c, ref int d, Exception e, ref object f, ref MMDevice g, ref MMDevice h, ref AudioEndpointVolume i, ref float j, string k)
        {
            c = 3;
            return default;
        }
        /// <summary>
        /// A non-null session manager g gives b = 244, and a null one gives 245. This is the
        /// opposite polarity of the test that produces 216 or 217.
        /// </summary>
        private static List<string> bodyWithLocalINVOCATIONFLAGSCONTAINSSTACKPOINTERS(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
        {
            int t;
            if ((g != null))
                t = 0;
            else
            {
                t = 1;
            }
            int r = t * 1 + 244;
            b = r;
            List<string> s = default;
            return s;
        }
    }
}
