/*
 * Small step methods built on CSCore's Core Audio wrappers. Each step does one audio operation:
 * enumerating devices, reading a device ID, opening session or endpoint volume objects, checking a
 * session display name, changing a session's master volume, or disposing a wrapper. Each method
 * then writes integer codes into the ref parameters b, c and d. Steps share state only through
 * their ref parameters, so a caller must pass the same variables from one step to the next for
 * values such as a device ID or an enumerator to carry over. Where b depends on a test, the
 * boolean becomes 0 or 1, is multiplied by a step size and is added to a base number.
 */
#pragma warning disable 

namespace MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE
{
    internal static partial class ToValueTupleNameCache
    {

        /// <summary>
        /// Tests whether the display name of the session in k contains o and records the outcome in
        /// b. None of the other parameters are read or written here.
        /// </summary>
        private static void FormatAssemblyAsyncCausalityRelation
 (ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref CSCore.CoreAudioAPI.AudioMeterInformation j, ref CSCore.CoreAudioAPI.AudioSessionControl2 k, ref CSCore.CoreAudioAPI.SimpleAudioVolume l, ref object m, ref System.Nullable<int> n, string o, bool p)
        {
            // string.Contains is an ordinal, case-sensitive match. An empty o matches any name. A
            // null DisplayName throws NullReferenceException, and a null o throws
            // ArgumentNullException.
            int num = k.DisplayName.Contains(o) ? 0 : 1;
            // Worked values: a match gives num 0, so b = 306; no match gives num 1, so b = 8 + 306
            // = 314.
            b = num * 8 + 306;
        }

        /// <summary>
        /// Logs an error message that includes the data-flow value k, sets c to 0 and returns null.
        /// The Guid arguments i and j are never read.
        /// </summary>
        private static AudioEndpointInfo RegistrationConnectionTypegetWaitHandle
(ref int b, ref int c, ref int d, ref int e, ref AudioEndpointInfo f, ref object g, ref System.Nullable<int> h, System.Guid i, System.Guid j, CSCore.CoreAudioAPI.DataFlow k)
        {
            // The 39 characters are filled one slot at a time, each from the XOR of two constants.
            // The array is also stored in g, so after the call the caller's g refers to this same
            // array.
            char[] expr_14 = new char[39];
            object result = expr_14;
            g = result;
            ((char[])g)[0] = (char)(2115462520u ^ 2115462444u);
            ((char[])g)[1] = (char)(592790358u ^ 592790308u);
            ((char[])g)[2] = (char)(652764539u ^ 652764418u);
            ((char[])g)[3] = (char)(1972852853u ^ 1972852774u);
            ((char[])g)[4] = (char)(1247240653u ^ 1247240616u);
            ((char[])g)[5] = (char)(1726180830u ^ 1726180799u);
            ((char[])g)[6] = (char)(1039827671u ^ 1039827621u);
            ((char[])g)[7] = (char)(1361693162u ^ 1361693065u);
            ((char[])g)[8] = (char)(1878411236u ^ 1878411148u);
            ((char[])g)[9] = (char)(1590851780u ^ 1590851717u);
            ((char[])g)[10] = (char)(1903653579u ^ 1903653566u);
            ((char[])g)[11] = (char)(999395082u ^ 999395182u);
            ((char[])g)[12] = (char)(659531473u ^ 659531448u);
            ((char[])g)[13] = (char)(968202885u ^ 968202986u);
            ((char[])g)[14] = (char)(1848383750u ^ 1848383811u);
            ((char[])g)[15] = (char)(528722234u ^ 528722260u);
            ((char[])g)[16] = (char)(1316467662u ^ 1316467626u);
            ((char[])g)[17] = (char)(523753159u ^ 523753143u);
            ((char[])g)[18] = (char)(923700919u ^ 923700952u);
            ((char[])g)[19] = (char)(1668102706u ^ 1668102747u);
            ((char[])g)[20] = (char)(87890656u ^ 87890574u);
            ((char[])g)[21] = (char)(1947310088u ^ 1947310204u);
            ((char[])g)[22] = (char)(1334889791u ^ 1334889759u);
            ((char[])g)[23] = (char)(695327932u ^ 695327892u);
            ((char[])g)[24] = (char)(609467780u ^ 609467903u);
            ((char[])g)[25] = (char)(260841049u ^ 260841065u);
            ((char[])g)[26] = (char)(1281889071u ^ 1281889106u);
            ((char[])g)[27] = (char)(18594003u ^ 18594042u);
            ((char[])g)[28] = (char)(261722392u ^ 261722424u);
            ((char[])g)[29] = (char)(354108429u ^ 354108538u);
            ((char[])g)[30] = (char)(1002589567u ^ 1002589470u);
            ((char[])g)[31] = (char)(761115970u ^ 761115953u);
            ((char[])g)[32] = (char)(403549643u ^ 403549675u);
            ((char[])g)[33] = (char)(798355530u ^ 798355500u);
            ((char[])g)[34] = (char)(712055032u ^ 712054937u);
            ((char[])g)[35] = (char)(298663919u ^ 298663814u);
            ((char[])g)[36] = (char)(1135672082u ^ 1135672190u);
            ((char[])g)[37] = (char)(1835299668u ^ 1835299633u);
            ((char[])g)[38] = (char)(34515659u ^ 34515631u);
            // string.Format treats the assembled text as a composite format string with k as
            // argument {0}. It throws FormatException if that text is not a valid format for a
            // single argument, and in that case nothing is logged.
            string key = string.Format(new string(result as char[]), k);
            // h is cleared to a Nullable<int> with no value before being passed as LogError's
            // third argument, so the caller's h also ends up empty.
            h = default(System.Nullable<int>);
            // LogError receives null for its second and fourth arguments, so no exception object
            // is passed along with the message.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError
(key, null, h, null);
            c = 0;
            return null;
        }

