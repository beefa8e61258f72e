/*
 * Steps for Windows Core Audio work through CSCore: getting a session manager for an endpoint,
 * walking its audio sessions, and querying each session for AudioSessionControl2 or
 * AudioMeterInformation. Matching sessions are logged by process id and name, and each gets its
 * own background thread. Every method takes its working objects by ref (enumerators, the current
 * session, per-session state, a reused char buffer), so what one call stores is what the next call
 * reads, and it signals the follow-on step by writing the integers b, c and d. A yes/no test is
 * turned into 0 or 1, then scaled and offset into the new b value, so each test gives two numbers.
 * Most methods return null, 0f or default, which carries no result; the useful value is returned
 * only by the few that hand back a held object such as inputDevice, audioSessionManager2, appInfo,
 * list2 or text.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using CSCore;
using CSCore.CoreAudioAPI;
using CSCore.Win32;

namespace MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE
{
    internal static partial class ToValueTupleNameCache
    {
        /// <summary>
        /// Disposes the device enumerator held in the shared ref and sets c to 2; the null return
        /// carries no device. After this call the enumerator must not be advanced or read again,
        /// since Current and MoveNext on a disposed enumerator are no longer valid.
        /// </summary>
        private static Dictionary<string, string> GetRuntimeEventselemdescFunc(ref int b, ref int c, ref int d, Exception exception, ref Dictionary<string, string> result, ref MMDeviceEnumerator device, ref IEnumerator<MMDevice> enumerator, ref MMDevice inputDevice, ref object buffer, ref int? array, ref Exception caughtException)
        {
            enumerator.Dispose();
            c = 2;
            return null;
        }

        /// <summary>
        /// Logs one audio session by process and starts a thread for it. It expects
        /// audioSessionControl and sessionState to have been filled for the current session, as the
        /// method at 77 does. It finishes by setting c to 1 and d to 263.
        /// </summary>
        private static void EndNoGCRegionIsSynchronized(ref int b, ref int c, ref int d, Exception exception, ref AudioSessionManager2 audioSessionManager2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref IgnoreWidthgetIsLiteral sessionState, ref AudioSessionControl2 audioSessionControl, ref object buffer, ref int? optionalValue, List<string> appInfo)
        {
            // The buffer ref is reused as scratch space: here it holds the characters of a
            // composite format string with two placeholders, filled at 47.
            buffer = new char[22]
            {
                unchecked((char)(1319594675u ^ 1319594721u)),
                unchecked((char)(305233146u ^ 305233055u)),
                unchecked((char)(1317817805u ^ 1317817790u)),
                unchecked((char)(1134143860u ^ 1134143744u)),
                unchecked((char)(1380610954u ^ 1380611045u)),
                unchecked((char)(1416171334u ^ 1416171316u)),
                unchecked((char)(436858191u ^ 436858154u)),
                unchecked((char)(548083888u ^ 548083856u)),
                unchecked((char)(2007281431u ^ 2007281505u)),
                unchecked((char)(1285902169u ^ 1285902134u)),
                unchecked((char)(938787255u ^ 938787291u)),
                unchecked((char)(1396878172u ^ 1396878121u)),
                unchecked((char)(1403217467u ^ 1403217494u)),
                unchecked((char)(2113191671u ^ 2113191570u)),
                unchecked((char)(108474787u ^ 108474755u)),
                unchecked((char)(1710777941u ^ 1710777902u)),
                unchecked((char)(202153269u ^ 202153221u)),
                unchecked((char)(1487676113u ^ 1487676076u)),
                unchecked((char)(397191110u ^ 397191164u)),
                unchecked((char)(831349108u ^ 831349007u)),
                unchecked((char)(429680423u ^ 429680406u)),
                unchecked((char)(410768575u ^ 410768578u))
            };
            // When the session has no process, both ?. operators give null, and string.Format
            // writes null arguments as empty text rather than throwing, so the message is still
            // built.
            string text = string.Format(new string((char[])buffer), audioSessionControl.Process?.Id, audioSessionControl.Process?.ProcessName);
            // optionalValue is reset to null before it goes to LogInfo, so no value left by an
            // earlier step reaches the log call.
            optionalValue = null;
            // The buffer is overwritten with a second character array, which becomes the last
            // LogInfo argument; the earlier format text is no longer needed once text has been
            // built.
            buffer = new char[12]
            {
                unchecked((char)(19536730u ^ 19536667u)),
                unchecked((char)(1238356726u ^ 1238356611u)),
                unchecked((char)(2019188825u ^ 2019188797u)),
                unchecked((char)(373114021u ^ 373114060u)),
                unchecked((char)(1511061429u ^ 1511061466u)),
                unchecked((char)(1131614088u ^ 1131614155u)),
                unchecked((char)(566839755u ^ 566839716u)),
                unchecked((char)(2084379109u ^ 2084379019u)),
                unchecked((char)(562851461u ^ 562851569u)),
                unchecked((char)(5356795u ^ 5356681u)),
                unchecked((char)(1499437439u ^ 1499437328u)),
                unchecked((char)(1471717336u ^ 1471717300u))
            };
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(text, null, optionalValue, new string((char[])buffer));
            // The delegate binds to the sessionState instance that exists now, so a later step
            // that replaces the ref with a new object for the next session does not change what
            // this thread runs. The thread is not joined, so it runs alongside the remaining
            // steps.
            new Thread(new ThreadStart(sessionState.ThreadInterruptedgetFile)).Start();
            c = 1;
            d = 263;
        }

        /// <summary>
        /// Sets c to 14 and d to 8 and returns null; no device is looked up here, whatever dataFlow
        /// holds.
        /// </summary>
        private static MMDevice AtNmTokensappendNewLine(ref int b, ref int c, ref int d, Exception exception, ref MMDeviceEnumerator device, ref MMDevice inputDevice, ref object buffer, ref int? optionalValue, DataFlow dataFlow)
        {
            c = 14;
            d = 8;
            return null;
        }

        /// <summary>
        /// Builds fresh per-session state from the session enumerator's Current item and queries
        /// its AudioSessionControl2 interface, which is what gives access to Process at 47 and 196.
        /// MoveNext must have returned true beforehand, or Current is not a valid session. A new
        /// state object per session keeps threads started for earlier sessions on their own
        /// objects.
        /// </summary>
        private static void DiscretionaryAclPresentaddUnhandledException(ref int b, ref int c, ref int d, Exception exception, ref AudioSessionManager2 audioSessionManager2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref IgnoreWidthgetIsLiteral sessionState, ref AudioSessionControl2 audioSessionControl, ref object buffer, ref int? optionalValue, List<string> appInfo)
        {
            sessionState = new IgnoreWidthgetIsLiteral();
            sessionState.processorCountDictionaryKeyEnumerator = enumerator.Current;
            audioSessionControl = sessionState.processorCountDictionaryKeyEnumerator.QueryInterface<AudioSessionControl2>();
            b = 257;
        }

        /// <summary>
        /// Sets c to 4 and returns null; none of the many ref arguments are read or changed.
        /// </summary>
        private static List<string> SignatureTokencFuncs(ref int b, ref int c, ref int d, Exception exception, ref List<string> list, ref AudioSessionManager2 audioSessionManager2, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioSessionControl sessionControl, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref object buffer, ref float single, ref int? optionalValue, ref string text, ref Exception caughtException)
        {
            c = 4;
            return null;
        }

        /// <summary>
        /// Starts the run with an empty result list and obtains a session manager for the render
        /// (playback) data flow through KeyPropertyDecoderExceptionFallbackBuffer, then sets b to
        /// 215. The list is created before any session is visited, so later Add calls never meet a
        /// null list.
        /// </summary>
        private static List<string> LongLengthDateTimeParse(ref int b, ref int c, ref int d, Exception exception, ref List<string> list, ref AudioSessionManager2 audioSessionManager3, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator2, ref IEnumerator<AudioSessionControl> enumerator8, ref EventFieldFormatAddRef meterState, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref string text, ref object buffer, ref int? optionalValue, List<string> appInfo)
        {
            list = new List<string>();
            audioSessionManager3 = KeyPropertyDecoderExceptionFallbackBuffer(DataFlow.Render);
            b = 215;
            return null;
        }

        /// <summary>
        /// Only sets b to 235 and returns null.
        /// </summary>
        private static List<string> TimeZoneTokenOnlyReferenceRegistered(ref int b, ref int c, ref int d, Exception exception, ref List<string> list, ref AudioSessionManager2 audioSessionManager2, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator8, ref EventFieldFormatAddRef meterState, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref string text, ref object buffer, ref int? optionalValue, List<string> appInfo)
        {
            b = 235;
            return null;
        }

        /// <summary>
        /// Advances the session enumerator and branches on the result: with a next session b is 1 ×
        /// -16 + 236 = 220; at the end it is 0 × -16 + 236 = 236. Current is only read after this
        /// call has moved the enumerator forward.
        /// </summary>
        private static List<string> PrincipalPermissionAttributeEventChannel(ref int b, ref int c, ref int d, Exception exception, ref List<string> list, ref AudioSessionManager2 audioSessionManager2, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator8, ref EventFieldFormatAddRef meterState, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref string text, ref object buffer, ref int? optionalValue, List<string> appInfo)
        {
            b = (enumerator8.MoveNext() ? 1 : 0) * -16 + 236;
            return null;
        }

        /// <summary>
        /// Branches on whether an input device was found: b becomes 33 when inputDevice is null and
        /// 32 otherwise. The 0f return is not a volume.
        /// </summary>
        private static float SafeBufferClaim(ref int b, ref int c, ref int d, Exception exception, ref object buffer, ref MMDevice device, ref MMDevice inputDevice, ref AudioEndpointVolume audioEndpointVolume, ref float volume, string text)
        {
            b = ((inputDevice == null) ? 1 : 0) * 1 + 32;
            return 0f;
        }

        /// <summary>
        /// Sets c to 2 and returns null.
        /// </summary>
        private static List<string> TlsContentsCheckSumAlgorithmId(ref int b, ref int c, ref int d, Exception exception, ref List<string> list, ref AudioSessionManager2 audioSessionManager2, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator8, ref EventFieldFormatAddRef meterState, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref string text, ref object buffer, ref int? optionalValue, List<string> appInfo)
        {
            c = 2;
            return null;
        }

        /// <summary>
        /// Wraps the current session in a new meter state object and queries its
        /// AudioMeterInformation interface, then sets b to 221. The same meterState instance is the
        /// target of the thread started at 289, so each session's thread reads its own session.
        /// </summary>
        private static List<string> ToUnixTimeSecondsGetIDispatchForObjectInContext(ref int b, ref int c, ref int d, Exception exception, ref List<string> list, ref AudioSessionManager2 audioSessionManager2, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator8, ref EventFieldFormatAddRef meterState, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref string text, ref object buffer, ref int? optionalValue, List<string> appInfo)
        {
            meterState = new EventFieldFormatAddRef();
            meterState.TrimExcessLocalVariables = enumerator8.Current;
            audioMeterInformation = meterState.TrimExcessLocalVariables.QueryInterface<AudioMeterInformation>();
            b = 221;
            return null;
        }

        /// <summary>
        /// Compares text with the string built from a zero-length char array, which also leaves
        /// that array in buffer. b becomes 23 when they differ and 22 when they match; a null text
        /// counts as different, so it also gives 23.
        /// </summary>
        private static float SafeCertStoreHandleFromGlobalAccessCache(ref int b, ref int c, ref int d, Exception exception, ref object buffer, ref MMDevice device, ref MMDevice inputDevice, ref AudioEndpointVolume audioEndpointVolume, ref float volume, string text)
        {
            b = ((text != new string((char[])(buffer = new char[0]))) ? 1 : 0) * 1 + 22;
            return 0f;
        }

        /// <summary>
        /// Looks up a device for the given data flow through GetModulesHaveHour and stores it in
        /// the device ref. b is 43 when a device came back and 42 when it is null; the manager
        /// itself is returned by another step (166).
        /// </summary>
        private static AudioSessionManager2 IsDefaultFTContextBeginChildren(ref int b, ref int c, ref int d, Exception exception, ref MMDevice device, ref MMDevice inputDevice, ref AudioSessionManager2 audioSessionManager2, DataFlow dataFlow)
        {
            device = GetModulesHaveHour(dataFlow);
            b = ((device != null) ? 1 : 0) * 1 + 42;
            return null;
        }

        /// <summary>
        /// Sets c to 3 and d to 131 and returns a default AudioEndpointInfo; nothing in the ref
        /// arguments is touched.
        /// </summary>
        private static AudioEndpointInfo CancelgetConsumptionScope(ref int b, ref int c, ref int d, Exception exception, ref MMDeviceEnumerator device, ref IEnumerator<MMDevice> enumerator, ref MMDevice inputDevice, ref bool flag, ref bool flag2, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> enumerator6, ref KeyValuePair<PropertyKey, PropertyVariant> keyValuePair, ref object buffer, ref PropertyVariant propertyVariant, ref string text, ref string text2, ref List<string> list, ref AudioEndpointInfo audioEndpointInfo, ref int? optionalValue, ref List<string>.Enumerator enumerator7, ref string text3, ref AudioEndpointInfo audioEndpointInfo2, ref Exception caughtException, Guid guid, DataFlow dataFlow2, Guid guid2)
        {
            c = 3;
            d = 131;
            return default(AudioEndpointInfo);
        }

        /// <summary>
        /// Clears the extra counter e to 0 and sets b to 102; the default AudioEndpointInfo return
        /// holds no endpoint data.
        /// </summary>
        private static AudioEndpointInfo OpenBaseKeySetScopeRange(ref int b, ref int c, ref int d, ref int e, ref AudioEndpointInfo audioEndpointInfo, ref object buffer, ref int? optionalValue, Guid guid2, Guid guid, DataFlow dataFlow2)
        {
            e = 0;
            b = 102;
            return default(AudioEndpointInfo);
        }

        /// <summary>
        /// Disposes the device enumerator if one is held, then returns the device already stored in
        /// inputDevice, with c set to 13. After this, no further devices can be taken from that
        /// enumerator.
        /// </summary>
        private static MMDevice GetCompressedStackgetIsCaseInsensitive(ref int b, ref int c, ref int d, Exception exception, ref MMDeviceEnumerator device, ref MMDevice inputDevice, ref object buffer, ref int? array, DataFlow dataFlow2)
        {
            ((MMDeviceEnumerator?)device)?.Dispose();
            c = 13;
            return inputDevice;
        }

        /// <summary>
        /// Hands back whatever session manager the shared ref holds, which may be null if no device
        /// was found at 138, and sets c to 0.
        /// </summary>
        private static AudioSessionManager2 GetFilterExplicit(ref int b, ref int c, ref int d, Exception exception, ref MMDevice device, ref MMDevice inputDevice, ref AudioSessionManager2 audioSessionManager2, DataFlow dataFlow)
        {
            c = 0;
            return audioSessionManager2;
        }

        /// <summary>
        /// Only sets c to 6.
        /// </summary>
        private static void DeploymentIdFormKDDisallowUnassigned(ref int b, ref int c, ref int d, Exception exception, ref AudioSessionManager2 audioSessionManager2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref IgnoreWidthgetIsLiteral sessionState, ref AudioSessionControl2 audioSessionControl, ref object buffer, ref int? optionalValue, List<string> appInfo)
        {
            c = 6;
        }

        /// <summary>
        /// Sets c to 4 and returns null without reading device or text.
        /// </summary>
        private static string UnmanagedTypeTraceLoggingEventTypes(ref int b, ref int c, ref int d, Exception exception, ref MMDevice device, ref object buffer, ref MMDevice inputDevice, ref string text)
        {
            c = 4;
            return null;
        }

        /// <summary>
        /// Records the current local time (DateTime.Now, not UTC) into the shared dateTime ref,
        /// then sets b to 189.
        /// </summary>
        private static void ITracingStatusChangedEventArgsByteTokens(ref int b, ref int c, ref int d, ref DateTime dateTime, ref object buffer, ref int? optionalValue, string text)
        {
            dateTime = DateTime.Now;
            b = 189;
        }

        /// <summary>
        /// Branches on whether a session manager was obtained: b becomes 331 when
        /// audioSessionManager2 is null and 330 otherwise.
        /// </summary>
        private static void GetCharsMakeGenericType(ref int b, ref int c, ref int d, Exception exception, ref AudioSessionManager2 audioSessionManager2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref AudioSessionControl audioSessionControl, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl2, ref SimpleAudioVolume simpleAudioVolume, ref object buffer, ref int? optionalValue, string text, bool flag2)
        {
            b = ((audioSessionManager2 == null) ? 1 : 0) * 1 + 330;
        }

        /// <summary>
        /// Checks the current session's process name against appInfo: a listed name gives b = 0 × 1
        /// + 258 = 258, an unlisted one gives 259. With no process the name is null, and
        /// List&lt;string&gt;.Contains then looks for a null entry instead of throwing.
        /// </summary>
        private static void getNewEnumUserApplicationTrusts(ref int b, ref int c, ref int d, Exception exception, ref AudioSessionManager2 audioSessionManager2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator8, ref IgnoreWidthgetIsLiteral sessionState, ref AudioSessionControl2 audioSessionControl, ref object buffer, ref int? optionalValue, List<string> appInfo)
        {
            b = (appInfo.Contains(audioSessionControl.Process?.ProcessName) ? 0 : 1) * 1 + 258;
        }

        /// <summary>
        /// Advances the property enumerator: b is 1 × -7 + 161 = 154 when another property exists
        /// and 161 when the enumeration has ended.
        /// </summary>
        private static string COREISOSTOREGetValueKind(ref int b, ref int c, ref int d, Exception exception, ref object buffer, ref int? array, ref MMDeviceEnumerator device, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> enumerator, ref KeyValuePair<PropertyKey, PropertyVariant> keyValuePair, ref PropertyVariant propertyVariant, ref string text, ref Exception caughtException, string text2)
        {
            b = (enumerator.MoveNext() ? 1 : 0) * -7 + 161;
            return null;
        }

        /// <summary>
        /// Releases the current session's control interface if one is held, sets c to 2 and returns
        /// appInfo, the list passed in, not the list built in the list ref.
        /// </summary>
        private static List<string> AssemblyLoadEventArgsStringSplitOptions(ref int b, ref int c, ref int d, Exception exception, ref List<string> list, ref AudioSessionManager2 audioSessionManager2, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator2, ref IEnumerator<AudioSessionControl> enumerator8, ref EventFieldFormatAddRef meterState, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref string text, ref object buffer, ref int? optionalValue, List<string> appInfo)
        {
            ((IDisposable?)audioSessionControl)?.Dispose();
            c = 2;
            return appInfo;
        }

        /// <summary>
        /// Sets c to 0 and returns the text gathered so far, which may still be null if no step
        /// assigned it.
        /// </summary>
        private static string setNegativeSignGetCachedSoapAttribute(ref int b, ref int c, ref int d, Exception exception, ref object buffer, ref int? array, ref MMDeviceEnumerator device, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> enumerator, ref KeyValuePair<PropertyKey, PropertyVariant> keyValuePair, ref PropertyVariant propertyVariant, ref string text, ref Exception caughtException, string text2)
        {
            c = 0;
            return text;
        }

        /// <summary>
        /// Releases the session enumerator if one is held and sets c to 6; no session can be read
        /// from it afterwards.
        /// </summary>
        private static void FUNCVIRTUALDomainCompressedStack(ref int b, ref int c, ref int d, Exception exception, ref AudioSessionManager2 audioSessionManager2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref IgnoreWidthgetIsLiteral sessionState, ref AudioSessionControl2 audioSessionControl, ref object buffer, ref int? optionalValue, List<string> appInfo)
        {
            ((IDisposable?)audioSessionEnumerator)?.Dispose();
            c = 6;
        }

        /// <summary>
        /// Takes the current device from the device enumerator, which must already have been
        /// advanced, and tests its state: a device that is NotPresent gives b = 31 + 110 = 141, any
        /// other state gives 110.
        /// </summary>
        private static AudioEndpointInfo CompatibilitySwitchesInterfaceTypeAttribute(ref int b, ref int c, ref int d, Exception exception, ref MMDeviceEnumerator device, ref IEnumerator<MMDevice> enumerator, ref MMDevice inputDevice, ref bool flag, ref bool flag2, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> enumerator6, ref KeyValuePair<PropertyKey, PropertyVariant> keyValuePair, ref object buffer, ref PropertyVariant propertyVariant, ref string text, ref string text2, ref List<string> list, ref AudioEndpointInfo audioEndpointInfo, ref int? optionalValue, ref List<string>.Enumerator enumerator7, ref string text3, ref AudioEndpointInfo audioEndpointInfo2, ref Exception caughtException, Guid guid, DataFlow dataFlow, Guid guid2)
        {
            inputDevice = enumerator.Current;
            b = ((inputDevice.DeviceState == DeviceState.NotPresent) ? 1 : 0) * 31 + 110;
            return default(AudioEndpointInfo);
        }

        /// <summary>
        /// Branches on the session control: b becomes 230 when audioSessionControl is null and 229
        /// when it is set.
        /// </summary>
        private static List<string> CategoryMembershipEntryFieldIdCtorDelegate(ref int b, ref int c, ref int d, Exception exception, ref List<string> list, ref AudioSessionManager2 audioSessionManager2, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref EventFieldFormatAddRef meterState, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref string text, ref object buffer, ref int? optionalValue, List<string> appInfo)
        {
            b = ((audioSessionControl == null) ? 1 : 0) * 1 + 229;
            return null;
        }

        /// <summary>
        /// Adds text to the result list, logs the current session by process id and name, and
        /// starts a thread on the session's meter state, then sets c to 4 and d to 235. It returns
        /// list2, not the list it just added to, so callers reading the return value do not see
        /// that entry.
        /// </summary>
        private static List<string> getUserDomainNameGetArrayRank(ref int b, ref int c, ref int d, Exception exception, ref List<string> list, ref AudioSessionManager2 audioSessionManager2, ref List<string> list2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref EventFieldFormatAddRef meterState, ref AudioMeterInformation audioMeterInformation, ref AudioSessionControl2 audioSessionControl, ref string text, ref object buffer, ref int? optionalValue, List<string> appInfo)
        {
            list.Add(text);
            // Reuses the shared buffer for a second format string with two placeholders, consumed
            // by string.Format at 271.
            buffer = new char[28]
            {
                unchecked((char)(900438638u ^ 900438543u)),
                unchecked((char)(99123796u ^ 99123760u)),
                unchecked((char)(2029434384u ^ 2029434484u)),
                unchecked((char)(1957208096u ^ 1957208133u)),
                unchecked((char)(1389076479u ^ 1389076379u)),
                unchecked((char)(1221111084u ^ 1221111052u)),
                unchecked((char)(673601888u ^ 673601812u)),
                unchecked((char)(1509691659u ^ 1509691748u)),
                unchecked((char)(213665051u ^ 213665083u)),
                unchecked((char)(359726776u ^ 359726798u)),
                unchecked((char)(1285291545u ^ 1285291638u)),
                unchecked((char)(962769076u ^ 962769112u)),
                unchecked((char)(735386939u ^ 735386958u)),
                unchecked((char)(1838499850u ^ 1838499943u)),
                unchecked((char)(754592836u ^ 754592801u)),
                unchecked((char)(937366462u ^ 937366430u)),
                unchecked((char)(135299589u ^ 135299681u)),
                unchecked((char)(1015274510u ^ 1015274593u)),
                unchecked((char)(742545185u ^ 742545238u)),
                unchecked((char)(824152139u ^ 824152101u)),
                unchecked((char)(174158463u ^ 174158431u)),
                unchecked((char)(1258084825u ^ 1258084770u)),
                unchecked((char)(1653438236u ^ 1653438252u)),
                unchecked((char)(1604025396u ^ 1604025417u)),
                unchecked((char)(1937204089u ^ 1937204035u)),
                unchecked((char)(504812054u ^ 504812141u)),
                unchecked((char)(109369063u ^ 109369046u)),
                unchecked((char)(685266590u ^ 685266659u))
            };
            // As at 47, a session without a process passes null for both arguments, and
            // string.Format writes them as empty text.
            string text2 = string.Format(new string((char[])buffer), audioSessionControl.Process?.Id, audioSessionControl.Process?.ProcessName);
            optionalValue = null;
            // Replaces the buffer with the characters for the last LogInfo argument, after the
            // message text2 has already been built.
            buffer = new char[12]
            {
                unchecked((char)(1506142926u ^ 1506142863u)),
                unchecked((char)(9593556u ^ 9593505u)),
                unchecked((char)(1755757172u ^ 1755757072u)),
                unchecked((char)(1797192485u ^ 1797192524u)),
                unchecked((char)(499047301u ^ 499047402u)),
                unchecked((char)(1950199609u ^ 1950199674u)),
                unchecked((char)(154838551u ^ 154838648u)),
                unchecked((char)(1246471968u ^ 1246472014u)),
                unchecked((char)(1014537372u ^ 1014537448u)),
                unchecked((char)(76907381u ^ 76907271u)),
                unchecked((char)(1098079938u ^ 1098079917u)),
                unchecked((char)(2136450266u ^ 2136450230u))
            };
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(text2, null, optionalValue, new string((char[])buffer));
            // The thread targets the meterState created at 123 for this session and is not joined,
            // so this step returns while the thread may still be running.
            new Thread(meterState.CheckAccessOnOverrideSynchronizationContextNoFlow).Start();
            c = 4;
            d = 235;
            return list2;
        }

        /// <summary>
        /// Branches on whether a session enumerator exists: b becomes 267 when it is null and 266
        /// otherwise.
        /// </summary>
        private static void StaticIndexRangePartitionerForIListClearPrivatePath(ref int b, ref int c, ref int d, Exception exception, ref AudioSessionManager2 audioSessionManager2, ref AudioSessionEnumerator audioSessionEnumerator, ref IEnumerator<AudioSessionControl> enumerator, ref IgnoreWidthgetIsLiteral sessionState, ref AudioSessionControl2 audioSessionControl, ref object buffer, ref int? optionalValue, List<string> appInfo)
        {
            b = ((enumerator == null) ? 1 : 0) * 1 + 266;
        }

        /// <summary>
        /// Compares the session's current master volume with level. For MasterVolume 0.8 and level
        /// 0.5 the difference 0.3 is not negative, so (-1) × -1 × 1 + 279 gives 280; a lower volume
        /// gives 0 + 279 = 279, and equal values give 280.
        /// </summary>
        private static void NameopGreaterThanOrEqual(ref int b, ref int c, ref int d, Exception exception, ref SimpleAudioVolume simpleAudioVolume, ref int first, ref int second, ref float level, ref int third, AudioSessionControl session, float requestedLevel)
        {
            b = ((simpleAudioVolume.MasterVolume - level >= 0f) ? -1 : 0) * -1 * 1 + 279;
        }
    }
}
