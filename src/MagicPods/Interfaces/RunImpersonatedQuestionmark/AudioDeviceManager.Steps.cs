/*
 * Holds single steps of several Core Audio routines built on CSCore: listing active render
 * devices, matching endpoint properties, walking audio sessions, ramping a session's volume, and
 * retry and timed-wait loops. Each step does one small piece of work, then reports where control
 * goes next through its ref integers. b receives the number of the next step, and c, sometimes
 * with d, receives a code that ends or redirects the sequence. Real results travel back through
 * ref parameters, so most return values are default placeholders. The same variables must be
 * passed to every step of a run, because counters, enumerators and timestamps set by one step are
 * read by later ones.
 */
namespace MagicPods.Interfaces.RunImpersonatedQuestionmark {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using CSCore.CoreAudioAPI;
    using CSCore.Win32;
    
    internal static partial class AudioDeviceManager {
        
        private static AudioEndpointInfo GetNativeDataSizegetPort(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant>> k, ref KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z) {
            // Copies the endpoint info gathered so far (r) into the result slot v. It then ends
            // the sequence with code 6 and target 150 in c and d instead of choosing a next step
            // in b, so the returned default carries no data.
            AudioEndpointInfo aa = r;
            v = aa;
            c = 6;
            d = 150;
            AudioEndpointInfo ab = default(AudioEndpointInfo);
            return ab;
        }
        
        private static List<string> IMapEnumComponents(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioSessionControl k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref object n, ref float o, ref int? p, ref string q, ref Exception r) {
            // Hands back h, the list filled by earlier steps, and signals completion with c = 0.
            // The sibling step that returns f differs only in which list it returns.
            List<string> s = h;
            c = 0;
            return s;
        }
        
        private static void HeaderNameGetEventItfType(ref int b, ref int c, ref int d, Exception e, ref SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, CSCore.CoreAudioAPI.AudioSessionControl k, float l) {
            // Finishes the volume routine with code 0 and leaves every other ref value as it is.
            c = 0;
        }
        
        private static AudioEndpointInfo WriteInputEncoding(ref int b, ref int c, ref int d, ref int e, ref AudioEndpointInfo f, ref object g, ref int? h, Guid i, Guid j, DataFlow k) {
            // Resets the attempt counter e to zero before the retry loop starts at step 102. The
            // step that increments e reads this counter, so skipping this reset would carry
            // attempts over from an earlier run.
            int l = 0;
            e = l;
            b = 102;
            AudioEndpointInfo m = default(AudioEndpointInfo);
            return m;
        }
        
        private static void GetDocumentationMemberAccess(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref AudioDeviceManager.AppendCharHaveDate i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m) {
            ((System.IDisposable)(f)).Dispose();
            c = 4;
        }
        
        private static float GetDoubleArrayTypeHandle(ref int b, ref int c, ref int d, Exception e, ref object f, ref MMDevice g, ref MMDevice h, ref AudioEndpointVolume i, ref float j, string k) {
            // Routes on whether the name k is non-empty. The char array is zero-length, so new
            // string(p) is an empty string. A non-empty or null k gives 1*1+22 = 23, and an empty
            // k gives 22. The array is also kept in f.
            string o = k;
            char[] p = new char[0];
            object l = p;
            f = l;
            int m = (((o != new string(p)) ? 1 : 0) 
                        * 1) + 22;
            b = m;
            float n = default(float);
            return n;
        }
        
        private static void ToLowerInvariantReorderArgumentArray(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p) {
            ((System.IDisposable)(f)).Dispose();
            c = 4;
        }
        
        private static void getScheduledExclusiveIIDIEnumSTOREASSEMBLY(ref int b, ref int c, ref int d, ref DateTime e, ref object f, ref int? g, string h) {
            // Waits 100 ms per pass so the timed wait does not spin. While less than 5 seconds
            // have passed since the start time e, the result is 1*-4+190 = 186, which loops. Once
            // the deadline is past, it gives 190. For example, 6 seconds after e the next step is
            // 190.
            System.Threading.Thread.Sleep(100);
            int i = ((((e.AddSeconds(5) > DateTime.Now) ? 1 : 0)
                        * -4) + 190);
            b = i;
        }
        
        private static List<string> HashValueSizeSizeArray(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioSessionControl k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref object n, ref float o, ref int? p, ref string q, ref Exception r) {
            // Returns the list held in f and ends with code 0. Whether f or h is the right list
            // depends on which step leads here.
            List<string> s = f;
            c = 0;
            return s;
        }
        