        /// <summary>
        /// Checks whether the AudioSessionControl2 in m exists: b becomes 63 when m is non-null and
        /// 64 when it is null.
        /// </summary>
        private static System.Collections.Generic.List<string> DisallowCodeDownloadValueDisableReplacementCustomCulture
(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.List<string> f, ref CSCore.CoreAudioAPI.AudioSessionManager2 g, ref System.Collections.Generic.List<string> h, ref CSCore.CoreAudioAPI.AudioSessionEnumerator i, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> j, ref CSCore.CoreAudioAPI.AudioSessionControl k, ref CSCore.CoreAudioAPI.AudioMeterInformation l, ref CSCore.CoreAudioAPI.AudioSessionControl2 m, ref object n, ref float o, ref System.Nullable<int> p, ref string q, ref System.Exception r)
        {
            // Casting to object makes this a plain reference comparison, which bypasses any ==
            // operator defined on AudioSessionControl2.
            int num = ((object)m != null) ? 0 : 1;
            b = num * 1 + 63;
            return null;
        }

        /// <summary>
        /// Checks the property enumerator i: b is 163 when i is non-null and 164 when it is null.
        /// </summary>
        private static string DeserializationEventHandlerSuppressIldasmAttribute
(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref System.Nullable<int> g, ref CSCore.CoreAudioAPI.MMDeviceEnumerator h, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> i, ref System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> j, ref CSCore.Win32.PropertyVariant k, ref string l, ref System.Exception m, string n)
        {
            int num = (i != null) ? 0 : 1;
            b = num * 1 + 163;
            return null;
        }

        /// <summary>
        /// Stores the DeviceID of f in i and sets c to 3 and d to 198. The ID is not returned here;
        /// CdecldwHelpContext, which has the same signature, returns whatever i holds.
        /// </summary>
        private static string setCurrencyDecimalSeparatorResolveMethodHandle
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.MMDevice f, ref object g, ref CSCore.CoreAudioAPI.MMDevice h, ref string i)
        {
            // Reading DeviceID throws NullReferenceException if f is null.
            string deviceID = f.DeviceID;
            i = deviceID;
            c = 3;
            d = 198;
            return null;
        }

