/*
 * Holds single steps of the audio-device routines: finding an endpoint for a container and data
 * flow, collecting device names, listing all or filtered sessions, muting sessions, fading a
 * session's volume and gathering the endpoints of a container. Each step receives every local of
 * its routine by ref, does one action or one test, and hands control on only by writing the next
 * step number into state, or by setting exitKind (and often exitTarget) to leave a loop, a
 * protected block or the routine. Steps of one routine share one long parameter list, so a value
 * that one step sets, such as sessionManager or hardwareIdEnumerator, is what the next step reads.
 * GetEndpointsReturn is the only value-returning step here that yields anything but default; the
 * rest pass their results through the ref locals.
 */
using CSCore.CoreAudioAPI;
using CSCore.Win32;
using System;
using System.Collections.Generic;

namespace MagicPods.Interfaces.RunImpersonatedQuestionmark
{
    internal static partial class AudioDeviceManager
    {
        /// <summary>
        /// Sets exitKind 6 with exitTarget 149 and changes nothing else, so leaving the device loop
        /// depends wholly on the caller acting on that pair; the returned default carries no
        /// endpoint.
        /// </summary>
        private static AudioEndpointInfo FindEndpointLeaveLoop(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool found, ref bool matched, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object scratch, ref PropertyVariant value, ref string name, ref string description, ref List<string> hardwareIds, ref AudioEndpointInfo info, ref int? logLevel, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow flow, Guid deviceId)
        {
            exitKind = 6;
            exitTarget = 149;
            return default;
        }

        /// <summary>
        /// Picks 252 when no session manager was obtained and 253 otherwise; the test here is ==
        /// null, so the lower number is the null branch, the reverse of the != null checks in the
        /// other steps.
        /// </summary>
        private static void SetSessionsMutedCheckManager(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AppendCharHaveDate context, ref AudioSessionControl2 session, ref object scratch, ref int? logLevel, List<string> processNames)
        {
            state = sessionManager == null ? 252 : 253;
        }

        /// <summary>
        /// Releases the device enumerator and signals exitKind 5; enumerator must be non-null,
        /// since the cast and Dispose call throw a NullReferenceException otherwise, and no later
        /// step may use it.
        /// </summary>
        private static AudioEndpointInfo FindEndpointDisposeEnumerator(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool found, ref bool matched, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object scratch, ref PropertyVariant value, ref string name, ref string description, ref List<string> hardwareIds, ref AudioEndpointInfo info, ref int? logLevel, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow flow, Guid deviceId)
        {
            ((IDisposable)enumerator).Dispose();
            exitKind = 5;
            return default;
        }

        /// <summary>
        /// Last step of gathering a container's endpoints: hands back the same dictionary instance
        /// held in endpoints, not a copy, and sets exitKind 0.
        /// </summary>
        private static Dictionary<Guid, AudioEndpointInfo> GetEndpointsReturn(ref int state, ref int exitKind, ref int exitTarget, ref Dictionary<Guid, AudioEndpointInfo> endpoints, ref AudioEndpointInfo output, ref AudioEndpointInfo input, Guid containerId)
        {
            Dictionary<Guid, AudioEndpointInfo> result = endpoints;
            exitKind = 0;
            return result;
        }

        /// <summary>
        /// Asks for a session manager with DataFlow.Render as its argument and moves to 51; a null
        /// manager is not tested in this step.
        /// </summary>
        private static List<string> GetActiveSessionsCreateManager(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object scratch, ref float peak, ref int? logLevel, ref string processName, ref Exception error)
        {
            sessionManager = InvokeGacIdentityPermission(DataFlow.Render);
            state = 51;
            return default;
        }

        /// <summary>
        /// Splits on whether the endpoint carries any hardware IDs: an empty list goes to 99, one
        /// or more to 100; info and info.HardwareIds must both be non-null or the test throws.
        /// </summary>
        private static AudioEndpointInfo CheckEndpointHardwareIds(ref int state, ref int exitKind, ref int exitTarget, ref int index, ref AudioEndpointInfo info, ref object scratch, ref int? logLevel, Guid containerId, Guid deviceId, DataFlow flow)
        {
            state = info.HardwareIds.Count == 0 ? 99 : 100;
            return default;
        }

        /// <summary>
        /// A non-null devices sequence goes to 208 and a null one to 209, so no step is sent on to
        /// call members on a null reference.
        /// </summary>
        private static Dictionary<string, string> GetDeviceNamesCheckDevices(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref Dictionary<string, string> names, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref object scratch, ref int? logLevel, ref Exception error)
        {
            state = devices != null ? 208 : 209;
            return default;
        }

