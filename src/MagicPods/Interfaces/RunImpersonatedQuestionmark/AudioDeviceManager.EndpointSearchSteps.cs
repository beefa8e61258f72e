/*
 * Finds Core Audio endpoints and sessions through CSCore and logs how the search went. The steps
 * create a device enumerator, take the default endpoint or walk every endpoint of a data flow,
 * read device properties as strings, open session iterators and peak meters, compare a session's
 * volume against a level, and log timings and failures. Each static method does one small step on
 * locals that the caller passes by ref, so a value one step writes (enumerator, device, property
 * iterator, buffer, code) is what a later step reads. Steps do not call each other; they write a
 * successor number into state, or set leaveState and handlerState, often using arithmetic on a
 * condition to choose between two numbers. Only GetKeyAlgorithmParametersStringModeCNS and
 * PushrPop return a meaningful value; the other steps return default or nothing.
 */
using CSCore.CoreAudioAPI;
using CSCore.Win32;
using System;
using System.Collections.Generic;
using MagicPods.Interfaces.RunImpersonatedQuestionmark;
namespace MagicPods.Interfaces.RunImpersonatedQuestionmark
{
    internal static partial class AudioDeviceManager
    {
        /// <summary>
        /// Loop test for the volume steps. It compares counter against limit and leaves the other
        /// ref values as they are, so index, level and volume keep whatever earlier steps stored.
        /// </summary>
        private static void setSponsorshipTimeoutRemoteLogonIdSid(ref int state, ref int leaveState, ref int handlerState,
            Exception caught,
            ref SimpleAudioVolume volume, ref int limit, ref int index, ref float level, ref int counter,
            AudioSessionControl session, float volumeLevel)
        {
            // If counter is below limit, the step yields 1 * -4 + 282 = 278. Once counter reaches
            // or passes limit, the product is 0 and state is 282, so equal values count as
            // finished.
            state = (counter < limit ? 1 : 0) * -4 + 282;
        }

        /// <summary>
        /// Checks whether a session enumerator was obtained before session names are collected.
        /// result, names and excluded are only passed along, and the return value is default.
        /// </summary>
        private static List<string> ProcessorArchitectureAMDTraceOperationCreation(ref int state, ref int leaveState,
            ref int handlerState, Exception caught, ref List<string> result, ref AudioSessionManager2 sessionManager,
            ref List<string> names, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions,
            ref GetRuntimeMethodsPrepareApplicationState closure, ref AudioMeterInformation meter,
            ref AudioSessionControl2 session2, ref string name, ref object buffer, ref int? code,
            List<string> excluded)
        {
            // A non-null enumerator gives 0 * 1 + 241 = 241, and null gives 242.
            // UserHasCustomAttribute calls GetEnumerator on it without a check, so only the
            // non-null case can safely lead there.
            state = (sessionEnumerator != null ? 0 : 1) * 1 + 241;
            return default;
        }

        /// <summary>
        /// Opens the peak meter for the given device and stores it in the shared meter slot. result
        /// is not assigned.
        /// </summary>
        private static bool USEnglishTypeNameBuilder(ref int state, ref int leaveState, ref int handlerState,
            Exception caught,
            ref AudioMeterInformation meter, ref bool result, MMDevice device)
        {
            // FromDevice activates the meter on the endpoint, and this step does not catch any
            // exception it throws.
            AudioMeterInformation meterInfo =
                AudioMeterInformation.FromDevice(device);
            meter = meterInfo;

            // Fixed successor 36, with no branch.
            state = 36;
            return default;
        }

        /// <summary>
        /// Guard on the property iterator of the endpoint being inspected.
        /// </summary>
        private static AudioEndpointInfo ListDictionaryInternalGetSByte(ref int state, ref int leaveState,
            ref int handlerState, Exception caught, ref MMDeviceEnumerator deviceEnumerator,
            ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool isMatch, ref bool found,
            ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties,
            ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer, ref PropertyVariant value,
            ref string propertyName,
            ref string deviceName, ref List<string> nameParts, ref AudioEndpointInfo endpoint, ref int? code,
            ref List<string>.Enumerator namePartEnumerator, ref string namePart, ref AudioEndpointInfo result,
            ref Exception error, Guid containerId, DataFlow dataFlow, Guid defaultId)
        {
            // A non-null iterator goes to 129 and a null one to 130. GetStreamRFCPattern disposes
            // properties without a check, so a null iterator must not reach it.
            state = (properties != null ? 0 : 1) * 1 + 129;
            return default;
        }