        /// <summary>
        /// Disposes the SimpleAudioVolume in l and sets c to 3. The caller's l still refers to the
        /// disposed object, so it must not be used for volume calls afterwards.
        /// </summary>
        private static void GenericTypeParametersActivatorCacheEntry
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref CSCore.CoreAudioAPI.AudioMeterInformation j, ref CSCore.CoreAudioAPI.AudioSessionControl2 k, ref CSCore.CoreAudioAPI.SimpleAudioVolume l, ref object m, ref System.Nullable<int> n, string o, bool p)
        {
            l.Dispose();
            c = 3;
        }

        /// <summary>
        /// Asks the session manager in f for a new session enumerator, stores it in g and sets b to
        /// 300.
        /// </summary>
        private static void EventHandlerTypeCheckedOneWay
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref CSCore.CoreAudioAPI.AudioMeterInformation j, ref CSCore.CoreAudioAPI.AudioSessionControl2 k, ref CSCore.CoreAudioAPI.SimpleAudioVolume l, ref object m, ref System.Nullable<int> n, string o, bool p)
        {
            g = f.GetSessionEnumerator();
            b = 300;
        }

        /// <summary>
        /// Only sets c to 6; none of the other arguments are touched.
        /// </summary>
        private static void addUnhandledExceptionGetAbbreviatedDayName
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref ToValueTupleNameCache.IgnoreWidthgetIsLiteral i, ref CSCore.CoreAudioAPI.AudioSessionControl2 j, ref object k, ref System.Nullable<int> l, System.Collections.Generic.List<string> m)
        {
            c = 6;
        }

        /// <summary>
        /// Disposes the AudioSessionControl2 in m and sets c to 4. The caller's m keeps pointing at
        /// the disposed wrapper.
        /// </summary>
        private static System.Collections.Generic.List<string> GetPEKindTypeForwardedFromAttribute
(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.List<string> f, ref CSCore.CoreAudioAPI.AudioSessionManager2 g, ref System.Collections.Generic.List<string> h, ref CSCore.CoreAudioAPI.AudioSessionEnumerator i, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> j, ref CSCore.CoreAudioAPI.AudioSessionControl k, ref CSCore.CoreAudioAPI.AudioMeterInformation l, ref CSCore.CoreAudioAPI.AudioSessionControl2 m, ref object n, ref float o, ref System.Nullable<int> p, ref string q, ref System.Exception r)
        {
            m.Dispose();
            c = 4;
            return null;
        }

        /// <summary>
        /// Starts a device lookup: f receives a new, empty Dictionary&lt;string, string&gt;, g
        /// receives a new MMDeviceEnumerator, and b is set to 200.
        /// NumberFormatTrustManagerUIContext later returns whatever f holds.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> FScopeTree
(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.Dictionary<string, string> f, ref CSCore.CoreAudioAPI.MMDeviceEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.MMDevice> h, ref CSCore.CoreAudioAPI.MMDevice i, ref object j, ref System.Nullable<int> k, ref System.Exception l)
        {
            // A new dictionary is made on every call, so entries left in f by an earlier run are
            // dropped rather than merged.
            System.Collections.Generic.Dictionary<string, string> dictionary = new System.Collections.Generic.Dictionary<string, string>();
            f = dictionary;
            CSCore.CoreAudioAPI.MMDeviceEnumerator mMDeviceEnumerator = new CSCore.CoreAudioAPI.MMDeviceEnumerator();
            g = mMDeviceEnumerator;
            b = 200;
            return null;
        }

        /// <summary>
        /// Performs the same session-enumerator step as EventHandlerTypeCheckedOneWay, but for the
        /// signature that carries an IgnoreWidthgetIsLiteral, and sets b to 254 instead of 300.
        /// </summary>
        private static void GacIdentityPermissionAttributeGetChannelSinkProperties
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref ToValueTupleNameCache.IgnoreWidthgetIsLiteral i, ref CSCore.CoreAudioAPI.AudioSessionControl2 j, ref object k, ref System.Nullable<int> l, System.Collections.Generic.List<string> m)
        {
            CSCore.CoreAudioAPI.AudioSessionEnumerator sessionEnumerator = f.GetSessionEnumerator();
            g = sessionEnumerator;
            b = 254;
        }

        /// <summary>
        /// b is 312 when the SimpleAudioVolume in l exists and 313 when it is null. The object cast
        /// again forces a reference check.
        /// </summary>
        private static void DefineDynamicModuleIterationCount
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref CSCore.CoreAudioAPI.AudioMeterInformation j, ref CSCore.CoreAudioAPI.AudioSessionControl2 k, ref CSCore.CoreAudioAPI.SimpleAudioVolume l, ref object m, ref System.Nullable<int> n, string o, bool p)
        {
            int num = ((object)l != null) ? 0 : 1;
            b = num * 1 + 312;
        }

        /// <summary>
        /// Opens the endpoint volume interface of device g through AudioEndpointVolume.FromDevice,
        /// keeps it in i and sets b to 27. The returned 0f is a placeholder result, not a volume
        /// level.
        /// </summary>
        private static float HashCollisionThresholdNullable
