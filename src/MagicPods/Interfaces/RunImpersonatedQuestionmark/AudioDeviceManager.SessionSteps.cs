/*
 * Holds single steps of the larger audio routines in the static AudioDeviceManager class, built on
 * the CSCore Core Audio wrappers. Each private static method runs one small piece of work, such as
 * creating a device enumerator, taking a session's volume interface, reading a peak meter,
 * disposing a session enumerator, adding a device to a map or writing a log line. It then either
 * writes the next state number or sets action and target for its caller. Steps of one routine
 * share one parameter list, and working values such as the enumerator, device, session, volume,
 * buffer and pid are passed by ref, so a value stored in one step is there for the next. Most
 * return values are placeholders (null, 0f, false). The steps that hand back the collected names,
 * the endpoint map, the string result or the device store that value in the same step that sets
 * action.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using CSCore.CoreAudioAPI;
using CSCore.Win32;
using KeyValuePair = System.Collections.Generic.KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>;

namespace MagicPods.Interfaces.RunImpersonatedQuestionmark
{
    internal static partial class AudioDeviceManager
    {
        /// <summary>
        /// Step of the endpoint lookup routine that decides between two successors depending on
        /// whether the current device is both default and active.
        /// </summary>
        private static AudioEndpointInfo StateManagerRunningStategetXmlTypeName(ref int state, ref int action, ref int target, Exception exception, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool isDefault, ref bool isActive, ref IEnumerator<KeyValuePair> properties, ref KeyValuePair property, ref object buffer, ref PropertyVariant value, ref string name, ref string id, ref List<string> ids, ref AudioEndpointInfo info, ref int? pid, ref List<string>.Enumerator idEnumerator, ref string currentId, ref AudioEndpointInfo result, ref Exception error, Guid endpointId, DataFlow dataFlow, Guid contextId)
        {
            bool flag = isDefault && isActive;

            // Chooses the successor without a branch: when isDefault and isActive are both true
            // the state is 126 + 1 = 127; if either is false it is 126. The null returned below
            // carries nothing; this step's only outcome is the state write.
            state = 126 + (flag ? 1 : 0) * 1;

            return null;
        }

        /// <summary>
        /// Step of the session-volume routine that obtains the volume control for the given
        /// session.
        /// </summary>
        private static void AllocCoTaskMemBackPropAction(ref int state, ref int action, ref int target, Exception exception, ref SimpleAudioVolume volume, ref int retry, ref int index, ref float level, ref int step, AudioSessionControl session, float newVolume)
        {
            // QueryInterface asks the session's COM object for its SimpleAudioVolume interface.
            // Storing it in the ref parameter lets a later step, such as the one that writes
            // MasterVolume, use it without querying again.
            SimpleAudioVolume simpleAudioVolume = session.QueryInterface<SimpleAudioVolume>();

            volume = simpleAudioVolume;

            state = 277;
        }

        /// <summary>
        /// Step that makes the default device the working device for the session-manager routine.
        /// </summary>
        private static AudioSessionManager2 VTNULLgetFormatProvider(ref int state, ref int action, ref int target, Exception exception, ref MMDevice defaultDevice, ref MMDevice device, ref AudioSessionManager2 manager, DataFlow dataFlow)
        {
            // Copies the reference, not the device, so device and defaultDevice now name the same
            // MMDevice instance before control moves on to state 44.
            MMDevice mMDevice = defaultDevice;

            device = mMDevice;

            state = 44;

            return null;
        }

        /// <summary>
        /// Step that logs which process owns the current session and then starts a worker thread on
        /// the shared closure object.
        /// </summary>
        private static void getSourceResourceTypeResourcesDependency(ref int state, ref int action, ref int target, Exception exception, ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AppendCharHaveDate closure, ref AudioSessionControl2 session, ref object buffer, ref int? pid, List<string> processNames)
        {
            // The character array is kept in buffer and turned into a string that serves as the
            // composite format for the message, filled with two arguments: the process id and the
            // process name.
            char[] format = new char[]
            {
                unchecked ((char) (16981719U ^ 16981637U)),
                unchecked ((char) (643853717U ^ 643853808U)),
                unchecked ((char) (605110929U ^ 605111010U)),
                unchecked ((char) (1180173349U ^ 1180173393U)),
                unchecked ((char) (1355963002U ^ 1355962901U)),
                unchecked ((char) (1707451993U ^ 1707451947U)),
                unchecked ((char) (1197760538U ^ 1197760639U)),
                unchecked ((char) (421320316U ^ 421320284U)),
                unchecked ((char) (1355180965U ^ 1355181011U)),
                unchecked ((char) (1757304069U ^ 1757304170U)),
                unchecked ((char) (335202522U ^ 335202486U)),
                unchecked ((char) (1300271065U ^ 1300271020U)),
                unchecked ((char) (90273038U ^ 90273123U)),
                unchecked ((char) (1194749972U ^ 1194750065U)),
                unchecked ((char) (723393613U ^ 723393645U)),
                unchecked ((char) (384745603U ^ 384745720U)),
                unchecked ((char) (1089476210U ^ 1089476162U)),
                unchecked ((char) (659788732U ^ 659788737U)),
                unchecked ((char) (1794177692U ^ 1794177702U)),
                unchecked ((char) (336098824U ^ 336098931U)),
                unchecked ((char) (1287997358U ^ 1287997343U)),
                unchecked ((char) (613338811U ^ 613338822U)),
            };

            buffer = format;

            Process process = session.Process;

            int? processId;

            // When the session has no Process, processId stays null. string.Format renders a null
            // argument as empty text, so the message is still built instead of throwing.
            if (process == null)
            {
                pid = null;

                processId = pid;
            }
            else
            {
                processId = process.Id;
            }

            // Process is read again with the null-conditional operator, so a session without a
            // process gives a null name rather than a NullReferenceException.
            string message = string.Format(new string(format), processId, session.Process?.ProcessName);

            // pid is cleared after formatting. Whatever process id went into the message, the
            // third LogInfo argument below is always null.
            pid = null;

            char[] source = new char[]
            {
                unchecked ((char) (68098274U ^ 68098211U)),
                unchecked ((char) (233934861U ^ 233934968U)),
                unchecked ((char) (1542436881U ^ 1542436981U)),
                unchecked ((char) (1426121430U ^ 1426121407U)),
                unchecked ((char) (406257190U ^ 406257225U)),
                unchecked ((char) (1552212880U ^ 1552212947U)),
                unchecked ((char) (1133894432U ^ 1133894479U)),
                unchecked ((char) (365599351U ^ 365599257U)),
                unchecked ((char) (1930163215U ^ 1930163323U)),
                unchecked ((char) (1968989431U ^ 1968989317U)),
                unchecked ((char) (769742106U ^ 769742197U)),
                unchecked ((char) (1171447541U ^ 1171447449U)),
            };

            buffer = source;

            // The second character array becomes the fourth LogInfo argument. The error-logging
            // step for data flows passes null in that position instead.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, pid, new string(source));

            // The thread is started and not joined. This step returns at once with action 5 and
            // target 263 while the closure's method runs on its own thread, so the two may
            // overlap.
            new Thread(closure.RevokeObjectBoundContravariant).Start();

            action = 5;

            target = 263;
        }

        /// <summary>
        /// Step of the endpoint routine that logs an error naming the data flow and ends with a
        /// null endpoint.
        /// </summary>
        private static AudioEndpointInfo ChineseEraGetUtcOffset(ref int state, ref int action, ref int target, Exception exception, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool isDefault, ref bool isActive, ref IEnumerator<KeyValuePair> properties, ref KeyValuePair property, ref object buffer, ref PropertyVariant value, ref string name, ref string id, ref List<string> ids, ref AudioEndpointInfo info, ref int? pid, ref List<string>.Enumerator idEnumerator, ref string currentId, ref AudioEndpointInfo result, ref Exception error, Guid endpointId, DataFlow dataFlow, Guid contextId)
        {
            char[] format = new char[]
            {
                unchecked ((char) (597650854U ^ 597650919U)),
                unchecked ((char) (1207793520U ^ 1207793413U)),
                unchecked ((char) (1624095705U ^ 1624095677U)),
                unchecked ((char) (633609085U ^ 633608980U)),
                unchecked ((char) (497680594U ^ 497680573U)),
                unchecked ((char) (168484530U ^ 168484498U)),
                unchecked ((char) (330320545U ^ 330320580U)),
                unchecked ((char) (238395010U ^ 238395116U)),
                unchecked ((char) (1001751867U ^ 1001751903U)),
                unchecked ((char) (1727867915U ^ 1727868027U)),
                unchecked ((char) (235395110U ^ 235395145U)),
                unchecked ((char) (759546023U ^ 759546062U)),
                unchecked ((char) (1271596886U ^ 1271596856U)),
                unchecked ((char) (1681876738U ^ 1681876854U)),
                unchecked ((char) (1207763016U ^ 1207763048U)),
                unchecked ((char) (1257408704U ^ 1257408686U)),
                unchecked ((char) (1868485854U ^ 1868485809U)),
                unchecked ((char) (915123153U ^ 915123109U)),
                unchecked ((char) (1786311855U ^ 1786311823U)),
                unchecked ((char) (229264637U ^ 229264539U)),
                unchecked ((char) (381207863U ^ 381207896U)),
                unchecked ((char) (1666395641U ^ 1666395532U)),
                unchecked ((char) (187478670U ^ 187478752U)),
                unchecked ((char) (1823884952U ^ 1823885052U)),
                unchecked ((char) (49574927U ^ 49574959U)),
                unchecked ((char) (51477929U ^ 51477970U)),
                unchecked ((char) (821860675U ^ 821860723U)),
                unchecked ((char) (1545845505U ^ 1545845628U)),
            };

            buffer = format;

            // Only one argument, the DataFlow value, fills this format, which is built from the
            // preceding character array.
            string message = string.Format(new string(format), dataFlow);

            pid = null;

            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, pid, null);

            // Sets action 0 together with the null return, so no AudioEndpointInfo is produced on
            // this path.
            action = 0;

            return null;
        }

        /// <summary>
        /// Step of the property-reading routine that only records action 4 with target 168; it
        /// touches no device state.
        /// </summary>
        private static string IsSurrogatePairXor(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref int? pid, ref MMDeviceEnumerator enumerator, ref IEnumerator<KeyValuePair> properties, ref KeyValuePair property, ref PropertyVariant value, ref string result, ref Exception error, string deviceId)
        {
            action = 4;

            target = 168;

            return null;
        }

        /// <summary>
        /// Step that hands back the working device. result holds the same reference as device, and
        /// action 10 is set in the same step.
        /// </summary>
        private static MMDevice getHasFlushedFinalBlockIsObjectOutOfContext(ref int state, ref int action, ref int target, Exception exception, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref object buffer, ref int? pid, DataFlow dataFlow)
        {
            MMDevice result = device;

            action = 10;

            return result;
        }

        /// <summary>
        /// Pure transfer step in the session-name routine: action 4 with target 78, no data
        /// changes.
        /// </summary>
        private static List<string> VarEnumgetPosition(ref int state, ref int action, ref int target, Exception exception, ref List<string> result, ref AudioSessionManager2 manager, ref List<string> names, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object buffer, ref float peak, ref int? pid, ref string name, ref Exception error)
        {
            action = 4;

            target = 78;

            return null;
        }

        /// <summary>
        /// Step that releases the session enumerator of the session-name routine.
        /// </summary>
        private static List<string> ContractFailureKindgetNamedArguments(ref int state, ref int action, ref int target, Exception exception, ref List<string> result, ref AudioSessionManager2 manager, ref List<string> names, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object buffer, ref float peak, ref int? pid, ref string name, ref Exception error)
        {
            // After Dispose, any later step that reads sessions or its enumerator would be working
            // with a disposed object, so this belongs after the last session has been visited.
            sessions.Dispose();

            action = 3;

            return null;
        }

        /// <summary>
        /// Step of the volume-reading routine that checks whether an endpoint volume interface was
        /// obtained.
        /// </summary>
        private static float getUserClaimsdIsSecurityTransparent(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref MMDevice defaultDevice, ref MMDevice device, ref AudioEndpointVolume endpointVolume, ref float volume, string deviceId)
        {
            // State becomes 29 when endpointVolume exists and 30 when it is null, so the read of
            // the master level is only reached with a live interface.
            state = 29 + ((endpointVolume == null) ? 1 : 0) * 1;

            return 0f;
        }

        /// <summary>
        /// Step of the device-existence check that tests whether the enumerator was created.
        /// </summary>
        private static bool EncoderEvidence(ref int state, ref int action, ref int target, Exception exception, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref bool found, string deviceId)
        {
            // Yields 181 with an enumerator and 182 when enumerator is null.
            state = 181 + ((enumerator == null) ? 1 : 0) * 1;

            return false;
        }

        /// <summary>
        /// First step of the session-name collection that skips excluded names: it prepares an
        /// empty result list and a render-side session manager.
        /// </summary>
        private static List<string> AddGrouplpVarValue(ref int state, ref int action, ref int target, Exception exception, ref List<string> result, ref AudioSessionManager2 manager, ref List<string> names, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref GetRuntimeMethodsPrepareApplicationState closure, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref string name, ref object buffer, ref int? pid, List<string> excluded)
        {
            // The list is created before any session is examined, so the routine can return an
            // empty list rather than null when no session matches.
            result = new List<string>();

            // Only DataFlow.Render is requested, so sessions of capture devices never take part in
            // this collection.
            manager = InvokeGacIdentityPermission(DataFlow.Render);

            state = 215;

            return null;
        }

        /// <summary>
        /// Step that branches on whether a session manager was obtained.
        /// </summary>
        private static List<string> getCreationOptionsgetIdentifier(ref int state, ref int action, ref int target, Exception exception, ref List<string> result, ref AudioSessionManager2 manager, ref List<string> names, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object buffer, ref float peak, ref int? pid, ref string name, ref Exception error)
        {
            // Here a present manager adds one: non-null gives 53, null gives 52. This is the
            // reverse of the manager check in the process-name routine, where null adds one.
            state = 52 + ((manager != null) ? 1 : 0) * 1;

            return null;
        }

        /// <summary>
        /// Transfer step of the mute routine: sets action 4 and leaves every value as it was.
        /// </summary>
        private static void setVolumeLabelStoreTransactionData(ref int state, ref int action, ref int target, Exception exception, ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume volume, ref object buffer, ref int? pid, string processName, bool mute)
        {
            action = 4;
        }

        /// <summary>
        /// Step of the device-existence check reached when a matching device is seen.
        /// </summary>
        private static bool hashCodeFalse(ref int state, ref int action, ref int target, Exception exception, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref bool found, string deviceId)
        {
            // found is set before moving on with action 5 and target 184. The false returned here
            // is a placeholder; found holds the answer.
            found = true;

            action = 5;

            target = 184;

            return false;
        }

        /// <summary>
        /// Step of the process-name routine that checks the session manager.
        /// </summary>
        private static void StrongNameVTVOID(ref int state, ref int action, ref int target, Exception exception, ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AppendCharHaveDate closure, ref AudioSessionControl2 session, ref object buffer, ref int? pid, List<string> processNames)
        {
            // Yields 272 when a manager exists and 273 when it is null.
            state = 272 + ((manager == null) ? 1 : 0) * 1;
        }

        /// <summary>
        /// Step of the property-reading routine that checks the enumerator: 166 when present, 167
        /// when null.
        /// </summary>
        private static string SafeSerializationManagerWriteExtendedAttributes(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref int? pid, ref MMDeviceEnumerator enumerator, ref IEnumerator<KeyValuePair> properties, ref KeyValuePair property, ref PropertyVariant value, ref string result, ref Exception error, string deviceId)
        {
            state = 166 + ((enumerator == null) ? 1 : 0) * 1;

            return null;
        }

        /// <summary>
        /// Transfer step in the session-name routine: action 4 with target 65.
        /// </summary>
        private static List<string> getCurrencySymbolcImplTypes(ref int state, ref int action, ref int target, Exception exception, ref List<string> result, ref AudioSessionManager2 manager, ref List<string> names, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object buffer, ref float peak, ref int? pid, ref string name, ref Exception error)
        {
            action = 4;

            target = 65;

            return null;
        }

        /// <summary>
        /// Step of the session-volume routine that silences the session before further changes.
        /// </summary>
        private static void ReplaceStartsWith(ref int state, ref int action, ref int target, Exception exception, ref SimpleAudioVolume volume, ref int retry, ref int index, ref float level, ref int step, AudioSessionControl session, float newVolume)
        {
            // MasterVolume is a scalar from 0.0 to 1.0, so writing 0f mutes the session's level.
            // It needs the volume interface stored by the query step to be set first.
            volume.MasterVolume = 0f;

            action = 4;

            target = 286;
        }

        /// <summary>
        /// Step of the mute routine that obtains the volume control from the extended session
        /// object.
        /// </summary>
        private static void GetAvailableThreadsgetMemberType(ref int state, ref int action, ref int target, Exception exception, ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume volume, ref object buffer, ref int? pid, string processName, bool mute)
        {
            // The query is made on session2, the AudioSessionControl2 form, and the result is
            // stored for the steps that follow from state 307.
            volume = session2.QueryInterface<SimpleAudioVolume>();

            state = 307;
        }

        /// <summary>
        /// Transfer step of the process-name routine: action 4 only.
        /// </summary>
        private static void SEPLocalTimeMarkCreateFileBasedResourceManager(ref int state, ref int action, ref int target, Exception exception, ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AppendCharHaveDate closure, ref AudioSessionControl2 session, ref object buffer, ref int? pid, List<string> processNames)
        {
            action = 4;
        }

        /// <summary>
        /// Step of the process-name routine that tests the current session: 261 when one is
        /// present, 262 when it is null.
        /// </summary>
        private static void MemberListTypeNegate(ref int state, ref int action, ref int target, Exception exception, ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AppendCharHaveDate closure, ref AudioSessionControl2 session, ref object buffer, ref int? pid, List<string> processNames)
        {
            state = 261 + ((session == null) ? 1 : 0) * 1;
        }

        /// <summary>
        /// First step of the device lookup routine.
        /// </summary>
        private static MMDevice HasIdentitiesConstArray(ref int state, ref int action, ref int target, Exception exception, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref object buffer, ref int? pid, DataFlow dataFlow)
        {
            // A new MMDeviceEnumerator is created for each run of the routine and kept in the
            // shared ref slot, so later steps enumerate through this instance; control continues
            // at state 1.
            MMDeviceEnumerator mMDeviceEnumerator = new MMDeviceEnumerator();

            enumerator = mMDeviceEnumerator;

            state = 1;

            return null;
        }

        /// <summary>
        /// Final step of the excluding session-name routine: returns the names list with action 0.
        /// </summary>
        private static List<string> getCharsSerializedCert(ref int state, ref int action, ref int target, Exception exception, ref List<string> result, ref AudioSessionManager2 manager, ref List<string> names, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref GetRuntimeMethodsPrepareApplicationState closure, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref string name, ref object buffer, ref int? pid, List<string> excluded)
        {
            List<string> list = names;

            action = 0;

            return list;
        }

        /// <summary>
        /// Step that fetches the default render device and branches on whether one exists.
        /// </summary>
        private static string ISTOREENUMASSEMBLIESFLAGSgetFullVersion(ref int state, ref int action, ref int target, Exception exception, ref MMDevice device, ref object buffer, ref MMDevice current, ref string result)
        {
            device = setPersistKeyInCspDisposition(DataFlow.Render);

            // Yields 193 when a device was returned and 192 when it is null.
            state = 192 + ((device != null) ? 1 : 0) * 1;

            return null;
        }

        /// <summary>
        /// Step of the device-map routine that records one device and logs it.
        /// </summary>
        private static Dictionary<string, string> TimeZoneNotFoundExceptionIsCallback(ref int state, ref int action, ref int target, Exception exception, ref Dictionary<string, string> result, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref object buffer, ref int? pid, ref Exception error)
        {
            // Dictionary.Add throws ArgumentException if two devices report the same FriendlyName
            // and ArgumentNullException if the name is null, so duplicate or missing names stop
            // the map at this device.
            result.Add(device.FriendlyName, device.DeviceID);

            // This character array becomes a two-argument format filled below with the device's
            // friendly name and its id.
            char[] format = new char[]
            {
                unchecked ((char) (1326153292U ^ 1326153271U)),
                unchecked ((char) (231635017U ^ 231635065U)),
                unchecked ((char) (2028344099U ^ 2028344158U)),
                unchecked ((char) (678818174U ^ 678818142U)),
                unchecked ((char) (1372894052U ^ 1372894046U)),
                unchecked ((char) (1317331493U ^ 1317331461U)),
                unchecked ((char) (1671247932U ^ 1671247943U)),
                unchecked ((char) (197052211U ^ 197052162U)),
                unchecked ((char) (2062915499U ^ 2062915542U)),
            };

            buffer = format;

            string message = string.Format(new string(format), device.FriendlyName, device.DeviceID);

            pid = null;

            // pid was just set to null, so the log call receives no process id for device entries.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, pid, null);

            // After logging, action 4 with target 205 moves on to the next device.
            action = 4;

            target = 205;

            return null;
        }

        /// <summary>
        /// Step of the session-name routine that exposes the result list under names.
        /// </summary>
        private static List<string> SetCreationTimeUtcgetIsFamilyAndAssembly(ref int state, ref int action, ref int target, Exception exception, ref List<string> result, ref AudioSessionManager2 manager, ref List<string> names, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object buffer, ref float peak, ref int? pid, ref string name, ref Exception error)
        {
            // Only the reference is assigned, so names and result are the same List instance and
            // additions through either appear in both.
            names = result;

            action = 4;

            target = 85;

            return null;
        }

        /// <summary>
        /// Step of the volume-reading routine that reads the endpoint's master level.
        /// </summary>
        private static float getIsMarshalByRefgetModule(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref MMDevice defaultDevice, ref MMDevice device, ref AudioEndpointVolume endpointVolume, ref float volume, string deviceId)
        {
            // GetMasterVolumeLevelScalar gives the level as a 0.0 to 1.0 scalar, for example 0.5
            // for half volume. It is stored in volume, and the 0f returned is only a placeholder.
            volume = endpointVolume.GetMasterVolumeLevelScalar();

            action = 4;

            target = 34;

            return 0f;
        }

        /// <summary>
        /// Transfer step of the mute routine: action 4 only.
        /// </summary>
        private static void setEmbeddedUnknownValue(ref int state, ref int action, ref int target, Exception exception, ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume volume, ref object buffer, ref int? pid, string processName, bool mute)
        {
            action = 4;
        }

        /// <summary>
        /// Step of the property-reading routine that always continues at state 160 with no
        /// condition.
        /// </summary>
        private static string getParentFieldEnvironment(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref int? pid, ref MMDeviceEnumerator enumerator, ref IEnumerator<KeyValuePair> properties, ref KeyValuePair property, ref PropertyVariant value, ref string result, ref Exception error, string deviceId)
        {
            state = 160;

            return null;
        }

        /// <summary>
        /// Transfer step of the process-name routine with the same action 5 and target 263 as the
        /// logging step.
        /// </summary>
        private static void OrderSetCreationTimeUtc(ref int state, ref int action, ref int target, Exception exception, ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AppendCharHaveDate closure, ref AudioSessionControl2 session, ref object buffer, ref int? pid, List<string> processNames)
        {
            action = 5;

            target = 263;
        }

        /// <summary>
        /// Final step of the endpoint-map routine: hands back the accumulated dictionary with
        /// action 0.
        /// </summary>
        private static Dictionary<Guid, AudioEndpointInfo> RemoveAuditRuleIComparer(ref int state, ref int action, ref int target, ref Dictionary<Guid, AudioEndpointInfo> endpoints, ref AudioEndpointInfo info, ref AudioEndpointInfo current, Guid contextId)
        {
            Dictionary<Guid, AudioEndpointInfo> result = endpoints;

            action = 0;

            return result;
        }

        /// <summary>
        /// Step of the playing check that turns the meter's peak into a yes or no.
        /// </summary>
        private static bool AllLocalFilesSEPDate(ref int state, ref int action, ref int target, Exception exception, ref AudioMeterInformation meter, ref bool isPlaying, MMDevice device)
        {
            // Rounding to five decimals treats tiny peaks as silence. For example, 0.000004 rounds
            // to 0.00000 and gives false, while 0.000006 rounds to 0.00001 and gives true. The
            // false returned is a placeholder; isPlaying holds the answer.
            isPlaying = Math.Round((double)meter.PeakValue, 5) > 0.0;

            action = 5;

            target = 40;

            return false;
        }

        /// <summary>
        /// Final step of the property-reading routine: returns the stored string result with action
        /// 0.
        /// </summary>
        private static string EnumSByteTypeInfoApplicationDirectoryMembershipCondition(ref int state, ref int action, ref int target, Exception exception, ref object buffer, ref int? pid, ref MMDeviceEnumerator enumerator, ref IEnumerator<KeyValuePair> properties, ref KeyValuePair property, ref PropertyVariant value, ref string result, ref Exception error, string deviceId)
        {
            string text = result;

            action = 0;

            return text;
        }
    }
}