        /// <summary>
        /// Advances the session iterator while sessions are matched against processName to mute or
        /// unmute.
        /// </summary>
        private static void IsSecuritySafeCriticalDoubleArray(ref int state, ref int leaveState, ref int handlerState,
            Exception caught,
            ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions,
            ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2,
            ref SimpleAudioVolume volume, ref object buffer, ref int? code, string processName,
            bool mute)
        {
            // If MoveNext returns true, state is 1 * -20 + 322 = 302, the per-session path; if
            // false, state is 322, after the loop. MoveNext also shifts sessions.Current, so an
            // extra call here would skip a session.
            state = (sessions.MoveNext() ? 1 : 0) * -20 + 322;
        }

        /// <summary>
        /// First step of resolving a device by deviceId. It creates the enumerator that later steps
        /// use and does not look up the device itself.
        /// </summary>
        private static MMDevice getIdentifierPeek(ref int state, ref int leaveState, ref int handlerState,
            Exception caught,
            ref MMDeviceEnumerator deviceEnumerator, ref MMDevice device, ref object buffer, ref int? code, string deviceId)
        {
            // The enumerator goes into deviceEnumerator so that
            // setPersistKeyInCspStoreOperationScavenge and MaxChunkSizeConstructionResponse can
            // read it. Both call it without a null check.
            MMDeviceEnumerator enumerator = new MMDeviceEnumerator();
            deviceEnumerator = enumerator;

            state = 11;
            return default;
        }