(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref CSCore.CoreAudioAPI.MMDevice g, ref CSCore.CoreAudioAPI.MMDevice h, ref CSCore.CoreAudioAPI.AudioEndpointVolume i, ref float j, string k)
        {
            CSCore.CoreAudioAPI.AudioEndpointVolume volume = CSCore.CoreAudioAPI.AudioEndpointVolume.FromDevice(g);
            i = volume;
            b = 27;
            return 0f;
        }

        /// <summary>
        /// Checks the device enumerator g: b is 144 when g is non-null and 145 when it is null.
        /// </summary>
        private static AudioEndpointInfo ToArrayIsAbstract
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.MMDeviceEnumerator f, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.MMDevice> g, ref CSCore.CoreAudioAPI.MMDevice h, ref bool i, ref bool j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> k, ref System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> l, ref object m, ref CSCore.Win32.PropertyVariant n, ref string o, ref string p, ref System.Collections.Generic.List<string> q, ref AudioEndpointInfo r, ref System.Nullable<int> s, ref System.Collections.Generic.List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref System.Exception w, System.Guid x, CSCore.CoreAudioAPI.DataFlow y, System.Guid z)
        {
            int num = (g != null) ? 0 : 1;
            b = num * 1 + 144;
            return null;
        }

        /// <summary>
        /// Sets the session's master volume to 1.0, the top of the 0.0–1.0 scale SimpleAudioVolume
        /// uses, then sets c to 5 and d to 297. ConcurrentStacksetUI writes the same c and d but
        /// leaves the volume alone.
        /// </summary>
        private static void removeProcessExitHResult
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, CSCore.CoreAudioAPI.AudioSessionControl k, float l)
        {
            f.MasterVolume = 1f;
            c = 5;
            d = 297;
        }

        /// <summary>
        /// b is 187 when getCompilationRelaxationsgetDateEnd(h) returns true and 188 when it
        /// returns false. The DateTime in e is not used.
        /// </summary>
        private static void getHandleDSA
(ref int b, ref int c, ref int d, ref System.DateTime e, ref object f, ref System.Nullable<int> g, string h)
        {
            int num = getCompilationRelaxationsgetDateEnd(h) ? 0 : 1;
            b = num * 1 + 187;
        }

        /// <summary>
        /// Only sets c to 0.
        /// </summary>
        private static void FileImportPathGetRectArray
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref CSCore.CoreAudioAPI.AudioMeterInformation j, ref CSCore.CoreAudioAPI.AudioSessionControl2 k, ref CSCore.CoreAudioAPI.SimpleAudioVolume l, ref object m, ref System.Nullable<int> n, string o, bool p)
        {
            c = 0;
        }

        /// <summary>
        /// Returns the device ID that setCurrencyDecimalSeparatorResolveMethodHandle stored in i,
        /// with c = 0. If that step has not run, this returns whatever i already held, which may be
        /// null.
        /// </summary>
        private static string CdecldwHelpContext
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.MMDevice f, ref object g, ref CSCore.CoreAudioAPI.MMDevice h, ref string i)
        {
            string deviceID = i;
            c = 0;
            return deviceID;
        }

        /// <summary>
        /// Assigns the list reference f to h, so both names refer to the same list instance rather
        /// than a copy. It then sets c to 3 and d to 85 and returns null.
        /// </summary>
        private static System.Collections.Generic.List<string> GetSignatureFromTokensetException