        /// <summary>
        /// Leaves the name-collection loop with exitKind 4 and exitTarget 213; no name is added and
        /// nothing is released here.
        /// </summary>
        private static Dictionary<string, string> GetDeviceNamesLeave(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref Dictionary<string, string> names, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref object scratch, ref int? logLevel, ref Exception error)
        {
            exitKind = 4;
            exitTarget = 213;
            return default;
        }

        /// <summary>
        /// A non-null sessions sequence goes to 266, a null one to 267.
        /// </summary>
        private static void SetSessionsMutedCheckSessions(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AppendCharHaveDate context, ref AudioSessionControl2 session, ref object scratch, ref int? logLevel, List<string> processNames)
        {
            state = sessions != null ? 266 : 267;
        }

        /// <summary>
        /// Tests the device enumerator before use: non-null goes to 16, null to 17.
        /// </summary>
        private static MMDevice GetDeviceCheckEnumerator(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref object scratch, ref int? logLevel, string deviceId)
        {
            state = enumerator != null ? 16 : 17;
            return default;
        }

        /// <summary>
        /// Records the current process name, then leaves with exitKind 4 toward target 65. List.Add
        /// keeps duplicates and accepts null, so two sessions of one process put its name in twice.
        /// </summary>
        private static List<string> GetActiveSessionsAddName(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object scratch, ref float peak, ref int? logLevel, ref string processName, ref Exception error)
        {
            names.Add(processName);
            exitKind = 4;
            exitTarget = 65;
            return default;
        }

        /// <summary>
        /// Leaves with exitKind 4 and exitTarget 82, the same kind as GetActiveSessionsAddName but
        /// a different target, and adds no name.
        /// </summary>
        private static List<string> GetActiveSessionsLeave(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object scratch, ref float peak, ref int? logLevel, ref string processName, ref Exception error)
        {
            exitKind = 4;
            exitTarget = 82;
            return default;
        }

        /// <summary>
        /// Prepares a fade of five steps: stepSize is the current MasterVolume scaled by target and
        /// split over steps. For a volume of 0.8 and a target of 0.5, stepSize is 0.8 * 0.5 / 5 =
        /// 0.08. volume must already be set, or reading MasterVolume throws; step starts at 0 and
        /// control goes to 281.
        /// </summary>
        private static void FadeSessionVolumeStart(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref SimpleAudioVolume volume, ref int steps, ref int delay, ref float stepSize, ref int step, AudioSessionControl session, float target)
        {
            steps = 5;
            delay = 100;
            _ = volume.MasterVolume;
            // steps was just set to 5, so this division is never by zero.
            stepSize = volume.MasterVolume * target / steps;
            step = 0;
            state = 281;
        }

        /// <summary>
        /// An empty containerId takes step 105, any other ID step 106.
        /// </summary>
        private static AudioEndpointInfo FindEndpointCheckContainerId(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool found, ref bool matched, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object scratch, ref PropertyVariant value, ref string name, ref string description, ref List<string> hardwareIds, ref AudioEndpointInfo info, ref int? logLevel, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow flow, Guid deviceId)
        {
            state = containerId == Guid.Empty ? 105 : 106;
            return default;
        }

        /// <summary>
        /// A non-null manager goes to 244, a null one to 245.
        /// </summary>
        private static List<string> GetFilteredSessionsCheckManager(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref GetRuntimeMethodsPrepareApplicationState context, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref string processName, ref object scratch, ref int? logLevel, List<string> filter)
        {
            state = sessionManager != null ? 244 : 245;
            return default;
        }

        /// <summary>
        /// Opens the session enumerator on the manager from GetActiveSessionsCreateManager and
        /// moves to 54; sessionManager must be non-null here, as this step calls it without a test.
        /// </summary>
        private static List<string> GetActiveSessionsEnumerate(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object scratch, ref float peak, ref int? logLevel, ref string processName, ref Exception error)
        {
            sessionEnumerator = sessionManager.GetSessionEnumerator();
            state = 54;
            return default;
        }

        /// <summary>
        /// One pass of the hardware-ID log loop: logs the current ID behind a short fixed prefix,
        /// then advances. The enumerator must already sit on an element when this step runs,
        /// because Current is read before MoveNext; a true MoveNext loops on to 134, false ends at
        /// 136.
        /// </summary>
        private static AudioEndpointInfo FindEndpointLogHardwareId(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool found, ref bool matched, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object scratch, ref PropertyVariant value, ref string name, ref string description, ref List<string> hardwareIds, ref AudioEndpointInfo info, ref int? logLevel, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow flow, Guid deviceId)
        {
            hardwareId = hardwareIdEnumerator.Current;
            // The prefix is built into a fresh char array on every pass and kept in scratch.
            var prefix = new char[4];
            scratch = prefix;
            prefix[0] = (char)(956381327u ^ 956381359u);
            prefix[1] = (char)(1972740104u ^ 1972740136u);
            prefix[2] = (char)(1639555195u ^ 1639555163u);
            prefix[3] = (char)(668366548u ^ 668366580u);
            string message = string.Concat(new string(prefix), hardwareId);
            // logLevel is cleared to null before the call, so no level set by an earlier step is
            // passed on.
            logLevel = null;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logLevel, null);
            state = hardwareIdEnumerator.MoveNext() ? 134 : 136;
            return default;
        }