        /// <summary>
        /// Logs how long a named operation took. It formats a message from operation and the time
        /// elapsed since startTime, writes it at info level, then sets only leaveState.
        /// </summary>
        private static void TaskCanceledExceptionServerContextTerminatorSink(ref int state, ref int leaveState,
            ref int handlerState, ref
            DateTime startTime, ref object buffer, ref int? code, string operation)
        {
            // The 39-character format text is built in the shared buffer one character at a time.
            // buffer is reused for the category text below, so the string must be created from it
            // before it is replaced.
            object format = new char[39];
            buffer = format;

            ((char[]) buffer)[0] = (char) (1932581083u ^ 1932581018u);
            ((char[]) buffer)[1] = (char) (1542897631u ^ 1542897578u);
            ((char[]) buffer)[2] = (char) (1238895405u ^ 1238895433u);
            ((char[]) buffer)[3] = (char) (1043517207u ^ 1043517310u);
            ((char[]) buffer)[4] = (char) (411801334u ^ 411801241u);
            ((char[]) buffer)[5] = (char) (1393073641u ^ 1393073609u);
            ((char[]) buffer)[6] = (char) (945797198u ^ 945797181u);
            ((char[]) buffer)[7] = (char) (81300931u ^ 81300902u);
            ((char[]) buffer)[8] = (char) (3619528u ^ 3619514u);
            ((char[]) buffer)[9] = (char) (334374579u ^ 334374597u);
            ((char[]) buffer)[10] = (char) (1940082278u ^ 1940082191u);
            ((char[]) buffer)[11] = (char) (468855920u ^ 468855827u);
            ((char[]) buffer)[12] = (char) (905458835u ^ 905458934u);
            ((char[]) buffer)[13] = (char) (1400918473u ^ 1400918505u);
            ((char[]) buffer)[14] = (char) (1158569625u ^ 1158569698u);
            ((char[]) buffer)[15] = (char) (1018330048u ^ 1018330096u);
            ((char[]) buffer)[16] = (char) (2133684564u ^ 2133684521u);
            ((char[]) buffer)[17] = (char) (58629154u ^ 58629122u);
            ((char[]) buffer)[18] = (char) (624623058u ^ 624623013u);
            ((char[]) buffer)[19] = (char) (1630475381u ^ 1630475284u);
            ((char[]) buffer)[20] = (char) (236094170u ^ 236094121u);
            ((char[]) buffer)[21] = (char) (480947368u ^ 480947336u);
            ((char[]) buffer)[22] = (char) (311900002u ^ 311899907u);
            ((char[]) buffer)[23] = (char) (580726290u ^ 580726385u);
            ((char[]) buffer)[24] = (char) (1086017006u ^ 1086016922u);
            ((char[]) buffer)[25] = (char) (439990532u ^ 439990637u);
            ((char[]) buffer)[26] = (char) (797299797u ^ 797299747u);
            ((char[]) buffer)[27] = (char) (1030056072u ^ 1030056169u);
            ((char[]) buffer)[28] = (char) (1211157406u ^ 1211157482u);
            ((char[]) buffer)[29] = (char) (1001680729u ^ 1001680700u);
            ((char[]) buffer)[30] = (char) (421109891u ^ 421109991u);
            ((char[]) buffer)[31] = (char) (336383717u ^ 336383685u);
            ((char[]) buffer)[32] = (char) (1199984344u ^ 1199984318u);
            ((char[]) buffer)[33] = (char) (405571959u ^ 405571864u);
            ((char[]) buffer)[34] = (char) (129952981u ^ 129952935u);
            ((char[]) buffer)[35] = (char) (2083188024u ^ 2083187992u);
            ((char[]) buffer)[36] = (char) (774624465u ^ 774624426u);
            ((char[]) buffer)[37] = (char) (246924786u ^ 246924739u);
            ((char[]) buffer)[38] = (char) (1055385041u ^ 1055385004u);
            // The format gets two arguments: operation, then DateTime.Now - startTime as a
            // TimeSpan. For example, a startTime 1.5 seconds earlier gives 00:00:01.5000000.
            // DateTime.Now is local time, so a startTime taken from DateTime.UtcNow would be off
            // by the UTC offset.
            string message = string.Format(
                new string((char[]) buffer),
                operation, (DateTime.Now - startTime));
            // code is cleared and its null is copied into logCode, so the log call always receives
            // a null code.
            code = null;
            int? logCode = code;
            // Second use of buffer: a 22-character category array replaces the format array, which
            // is no longer needed once message exists.
            object category = new char[22];
            buffer = category;
            ((char[]) buffer)[0] = (char) (1555899529u ^ 1555899614u);
            ((char[]) buffer)[1] = (char) (336371890u ^ 336371923u);
            ((char[]) buffer)[2] = (char) (1898698762u ^ 1898698851u);
            ((char[]) buffer)[3] = (char) (122207827u ^ 122207783u);
            ((char[]) buffer)[4] = (char) (1637356708u ^ 1637356773u);
            ((char[]) buffer)[5] = (char) (1644539221u ^ 1644539190u);
            ((char[]) buffer)[6] = (char) (678777532u ^ 678777544u);
            ((char[]) buffer)[7] = (char) (769314059u ^ 769314146u);
            ((char[]) buffer)[8] = (char) (158732319u ^ 158732393u);
            ((char[]) buffer)[9] = (char) (801863915u ^ 801863822u);
            ((char[]) buffer)[10] = (char) (269723649u ^ 269723712u);
            ((char[]) buffer)[11] = (char) (189968903u ^ 189969010u);
            ((char[]) buffer)[12] = (char) (1560380323u ^ 1560380359u);
            ((char[]) buffer)[13] = (char) (1512570874u ^ 1512570771u);
            ((char[]) buffer)[14] = (char) (126799713u ^ 126799630u);
            ((char[]) buffer)[15] = (char) (1786681469u ^ 1786681390u);
            ((char[]) buffer)[16] = (char) (1451633715u ^ 1451633750u);
            ((char[]) buffer)[17] = (char) (1230997629u ^ 1230997519u);
            ((char[]) buffer)[18] = (char) (658169115u ^ 658169197u);
            ((char[]) buffer)[19] = (char) (2104983848u ^ 2104983873u);
            ((char[]) buffer)[20] = (char) (2119294449u ^ 2119294354u);
            ((char[]) buffer)[21] = (char) (595773844u ^ 595773937u);
            // Writes at info level with the formatted message, a null second argument, the null
            // code and the category string.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(
                message,
                null, logCode, new string((char[]) buffer));
            // leaveState 0 is the only control value this step sets; state is not written.
            leaveState = 0;
        }