        private static void ParameterModifierWriteLine(ref int b, ref int c, ref int d, Exception e, ref SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, CSCore.CoreAudioAPI.AudioSessionControl k, float l) {
            // Checks whether adding one increment i to the current volume stays within the 1.0
            // maximum. With volume 0.9 and i 0.2 the sum is 1.1, so the negated test is 1 and
            // (1-1)*-1+290 = 290. With volume 0.5 and i 0.2 the test is 0, giving (0-1)*-1+290 =
            // 291.
            int m = ((((!((f.MasterVolume + i) <= 1f)) ? 1 : 0) 
                            - 1) 
                        * -1 
                        * 1) + 290;
            b = m;
        }

        private static Dictionary<string, string> getdefaultPermissionSetIDThreadPoolCallBack(ref int b, ref int c, ref int d, Exception e, ref Dictionary<string, string> f, ref MMDeviceEnumerator g, ref IEnumerator<MMDevice> h, ref MMDevice i, ref object j, ref int? k, ref Exception l) {
            // Leaves the device-listing routine with code 3 and returns no dictionary. Any map
            // built so far stays only in f.
            c = 3;
            Dictionary<string, string> m = default(Dictionary<string, string>);
            return m;
        }
        
        private static Dictionary<string, string> NextOffsetMembershipCondition(ref int b, ref int c, ref int d, Exception e, ref Dictionary<string, string> f, ref MMDeviceEnumerator g, ref IEnumerator<MMDevice> h, ref MMDevice i, ref object j, ref int? k, ref Exception l) {
            // Needs the enumerator in g to have been created already. Only devices in the Render
            // direction and the Active state are enumerated. The enumerator is stored in h for the
            // MoveNext steps, and control moves to 201.
            IEnumerator<MMDevice> m = g.EnumAudioEndpoints(DataFlow.Render, DeviceState.Active).GetEnumerator();
            h = m;
            b = 201;
            Dictionary<string, string> n = default(Dictionary<string, string>);
            return n;
        }
        
        private static AudioEndpointInfo IsOutputRedirectedCheckValueCreatePermission(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant>> k, ref KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z) {
            // Does no work and only jumps to step 135.
            b = 135;
            AudioEndpointInfo aa = default(AudioEndpointInfo);
            return aa;
        }
        
        private static List<string> DeleteKeysetFSource(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioSessionControl k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref object n, ref float o, ref int? p, ref string q, ref Exception r) {
            int u;
            // Branches on whether the current session was obtained as the extended
            // AudioSessionControl2 (m). Present gives 63, and null gives 64.
            if ((m != null)) {
                u = 0;
            }
            else {
                u = 1;
            }
            int s = ((u 
                        * 1) + 63);
            b = s;
            List<string> t = default(List<string>);
            return t;
        }
        
        private static void NativeCppClassAttributeGetArguments(ref int b, ref int c, ref int d, Exception e, ref SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, CSCore.CoreAudioAPI.AudioSessionControl k, float l) {
            // Ends the volume routine with code 0. It behaves the same as the other code-0 volume
            // exits.
            c = 0;
        }
        
        private static void BgtUnSgetResolvedAssemblyFiles(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref AudioDeviceManager.AppendCharHaveDate i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m) {
            // Pauses half a second before ending with code 0. Any work triggered earlier in the
            // session loop gets this time before the routine returns.
            System.Threading.Thread.Sleep(500);
            c = 0;
        }
        
        private static void UnmanagedMemoryStreamR(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref AudioDeviceManager.AppendCharHaveDate i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m) {
            // Ends the session routine with code 0 without disposing anything.
            c = 0;
        }
        
        private static void RegisterObjectCreationCallbackCurrencyEnglishName(ref int b, ref int c, ref int d, ref DateTime e, ref object f, ref int? g, string h) {
            int j;
            // Lets the boolean result of opImplicitNeedToRevert for the name h choose the branch.
            // True gives 0*1+187 = 187, and false gives 188.
            if (opImplicitNeedToRevert(h)) {
                j = 0;
            }
            else {
                j = 1;
            }
            int i = ((j 
                        * 1) + 187);
            b = i;
        }
        
        private static List<string> DefaultCharSetAttributeOpCodes(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref GetRuntimeMethodsPrepareApplicationState k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q) {
            // Exits the session-listing routine with code 4 and a default list. The collected
            // names are not returned from here.
            c = 4;
            List<string> r = default(List<string>);
            return r;
        }
        