        /// <summary>
        /// Compares the property ID; step 119 compared the format GUID.
        /// </summary>
        private static AudioEndpointInfo FindEndpointMatchProperty(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool found, ref bool matched, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object scratch, ref PropertyVariant value, ref string name, ref string description, ref List<string> hardwareIds, ref AudioEndpointInfo info, ref int? logLevel, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow flow, Guid deviceId)
        {
            // A PropertyKey is only matched when both its format GUID and its ID agree, so passing
            // this ID test sends the property on to 121 as the wanted one, and failing it sends
            // control to 125.
            int propertyId = property.Key.PropertyID;
            // knownKeys maps names to PropertyKey values; the indexer below throws
            // KeyNotFoundException if the built name is missing from it.
            Dictionary<string, PropertyKey> knownKeys = NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.DelegategetHasDefaultValue.GetObjectParamGetRegisteredActivatedServiceTypes;
            // The 33-character lookup name is assembled into a new array on every call and kept in
            // scratch.
            var keyName = new char[33];
            scratch = keyName;
            keyName[0] = (char)(1895509978u ^ 1895509918u);
            keyName[1] = (char)(690188535u ^ 690188466u);
            keyName[2] = (char)(1555106547u ^ 1555106469u);
            keyName[3] = (char)(1887930829u ^ 1887930781u);
            keyName[4] = (char)(626943843u ^ 626943784u);
            keyName[5] = (char)(1605060978u ^ 1605060919u);
            keyName[6] = (char)(75637479u ^ 75637438u);
            keyName[7] = (char)(1902992005u ^ 1902992090u);
            keyName[8] = (char)(1485400316u ^ 1485400253u);
            keyName[9] = (char)(2004161371u ^ 2004161326u);
            keyName[10] = (char)(1505949508u ^ 1505949472u);
            keyName[11] = (char)(173818659u ^ 173818698u);
            keyName[12] = (char)(2128421440u ^ 2128421423u);
            keyName[13] = (char)(1933063092u ^ 1933063153u);
            keyName[14] = (char)(1012108756u ^ 1012108730u);
            keyName[15] = (char)(793741246u ^ 793741274u);
            keyName[16] = (char)(489059208u ^ 489059320u);
            keyName[17] = (char)(514496680u ^ 514496711u);
            keyName[18] = (char)(119347601u ^ 119347704u);
            keyName[19] = (char)(2088269522u ^ 2088269500u);
            keyName[20] = (char)(827198143u ^ 827198155u);
            keyName[21] = (char)(1969960390u ^ 1969960345u);
            keyName[22] = (char)(1480419784u ^ 1480419714u);
            keyName[23] = (char)(1430042203u ^ 1430042170u);
            keyName[24] = (char)(602550090u ^ 602550057u);
            keyName[25] = (char)(2068267329u ^ 2068267306u);
            keyName[26] = (char)(1267612678u ^ 1267612757u);
            keyName[27] = (char)(2034420904u ^ 2034420957u);
            keyName[28] = (char)(130077909u ^ 130077879u);
            keyName[29] = (char)(842842546u ^ 842842598u);
            keyName[30] = (char)(376549034u ^ 376549075u);
            keyName[31] = (char)(2017937577u ^ 2017937625u);
            keyName[32] = (char)(1364920979u ^ 1364921078u);
            state = propertyId == knownKeys[new string(keyName)].PropertyID ? 121 : 125;
            return default;
        }

        /// <summary>
        /// Looks up the render-flow endpoint for containerId; a found endpoint goes to 92 and null
        /// goes to 93, while input is left untouched by this step.
        /// </summary>
        private static Dictionary<Guid, AudioEndpointInfo> GetEndpointsFindRender(ref int state, ref int exitKind, ref int exitTarget, ref Dictionary<Guid, AudioEndpointInfo> endpoints, ref AudioEndpointInfo output, ref AudioEndpointInfo input, Guid containerId)
        {
            output = ICustomFormattergetDynamicBase(containerId, NAudio.CoreAudioApi.AddResourcePushi.CountedUtfXmlNonSerializedAttribute.getSettingsFindMethod, DataFlow.Render);
            state = output != null ? 92 : 93;
            return default;
        }

        /// <summary>
        /// A non-null volume goes to 312, a null one to 313.
        /// </summary>
        private static void SetSessionMuteCheckVolume(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume volume, ref object scratch, ref int? logLevel, string processName, bool mute)
        {
            state = volume != null ? 312 : 313;
        }