(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.List<string> f, ref CSCore.CoreAudioAPI.AudioSessionManager2 g, ref System.Collections.Generic.List<string> h, ref CSCore.CoreAudioAPI.AudioSessionEnumerator i, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> j, ref CSCore.CoreAudioAPI.AudioSessionControl k, ref CSCore.CoreAudioAPI.AudioMeterInformation l, ref CSCore.CoreAudioAPI.AudioSessionControl2 m, ref object n, ref float o, ref System.Nullable<int> p, ref string q, ref System.Exception r)
        {
            System.Collections.Generic.List<string> result = f;
            h = result;
            c = 3;
            d = 85;
            return null;
        }

        /// <summary>
        /// Only sets c to 0.
        /// </summary>
        private static void FUiDefaultMaxValue
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, CSCore.CoreAudioAPI.AudioSessionControl k, float l)
        {
            c = 0;
        }

        /// <summary>
        /// Creates a new MMDeviceEnumerator in f, replacing whatever f referred to, and sets b to
        /// 107.
        /// </summary>
        private static AudioEndpointInfo IRuntimeFieldInfoIsPinvokeImpl
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.MMDeviceEnumerator f, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.MMDevice> g, ref CSCore.CoreAudioAPI.MMDevice h, ref bool i, ref bool j, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>> k, ref System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> l, ref object m, ref CSCore.Win32.PropertyVariant n, ref string o, ref string p, ref System.Collections.Generic.List<string> q, ref AudioEndpointInfo r, ref System.Nullable<int> s, ref System.Collections.Generic.List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref System.Exception w, System.Guid x, CSCore.CoreAudioAPI.DataFlow y, System.Guid z)
        {
            CSCore.CoreAudioAPI.MMDeviceEnumerator mMDeviceEnumerator = new CSCore.CoreAudioAPI.MMDeviceEnumerator();
            f = mMDeviceEnumerator;
            b = 107;
            return null;
        }

        /// <summary>
        /// Only sets c to 3.
        /// </summary>
        private static void GetCreationTimegetRefusedSet
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref CSCore.CoreAudioAPI.AudioMeterInformation j, ref CSCore.CoreAudioAPI.AudioSessionControl2 k, ref CSCore.CoreAudioAPI.SimpleAudioVolume l, ref object m, ref System.Nullable<int> n, string o, bool p)
        {
            c = 3;
        }

        /// <summary>
        /// Disposes the session enumerator j (the IEnumerator, not the AudioSessionEnumerator in i)
        /// and sets c to 4.
        /// </summary>
        private static System.Collections.Generic.List<string> CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGALLOWDELAYEDBINDINGToSerializedString
(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.List<string> f, ref CSCore.CoreAudioAPI.AudioSessionManager2 g, ref System.Collections.Generic.List<string> h, ref CSCore.CoreAudioAPI.AudioSessionEnumerator i, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> j, ref CSCore.CoreAudioAPI.AudioSessionControl k, ref CSCore.CoreAudioAPI.AudioMeterInformation l, ref CSCore.CoreAudioAPI.AudioSessionControl2 m, ref object n, ref float o, ref System.Nullable<int> p, ref string q, ref System.Exception r)
        {
            j.Dispose();
            c = 4;
            return null;
        }

        /// <summary>
        /// Each call advances j by one element, so calling it twice skips an item. Worked values:
        /// MoveNext true gives 1 × −14 + 70 = 56; false (end of the sequence) gives 70.
        /// </summary>
        private static System.Collections.Generic.List<string> UnsafeAddrOfPinnedArrayElementDateTimeParse