        /// <summary>
        /// Loop test over the endpoints that MaxChunkSizeConstructionResponse enumerated.
        /// </summary>
        private static AudioEndpointInfo AddMinutesAddScalar(ref int state, ref int leaveState, ref int handlerState,
            Exception caught,
            ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device,
            ref bool isMatch, ref bool found,
            ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties,
            ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer,
            ref PropertyVariant value, ref string propertyName, ref string deviceName, ref List<string> nameParts,
            ref AudioEndpointInfo endpoint, ref int? code, ref List<string>.Enumerator namePartEnumerator,
            ref string namePart, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow dataFlow,
            Guid defaultId)
        {
            // If MoveNext returns true, state is 1 * -33 + 142 = 109, the per-device body; if
            // false, state is 142, after the loop. devices must already be assigned, or this
            // throws NullReferenceException.
            state = (devices.MoveNext() ? 1 : 0) * -33 + 142;
            return default;
        }

        /// <summary>
        /// Releases the property iterator of the endpoint just inspected.
        /// </summary>
        private static AudioEndpointInfo GetStreamRFCPattern(ref int state, ref int leaveState, ref int handlerState,
            Exception caught,
            ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device,
            ref bool isMatch, ref bool found,
            ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties,
            ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer,
            ref PropertyVariant value, ref string propertyName, ref string deviceName, ref List<string> nameParts,
            ref AudioEndpointInfo endpoint, ref int? code, ref List<string>.Enumerator namePartEnumerator,
            ref string namePart, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow dataFlow,
            Guid defaultId)
        {
            // Dispose is called without a null check. ListDictionaryInternalGetSByte separates the
            // null case, and a null iterator reaching this step would throw
            // NullReferenceException.
            properties.Dispose();

            // Sets leaveState 5, the same value CurrencyGroupSizesSetBindOptions sets.
            leaveState = 5;
            return default;
        }

        /// <summary>
        /// Looks up the default endpoint for dataFlow instead of matching by id.
        /// </summary>
        private static MMDevice setPersistKeyInCspStoreOperationScavenge(ref int state, ref int leaveState,
            ref int handlerState, Exception caught,
            ref MMDeviceEnumerator deviceEnumerator, ref MMDevice device, ref object buffer, ref int? code, DataFlow dataFlow)
        {
            // Role.Multimedia selects the default multimedia device of the flow; DataFlow.Render,
            // for example, gives the default playback endpoint. deviceEnumerator must already hold
            // the enumerator from getIdentifierPeek.
            MMDevice defaultDevice =
                deviceEnumerator.GetDefaultAudioEndpoint(dataFlow, Role.Multimedia);
            device = defaultDevice;

            // Sets both leaveState 12 and handlerState 9 but not state; device now holds the
            // default endpoint.
            leaveState = 12;
            handlerState = 9;
            return default;
        }

        /// <summary>
        /// Final step of the endpoint search: it returns the endpoint chosen by earlier steps.
        /// containerId, defaultId and dataFlow are not consulted.
        /// </summary>
        private static AudioEndpointInfo GetKeyAlgorithmParametersStringModeCNS(ref int state, ref int leaveState,
            ref int handlerState, ref int resumeState,
            ref AudioEndpointInfo endpoint, ref object buffer, ref int? code, Guid containerId, Guid defaultId,
            DataFlow dataFlow)
        {
            // If no earlier step assigned endpoint, it still holds its default value, and that
            // value is returned unchanged.
            AudioEndpointInfo result = endpoint;

            leaveState = 0;
            return result;
        }