        /// <summary>
        /// A non-null sessions sequence goes to 238, a null one to 239.
        /// </summary>
        private static List<string> GetFilteredSessionsCheckSessions(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref GetRuntimeMethodsPrepareApplicationState context, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref string processName, ref object scratch, ref int? logLevel, List<string> filter)
        {
            state = sessions != null ? 238 : 239;
            return default;
        }

        /// <summary>
        /// Moves to 126 without reading or changing any other local.
        /// </summary>
        private static AudioEndpointInfo FindEndpointNextProperty(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool found, ref bool matched, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object scratch, ref PropertyVariant value, ref string name, ref string description, ref List<string> hardwareIds, ref AudioEndpointInfo info, ref int? logLevel, ref List<string>.Enumerator hardwareIdEnumerator, ref string hardwareId, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow flow, Guid deviceId)
        {
            state = 126;
            return default;
        }

        /// <summary>
        /// Gets the AudioSessionControl2 interface of the current session, which exposes the owning
        /// Process that the other session steps read, and moves to 59; session must be non-null.
        /// </summary>
        private static List<string> GetActiveSessionsQuerySession(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref object scratch, ref float peak, ref int? logLevel, ref string processName, ref Exception error)
        {
            session2 = ((ComObject)session).QueryInterface<AudioSessionControl2>();
            state = 59;
            return default;
        }

        /// <summary>
        /// Reads the owning process name with a null-conditional, so a session without a Process
        /// yields null and goes to 226 instead of throwing; a real name goes to 225. session2
        /// itself must be non-null.
        /// </summary>
        private static List<string> GetFilteredSessionsReadProcessName(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref GetRuntimeMethodsPrepareApplicationState context, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref string processName, ref object scratch, ref int? logLevel, List<string> filter)
        {
            processName = session2.Process?.ProcessName;
            state = processName != null ? 225 : 226;
            return default;
        }

        /// <summary>
        /// Releases the session's volume control and sets exitKind 4; it must come after the last
        /// use of volume, and volume must be non-null or the call throws.
        /// </summary>
        private static void SetSessionMuteDisposeVolume(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume volume, ref object scratch, ref int? logLevel, string processName, bool mute)
        {
            ((IDisposable)volume).Dispose();
            exitKind = 4;
        }

        /// <summary>
        /// Leaves with exitKind 6 and exitTarget 235 and does not change names.
        /// </summary>
        private static List<string> GetFilteredSessionsLeave(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref GetRuntimeMethodsPrepareApplicationState context, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref string processName, ref object scratch, ref int? logLevel, List<string> filter)
        {
            exitKind = 6;
            exitTarget = 235;
            return default;
        }

        /// <summary>
        /// Ends the fade with exitKind 3; volume is not disposed in this step.
        /// </summary>
        private static void FadeSessionVolumeLeave(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref SimpleAudioVolume volume, ref int steps, ref int delay, ref float stepSize, ref int step, AudioSessionControl session, float target)
        {
            exitKind = 3;
        }

        /// <summary>
        /// Keeps a session only when its process name is in filter. List.Contains uses the default
        /// string equality, which is case-sensitive, so a filter entry "player" does not match a
        /// process named "Player". A match goes to 227, anything else to 224. The name is read
        /// again from session2.Process rather than from processName, and a session without a
        /// Process passes null, which matches only if filter holds null. filter must be non-null.
        /// </summary>
        private static List<string> GetFilteredSessionsMatchProcess(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref GetRuntimeMethodsPrepareApplicationState context, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref string processName, ref object scratch, ref int? logLevel, List<string> filter)
        {
            state = filter.Contains(session2.Process?.ProcessName) ? 227 : 224;
            return default;
        }

        /// <summary>
        /// Returns to 263 unconditionally.
        /// </summary>
        private static void SetSessionsMutedNext(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AppendCharHaveDate context, ref AudioSessionControl2 session, ref object scratch, ref int? logLevel, List<string> processNames)
        {
            state = 263;
        }

        /// <summary>
        /// Finishes with exitKind 4 and leaves exitTarget as an earlier step set it.
        /// </summary>
        private static List<string> GetFilteredSessionsFinish(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref List<string> names, ref AudioSessionManager2 sessionManager, ref List<string> result, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref GetRuntimeMethodsPrepareApplicationState context, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref string processName, ref object scratch, ref int? logLevel, List<string> filter)
        {
            exitKind = 4;
            return default;
        }

        /// <summary>
        /// A non-null session enumerator goes to 327, a null one to 328.
        /// </summary>
        private static void SetSessionMuteCheckEnumerator(ref int state, ref int exitKind, ref int exitTarget, Exception caught, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref SimpleAudioVolume volume, ref object scratch, ref int? logLevel, string processName, bool mute)
        {
            state = sessionEnumerator != null ? 327 : 328;
        }
    }
}