(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.List<string> f, ref CSCore.CoreAudioAPI.AudioSessionManager2 g, ref System.Collections.Generic.List<string> h, ref CSCore.CoreAudioAPI.AudioSessionEnumerator i, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> j, ref CSCore.CoreAudioAPI.AudioSessionControl k, ref CSCore.CoreAudioAPI.AudioMeterInformation l, ref CSCore.CoreAudioAPI.AudioSessionControl2 m, ref object n, ref float o, ref System.Nullable<int> p, ref string q, ref System.Exception r)
        {
            int num = (j.MoveNext() ? 1 : 0) * -14 + 70;
            b = num;
            return null;
        }

        /// <summary>
        /// Returns the dictionary held in f and sets c to 0. The returned object is the same
        /// instance, so later changes made through f show up in it.
        /// </summary>
        private static System.Collections.Generic.Dictionary<string, string> NumberFormatTrustManagerUIContext
(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.Dictionary<string, string> f, ref CSCore.CoreAudioAPI.MMDeviceEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.MMDevice> h, ref CSCore.CoreAudioAPI.MMDevice i, ref object j, ref System.Nullable<int> k, ref System.Exception l)
        {
            System.Collections.Generic.Dictionary<string, string> result = f;
            c = 0;
            return result;
        }

        /// <summary>
        /// Only sets b to 321.
        /// </summary>
        private static void TAIWANLUNISOLARFromOADate
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref CSCore.CoreAudioAPI.AudioMeterInformation j, ref CSCore.CoreAudioAPI.AudioSessionControl2 k, ref CSCore.CoreAudioAPI.SimpleAudioVolume l, ref object m, ref System.Nullable<int> n, string o, bool p)
        {
            b = 321;
        }

        /// <summary>
        /// Disposes the AudioSessionManager2 in g and sets c to 2. Enumerators obtained from it
        /// earlier are not disposed here.
        /// </summary>
        private static System.Collections.Generic.List<string> DeriveBytesMuiResourceMapResourceTypeIdInt
(ref int b, ref int c, ref int d, System.Exception e, ref System.Collections.Generic.List<string> f, ref CSCore.CoreAudioAPI.AudioSessionManager2 g, ref System.Collections.Generic.List<string> h, ref CSCore.CoreAudioAPI.AudioSessionEnumerator i, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> j, ref ToValueTupleNameCache.EventFieldFormatAddRef k, ref CSCore.CoreAudioAPI.AudioMeterInformation l, ref CSCore.CoreAudioAPI.AudioSessionControl2 m, ref string n, ref object o, ref System.Nullable<int> p, System.Collections.Generic.List<string> q)
        {
            g.Dispose();
            c = 2;
            return null;
        }

        /// <summary>
        /// Task.Result blocks until the task finishes, and it throws AggregateException if the task
        /// faulted. The method returns the resulting list and sets c to 0.
        /// </summary>
        private static System.Collections.Generic.List<string> AssemblyAlgorithmIdAttributeUnique
(ref int b, ref int c, ref int d, ref System.Threading.Tasks.Task<System.Collections.Generic.List<string>> e, ref object f)
        {
            System.Collections.Generic.List<string> result = e.Result;
            c = 0;
            return result;
        }

        /// <summary>
        /// One step of a stepwise volume ramp: lower the master volume by i, pause for h
        /// milliseconds, then count the step in j. Worked example with g = 3 and j starting at 0:
        /// the first and second calls leave j at 1 and 2 with b = 278, and the third leaves j = 3
        /// with b = 282. By then the volume has dropped by 3 × i.
        /// </summary>
        private static void CMSSECTIONIDDIRECTORYSECTIONMinimumLevel
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, CSCore.CoreAudioAPI.AudioSessionControl k, float l)
        {
            f.MasterVolume -= i;
            // Thread.Sleep blocks the calling thread. An h of 0 only gives up the time slice, and
            // negative values other than −1 throw ArgumentOutOfRangeException.
            System.Threading.Thread.Sleep(h);
            int num = j + 1;
            j = num;
            int num2 = (j < g) ? 1 : 0;
            b = num2 * -4 + 282;
        }

        /// <summary>
        /// Disposes the AudioSessionControl2 in k and sets c to 3.
        /// </summary>
        private static void StartEventControlFlags
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.AudioSessionManager2 f, ref CSCore.CoreAudioAPI.AudioSessionEnumerator g, ref System.Collections.Generic.IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl> h, ref CSCore.CoreAudioAPI.AudioSessionControl i, ref CSCore.CoreAudioAPI.AudioMeterInformation j, ref CSCore.CoreAudioAPI.AudioSessionControl2 k, ref CSCore.CoreAudioAPI.SimpleAudioVolume l, ref object m, ref System.Nullable<int> n, string o, bool p)
        {
            k.Dispose();
            c = 3;
        }

        /// <summary>
        /// Runs a cached Func that produces a list of strings, waits for it, and checks whether the
        /// list contains a 7-character string built from XOR constants. b is 87 when the string is
        /// present and 88 when it is not. The method returns null; the list stays reachable through
        /// e.Result, which AssemblyAlgorithmIdAttributeUnique reads.
        /// </summary>
        private static System.Collections.Generic.List<string> ReplacementCulturesIsImpersonating
