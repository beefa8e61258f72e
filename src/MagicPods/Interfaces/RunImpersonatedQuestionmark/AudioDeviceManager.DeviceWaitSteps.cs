/*
 * Holds single steps of several resumable routines in AudioDeviceManager that walk Core Audio
 * devices and sessions through CSCore: finding an endpoint among the devices, listing session
 * process names with their peak levels, stepping a session's volume, and logging errors. Every
 * step takes the routine's locals by ref along with three control integers (state, exitKind,
 * resumeState), so whatever one step writes to an enumerator, session, meter or buffer is what the
 * next step reads. A step either sets state to the number of the next step, often picked by
 * mapping a boolean through (cond ? 0 : 1) * k + base, or sets exitKind, sometimes with
 * resumeState, to leave the plain sequence. Later steps dispose the enumerators and volume objects
 * that earlier steps created.
 */
namespace MagicPods.Interfaces.RunImpersonatedQuestionmark
{
    using CSCore.CoreAudioAPI;
    using CSCore.Win32;
    using System;
    using System.Collections.Generic;
    using System.Threading;

    internal static partial class AudioDeviceManager
    {
        /// <summary>
        /// Device-ID comparison step: checks whether the device the enumerator currently points at
        /// has exactly the requested ID, using ordinal string equality. A match gives 0 * 1 + 0xae
        /// = 174 and a miss gives 1 * 1 + 0xae = 175. It needs devices to have been advanced by
        /// MoveNext first, because Current is read with no null check on the device.
        /// </summary>
        private static bool getFileSystemRightsgetFriendlyName(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref bool found, string deviceId)
        {
            // The returned bool is always default (false); only the state written here carries the
            // result of the comparison.
            state = (devices.Current.DeviceID == deviceId ? 0b0 : 0b1) * 1 + 0xae;
            return default;
        }

        /// <summary>
        /// Cleanup step for the volume fade: releases the SimpleAudioVolume wrapper once stepping
        /// is done and leaves through exitKind 3 without setting resumeState.
        /// </summary>
        private static void KeyContainerPermissionAccessEntryEnumeratorAssemblyReferenceSection(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref SimpleAudioVolume simpleVolume, ref int stepCount, ref int stepDelay, ref float stepSize, ref int step, AudioSessionControl session, float targetVolume)
        {
            // This runs after the last use of simpleVolume; once it is disposed, no later step may
            // read or set MasterVolume on it.
            simpleVolume.Dispose();
            exitKind = 3;
        }