        private static bool DecrementReferenceCountRefresh(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref bool h, string i) {
            // Advances the device enumerator, so every call consumes one device. If a device
            // remains, the result is 1*-3+176 = 173, and at the end of the list it is 176.
            int j = ((g.MoveNext() ? 1 : 0)
                        * -3) + 176;
            b = j;
            bool k = default(bool);
            return k;
        }
        
        private static bool CategoryMembershipDataDescriptionConfiguredTaskAwaitable(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref bool h, string i) {
            // Creates the device enumerator that later steps read from f, then continues at 171.
            // This must run before any step calls MoveNext.
            MMDeviceEnumerator j = new MMDeviceEnumerator();
            f = j;
            b = 171;
            bool k = default(bool);
            return k;
        }
        
        private static void DefaultRequestSetSecurityBindingRedirects(ref int b, ref int c, ref int d, Exception e, ref SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, CSCore.CoreAudioAPI.AudioSessionControl k, float l) {
            // Branches on whether the session exposes a simple volume control. When f is present
            // the next step is 284, and when it is null the next step is 285, so the volume
            // arithmetic only runs on a non-null f.
            int n;
            if ((f != null)) {
                n = 0;
            }
            else {
                n = 1;
            }
            int m = ((n 
                        * 1) + 284);
            b = m;
        }
        
        private static AudioEndpointInfo getPercentDecimalSeparatorCheckSubKeyReadPermission(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant>> k, ref KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z) {
            // The ID of the property currently being read, taken from the key of the enumerated
            // pair l.
            int ad = l.Key.PropertyID;
            // Maps names to property keys. Indexing it with a name it lacks throws
            // KeyNotFoundException, and that exception would leave this step.
            Dictionary<string, CSCore.Win32.PropertyKey> ae = NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.DelegategetHasDefaultValue.GetObjectParamGetRegisteredActivatedServiceTypes;
            // The array is also stored in m, so the element writes below go through m and still
            // fill af.
            char[] af = new char[26];
            object aa = af;
            m = aa;
            ((char[])(m))[0] = unchecked((char)(8969437u ^ 8969369u));
            ((char[])(m))[1] = unchecked((char)(1577418821u ^ 1577418752u));
            ((char[])(m))[2] = unchecked((char)(1920214759u ^ 1920214705u));
            ((char[])(m))[3] = unchecked((char)(1537815700u ^ 1537815748u));
            ((char[])(m))[4] = unchecked((char)(1097816715u ^ 1097816768u));
            ((char[])(m))[5] = unchecked((char)(600620636u ^ 600620569u));
            ((char[])(m))[6] = unchecked((char)(561418696u ^ 561418641u));
            ((char[])(m))[7] = unchecked((char)(1458080987u ^ 1458080900u));
            ((char[])(m))[8] = unchecked((char)(376897924u ^ 376897984u));
            ((char[])(m))[9] = unchecked((char)(1938614426u ^ 1938614527u));
            ((char[])(m))[10] = unchecked((char)(841405057u ^ 841405175u));
            ((char[])(m))[11] = unchecked((char)(1514295518u ^ 1514295479u));
            ((char[])(m))[12] = unchecked((char)(1108498209u ^ 1108498242u));
            ((char[])(m))[13] = unchecked((char)(498412002u ^ 498411911u));
            ((char[])(m))[14] = unchecked((char)(1458577306u ^ 1458577349u));
            ((char[])(m))[15] = unchecked((char)(2123460275u ^ 2123460336u));
            ((char[])(m))[16] = unchecked((char)(2053788174u ^ 2053788257u));
            ((char[])(m))[17] = unchecked((char)(1974597320u ^ 1974597286u));
            ((char[])(m))[18] = unchecked((char)(2046039499u ^ 2046039487u));
            ((char[])(m))[19] = unchecked((char)(56885433u ^ 56885464u));
            ((char[])(m))[20] = unchecked((char)(1561763835u ^ 1561763730u));
            ((char[])(m))[21] = unchecked((char)(1891267839u ^ 1891267729u));
            ((char[])(m))[22] = unchecked((char)(1495244953u ^ 1495245052u));
            ((char[])(m))[23] = unchecked((char)(1335494122u ^ 1335494040u));
            ((char[])(m))[24] = unchecked((char)(1768130302u ^ 1768130231u));
            ((char[])(m))[25] = unchecked((char)(1349790384u ^ 1349790420u));
            // Only the property whose ID matches the map entry keyed by the name built in af is
            // acted on. A match goes to step 115, and any other property goes to 119 and is
            // skipped. This step compares the PropertyID; step 113 compared the format GUID.
            int ab = ((((ad == ae[new String(af)].PropertyID) ? 1 : 0)
                                - 1) 
                            * -1 
                            * 4) + 115;
            // If this comparison throws, no next step is written.
            b = ab;
            AudioEndpointInfo ac = default(AudioEndpointInfo);
            return ac;
        }
        