        /// <summary>
        /// Starts a map of endpoints keyed by Guid. endpoint and defaultEndpoint are left as they
        /// are.
        /// </summary>
        private static Dictionary<Guid, AudioEndpointInfo> setEmbeddedCreatorGroupSid(ref int state, ref int leaveState,
            ref int handlerState, ref Dictionary<Guid, AudioEndpointInfo> endpoints, ref AudioEndpointInfo endpoint,
            ref AudioEndpointInfo defaultEndpoint, Guid deviceId)
        {
            // A new empty dictionary replaces whatever endpoints referred to, so entries from an
            // earlier map are not carried into this one.
            Dictionary<Guid, AudioEndpointInfo> created =
                new Dictionary<Guid, AudioEndpointInfo>();
            endpoints = created;
            // deviceId equal to Guid.Empty gives 0 * 1 + 90 = 90, and any other id gives 91, so an
            // empty id takes its own path.
            state = (deviceId == Guid.Empty ? 0 : 1) * 1 + 90;
            return default;
        }

        /// <summary>
        /// Returns a name with no characters. device, otherDevice and name are not read.
        /// </summary>
        private static string PushrPop(ref int state, ref int leaveState, ref int handlerState, Exception caught,
            ref MMDevice device, ref object buffer, ref MMDevice otherDevice, ref string name)
        {
            // A zero-length char array produces a string of length zero; buffer keeps referring to
            // that array afterwards.
            object empty = new char[0];
            buffer = empty;
            string result = new string((char[]) buffer);
            leaveState = 0;
            return result;
        }

        private static AudioSessionManager2 GetEnumeratorDelegateCharCapacity(ref int state, ref int leaveState,
            ref int handlerState,
            Exception caught,
            ref MMDevice device, ref MMDevice sessionDevice, ref AudioSessionManager2 sessionManager, DataFlow dataFlow)
        {
            // Calls setPersistKeyInCspDisposition with only the data flow and stores its result as
            // device.
            MMDevice found =
                setPersistKeyInCspDisposition(dataFlow);
            device = found;

            // A null device gives 1 * 1 + 42 = 43; otherwise state is 42.
            state = (device == null ? 0 : 1) * 1 + 42;
            return default;
        }

        /// <summary>
        /// Reads one device property as a string while looking up a name for deviceId.
        /// </summary>
        private static string ActionWmiGuidObject(ref int state, ref int leaveState, ref int handlerState, Exception caught,
            ref object buffer, ref int? code, ref MMDeviceEnumerator deviceEnumerator,
            ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties,
            ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value,
            ref string name,
            ref Exception error, string deviceId)
        {
            // property is the current pair of the properties iterator, so an earlier step must
            // have advanced it first.
            PropertyVariant propertyValue = property.Value;
            value = propertyValue;

            // This is a direct cast: a GetValue result that is not a string throws
            // InvalidCastException, while a null result leaves name null.
            string text =
                (string) value.GetValue();
            name = text;

            // Sets leaveState 4 and handlerState 169 and leaves state unchanged.
            leaveState = 4;
            handlerState = 169;
            return default;
        }

        /// <summary>
        /// Compares the session's current master volume with level.
        /// </summary>
        private static void TokenDeviceGroupsCheckId(ref int state, ref int leaveState, ref int handlerState,
            Exception caught,
            ref SimpleAudioVolume volume, ref int limit, ref int index, ref float level, ref int counter,
            AudioSessionControl session, float volumeLevel)
        {
            // Worked cases: volume 0.6 and level 0.5 satisfy the test, so !true is 0, (0 + -1) *
            // -1 is 1, and 1 + 279 is 280. Volume 0.4 gives 1, then (1 - 1) * -1 is 0, so state is
            // 279. A volume at or above level leads to 280; a volume below level, or a NaN that
            // fails >=, leads to 279.
            state = (((!(volume.MasterVolume - level >= 0f) ? 1 : 0) + -1) * -1 * 1 + 279);
        }