(ref int b, ref int c, ref int d, ref System.Threading.Tasks.Task<System.Collections.Generic.List<string>> e, ref object f)
        {
            // The ?? assignment creates the delegate on the first call and stores it in the static
            // field, so later calls reuse the same delegate instance.
            System.Threading.Tasks.Task<System.Collections.Generic.List<string>> task = new System.Threading.Tasks.Task<System.Collections.Generic.List<string>>(ToValueTupleNameCache.LdelemIIndex.XmlFieldOrderOptionIsImplicitlyDereferenced ?? (ToValueTupleNameCache.LdelemIIndex.XmlFieldOrderOptionIsImplicitlyDereferenced = new System.Func<System.Collections.Generic.List<string>>(ToValueTupleNameCache.LdelemIIndex.TypeBuilderInstantiationSecurityState.FNonExtensibleTYPEFLAGS)));
            e = task;
            // Start schedules the delegate on the task scheduler, but the Wait call that follows
            // blocks the caller until it completes, so this step is effectively synchronous. Wait
            // rethrows a failure as AggregateException.
            e.Start();
            e.Wait();
            System.Collections.Generic.List<string> result = e.Result;
            char[] expr_37 = new char[7];
            object result2 = expr_37;
            f = result2;
            ((char[])f)[0] = (char)(788041963u ^ 788041880u);
            ((char[])f)[1] = (char)(1035470967u ^ 1035470849u);
            ((char[])f)[2] = (char)(108376974u ^ 108377069u);
            ((char[])f)[3] = (char)(1250868708u ^ 1250868620u);
            ((char[])f)[4] = (char)(2137248674u ^ 2137248717u);
            ((char[])f)[5] = (char)(359423056u ^ 359423011u);
            ((char[])f)[6] = (char)(769144272u ^ 769144228u);
            // List<string>.Contains uses default string equality, which is ordinal and
            // case-sensitive.
            int num = result.Contains(new string(result2 as char[])) ? 0 : 1;
            b = num * 1 + 87;
            return null;
        }

        /// <summary>
        /// Only sets c to 3 and returns null. The enumerator, device and string arguments are all
        /// left untouched.
        /// </summary>
        private static CSCore.CoreAudioAPI.MMDevice IBindableVectorPinnableBufferCacheEventSource
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.MMDeviceEnumerator f, ref CSCore.CoreAudioAPI.MMDevice g, ref object h, ref System.Nullable<int> i, string j)
        {
            c = 3;
            return null;
        }

        /// <summary>
        /// Sets c to 5 and d to 297, the same codes removeProcessExitHResult writes, but without
        /// setting the master volume.
        /// </summary>
        private static void ConcurrentStacksetUI
(ref int b, ref int c, ref int d, System.Exception e, ref CSCore.CoreAudioAPI.SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, CSCore.CoreAudioAPI.AudioSessionControl k, float l)
        {
            c = 5;
            d = 297;
        }
    }
}

#pragma warning restore