        private static bool ConstructorBuilderUseStdAsciiRules(ref int b, ref int c, ref int d, Exception e, ref AudioMeterInformation f, ref bool g, MMDevice h) {
            int k;
            // Checks whether a meter object exists for device h. With a meter the result is 38,
            // and without one it is 39.
            if ((f != null)) {
                k = 0;
            }
            else {
                k = 1;
            }
            int i = ((k 
                        * 1) + 38);
            b = i;
            bool j = default(bool);
            return j;
        }
        
        private static string EvidenceLockHolderThreadPoolWorkQueue(ref int b, ref int c, ref int d, Exception e, ref MMDevice f, ref object g, ref MMDevice h, ref string i) {
            // Ends the device-ID lookup with code 2 and returns no string. Any ID already read
            // remains in i.
            c = 2;
            string j = default(string);
            return j;
        }
        
        private static void GetHashFromBlobDescriptionMetadataErrorReportUrl(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref AudioDeviceManager.AppendCharHaveDate i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m) {
            // Opens a fresh enumeration of the sessions in manager f, stores it in g, and
            // continues at 254. Calling this again replaces the earlier enumerator in g.
            AudioSessionEnumerator n = f.GetSessionEnumerator();
            g = n;
            b = 254;
        }
        
        private static void EnabledForAnyListenergetMaximumAgeUnit(ref int b, ref int c, ref int d, Exception e, ref SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, CSCore.CoreAudioAPI.AudioSessionControl k, float l) {
            // Prepares a volume ramp toward target l in g = 5 steps, with h holding 100 and the
            // step counter j starting at 0. The per-step change is the remaining distance divided
            // by g. For example, from 0.2 to 0.7 it is (0.7-0.2)/5 = 0.1. A falling target gives a
            // negative increment. Control then moves to 292.
            int m = 5;
            g = m;
            int n = 100;
            h = n;
            float o = ((l - f.MasterVolume) / g);
            i = o;
            int p = 0;
            j = p;
            b = 292;
        }
        
        private static List<string> SecurityPermissionCrossContextDelegate(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref GetRuntimeMethodsPrepareApplicationState k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q) {
            // Opens the session enumeration on manager g for the listing routine, stores it in i,
            // and continues at 218.
            AudioSessionEnumerator r = g.GetSessionEnumerator();
            i = r;
            b = 218;
            List<string> s = default(List<string>);
            return s;
        }
        
        private static void IDLFLAGFRETVALGetObjRefForProxy(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p) {
            int r;
            // Views the extended session control through its base type to read DisplayName. The
            // match is an ordinal, case-sensitive substring test against o. A match gives 0*8+306
            // = 306, and a miss gives 314. A null o makes Contains throw ArgumentNullException.
            if ((((CSCore.CoreAudioAPI.AudioSessionControl)(k)).DisplayName.Contains(o) == true)) {
                r = 0;
            }
            else {
                r = 1;
            }
            int q = ((r * 8) + 306);
            b = q;
        }
        
        private static float ConcurrentBagTryTakeStealsSetFlags(ref int b, ref int c, ref int d, Exception e, ref object f, ref MMDevice g, ref MMDevice h, ref AudioEndpointVolume i, ref float j, string k) {
            // Leaves the volume query with code 2 and a default float. The value found, if any, is
            // in j.
            c = 2;
            float l = default(float);
            return l;
        }
        
        private static void IAsyncStateMachineTrySetCanceled(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref AudioDeviceManager.AppendCharHaveDate i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m) {
            int o;
            // Branches on an empty filter list m. Count 0 gives 249, and any entries give 250. A
            // null list throws.
            if ((m.Count == 0)) {
                o = 0;
            }
            else {
                o = 1;
            }
            int n = ((o * 1) + 249);
            b = n;
        }
        
        private static bool GroupDefaultedGetOrCreateValue(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref bool h, string i) {
            // Ends the device check with code 5 and target 183. It does not choose a next step in
            // b.
            c = 5;
            d = 183;
            bool j = default(bool);
            return j;
        }
        