        /// <summary>
        /// Checks whether a session device was obtained before a session manager is built from it.
        /// </summary>
        private static AudioSessionManager2 IMuiResourceMapEntryCreateOriginSchemeAccess(ref int state,
            ref int leaveState,
            ref int handlerState, Exception caught,
            ref MMDevice device, ref MMDevice sessionDevice, ref AudioSessionManager2 sessionManager, DataFlow dataFlow)
        {
            // A non-null sessionDevice gives 46 and a null one gives 47.
            state = (sessionDevice != null ? 0 : 1) * 1 + 46;
            return default;
        }

        /// <summary>
        /// Sets only leaveState 6 and handlerState 131. EntityDeclCurrentManagedThreadId uses the
        /// same leaveState with handlerState 141.
        /// </summary>
        private static AudioEndpointInfo LocalActivatorDebugFacilityMessage(ref int state, ref int leaveState,
            ref int handlerState, Exception caught, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices,
            ref MMDevice device, ref bool isMatch, ref bool found,
            ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties,
            ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer,
            ref PropertyVariant value, ref string propertyName, ref string deviceName, ref List<string> nameParts,
            ref AudioEndpointInfo endpoint, ref int? code, ref List<string>.Enumerator namePartEnumerator,
            ref string namePart, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow dataFlow,
            Guid defaultId)
        {
            leaveState = 6;
            handlerState = 131;
            return default;
        }

        /// <summary>
        /// Opens the iterator over audio sessions that the name-collection steps walk.
        /// </summary>
        private static List<string> UserHasCustomAttribute(ref int state, ref int leaveState, ref int handlerState,
            Exception caught,
            ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> names,
            ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions,
            ref GetRuntimeMethodsPrepareApplicationState closure, ref AudioMeterInformation meter,
            ref AudioSessionControl2 session2,
            ref string name, ref object buffer, ref int? code, List<string> excluded)
        {
            // sessionEnumerator must be non-null here;
            // ProcessorArchitectureAMDTraceOperationCreation separates the null case.
            IEnumerator<AudioSessionControl> sessionList =
                sessionEnumerator.GetEnumerator();
            sessions = sessionList;

            // Fixed successor 219.
            state = 219;
            return default;
        }

        /// <summary>
        /// Sets only leaveState 5, the same value set after the iterator is disposed in
        /// GetStreamRFCPattern.
        /// </summary>
        private static AudioEndpointInfo CurrencyGroupSizesSetBindOptions(ref int state, ref int leaveState,
            ref int handlerState, Exception caught, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices,
            ref MMDevice device, ref bool isMatch, ref bool found,
            ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties,
            ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer,
            ref PropertyVariant value, ref string propertyName, ref string deviceName, ref List<string> nameParts,
            ref AudioEndpointInfo endpoint, ref int? code, ref List<string>.Enumerator namePartEnumerator,
            ref string namePart, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow dataFlow,
            Guid defaultId)
        {
            leaveState = 5;
            return default;
        }

        /// <summary>
        /// Sets only leaveState 3; counter, index and level keep their values.
        /// </summary>
        private static void methodNameDefineVersionInfoResource(ref int state, ref int leaveState, ref int handlerState,
            Exception caught,
            ref SimpleAudioVolume volume, ref int limit, ref int index, ref float level, ref int counter,
            AudioSessionControl session, float volumeLevel)
        {
            leaveState = 3;
        }

        /// <summary>
        /// Releases the session's peak meter during the mute and unmute walk.
        /// </summary>
        private static void ManageVolumeGetDynamicDirectory(ref int state, ref int leaveState, ref int handlerState,
            Exception caught,
            ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions,
            ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2,
            ref SimpleAudioVolume volume, ref object buffer, ref int? code, string processName,
            bool mute)
        {
            // There is no null check, so an earlier step must have assigned meter for this
            // session.
            meter.Dispose();

            leaveState = 4;
        }

