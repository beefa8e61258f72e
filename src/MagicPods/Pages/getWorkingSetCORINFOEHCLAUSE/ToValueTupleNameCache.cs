/*
 * Small step routines work over CSCore Core Audio objects: device and property enumerators,
 * endpoint devices, session managers and enumerators, session controls, and meter and
 * simple-volume interfaces. Each step receives these objects by ref, so an object one step obtains
 * stays in the caller's variable for the next step. Every method writes an integer into at least
 * one of its first three ref parameters (b, c or d), and all but two return only a default value
 * or nothing, so those integers are what the caller gets back. The session path has a required
 * order: take the enumerator, read Current, query AudioSessionControl2, then SimpleAudioVolume,
 * and only then set mute and log. Other steps dispose the COM wrappers and enumerators, and one
 * logs and sleeps.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CSCore.CoreAudioAPI;

namespace MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE
{
    internal static partial class ToValueTupleNameCache
    {
        private static nint[] RemoveOnWalkFreeListResult;

        /// <summary>
        /// Returns the float held in j unchanged and resets c to 0; no other parameter is read or
        /// written. The value is copied into a local before c is written, and since j and c have
        /// different types they can never alias.
        /// </summary>
        private static float ContainerIDIBindCtx(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref CSCore.CoreAudioAPI.MMDevice g, ref CSCore.CoreAudioAPI.MMDevice h, ref CSCore.CoreAudioAPI.AudioEndpointVolume i, ref float j, string k)
        {
            float l = j;
            c = 0;
            return l;
        }

        /// <summary>
        /// Sets c to 2 and returns the default for Dictionary&lt;string, string&gt;, which is null.
        /// The result must not be used as a dictionary; the step's only effect is the write to c.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> ThreadTransferReceiveObjLPStruct(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.Dictionary<string, string> f, ref CSCore.CoreAudioAPI.MMDeviceEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.MMDevice> h, ref CSCore.CoreAudioAPI.MMDevice i, ref object j, ref System.Nullable<int> k, ref System.Exception l)
        {
            c = 2;
            System.Collections.Generic.Dictionary<string, string> m = default;
            return m;
        }

        /// <summary>
        /// Disposes the AudioSessionManager2 in g through IDisposable, then sets c to 4 and returns
        /// a null list. If g is null, the cast yields null and the Dispose call throws
        /// NullReferenceException before c changes. The caller's g still points at the disposed
        /// wrapper afterwards, so no later step may use it.
        /// </summary>
        private static System.Collections.Generic.List<string> AppendAllLinesEndCriticalRegion(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.List<string> f, ref CSCore.CoreAudioAPI.AudioSessionManager2 g, ref System.Collections.Generic.List<string> h, ref CSCore.CoreAudioAPI.AudioSessionEnumerator i, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> j, ref CSCore.CoreAudioAPI.AudioSessionControl k, ref CSCore.CoreAudioAPI.AudioMeterInformation l, ref CSCore.CoreAudioAPI.AudioSessionControl2 m, ref object n, ref float o, ref System.Nullable<int> p, ref string q, ref System.Exception r)
        {

            ((IDisposable)g).Dispose();
            c = 4;
            System.Collections.Generic.List<string> s = default;
            return s;
        }

        /// <summary>
        /// Logs a debug message built from the int in e, waits 250 ms, then sets b to 101. The
        /// returned AudioEndpointInfo is only the type's default; the real output is the write to b
        /// and the side effect of the h reset.
        /// </summary>
        private static AudioEndpointInfo IsNewContextOKAutoFlush(ref int b, ref int c, ref int d, ref int e, ref AudioEndpointInfo f, ref object g, ref System.Nullable<int> h, System.Guid i, System.Guid j, CSCore.CoreAudioAPI.DataFlow k)
        {
            // The format string is assembled from a char array, and e is its only argument, so the
            // string's placeholders must reference index 0 or string.Format throws
            // FormatException.
            string o = string.Format(new string(new char[]
            {
                (char)(436670072U ^ 436670009U),
                (char)(1897211624U ^ 1897211548U),
                (char)(1149519689U ^ 1149519677U),
                (char)(1683895812U ^ 1683895905U),
                (char)(1648236790U ^ 1648236699U),
                (char)(592354380U ^ 592354364U),
                (char)(169675208U ^ 169675196U),
                (char)(829652889U ^ 829652921U),
                (char)(1805509471U ^ 1805509412U),
                (char)(1808835090U ^ 1808835106U),
                (char)(200083763U ^ 200083790U),
                (char)(1447422433U ^ 1447422401U),
                (char)(218274886U ^ 218274866U),
                (char)(103353205U ^ 103353114U),
                (char)(1624944860U ^ 1624944892U),
                (char)(57051705U ^ 57051754U),
                (char)(76232650U ^ 76232623U),
                (char)(1960439001U ^ 1960438968U),
                (char)(550919564U ^ 550919678U),
                (char)(1265421606U ^ 1265421637U),
                (char)(217835734U ^ 217835710U),
                (char)(993301939U ^ 993302002U),
                (char)(2141041692U ^ 2141041769U),
                (char)(150124607U ^ 150124635U),
                (char)(1024364339U ^ 1024364378U),
                (char)(680033905U ^ 680033822U),
                (char)(891454277U ^ 891454208U),
                (char)(1788436621U ^ 1788436707U),
                (char)(1660668874U ^ 1660668846U),
                (char)(1281756312U ^ 1281756392U),
                (char)(885134171U ^ 885134132U),
                (char)(679464704U ^ 679464809U),
                (char)(1359531777U ^ 1359531887U),
                (char)(418448445U ^ 418448457U),
            }), e);
            // h is cleared to null before it is passed on, so the caller's nullable int is also
            // null once this method returns, whatever it held before.
            h = default(System.Nullable<int>);
            System.Nullable<int> p = h;
            // LogDebug gets the formatted text, a null second argument, the cleared nullable int
            // and a second constant string built the same way as the format.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(o, null, p, new string(new char[]
            {
                (char)(915947061U ^ 915947124U),
                (char)(929616928U ^ 929616981U),
                (char)(1595067572U ^ 1595067600U),
                (char)(1962875248U ^ 1962875161U),
                (char)(678549930U ^ 678549957U),
                (char)(532325560U ^ 532325627U),
                (char)(1003699214U ^ 1003699297U),
                (char)(2011210952U ^ 2011210918U),
                (char)(2138196019U ^ 2138196039U),
                (char)(1379925722U ^ 1379925672U),
                (char)(1894058611U ^ 1894058524U),
                (char)(226008809U ^ 226008709U),
            }));
            // Blocks the calling thread for 250 ms after logging; b is not written until the pause
            // ends, so the caller cannot move on any sooner.
            Thread.Sleep(250);
            b = 101;
            AudioEndpointInfo m = default;
            return m;
        }

        /// <summary>
        /// Disposes the MMDevice in h, sets c to 4 and returns a null string. A null h throws
        /// NullReferenceException at the Dispose call, before c is written.
        /// </summary>
        private static string UntrustedTriggerFailure(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.MMDevice f, ref object g, ref CSCore.CoreAudioAPI.MMDevice h, ref string i)
        {

            ((IDisposable)h).Dispose();
            c = 4;
            string j = default;
            return j;
        }

        /// <summary>
        /// Only sets b to 205 and returns a null dictionary; none of the device or enumerator
        /// arguments is touched.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> FixedAddressValueTypeAttributeIIterable(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.Dictionary<string, string> f, ref CSCore.CoreAudioAPI.MMDeviceEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.MMDevice> h, ref CSCore.CoreAudioAPI.MMDevice i, ref object j, ref System.Nullable<int> k, ref System.Exception l)
        {
            b = 205;
            System.Collections.Generic.Dictionary<string, string> m = default;
            return m;
        }

        /// <summary>
        /// Appends q to the list in f with no check, so duplicates and a null q are both added as
        /// they are; a null f throws. Afterwards c is 3 and d is 65.
        /// </summary>
        private static System.Collections.Generic.List<string> getIsDiscretionaryAclCanonicalAccountRasAndIasServersSid(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.List<string> f, ref CSCore.CoreAudioAPI.AudioSessionManager2 g, ref System.Collections.Generic.List<string> h, ref CSCore.CoreAudioAPI.AudioSessionEnumerator i, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> j, ref CSCore.CoreAudioAPI.AudioSessionControl k, ref CSCore.CoreAudioAPI.AudioMeterInformation l, ref CSCore.CoreAudioAPI.AudioSessionControl2 m, ref object n, ref float o, ref System.Nullable<int> p, ref string q, ref System.Exception r)
        {
            f.Add(q);
            c = 3;
            d = 65;
            System.Collections.Generic.List<string> s = default;
            return s;
        }

        /// <summary>
        /// Picks b from whether the session manager in g is set. With g non-null, (0 * 1) + 80
        /// gives 80; with g null, (1 * 1) + 80 gives 81.
        /// </summary>
        private static System.Collections.Generic.List<string> getIsContainerCHINESELUNISOLAR(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.List<string> f, ref CSCore.CoreAudioAPI.AudioSessionManager2 g, ref System.Collections.Generic.List<string> h, ref CSCore.CoreAudioAPI.AudioSessionEnumerator i, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> j, ref CSCore.CoreAudioAPI.AudioSessionControl k, ref CSCore.CoreAudioAPI.AudioMeterInformation l, ref CSCore.CoreAudioAPI.AudioSessionControl2 m, ref object n, ref float o, ref System.Nullable<int> p, ref string q, ref System.Exception r)
        {
            b = ((g != null) ? 0 : 1) * 1 + 80;
            System.Collections.Generic.List<string> s = default;
            return s;
        }

        /// <summary>
        /// Disposes the device enumerator in f through IDisposable, sets c to 1 and returns false,
        /// the default bool, whatever h holds.
        /// </summary>
        private static bool VoidTaskResultLocalAuthority(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.MMDeviceEnumerator f, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.MMDevice> g, ref bool h, string i)
        {
            ((IDisposable)f).Dispose();
            c = 1;
            bool j = default;
            return j;
        }

        /// <summary>
        /// Only sets c to 6; every other argument, including the list m, is left as it was.
        /// </summary>
        private static void RegularTokenMaskbstrSource(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref IgnoreWidthgetIsLiteral i, ref CSCore.CoreAudioAPI.AudioSessionControl2 j, ref object k, ref System.Nullable<int> l, System.Collections.Generic.List<string> m)
        {
            c = 6;
        }

        /// <summary>
        /// Only sets b to 111 and returns the default AudioEndpointInfo; none of the many device,
        /// property or list arguments is read.
        /// </summary>
        private static AudioEndpointInfo NullgetCompletedTask(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.MMDeviceEnumerator f, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.MMDevice> g, ref CSCore.CoreAudioAPI.MMDevice h, ref bool i, ref bool j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> k, ref System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> l, ref object m, ref CSCore.Win32.PropertyVariant n, ref string o, ref string p, ref System.Collections.Generic.List<string> q, ref AudioEndpointInfo r, ref System.Nullable<int> s, ref System.Collections.Generic.List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref System.Exception w, System.Guid x, CSCore.CoreAudioAPI.DataFlow y, System.Guid z)
        {
            b = 111;
            AudioEndpointInfo aa = default;
            return aa;
        }

        /// <summary>
        /// Checks whether fewer than five seconds have passed since the time in e, using local
        /// DateTime.Now. Example: e two seconds ago gives (1 * -4) + 190 = 186; e seven seconds ago
        /// gives (0 * -4) + 190 = 190. At exactly five seconds the comparison is false, so the
        /// result is 190. e itself is not modified.
        /// </summary>
        private static void UCOMIEnumerableInvalidOperationException(ref int b, ref int c, ref int d, ref System.DateTime e, ref object f, ref System.Nullable<int> g, string h)
        {
            b = ((e.AddSeconds(5.0) > DateTime.Now) ? 1 : 0) * -4 + 190;
        }

        /// <summary>
        /// Disposes the AudioSessionEnumerator in i, sets c to 4 and returns a null list. A null i
        /// throws at the Dispose call before c is written.
        /// </summary>
        private static System.Collections.Generic.List<string> GetOpaqueTypeDef(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.List<string> f, ref CSCore.CoreAudioAPI.AudioSessionManager2 g, ref System.Collections.Generic.List<string> h, ref CSCore.CoreAudioAPI.AudioSessionEnumerator i, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> j, ref CSCore.CoreAudioAPI.AudioSessionControl k, ref CSCore.CoreAudioAPI.AudioMeterInformation l, ref CSCore.CoreAudioAPI.AudioSessionControl2 m, ref object n, ref float o, ref System.Nullable<int> p, ref string q, ref System.Exception r)
        {
            ((IDisposable)i).Dispose();
            c = 4;
            System.Collections.Generic.List<string> s = default;
            return s;
        }

        private static System.Collections.Generic.List<string> GetEffectiveDateStringStackCrawlMarkHandle(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.List<string> f, ref CSCore.CoreAudioAPI.AudioSessionManager2 g, ref System.Collections.Generic.List<string> h, ref CSCore.CoreAudioAPI.AudioSessionEnumerator i, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> j, ref CSCore.CoreAudioAPI.AudioSessionControl k, ref CSCore.CoreAudioAPI.AudioMeterInformation l, ref CSCore.CoreAudioAPI.AudioSessionControl2 m, ref object n, ref float o, ref System.Nullable<int> p, ref string q, ref System.Exception r)
        {
            // Queries the session control in k for its AudioSessionControl2 interface and stores
            // it in m. Steps that later read the display name or ask for SimpleAudioVolume depend
            // on m being set here, so this query must run first. A null k throws before m or b
            // change.
            CSCore.CoreAudioAPI.AudioSessionControl2 s = k.QueryInterface<CSCore.CoreAudioAPI.AudioSessionControl2>();
            m = s;
            b = 59;
            System.Collections.Generic.List<string> t = default;
            return t;
        }

        /// <summary>
        /// Returns the bool held in h as the result and resets c to 0; h is read but not written.
        /// </summary>
        private static bool getSecondgetIsNestedFamANDAssem(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.MMDeviceEnumerator f, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.MMDevice> g, ref bool h, string i)
        {
            bool j = h;
            c = 0;
            return j;
        }

        /// <summary>
        /// Advances the device enumerator in h by one item and encodes the outcome in b. When
        /// MoveNext finds a device, (1 * -4) + 206 gives 202; when the sequence is exhausted, 0 +
        /// 206 gives 206. Calling this step moves the enumerator, so running it twice skips a
        /// device.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> getRFCPatternCustomErrorsEntry(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.Dictionary<string, string> f, ref CSCore.CoreAudioAPI.MMDeviceEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.MMDevice> h, ref CSCore.CoreAudioAPI.MMDevice i, ref object j, ref System.Nullable<int> k, ref System.Exception l)
        {
            int m = (h.MoveNext() ? 1 : 0) * -4 + 206;
            b = m;
            System.Collections.Generic.Dictionary<string, string> n = default;
            return n;
        }

        /// <summary>
        /// Encodes whether the list m has entries. A list with three items gives (1 * 1) + 249 =
        /// 250; an empty list gives 249. A null m throws NullReferenceException before b is
        /// written.
        /// </summary>
        private static void SingleTypeInfoByteEqualityComparer(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref IgnoreWidthgetIsLiteral i, ref CSCore.CoreAudioAPI.AudioSessionControl2 j, ref object k, ref System.Nullable<int> l, System.Collections.Generic.List<string> m)
        {
            b = ((m.Count != 0) ? 1 : 0) * 1 + 249;
        }

        /// <summary>
        /// Sets c to 1 and d to 275; no object argument is read or disposed.
        /// </summary>
        private static void InlineValueInit(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref IgnoreWidthgetIsLiteral i, ref CSCore.CoreAudioAPI.AudioSessionControl2 j, ref object k, ref System.Nullable<int> l, System.Collections.Generic.List<string> m)
        {
            c = 1;
            d = 275;
        }

        /// <summary>
        /// Sets c to 3 and d to 82 and returns a null list. The write to c matches the one after an
        /// item is appended, but here no item is added.
        /// </summary>
        private static System.Collections.Generic.List<string> getErrorsPolicyManager(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.List<string> f, ref CSCore.CoreAudioAPI.AudioSessionManager2 g, ref System.Collections.Generic.List<string> h, ref CSCore.CoreAudioAPI.AudioSessionEnumerator i, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> j, ref CSCore.CoreAudioAPI.AudioSessionControl k, ref CSCore.CoreAudioAPI.AudioMeterInformation l, ref CSCore.CoreAudioAPI.AudioSessionControl2 m, ref object n, ref float o, ref System.Nullable<int> p, ref string q, ref System.Exception r)
        {
            c = 3;
            d = 82;
            System.Collections.Generic.List<string> s = default;
            return s;
        }

        /// <summary>
        /// Encodes whether the session enumerator in g is set: a non-null g gives 0 + 327 = 327,
        /// and a null g gives (1 * 1) + 327 = 328.
        /// </summary>
        private static void DateMappingZeroFreeCoTaskMemUnicode(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref CSCore.CoreAudioAPI.AudioMeterInformation j, ref CSCore.CoreAudioAPI.AudioSessionControl2 k, ref CSCore.CoreAudioAPI.SimpleAudioVolume l, ref object m, ref System.Nullable<int> n, string o, bool p)
        {
            b = ((g != null) ? 0 : 1) * 1 + 327;
        }

        /// <summary>
        /// Encodes whether the endpoint in f has any hardware ids: a non-empty HardwareIds list
        /// gives (1 * 1) + 99 = 100, and an empty one gives 99. If f or its HardwareIds list is
        /// null, the property access throws.
        /// </summary>
        private static AudioEndpointInfo KeysNormalizedFileIOPermission(ref int b, ref int c, ref int d, ref int e, ref AudioEndpointInfo f, ref object g, ref System.Nullable<int> h, System.Guid i, System.Guid j, CSCore.CoreAudioAPI.DataFlow k)
        {
            b = ((f.HardwareIds.Count != 0) ? 1 : 0) * 1 + 99;
            AudioEndpointInfo l = default;
            return l;
        }

        /// <summary>
        /// Sets c to 4 and d to 235 and returns a null list; the session, meter and string
        /// arguments are left untouched.
        /// </summary>
        private static System.Collections.Generic.List<string> liveSessionListIconFile(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.List<string> f, ref CSCore.CoreAudioAPI.AudioSessionManager2 g, ref System.Collections.Generic.List<string> h, ref CSCore.CoreAudioAPI.AudioSessionEnumerator i, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> j, ref EventFieldFormatAddRef k, ref CSCore.CoreAudioAPI.AudioMeterInformation l, ref CSCore.CoreAudioAPI.AudioSessionControl2 m, ref string n, ref object o, ref System.Nullable<int> p, System.Collections.Generic.List<string> q)
        {
            c = 4;
            d = 235;
            System.Collections.Generic.List<string> r = default;
            return r;
        }

        /// <summary>
        /// Disposes the session enumerator in h, then sets c to 6. The caller's h still refers to
        /// the disposed enumerator, so it must not be advanced again.
        /// </summary>
        private static void IGetProxyTargetSwitchStructure(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref IgnoreWidthgetIsLiteral i, ref CSCore.CoreAudioAPI.AudioSessionControl2 j, ref object k, ref System.Nullable<int> l, System.Collections.Generic.List<string> m)
        {
            h.Dispose();
            c = 6;
        }

        /// <summary>
        /// Passes the two Guids and the data flow to setSecurityIdentifierDateBuffer and keeps its
        /// result in f, because the return value of this method is only a default. b then records
        /// whether a result came back: non-null gives 0 + 98 = 98, and null gives (1 * 2) + 98 =
        /// 100.
        /// </summary>
        private static AudioEndpointInfo TaskStartedGetHashCode(ref int b, ref int c, ref int d, ref int e, ref AudioEndpointInfo f, ref object g, ref System.Nullable<int> h, System.Guid i, System.Guid j, CSCore.CoreAudioAPI.DataFlow k)
        {
            AudioEndpointInfo l = setSecurityIdentifierDateBuffer(i, j, k);
            f = l;
            b = ((f != null) ? 0 : 1) * 2 + 98;
            AudioEndpointInfo m = default;
            return m;
        }

        /// <summary>
        /// Disposes the MMDeviceEnumerator in g through IDisposable and sets c to 2; a null g
        /// throws before c changes.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> RecordArrayElementFixupgetEncodedEnumType(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.Dictionary<string, string> f, ref CSCore.CoreAudioAPI.MMDeviceEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.MMDevice> h, ref CSCore.CoreAudioAPI.MMDevice i, ref object j, ref System.Nullable<int> k, ref System.Exception l)
        {
            ((IDisposable)g).Dispose();
            c = 2;
            System.Collections.Generic.Dictionary<string, string> m = default;
            return m;
        }

        /// <summary>
        /// Queries the AudioSessionControl2 in k for SimpleAudioVolume and stores it in l, then
        /// sets b to 307. This must run before the step that sets IsMuted, because that step writes
        /// through l.
        /// </summary>
        private static void InstanceCountAreAccessRulesProtected(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref CSCore.CoreAudioAPI.AudioMeterInformation j, ref CSCore.CoreAudioAPI.AudioSessionControl2 k, ref CSCore.CoreAudioAPI.SimpleAudioVolume l, ref object m, ref System.Nullable<int> n, string o, bool p)
        {
            CSCore.CoreAudioAPI.SimpleAudioVolume q = k.QueryInterface<CSCore.CoreAudioAPI.SimpleAudioVolume>();
            l = q;
            b = 307;
        }

        /// <summary>
        /// Disposes the property-store enumerator in k, then sets c to 1; a null k throws before c
        /// is written.
        /// </summary>
        private static AudioEndpointInfo USEROBJECTFLAGSSubOvf(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.MMDeviceEnumerator f, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.MMDevice> g, ref CSCore.CoreAudioAPI.MMDevice h, ref bool i, ref bool j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> k, ref System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> l, ref object m, ref CSCore.Win32.PropertyVariant n, ref string o, ref string p, ref System.Collections.Generic.List<string> q, ref AudioEndpointInfo r, ref System.Nullable<int> s, ref System.Collections.Generic.List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref System.Exception w, System.Guid x, CSCore.CoreAudioAPI.DataFlow y, System.Guid z)
        {
            k.Dispose();
            c = 1;
            AudioEndpointInfo aa = default;
            return aa;
        }

        /// <summary>
        /// Only sets c to 1 and returns the default AudioEndpointInfo, so no enumerator is disposed
        /// on this path.
        /// </summary>
        private static AudioEndpointInfo ArgumentInvalidOffLenGetLibStatistics(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.MMDeviceEnumerator f, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.MMDevice> g, ref CSCore.CoreAudioAPI.MMDevice h, ref bool i, ref bool j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> k, ref System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> l, ref object m, ref CSCore.Win32.PropertyVariant n, ref string o, ref string p, ref System.Collections.Generic.List<string> q, ref AudioEndpointInfo r, ref System.Nullable<int> s, ref System.Collections.Generic.List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref System.Exception w, System.Guid x, CSCore.CoreAudioAPI.DataFlow y, System.Guid z)
        {
            c = 1;
            AudioEndpointInfo aa = default;
            return aa;
        }

        /// <summary>
        /// Disposes the device enumerator in g, which is a different object from the
        /// MMDeviceEnumerator in f, then sets c to 1.
        /// </summary>
        private static AudioEndpointInfo SetEnvironmentVariableDayOfWeekToken(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.MMDeviceEnumerator f, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.MMDevice> g, ref CSCore.CoreAudioAPI.MMDevice h, ref bool i, ref bool j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> k, ref System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> l, ref object m, ref CSCore.Win32.PropertyVariant n, ref string o, ref string p, ref System.Collections.Generic.List<string> q, ref AudioEndpointInfo r, ref System.Nullable<int> s, ref System.Collections.Generic.List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref System.Exception w, System.Guid x, CSCore.CoreAudioAPI.DataFlow y, System.Guid z)
        {
            g.Dispose();
            c = 1;
            AudioEndpointInfo aa = default;
            return aa;
        }

        /// <summary>
        /// Reads the current session from the enumerator in j into k and queries it for
        /// AudioMeterInformation, which is stored in l. Current is only meaningful after a MoveNext
        /// that returned true, so the enumerator must already be positioned on an item. b is then
        /// set to 57.
        /// </summary>
        private static System.Collections.Generic.List<string> FontsDynamicILInfo(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.List<string> f, ref CSCore.CoreAudioAPI.AudioSessionManager2 g, ref System.Collections.Generic.List<string> h, ref CSCore.CoreAudioAPI.AudioSessionEnumerator i, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> j, ref CSCore.CoreAudioAPI.AudioSessionControl k, ref CSCore.CoreAudioAPI.AudioMeterInformation l, ref CSCore.CoreAudioAPI.AudioSessionControl2 m, ref object n, ref float o, ref System.Nullable<int> p, ref string q, ref System.Exception r)
        {
            CSCore.CoreAudioAPI.AudioSessionControl s = j.Current;
            k = s;
            CSCore.CoreAudioAPI.AudioMeterInformation t = k.QueryInterface<CSCore.CoreAudioAPI.AudioMeterInformation>();
            l = t;
            b = 57;
            System.Collections.Generic.List<string> u = default;
            return u;
        }

        /// <summary>
        /// Takes a fresh enumerator from the AudioSessionEnumerator in g and stores it in h, then
        /// sets b to 255. Any steps that read Current or dispose h depend on this assignment.
        /// </summary>
        private static void ArchiveMulOvf(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref IgnoreWidthgetIsLiteral i, ref CSCore.CoreAudioAPI.AudioSessionControl2 j, ref object k, ref System.Nullable<int> l, System.Collections.Generic.List<string> m)
        {
            System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> n = g.GetEnumerator();
            h = n;
            b = 255;
        }

        /// <summary>
        /// Disposes the session enumerator in h, then sets c to 3; the caller's h still refers to
        /// the disposed enumerator.
        /// </summary>
        private static void TryParseExactProperty(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref CSCore.CoreAudioAPI.AudioMeterInformation j, ref CSCore.CoreAudioAPI.AudioSessionControl2 k, ref CSCore.CoreAudioAPI.SimpleAudioVolume l, ref object m, ref System.Nullable<int> n, string o, bool p)
        {
            h.Dispose();
            c = 3;
        }

        /// <summary>
        /// Sets the session's mute state from p through the SimpleAudioVolume in l, then logs the
        /// session's display name from k together with IsMuted read back from l. The logged state
        /// is whatever the interface reports after the write, not p itself. Null l or k throws
        /// before anything is logged.
        /// </summary>
        private static void funckindgetArgs(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref CSCore.CoreAudioAPI.AudioMeterInformation j, ref CSCore.CoreAudioAPI.AudioSessionControl2 k, ref CSCore.CoreAudioAPI.SimpleAudioVolume l, ref object m, ref System.Nullable<int> n, string o, bool p)
        {
            l.IsMuted = p;
            // k.DisplayName and l.IsMuted are format arguments 0 and 1, so the built format string
            // must use only those two indices.
            string s = string.Format(new string(new char[]
            {
                (char)(780951030U ^ 780950925U),
                (char)(61820539U ^ 61820491U),
                (char)(289308976U ^ 289309005U),
                (char)(379407695U ^ 379407727U),
                (char)(1844226263U ^ 1844226234U),
                (char)(1768420760U ^ 1768420845U),
                (char)(326096164U ^ 326096208U),
                (char)(830227633U ^ 830227668U),
                (char)(1255453059U ^ 1255453159U),
                (char)(776058664U ^ 776058632U),
                (char)(1937326734U ^ 1937326771U),
                (char)(1172953017U ^ 1172952985U),
                (char)(589713277U ^ 589713158U),
                (char)(1211057418U ^ 1211057467U),
                (char)(1392252379U ^ 1392252326U),
            }), k.DisplayName, l.IsMuted);
            // n is cleared to null before it is passed to LogDebug, so the caller's nullable int
            // is null once this step ends.
            n = default(System.Nullable<int>);
            System.Nullable<int> t = n;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(s, null, t, new string(new char[]
            {
                (char)(1093655374U ^ 1093655311U),
                (char)(1894386435U ^ 1894386550U),
                (char)(113173858U ^ 113173766U),
                (char)(636614352U ^ 636614329U),
                (char)(1265099642U ^ 1265099541U),
                (char)(1211153977U ^ 1211154042U),
                (char)(703389870U ^ 703389889U),
                (char)(411218007U ^ 411217977U),
                (char)(1773034177U ^ 1773034165U),
                (char)(1255641675U ^ 1255641657U),
                (char)(734481437U ^ 734481522U),
                (char)(1643490692U ^ 1643490792U),
            }));
            // Sets c to 4 and d to 321 only after logging, so an exception thrown by the mute
            // write or the formatting leaves both unchanged.
            c = 4;
            d = 321;
        }
    }
}