        private static Dictionary<string, string> GetEventsPropertyName(ref int b, ref int c, ref int d, Exception e, ref Dictionary<string, string> f, ref MMDeviceEnumerator g, ref IEnumerator<MMDevice> h, ref MMDevice i, ref object j, ref int? k, ref Exception l) {
            // Sets up a new result map and a new device enumerator for the listing routine, then
            // continues at 200. Results from an earlier call are not kept.
            Dictionary<string, string> m = new Dictionary<string, string>();
            f = m;
            MMDeviceEnumerator n = new MMDeviceEnumerator();
            g = n;
            b = 200;
            Dictionary<string, string> o = default(Dictionary<string, string>);
            return o;
        }
        
        private static AudioEndpointInfo PurgeAuditRulesRSACspObject(ref int b, ref int c, ref int d, ref int e, ref AudioEndpointInfo f, ref object g, ref int? h, Guid i, Guid j, DataFlow k) {
            // Counts one more attempt before testing it against the limit. After the reset in the
            // other step, the first call makes e = 1, giving 1*-6+103 = 97 to retry. The fifth
            // call makes e = 5 and gives 103, so at most five attempts loop back.
            int l = (e + 1);
            e = l;
            int m = ((((e < 5) ? 1 : 0)
                        * -6) + 103);
            b = m;
            AudioEndpointInfo n = default(AudioEndpointInfo);
            return n;
        }
        
        private static AudioEndpointInfo GetDynamicDirectoryGetHRForLastWinError(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant>> k, ref KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z) {
            int ac;
            // Checks whether a name string o was read. A non-empty or null o gives 117, and an
            // empty one gives 2+117 = 119.
            if ((o != string.Empty)) {
                ac = 0;
            }
            else {
                ac = 1;
            }
            int aa = ((ac * 2) + 117);
            b = aa;
            AudioEndpointInfo ab = default(AudioEndpointInfo);
            return ab;
        }
        
        private static void getRootExists(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p) {
            // Exits the session routine with code 4 and leaves the session manager in f
            // undisposed.
            c = 4;
        }
        
        private static void SafeSerializationEventArgsCMSSECTIONIDASSEMBLYREFERENCESECTION(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p) {
            // Redirects with code 3 and target 332 rather than picking a next step.
            c = 3;
            d = 332;
        }
        
        private static string NullReferenceExceptionRSAPKCSSignatureDeformatter(ref int b, ref int c, ref int d, Exception e, ref MMDevice f, ref object g, ref MMDevice h, ref string i) {
            // Stores the ID of device f in i, then ends the step with code 5 and target 198. The
            // returned default string carries nothing.
            string j = f.DeviceID;
            i = j;
            c = 5;
            d = 198;
            string k = default(string);
            return k;
        }
        
        private static float OSVersionAssemblyInformationalVersionAttribute(ref int b, ref int c, ref int d, Exception e, ref object f, ref MMDevice g, ref MMDevice h, ref AudioEndpointVolume i, ref float j, string k) {
            // Fetches a device for the Render direction into g. A null result gives 0*1+24 = 24 so
            // the no-device case is handled, and a device gives 25.
            MMDevice l = setPersistKeyInCspDisposition(DataFlow.Render);
            g = l;
            int p;
            if ((g == null)) {
                p = 0;
            }
            else {
                p = 1;
            }
            int m = ((p * 1) + 24);
            b = m;
            float n = default(float);
            return n;
        }
        
        private static void ActivityTrackerViewAccessControl(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p) {
            // Ends the per-session routine with code 0, the same as the other code-0 exits.
            c = 0;
        }
        
        private static bool SetHandleAsInvalidIMPLTYPEFLAGFSOURCE(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref bool h, string i) {
            // Reports false with code 0. Both the return value and the code are fixed here.
            bool j = false;
            c = 0;
            return j;
        }
        
        private static void AsyncMethodBuilderCoregetObserved(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref AudioDeviceManager.AppendCharHaveDate i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m) {
            int r;
            // Checks whether the session's process name is in the list m. A session with no
            // process gives a null name, and List.Contains then looks for a null entry. Found
            // gives 258, and not found gives 259.
            if ((m.Contains(j.Process?.ProcessName) == true)) {
                r = 0;
            }
            else {
                r = 1;
            }
            int n = ((r * 1) + 258);
            b = n;
        }
        
        private static List<string> CodeXmlNamespaceForClrTypeNamespaceIsOptional(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref GetRuntimeMethodsPrepareApplicationState k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q) {
            int t;
            // Branches on whether the extended session control m is available. Present gives 229,
            // and null gives 230.
            if ((m != null)) {
                t = 0;
            }
            else {
                t = 1;
            }
            int r = ((t * 1) + 229);
            b = r;
            List<string> s = default(List<string>);
            return s;
        }
    }
}