        /// <summary>
        /// Tests whether the name read for the current endpoint has any text.
        /// </summary>
        private static AudioEndpointInfo FileStreamAsyncResultMakeByRefType(ref int state, ref int leaveState,
            ref int handlerState, Exception caught, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices,
            ref MMDevice device, ref bool isMatch, ref bool found,
            ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties,
            ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer,
            ref PropertyVariant value, ref string propertyName, ref string deviceName, ref List<string> nameParts,
            ref AudioEndpointInfo endpoint, ref int? code, ref List<string>.Enumerator namePartEnumerator,
            ref string namePart, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow dataFlow,
            Guid defaultId)
        {
            // A non-empty name gives 0 * 2 + 123 = 123, and an empty one gives 1 * 2 + 123 = 125.
            // A null deviceName is not equal to string.Empty, so it also goes to 123.
            state = (deviceName != string.Empty ? 0 : 1) * 2 + 123;
            return default;
        }

        /// <summary>
        /// Lists every endpoint for dataFlow so the search can compare each one.
        /// </summary>
        private static AudioEndpointInfo MaxChunkSizeConstructionResponse(ref int state, ref int leaveState,
            ref int handlerState, Exception caught, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices,
            ref MMDevice device, ref bool isMatch, ref bool found,
            ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties,
            ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer,
            ref PropertyVariant value, ref string propertyName, ref string deviceName, ref List<string> nameParts,
            ref AudioEndpointInfo endpoint, ref int? code, ref List<string>.Enumerator namePartEnumerator,
            ref string namePart, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow dataFlow,
            Guid defaultId)
        {
            // DeviceState.All includes disabled, unplugged and not-present endpoints as well as
            // active ones, so later steps may see devices that cannot be used right now.
            IEnumerator<MMDevice> endpoints =
                deviceEnumerator.EnumAudioEndpoints(dataFlow, DeviceState.All).GetEnumerator();
            devices = endpoints;

            // Fixed successor 108.
            state = 108;
            return default;
        }