        /// <summary>
        /// Cleanup step in the process-name routine: releases the session enumerator obtained
        /// earlier and leaves with exitKind 4.
        /// </summary>
        private static void getIgnoreCaseDataAvailable(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioDeviceManager.AppendCharHaveDate closure, ref AudioSessionControl2 session2, ref object buffer, ref int? level, List<string> processNames)
        {
            sessionEnumerator.Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// Gets the session enumerator from the session manager and moves to step 300, which works
        /// through the sessions.
        /// </summary>
        private static void getByteCapacityWindowsRuntimeDesignerContext(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume simpleVolume, ref object buffer, ref int? level, string processName, bool enabled)
        {
            // sessionManager must be non-null here; step 330 of the same routine is the one that
            // tests it for null.
            AudioSessionEnumerator audioSessionEnumerator = sessionManager.GetSessionEnumerator();
            // Stored through the ref parameter so later steps can enumerate it and the cleanup
            // step can dispose it.
            sessionEnumerator = audioSessionEnumerator;
            state = 300;
        }

        /// <summary>
        /// Finishing step of the session-manager lookup: ends with exitKind 0 and hands back null
        /// instead of a manager. Any code using this result has to handle null.
        /// </summary>
        private static AudioSessionManager2 LocalServerKeyContainerPermissionAccessEntryCollection(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref MMDevice device, ref MMDevice defaultDevice, ref AudioSessionManager2 sessionManager, DataFlow dataFlow)
        {
            exitKind = 0;
            return null;
        }

        /// <summary>
        /// First step of the endpoint search: builds a new device enumerator and goes on to step
        /// 107. Every later step of this routine relies on enumerator being non-null.
        /// </summary>
        private static AudioEndpointInfo BinaryCrossAppDomainMapRemovePermission(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool firstMatch, ref bool secondMatch, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer, ref PropertyVariant variant, ref string value, ref string name, ref List<string> names, ref AudioEndpointInfo bestMatch, ref int? level, ref List<string>.Enumerator namesEnumerator, ref string currentName, ref AudioEndpointInfo candidate, ref Exception error, Guid endpointId, DataFlow dataFlow, Guid containerId)
        {
            MMDeviceEnumerator mmDeviceEnumerator = new MMDeviceEnumerator();
            enumerator = mmDeviceEnumerator;
            state = 107;
            // Nothing is produced yet; default is returned and state alone decides what comes
            // next.
            return default;
        }

        /// <summary>
        /// Leaves the normal flow with exitKind 3 and records 321 in resumeState, so the next step
        /// is picked from that pair instead of from state.
        /// </summary>
        private static void opSubtractiongetYearMonthPattern(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume simpleVolume, ref object buffer, ref int? level, string processName, bool enabled)
        {
            exitKind = 3;
            resumeState = 321;
        }

        /// <summary>
        /// Leaves the process-name listing with exitKind 3; the List returned here is default
        /// (null), and the list collected so far stays in the result ref.
        /// </summary>
        private static List<string> AddRuleAuthenticated(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object buffer, ref float peakLevel, ref int? level, ref string currentName, ref Exception error)
        {
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Meter check for a session: a present AudioMeterInformation gives 0 + 0x13f = 319; null
        /// gives 320, so the step that reads PeakValue is never reached with a null meter.
        /// </summary>
        private static void getUsageAllowedRenew(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume simpleVolume, ref object buffer, ref int? level, string processName, bool enabled)
        {
            state = (meter != null ? 0b0 : 0b1) * 1 + 0x13f;
        }

        /// <summary>
        /// Exit step that sets exitKind 4 and resumeState 69 together, so the next step is taken
        /// from those values and not from state.
        /// </summary>
        private static List<string> getRootNotImpersonated(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object buffer, ref float peakLevel, ref int? level, ref string currentName, ref Exception error)
        {
            exitKind = 4;
            resumeState = 69;
            return default;
        }

        /// <summary>
        /// Property-key test during the endpoint search: compares the format GUID of the current
        /// property against the GUID of a named key taken from a shared lookup table.
        /// </summary>
        private static AudioEndpointInfo getTwoLetterISOLanguageNameMTA(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool firstMatch, ref bool secondMatch, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer, ref PropertyVariant variant, ref string value, ref string name, ref List<string> names, ref AudioEndpointInfo bestMatch, ref int? level, ref List<string>.Enumerator namesEnumerator, ref string currentName, ref AudioEndpointInfo candidate, ref Exception error, Guid endpointId, DataFlow dataFlow, Guid containerId)
        {
            // property must already hold the pair fetched from the properties enumerator by an
            // earlier step.
            Guid deviceGuid = property.Key.ID;
            // The table is indexed with the string built from the char array below; a missing key
            // throws KeyNotFoundException rather than counting as a mismatch.
            Dictionary<string, PropertyKey> dictionary = NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.DelegategetHasDefaultValue.GetObjectParamGetRegisteredActivatedServiceTypes;
            char[] array = new char[]
            {
                unchecked((char)(2057915748u ^ 2057915680u)),
                unchecked((char)(1153795796u ^ 1153795729u)),
                unchecked((char)(1717633805u ^ 1717633883u)),
                unchecked((char)(1897437728u ^ 1897437808u)),
                unchecked((char)(333553448u ^ 333553507u)),
                unchecked((char)(765767578u ^ 765767647u)),
                unchecked((char)(1758787160u ^ 1758787073u)),
                unchecked((char)(1770581540u ^ 1770581627u)),
                unchecked((char)(641734278u ^ 641734343u)),
                unchecked((char)(2100111445u ^ 2100111392u)),
                unchecked((char)(1949641616u ^ 1949641716u)),
                unchecked((char)(2072850381u ^ 2072850340u)),
                unchecked((char)(41534228u ^ 41534331u)),
                unchecked((char)(1033930743u ^ 1033930674u)),
                unchecked((char)(1410627834u ^ 1410627732u)),
                unchecked((char)(1072704627u ^ 1072704535u)),
                unchecked((char)(1376771160u ^ 1376771112u)),
                unchecked((char)(1375897352u ^ 1375897447u)),
                unchecked((char)(1394708247u ^ 1394708350u)),
                unchecked((char)(940932159u ^ 940932177u)),
                unchecked((char)(1527313641u ^ 1527313565u)),
                unchecked((char)(577495964u ^ 577496003u)),
                unchecked((char)(1871237240u ^ 1871237170u)),
                unchecked((char)(1115083715u ^ 1115083682u)),
                unchecked((char)(1976654046u ^ 1976654013u)),
                unchecked((char)(1213424417u ^ 1213424458u)),
                unchecked((char)(878830321u ^ 878830242u)),
                unchecked((char)(1628709251u ^ 1628709366u)),
                unchecked((char)(927738994u ^ 927738896u)),
                unchecked((char)(265185244u ^ 265185160u)),
                unchecked((char)(82173868u ^ 82173909u)),
                unchecked((char)(584720637u ^ 584720525u)),
                unchecked((char)(1917169045u ^ 1917169136u))
            };
            // Stored in the shared buffer ref, where it replaces whatever earlier steps left
            // there.
            buffer = array;
            // A matching GUID goes to state 120 (0 * 5 + 0x78), which compares the PropertyID; any
            // other key to 125.
            state = (deviceGuid == dictionary[new string(array)].ID ? 0b0 : 0b1) * 5 + 0x78;
            return default;
        }

        /// <summary>
        /// Adds the resolved endpoint to the GUID-keyed map and finishes with exitKind 0, returning
        /// the same dictionary instance. Dictionary.Add throws ArgumentException if that key is
        /// already present, so running this twice on one map without removing the entry fails.
        /// </summary>
        private static Dictionary<Guid, AudioEndpointInfo> GetElementTypeSubcategory(ref int state, ref int exitKind, ref int resumeState, ref Dictionary<Guid, AudioEndpointInfo> endpoints, ref AudioEndpointInfo current, ref AudioEndpointInfo endpoint, Guid id)
        {
            endpoints.Add(NAudio.CoreAudioApi.AddResourcePushi.CountedUtfXmlNonSerializedAttribute.IsCaseInsensitivegetNow, endpoint);
            Dictionary<Guid, AudioEndpointInfo> dictionary = endpoints;
            exitKind = 0;
            return dictionary;
        }

        /// <summary>
        /// Leaves with exitKind 4 and no other changes; resumeState keeps whatever value it had
        /// before.
        /// </summary>
        private static void ParamsArrayStdCall(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume simpleVolume, ref object buffer, ref int? level, string processName, bool enabled)
        {
            exitKind = 4;
        }

        /// <summary>
        /// Exit step of the device-name lookup: sets exitKind 4 and resumeState 160 and returns
        /// default, so the result string is not set here.
        /// </summary>
        private static string VARFLAGFREQUESTEDITEmptySafeHandle(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object buffer, ref int? level, ref MMDeviceEnumerator enumerator, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant variant, ref string result, ref Exception error, string deviceId)
        {
            exitKind = 4;
            resumeState = 160;
            return default;
        }

        /// <summary>
        /// Start of the process-name listing: creates the empty output list and moves on to step
        /// 50. Names added later go into this instance through the result ref.
        /// </summary>
        private static List<string> reservedUnregisterChannel(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object buffer, ref float peakLevel, ref int? level, ref string currentName, ref Exception error)
        {
            List<string> list = new List<string>();
            // Set before any session is read, so the routine has a list to return even when no
            // sessions are present.
            result = list;
            state = 50;
            return default;
        }

        /// <summary>
        /// Joins the two match flags gathered for the current device: both true gives 0 * 7 + 0x84
        /// = 132; either false gives 1 * 7 + 0x84 = 139.
        /// </summary>
        private static AudioEndpointInfo ExponentProduceLegacyHmacValues(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool firstMatch, ref bool secondMatch, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer, ref PropertyVariant variant, ref string value, ref string name, ref List<string> names, ref AudioEndpointInfo bestMatch, ref int? level, ref List<string>.Enumerator namesEnumerator, ref string currentName, ref AudioEndpointInfo candidate, ref Exception error, Guid endpointId, DataFlow dataFlow, Guid containerId)
        {
            state = (firstMatch && secondMatch ? 0b0 : 0b1) * 7 + 0x84;
            return default;
        }

        /// <summary>
        /// One iteration of a volume ramp: raises MasterVolume by stepSize, blocks the thread for
        /// stepDelay milliseconds, then counts the step. Because Thread.Sleep blocks, a ramp of N
        /// steps holds the calling thread for about N * stepDelay ms.
        /// </summary>
        private static void UrlPinnedBufferMemoryStream(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref SimpleAudioVolume simpleVolume, ref int stepCount, ref int stepDelay, ref float stepSize, ref int step, AudioSessionControl session, float targetVolume)
        {
            // stepSize may be negative, which lowers the volume; each step adds to the current
            // level rather than setting it, so rounding errors build up over the steps.
            simpleVolume.MasterVolume += stepSize;
            Thread.Sleep(stepDelay);
            int num = step + 1;
            step = num;
            // Loop test: with stepCount 10 and step going from 3 to 4, 4 < 10 gives 1 * -4 + 0x125
            // = 289, which repeats the loop; going from 9 to 10 gives 0 + 0x125 = 293, which ends
            // it.
            state = (num < stepCount ? 0b1 : 0b0) * -0b100 + 0x125;
        }

        /// <summary>
        /// Releases the per-session enumerator and leaves with exitKind 4; the session enumerator
        /// itself is disposed in a separate step.
        /// </summary>
        private static void TailcallParamDef(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume simpleVolume, ref object buffer, ref int? level, string processName, bool enabled)
        {
            sessions.Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// Releases the device enumerator used for the ID search and leaves with exitKind 3; the
        /// returned bool is default, and found keeps the result.
        /// </summary>
        private static bool XDistinguishedNamePutRefDispProperty(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref bool found, string deviceId)
        {
            devices.Dispose();
            exitKind = 3;
            return default;
        }

        /// <summary>
        /// Meter check in the filtered listing: a non-null meter gives 0 + 0xe9 = 233, null gives
        /// 234, so sessions with no meter skip the peak read.
        /// </summary>
        private static List<string> IsNestedFamANDAssemTrue(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref GetRuntimeMethodsPrepareApplicationState closure, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref string processName, ref object buffer, ref int? level, List<string> excludedNames)
        {
            state = (meter != null ? 0b0 : 0b1) * 1 + 0xe9;
            return default;
        }

        /// <summary>
        /// Returns the name already stored by an earlier step, with exitKind 0; if that step stored
        /// nothing, the result is null.
        /// </summary>
        private static string IsNestedFamORAssemNativeNational(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref MMDevice device, ref object buffer, ref MMDevice defaultDevice, ref string name)
        {
            string result = name;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Sets the session's volume to full scale, 1.0 on the 0.0 to 1.0 scalar range, then leaves
        /// with exitKind 4 and resumeState 297.
        /// </summary>
        private static void ObjectComparerFormatterTypeStyle(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref SimpleAudioVolume simpleVolume, ref int stepCount, ref int stepDelay, ref float stepSize, ref int step, AudioSessionControl session, float targetVolume)
        {
            simpleVolume.MasterVolume = 1f;
            exitKind = 4;
            resumeState = 297;
        }

        private static Dictionary<string, string> ClassInterfaceTypeByteArray(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref Dictionary<string, string> result, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref object buffer, ref int? level, ref Exception error)
        {
            // Device loop head: MoveNext true gives 1 * -4 + 0xce = 202, the step that handles the
            // device; false gives 206, which ends the loop. devices must be non-null here.
            state = (devices.MoveNext() ? 0b1 : 0b0) * -0b100 + 0xce;
            return default;
        }

        /// <summary>
        /// Leaves the filtered listing with exitKind 4 and returns default; result is left
        /// unchanged for the step that resumes.
        /// </summary>
        private static List<string> XmlFieldOrderOptionIEnumMoniker(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref GetRuntimeMethodsPrepareApplicationState closure, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref string processName, ref object buffer, ref int? level, List<string> excludedNames)
        {
            exitKind = 4;
            return default;
        }

        /// <summary>
        /// Error-logging step: builds a message by putting argument into a format string, then logs
        /// it as an error with no level and with a source-name string. Finishes with exitKind 0;
        /// timestamp is passed in but not used here.
        /// </summary>
        private static void getBaseDirectoryLdelema(ref int state, ref int exitKind, ref int resumeState, ref DateTime timestamp, ref object buffer, ref int? level, string argument)
        {
            object formatChars = new char[49]
            {
                unchecked((char)(2063224773u ^ 2063224705u)),
                unchecked((char)(1017627172u ^ 1017627213u)),
                unchecked((char)(1149422446u ^ 1149422346u)),
                unchecked((char)(2060748335u ^ 2060748303u)),
                unchecked((char)(1603698561u ^ 1603698671u)),
                unchecked((char)(1416355223u ^ 1416355320u)),
                unchecked((char)(499886876u ^ 499886952u)),
                unchecked((char)(1270965492u ^ 1270965460u)),
                unchecked((char)(1222865248u ^ 1222865175u)),
                unchecked((char)(243705583u ^ 243705486u)),
                unchecked((char)(1886759778u ^ 1886759691u)),
                unchecked((char)(1150727760u ^ 1150727716u)),
                unchecked((char)(1216207176u ^ 1216207208u)),
                unchecked((char)(1294103491u ^ 1294103461u)),
                unchecked((char)(484879055u ^ 484879008u)),
                unchecked((char)(358739541u ^ 358739495u)),
                unchecked((char)(822026941u ^ 822026909u)),
                unchecked((char)(1083670716u ^ 1083670728u)),
                unchecked((char)(407239474u ^ 407239514u)),
                unchecked((char)(1818160120u ^ 1818160029u)),
                unchecked((char)(638567478u ^ 638567446u)),
                unchecked((char)(228192157u ^ 228192252u)),
                unchecked((char)(941433757u ^ 941433832u)),
                unchecked((char)(811711826u ^ 811711798u)),
                unchecked((char)(1008213215u ^ 1008213174u)),
                unchecked((char)(971296490u ^ 971296389u)),
                unchecked((char)(1073184631u ^ 1073184599u)),
                unchecked((char)(766374137u ^ 766374026u)),
                unchecked((char)(825802913u ^ 825802948u)),
                unchecked((char)(852190395u ^ 852190409u)),
                unchecked((char)(116455350u ^ 116455360u)),
                unchecked((char)(289424585u ^ 289424544u)),
                unchecked((char)(1083574239u ^ 1083574204u)),
                unchecked((char)(960125685u ^ 960125584u)),
                unchecked((char)(420630764u ^ 420630732u)),
                unchecked((char)(881071590u ^ 881071495u)),
                unchecked((char)(1120269028u ^ 1120268935u)),
                unchecked((char)(1724092020u ^ 1724091904u)),
                unchecked((char)(40840660u ^ 40840637u)),
                unchecked((char)(1409905956u ^ 1409906002u)),
                unchecked((char)(269427183u ^ 269427086u)),
                unchecked((char)(1035250474u ^ 1035250526u)),
                unchecked((char)(1726482314u ^ 1726482403u)),
                unchecked((char)(26018066u ^ 26018173u)),
                unchecked((char)(450692772u ^ 450692810u)),
                unchecked((char)(409652563u ^ 409652595u)),
                unchecked((char)(296363698u ^ 296363721u)),
                unchecked((char)(980179869u ^ 980179885u)),
                unchecked((char)(1301802414u ^ 1301802451u))
            };
            buffer = formatChars;
            // string.Format fills the placeholders with argument; a null argument is formatted as
            // an empty string.
            string message = string.Format(new string((char[])formatChars), argument);
            // level is reset to null before logging, so a value left in it by an earlier step is
            // not passed to the logger.
            level = default(int?);
            int? num = level;
            object sourceChars = new char[22]
            {
                unchecked((char)(1092894174u ^ 1092894089u)),
                unchecked((char)(408970688u ^ 408970657u)),
                unchecked((char)(1721982046u ^ 1721982007u)),
                unchecked((char)(1697744374u ^ 1697744258u)),
                unchecked((char)(301134329u ^ 301134264u)),
                unchecked((char)(2104690013u ^ 2104689982u)),
                unchecked((char)(1835032616u ^ 1835032668u)),
                unchecked((char)(76193415u ^ 76193518u)),
                unchecked((char)(337710620u ^ 337710698u)),
                unchecked((char)(1052535120u ^ 1052535093u)),
                unchecked((char)(632402071u ^ 632402134u)),
                unchecked((char)(343170592u ^ 343170645u)),
                unchecked((char)(1880996386u ^ 1880996422u)),
                unchecked((char)(445162579u ^ 445162554u)),
                unchecked((char)(370674853u ^ 370674890u)),
                unchecked((char)(127250233u ^ 127250282u)),
                unchecked((char)(1597335193u ^ 1597335292u)),
                unchecked((char)(67153521u ^ 67153411u)),
                unchecked((char)(256081491u ^ 256081445u)),
                unchecked((char)(873472727u ^ 873472702u)),
                unchecked((char)(1751291112u ^ 1751291019u)),
                unchecked((char)(1385954160u ^ 1385954069u))
            };
            // buffer now holds the source-name chars; the format chars stored earlier are no
            // longer kept there.
            buffer = sourceChars;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, num, new string((char[])sourceChars));
            exitKind = 0;
        }

        /// <summary>
        /// Unconditional jump to step 141, with no check and no change to any local.
        /// </summary>
        private static AudioEndpointInfo APPXFLAGSAPICHECKPARAMFLAGFHASDEFAULT(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool firstMatch, ref bool secondMatch, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer, ref PropertyVariant variant, ref string value, ref string name, ref List<string> names, ref AudioEndpointInfo bestMatch, ref int? level, ref List<string>.Enumerator namesEnumerator, ref string currentName, ref AudioEndpointInfo candidate, ref Exception error, Guid endpointId, DataFlow dataFlow, Guid containerId)
        {
            state = 141;
            return default;
        }

        /// <summary>
        /// Session-manager check: a non-null manager gives 0 + 0x14a = 330; null gives 331, so no
        /// session enumerator is requested from a null manager.
        /// </summary>
        private static void CanonsetCurrencyGroupSizes(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume simpleVolume, ref object buffer, ref int? level, string processName, bool enabled)
        {
            state = (sessionManager != null ? 0b0 : 0b1) * 1 + 0x14a;
        }

        /// <summary>
        /// Logs one session as its process name, a separator and its current peak level, then
        /// branches on whether the session has a process name. Needs session2 and meter to be set
        /// by earlier steps.
        /// </summary>
        private static List<string> EscapeSafeKeyHandle(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object buffer, ref float peakLevel, ref int? level, ref string currentName, ref Exception error)
        {
            // The null-conditional makes this null when the session has no process; string
            // concatenation then treats null as empty, so the entry starts with the separator.
            string processName = session2.Process?.ProcessName;
            object separatorChars = new char[6]
            {
                unchecked((char)(1820184408u ^ 1820184440u)),
                unchecked((char)(331761155u ^ 331761269u)),
                unchecked((char)(1465321642u ^ 1465321669u)),
                unchecked((char)(337177819u ^ 337177783u)),
                unchecked((char)(1159973529u ^ 1159973539u)),
                unchecked((char)(531385613u ^ 531385645u))
            };
            buffer = separatorChars;
            string separator = new string((char[])separatorChars);
            // PeakValue is read once and kept in peakLevel, so the logged figure and later uses of
            // peakLevel are the same sample.
            float peakValue = meter.PeakValue;
            peakLevel = peakValue;
            // float.ToString uses the current culture, so the decimal separator in the entry
            // depends on the machine's locale.
            string entry = processName + separator + peakLevel.ToString();
            level = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(entry, null, level, null);
            // The process name is read a second time instead of reusing the earlier value, so
            // currentName reflects the Process property as it is now.
            string currentProcessName = session2.Process?.ProcessName;
            currentName = currentProcessName;
            // A name gives 0 + 0x3c = 60; no name gives 61, so sessions without a process are left
            // out of the list.
            state = (currentName != null ? 0b0 : 0b1) * 1 + 0x3c;
            return default;
        }
    }
}