        /// <summary>
        /// Error path of the endpoint search. It records the caught exception, logs it, and ends
        /// with a default result.
        /// </summary>
        private static AudioEndpointInfo
            EntityDeclCurrentManagedThreadId(ref int state, ref int leaveState, ref int handlerState, Exception caught,
                ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device,
                ref bool isMatch, ref bool found,
                ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties,
                ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer,
                ref PropertyVariant value, ref string propertyName, ref string deviceName, ref List<string> nameParts,
                ref AudioEndpointInfo endpoint, ref int? code, ref List<string>.Enumerator namePartEnumerator,
                ref string namePart, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow dataFlow,
                Guid defaultId)
        {
            // caught is copied into error. A null caught would make error.Message below throw
            // NullReferenceException.
            Exception thrown = caught;

            error = thrown;
            object format = new char[23];
            buffer = format;

            ((char[]) buffer)[0] = (char) (938219959u ^ 938220031u);
            ((char[]) buffer)[1] = (char) (1304285410u ^ 1304285360u);
            ((char[]) buffer)[2] = (char) (1912153010u ^ 1912153047u);
            ((char[]) buffer)[3] = (char) (348511227u ^ 348511112u);
            ((char[]) buffer)[4] = (char) (769198754u ^ 769198807u);
            ((char[]) buffer)[5] = (char) (1789257989u ^ 1789258089u);
            ((char[]) buffer)[6] = (char) (1928047065u ^ 1928047021u);
            ((char[]) buffer)[7] = (char) (759601544u ^ 759601586u);
            ((char[]) buffer)[8] = (char) (1064754471u ^ 1064754524u);
            ((char[]) buffer)[9] = (char) (1808768681u ^ 1808768665u);
            ((char[]) buffer)[10] = (char) (72551076u ^ 72551129u);
            ((char[]) buffer)[11] = (char) (1987251353u ^ 1987251381u);
            ((char[]) buffer)[12] = (char) (20215692u ^ 20215724u);
            ((char[]) buffer)[13] = (char) (1442593551u ^ 1442593602u);
            ((char[]) buffer)[14] = (char) (404162760u ^ 404162733u);
            ((char[]) buffer)[15] = (char) (625860470u ^ 625860357u);
            ((char[]) buffer)[16] = (char) (2055111310u ^ 2055111421u);
            ((char[]) buffer)[17] = (char) (720986217u ^ 720986120u);
            ((char[]) buffer)[18] = (char) (1213194081u ^ 1213193990u);
            ((char[]) buffer)[19] = (char) (367958309u ^ 367958336u);
            ((char[]) buffer)[20] = (char) (1133973457u ^ 1133973418u);
            ((char[]) buffer)[21] = (char) (1877940590u ^ 1877940575u);
            ((char[]) buffer)[22] = (char) (46876706u ^ 46876767u);
            // The format gets error.Message and error.HResult. HResult is a signed int, so a
            // failure code with its high bit set is passed as a negative number.
            string message =
                string.Format(new string((char[]) buffer), error.Message, error.HResult);
            // As in the timing log, code is cleared and passed as a null code.
            code = null;
            int? logCode = code;

            // An 18-character category array replaces the format array in buffer, after message
            // has been built from it.
            object category = new char[18];
            buffer = category;
            ((char[]) buffer)[0] = (char) (43667156u ^ 43667091u);
            ((char[]) buffer)[1] = (char) (1580871721u ^ 1580871756u);
            ((char[]) buffer)[2] = (char) (1130370546u ^ 1130370438u);
            ((char[]) buffer)[3] = (char) (1559993352u ^ 1559993418u);
            ((char[]) buffer)[4] = (char) (1546839202u ^ 1546839286u);
            ((char[]) buffer)[5] = (char) (1240689550u ^ 1240689615u);
            ((char[]) buffer)[6] = (char) (877275801u ^ 877275884u);
            ((char[]) buffer)[7] = (char) (2132367376u ^ 2132367476u);
            ((char[]) buffer)[8] = (char) (22976149u ^ 22976252u);
            ((char[]) buffer)[9] = (char) (1935773424u ^ 1935773343u);
            ((char[]) buffer)[10] = (char) (1345838664u ^ 1345838619u);
            ((char[]) buffer)[11] = (char) (2044231693u ^ 2044231784u);
            ((char[]) buffer)[12] = (char) (1281878023u ^ 1281878133u);
            ((char[]) buffer)[13] = (char) (2133502848u ^ 2133502966u);
            ((char[]) buffer)[14] = (char) (1761798687u ^ 1761798774u);
            ((char[]) buffer)[15] = (char) (2022219655u ^ 2022219748u);
            ((char[]) buffer)[16] = (char) (1448196560u ^ 1448196533u);
            ((char[]) buffer)[17] = (char) (144986170u ^ 144986185u);
            // Written at error level, with the same argument layout as the info call in
            // TaskCanceledExceptionServerContextTerminatorSink.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(
                message, null,
                logCode, new string((char[]) buffer));
            // Sets leaveState 6 and handlerState 141; LocalActivatorDebugFacilityMessage pairs the
            // same leaveState with 131.
            leaveState = 6;
            handlerState = 141;
            AudioEndpointInfo failed = default;
            return failed;
        }

        /// <summary>
        /// Sets only leaveState 3; peak, message and error are left untouched.
        /// </summary>
        private static List<string> getAsBstrgetMaxSize(ref int state, ref int leaveState, ref int handlerState,
            Exception caught,
            ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> names,
            ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions,
            ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2,
            ref object buffer, ref float peak, ref int? code, ref string message, ref Exception error)
        {
            leaveState = 3;
            return default;
        }

        /// <summary>
        /// Releases the property iterator used during the name lookup for deviceId.
        /// </summary>
        private static string AddRangeRemotingIdentityIDGuid(ref int state, ref int leaveState, ref int handlerState,
            Exception caught,
            ref object buffer, ref int? code, ref MMDeviceEnumerator deviceEnumerator,
            ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties,
            ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value,
            ref string name,
            ref Exception error, string deviceId)
        {
            // There is no null check, so this step is valid only after properties has been
            // assigned.
            properties.Dispose();

            // leaveState 1 is the only value written; name keeps whatever ActionWmiGuidObject
            // stored.
            leaveState = 1;
            return default;
        }
    }
}
