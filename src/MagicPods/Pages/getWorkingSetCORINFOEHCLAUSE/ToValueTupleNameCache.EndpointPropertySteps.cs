/*
 * Single steps of several resumable routines over Windows Core Audio through the CSCore wrappers.
 * The routines look up endpoint devices and read their property stores, walk audio sessions and
 * their process names, open peak meters, and compare a session's mute flag with a requested value.
 * Each step receives every local of its routine by ref, so enumerators, the current device or
 * session and the scratch buffer persist from one step to the next. A step either picks its
 * successor by writing state, often as (condition ? 1 : 0) * k + base, or stops by writing
 * exitCode, sometimes together with nextState. Steps that log first build the message from a char
 * array held in buffer, reset logCode to null and pass it to LogInfo.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using CSCore.CoreAudioAPI;
using CSCore.Win32;

namespace MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE
{

internal static partial class ToValueTupleNameCache
{
    /// <summary>
    /// Property-scan step for deviceId: it compares the current property's key with one entry of a
    /// table and branches on the result. It writes only state, so the returned null string is never
    /// the routine's answer.
    /// </summary>
    private static string getExceptionMessageForegroundIntensity(ref int state, ref int exitCode, ref int nextState, Exception exception, ref object buffer, ref int? logCode, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref string result, ref Exception error, string deviceId)
    {
        // Reads the GUID part of the current property key; the enumerator must already have
        // advanced so that property holds a real entry.
        var propertyId = property.Key.ID;
        // The table is indexed by a string key assembled from a char array; the assembled array is
        // also left in buffer.
        var knownKeys = CompressedStackDynamicPartitionerForIndexRangeAbstract.HResultsHashtable.GetVersiongetPartialTrustVisibilityLevel;
        // This step compares the format GUID; step 156 compares the numeric PropertyID. A match
        // selects state 156 and no match selects 158, because (0 or 1) * 2 + 156 gives 156 or 158.
        var next = (propertyId == knownKeys[new string((char[])(buffer = new char[] { unchecked((char)(929289539u ^ 929289479u)), unchecked((char)(1184324027u ^ 1184324094u)), unchecked((char)(535392806u ^ 535392880u)), unchecked((char)(1088044448u ^ 1088044528u)), unchecked((char)(1304802466u ^ 1304802537u)), unchecked((char)(2093633138u ^ 2093633079u)), unchecked((char)(888314934u ^ 888314991u)), unchecked((char)(1334387913u ^ 1334387862u)), unchecked((char)(1354638606u ^ 1354638671u)), unchecked((char)(111634395u ^ 111634350u)), unchecked((char)(1669592907u ^ 1669592879u)), unchecked((char)(601282661u ^ 601282572u)), unchecked((char)(949556421u ^ 949556394u)), unchecked((char)(1901376783u ^ 1901376842u)), unchecked((char)(2074242506u ^ 2074242468u)), unchecked((char)(1607678505u ^ 1607678541u)), unchecked((char)(1046202158u ^ 1046202206u)), unchecked((char)(735732364u ^ 735732451u)), unchecked((char)(1077289804u ^ 1077289765u)), unchecked((char)(364338379u ^ 364338341u)), unchecked((char)(1716731027u ^ 1716731111u)), unchecked((char)(1684523807u ^ 1684523840u)), unchecked((char)(1495275083u ^ 1495275011u)), unchecked((char)(1690344620u ^ 1690344667u)), unchecked((char)(1248411393u ^ 1248411496u)), unchecked((char)(712402047u ^ 712401947u)) }))].ID ? 0 : 1) * 2 + 156;
        // Writes the chosen step; the routine resumes at 156 or 158 and keeps every ref local
        // unchanged.
        state = next;
        return default(string);
    }
    /// <summary>
    /// Session step that branches on whether sessionEnumerator is still unset: a null enumerator
    /// gives 1 * 1 + 269 = 270, and an existing one gives 269.
    /// </summary>
    private static void CultureFallbackListInTypeCountMask(ref int state, ref int exitCode, ref int nextState, Exception exception, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref IgnoreWidthgetIsLiteral sessionState, ref AudioSessionControl2 session, ref object buffer, ref int? logCode, List<string> processNames)
    {
        var next = (sessionEnumerator == null ? 1 : 0) * 1 + 269;
        state = next;
    }
    /// <summary>
    /// Device-name search step that performs no work and moves straight to step 175, with found and
    /// devices left as they were.
    /// </summary>
    private static bool UserInteractiveSoapEntity(ref int state, ref int exitCode, ref int nextState, Exception exception, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices, ref bool found, string deviceName)
    {
        state = 175;
        return default(bool);
    }
    /// <summary>
    /// Opens the peak meter for the given device and stores it in the shared meter local so later
    /// steps can read and dispose it. It then moves to step 36, and the bool return is a
    /// placeholder.
    /// </summary>
    private static bool ReadOnlySHAManaged(ref int state, ref int exitCode, ref int nextState, Exception exception, ref AudioMeterInformation meter, ref bool result, MMDevice device)
    {
        meter = AudioMeterInformation.FromDevice(device);
        state = 36;
        return default(bool);
    }
    /// <summary>
    /// Records one device in the name-to-id map, logs it, and stops the routine with exitCode 5,
    /// leaving 205 in nextState.
    /// </summary>
    private static Dictionary<string, string> AllocateBufferCreatingNewBuffersMemberFilter(ref int state, ref int exitCode, ref int nextState, Exception exception, ref Dictionary<string, string> deviceIds, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref object buffer, ref int? logCode, ref Exception error)
    {
        // Keys the map by FriendlyName. Dictionary.Add throws ArgumentException when a second
        // device has the same friendly name, so that device's id is never stored under it.
        deviceIds.Add(device.FriendlyName, device.DeviceID);
        // The format string comes from a char array; FriendlyName fills placeholder 0 and DeviceID
        // fills placeholder 1.
        string message = string.Format(new string((char[])(buffer = new char[] { unchecked((char)(129910710u ^ 129910733u)), unchecked((char)(754755103u ^ 754755119u)), unchecked((char)(1634710037u ^ 1634710120u)), unchecked((char)(1065815789u ^ 1065815757u)), unchecked((char)(908530120u ^ 908530162u)), unchecked((char)(1258982158u ^ 1258982190u)), unchecked((char)(310876521u ^ 310876434u)), unchecked((char)(1451816019u ^ 1451816034u)), unchecked((char)(257758889u ^ 257758932u)) })), device.FriendlyName, device.DeviceID);
        // logCode is cleared before each log call so that no earlier code is passed along.
        logCode = default(int?);
        global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logCode, null);
        exitCode = 5;
        nextState = 205;
        return default(Dictionary<string, string>);
    }
    /// <summary>
    /// Stops the property-scan routine with exitCode 4 and nextState 160, without touching the
    /// enumerators or the result.
    /// </summary>
    private static string getRoleClaimTypeThreadTransferSendObj(ref int state, ref int exitCode, ref int nextState, Exception exception, ref object buffer, ref int? logCode, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref string result, ref Exception error, string deviceId)
    {
        exitCode = 4;
        nextState = 160;
        return default(string);
    }
    /// <summary>
    /// Final property-scan step: it ends with exitCode 0 and returns an empty string, not null, as
    /// the routine's value.
    /// </summary>
    private static string StoreOperationSetCanonicalizationContextsetEventChannelType(ref int state, ref int exitCode, ref int nextState, Exception exception, ref object buffer, ref int? logCode, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref string result, ref Exception error, string deviceId)
    {
        string empty = string.Empty;
        exitCode = 0;
        return empty;
    }
    /// <summary>
    /// First step of the property scan for deviceId. It logs a message that ends with the id, then
    /// creates the device enumerator that step 152 and later steps depend on.
    /// </summary>
    private static string SetPropertyGetRealProxy(ref int state, ref int exitCode, ref int nextState, Exception exception, ref object buffer, ref int? logCode, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref string result, ref Exception error, string deviceId)
    {
        // String concatenation treats a null deviceId as empty, so the message is still logged
        // without the id.
        string message = new string((char[])(buffer = new char[] { unchecked((char)(668554355u ^ 668554279u)), unchecked((char)(998167710u ^ 998167788u)), unchecked((char)(515735219u ^ 515735242u)), unchecked((char)(1820551954u ^ 1820551986u)), unchecked((char)(444914811u ^ 444914703u)), unchecked((char)(906732732u ^ 906732755u)), unchecked((char)(421638548u ^ 421638580u)), unchecked((char)(1169672274u ^ 1169672245u)), unchecked((char)(1009587261u ^ 1009587288u)), unchecked((char)(1084280931u ^ 1084280855u)), unchecked((char)(742687654u ^ 742687622u)), unchecked((char)(131353931u ^ 131353866u)), unchecked((char)(1550572734u ^ 1550572747u)), unchecked((char)(2044668351u ^ 2044668379u)), unchecked((char)(1189768848u ^ 1189768953u)), unchecked((char)(1570950907u ^ 1570950804u)), unchecked((char)(1179507935u ^ 1179507863u)), unchecked((char)(414114932u ^ 414114837u)), unchecked((char)(1720474198u ^ 1720474148u)), unchecked((char)(2118528686u ^ 2118528714u)), unchecked((char)(1269738922u ^ 1269738973u)), unchecked((char)(1125693382u ^ 1125693351u)), unchecked((char)(1897239964u ^ 1897240046u)), unchecked((char)(1950816819u ^ 1950816854u)), unchecked((char)(1480784214u ^ 1480784159u)), unchecked((char)(1666164803u ^ 1666164743u)), unchecked((char)(500411658u ^ 500411690u)), unchecked((char)(163109782u ^ 163109872u)), unchecked((char)(1583405900u ^ 1583405886u)), unchecked((char)(645674934u ^ 645674969u)), unchecked((char)(246703848u ^ 246703749u)), unchecked((char)(164586771u ^ 164586803u)) })) + deviceId;
        logCode = default(int?);
        global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logCode, null);
        // The new enumerator replaces whatever was in the ref local; the null check in step 166
        // tests this same field.
        deviceEnumerator = new MMDeviceEnumerator();
        state = 152;
        return default(string);
    }
    /// <summary>
    /// Session-listing step that reads the current session's owning process name. A missing process
    /// makes the null-conditional yield null, so the routine branches to 226 (1 * 1 + 225) rather
    /// than 225.
    /// </summary>
    private static List<string> lpfuncdescgetServicePack(ref int state, ref int exitCode, ref int nextState, Exception exception, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref EventFieldFormatAddRef sessionState, ref AudioMeterInformation meter, ref AudioSessionControl2 session, ref string processName, ref object buffer, ref int? logCode, List<string> excluded)
    {
        processName = session.Process?.ProcessName;
        var next = (processName == null ? 1 : 0) * 1 + 225;
        state = next;
        return default(List<string>);
    }
    /// <summary>
    /// Ends the volume-setting routine with exitCode 0; peak, count, limit and step are left as
    /// they stand.
    /// </summary>
    private static void FindEnumerableElementTypeTimeZoneInfoOptions(ref int state, ref int exitCode, ref int nextState, Exception exception, ref SimpleAudioVolume volume, ref int count, ref int limit, ref float peak, ref int step, AudioSessionControl session, float level)
    {
        exitCode = 0;
    }
    /// <summary>
    /// Retry step for the endpoint lookup. It counts attempts and loops back while fewer than five
    /// have been made: at attempts 4 the increment gives 5, 5 &lt; 5 fails, and the routine goes to
    /// 103 instead of 103 - 6 = 97.
    /// </summary>
    private static AudioEndpointInfo GetInvalidFileNameCharsConvertToUtf(ref int state, ref int exitCode, ref int nextState, ref int attempts, ref AudioEndpointInfo endpoint, ref object buffer, ref int? logCode, Guid containerId, Guid endpointId, DataFlow dataFlow)
    {
        // attempts is shared by ref, so the count persists across every pass through this step.
        attempts = attempts + 1;
        var next = (attempts < 5 ? 1 : 0) * -6 + 103;
        state = next;
        return default(AudioEndpointInfo);
    }
    /// <summary>
    /// Releases the property enumerator and stops the scan with exitCode 3 and a null result;
    /// properties must be non-null here or Dispose throws.
    /// </summary>
    private static string getTagsetPercentNegativePattern(ref int state, ref int exitCode, ref int nextState, Exception exception, ref object buffer, ref int? logCode, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref string result, ref Exception error, string deviceId)
    {
        properties.Dispose();
        exitCode = 3;
        string none = default(string);
        return none;
    }
    /// <summary>
    /// Disposes the session's peak meter and stops the mute routine with exitCode 3. The meter must
    /// already be assigned, otherwise the call throws NullReferenceException.
    /// </summary>
    private static void UndoPopipopi(ref int state, ref int exitCode, ref int nextState, Exception exception, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl sessionControl, ref AudioMeterInformation meter, ref AudioSessionControl2 session, ref SimpleAudioVolume volume, ref object buffer, ref int? logCode, string processName, bool mute)
    {
        meter.Dispose();
        exitCode = 3;
    }
    /// <summary>
    /// Branches on whether a session manager was obtained: null gives 0 * 1 + 52 = 52, and a
    /// manager gives 53.
    /// </summary>
    private static List<string> getTotalFreeSpaceRuntimeMethodHandleInternal(ref int state, ref int exitCode, ref int nextState, Exception exception, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl sessionControl, ref AudioMeterInformation meter, ref AudioSessionControl2 session, ref object buffer, ref float peak, ref int? logCode, ref string processName, ref Exception error)
    {
        var next = (sessionManager == null ? 0 : 1) * 1 + 52;
        state = next;
        return default(List<string>);
    }
    /// <summary>
    /// Unconditional jump to step 69 with no change to the shared locals.
    /// </summary>
    private static List<string> ByteArrayToShortDateString(ref int state, ref int exitCode, ref int nextState, Exception exception, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl sessionControl, ref AudioMeterInformation meter, ref AudioSessionControl2 session, ref object buffer, ref float peak, ref int? logCode, ref string processName, ref Exception error)
    {
        state = 69;
        return default(List<string>);
    }
    /// <summary>
    /// Error branch of the default-device lookup. It tests the caught exception's HResult against
    /// one code: a match goes to step 3 and any other code goes to step 4. exception must be
    /// non-null here.
    /// </summary>
    private static MMDevice CMSSECTIONIDDIRECTORYSECTIONTypedByRef(ref int state, ref int exitCode, ref int nextState, Exception exception, ref MMDeviceEnumerator deviceEnumerator, ref MMDevice device, ref object buffer, ref int? logCode, DataFlow dataFlow)
    {
        var next = (exception.HResult == unchecked((int)0x80070490) ? 0 : 1) * 1 + 3;
        state = next;
        return default(MMDevice);
    }
    /// <summary>
    /// Completion step for a task that yields a list of names. It removes one fixed name from the
    /// list and returns that list with exitCode 0.
    /// </summary>
    private static List<string> CodeAccessSecurityAttributegetXmlNsForClrTypeWithAssembly(ref int state, ref int exitCode, ref int nextState, ref Task<List<string>> task, ref object buffer)
    {
        // Task.Result blocks until the task finishes and rethrows a failure wrapped in
        // AggregateException.
        var names = task.Result;
        // List.Remove drops only the first matching entry and returns false, without throwing,
        // when the name is absent.
        names.Remove(new string((char[])(buffer = new char[] { unchecked((char)(1849136300u ^ 1849136351u)), unchecked((char)(2115282900u ^ 2115282850u)), unchecked((char)(667949045u ^ 667948950u)), unchecked((char)(90652465u ^ 90652505u)), unchecked((char)(2068653637u ^ 2068653610u)), unchecked((char)(1696246398u ^ 1696246285u)), unchecked((char)(524627136u ^ 524627124u)) })));
        // Task.Result returns the same list object again, so the removal above shows in the
        // returned value.
        var result = task.Result;
        exitCode = 0;
        return result;
    }
    /// <summary>
    /// Unconditional jump to step 263 in the session routine.
    /// </summary>
    private static void IntrospectiveSortUtilitiesFormCDisallowUnassigned(ref int state, ref int exitCode, ref int nextState, Exception exception, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref IgnoreWidthgetIsLiteral sessionState, ref AudioSessionControl2 session, ref object buffer, ref int? logCode, List<string> processNames)
    {
        state = 263;
    }
    /// <summary>
    /// Ends the endpoint-grouping routine with exitCode 0 and returns the shared dictionary itself,
    /// not a copy, so the caller sees any entries added by earlier steps.
    /// </summary>
    private static Dictionary<Guid, AudioEndpointInfo> pValueUseGenitiveMonth(ref int state, ref int exitCode, ref int nextState, ref Dictionary<Guid, AudioEndpointInfo> endpoints, ref AudioEndpointInfo first, ref AudioEndpointInfo second, Guid containerId)
    {
        var result = endpoints;
        exitCode = 0;
        return result;
    }
    /// <summary>
    /// Opens the device with the given id and keeps an enumerator over its property store for the
    /// scan that begins at step 153. GetDevice runs before any property is read, so a bad id fails
    /// here.
    /// </summary>
    private static string CustomFormatClassResourceLocator(ref int state, ref int exitCode, ref int nextState, Exception exception, ref object buffer, ref int? logCode, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref string result, ref Exception error, string deviceId)
    {
        var propertyEnumerator = deviceEnumerator.GetDevice(deviceId).PropertyStore.GetEnumerator();
        properties = propertyEnumerator;
        state = 153;
        return default(string);
    }
    /// <summary>
    /// Ends the endpoint search with exitCode 0 and a null result, meaning no endpoint is returned
    /// on this path.
    /// </summary>
    private static AudioEndpointInfo cbSizeVftGetEtwSession(ref int state, ref int exitCode, ref int nextState, Exception exception, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool isMatch, ref bool isConnected, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer, ref PropertyVariant value, ref string name, ref string address, ref List<string> ids, ref AudioEndpointInfo endpoint, ref int? logCode, ref List<string>.Enumerator idEnumerator, ref string id, ref AudioEndpointInfo result, ref Exception error, Guid
        containerId, DataFlow dataFlow, Guid endpointId)
    {
        exitCode = 0;
        return null;
    }
    /// <summary>
    /// Starts iterating the session collection; step 55 advances this enumerator, which stays in
    /// the shared sessions local.
    /// </summary>
    private static List<string> ExtensibleClassFactorygetReason(ref int state, ref int exitCode, ref int nextState, Exception exception, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl sessionControl, ref AudioMeterInformation meter, ref AudioSessionControl2 session, ref object buffer, ref float peak, ref int? logCode, ref string processName, ref Exception error)
    {
        sessions = sessionEnumerator.GetEnumerator();
        state = 55;
        return default(List<string>);
    }
    /// <summary>
    /// Creates the device enumerator for the name search and continues at step 171, which is
    /// expected to enumerate devices with it.
    /// </summary>
    private static bool DNdRenewal(ref int state, ref int exitCode, ref int nextState, Exception exception, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices, ref bool found, string deviceName)
    {
        deviceEnumerator = new MMDeviceEnumerator();
        state = 171;
        return default(bool);
    }
    /// <summary>
    /// Points the shared device local at the default device, so both locals refer to the same
    /// object and disposing one disposes the other. The routine then goes to step 44.
    /// </summary>
    private static AudioSessionManager2 KeyValuePairsContext(ref int state, ref int exitCode, ref int nextState, Exception exception, ref MMDevice defaultDevice, ref MMDevice device, ref AudioSessionManager2 sessionManager, DataFlow dataFlow)
    {
        device = defaultDevice;
        state = 44;
        return default(AudioSessionManager2);
    }
    /// <summary>
    /// Loop head of the device-name search: another device gives 1 * -3 + 176 = 173, the loop body,
    /// and an exhausted enumerator gives 176.
    /// </summary>
    private static bool TrimToSizegetSecurityEnabled(ref int state, ref int exitCode, ref int nextState, Exception exception, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices, ref bool found, string deviceName)
    {
        var next = (devices.MoveNext() ? 1 : 0) * -3 + 176;
        state = next;
        return default(bool);
    }
    /// <summary>
    /// Chooses the endpoint lookup strategy: an empty containerId gives step 105 and any other
    /// container id gives 106.
    /// </summary>
    private static AudioEndpointInfo PersonalCompareExchange(ref int state, ref int exitCode, ref int nextState, Exception exception, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool isMatch, ref bool isConnected, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer, ref PropertyVariant value, ref string name, ref string address, ref List<string> ids, ref AudioEndpointInfo endpoint, ref int? logCode, ref List<string>.Enumerator idEnumerator, ref string id, ref AudioEndpointInfo result, ref Exception error, Guid containerId, DataFlow dataFlow, Guid endpointId)
    {
        var next = (containerId == Guid.Empty ? 0 : 1) * 1 + 105;
        state = next;
        return default(AudioEndpointInfo);
    }
    /// <summary>
    /// Stops the mute routine with exitCode 3 without disposing the meter or volume.
    /// </summary>
    private static void getIsOptionalIsDynamic(ref int state, ref int exitCode, ref int nextState, Exception exception, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl sessionControl, ref AudioMeterInformation meter, ref AudioSessionControl2 session, ref SimpleAudioVolume volume, ref object buffer, ref int? logCode, string processName, bool mute)
    {
        exitCode = 3;
    }
    /// <summary>
    /// Same null test as the one in the session routine above, but in the listing routine: a
    /// missing enumerator goes to 242 and an existing one to 241.
    /// </summary>
    private static List<string> ContentTypeAccessDeniedCallbackObject(ref int state, ref int exitCode, ref int nextState, Exception exception, ref List<string> result, ref AudioSessionManager2 sessionManager, ref List<string> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref EventFieldFormatAddRef sessionState, ref AudioMeterInformation meter, ref AudioSessionControl2 session, ref string processName, ref object buffer, ref int? logCode, List<string> excluded)
    {
        var next = (sessionEnumerator == null ? 1 : 0) * 1 + 241;
        state = next;
        return default(List<string>);
    }
    /// <summary>
    /// Disposes the device object, which after step 44's assignment is also the default device, and
    /// stops with exitCode 4.
    /// </summary>
    private static AudioSessionManager2 GacMembershipConditionArgumentItemNotExist(ref int state, ref int exitCode, ref int nextState, Exception exception, ref MMDevice defaultDevice, ref MMDevice device, ref AudioSessionManager2 sessionManager, DataFlow dataFlow)
    {
        device.Dispose();
        exitCode = 4;
        return default(AudioSessionManager2);
    }
    /// <summary>
    /// Compares the session's current mute state with the requested one: if they already match the
    /// routine goes to 310, otherwise to 309. volume must already be assigned.
    /// </summary>
    private static void WindowApplicationLocalSid(ref int state, ref int exitCode, ref int nextState, Exception exception, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl sessionControl, ref AudioMeterInformation meter, ref AudioSessionControl2 session, ref SimpleAudioVolume volume, ref object buffer, ref int? logCode, string processName, bool mute)
    {
        var next = (volume.IsMuted == mute ? 1 : 0) * 1 + 309;
        state = next;
    }
    /// <summary>
    /// Loop head over the collected id list: a next id gives 1 * -2 + 136 = 134, and an exhausted
    /// list gives 136. idEnumerator is a struct enumerator held by ref, so its position survives
    /// between steps.
    /// </summary>
    private static AudioEndpointInfo KeyPairRuntimeWrappedException(ref int state, ref int exitCode, ref int nextState, Exception exception, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref bool isMatch, ref bool isConnected, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref object buffer, ref PropertyVariant value, ref string name, ref string address, ref List<string> ids, ref AudioEndpointInfo endpoint, ref int? logCode, ref List<string>.Enumerator idEnumerator, ref string id, ref AudioEndpointInfo result, ref Exception error, Guid
        containerId, DataFlow dataFlow, Guid endpointId)
    {
        var next = (idEnumerator.MoveNext() ? 1 : 0) * -2 + 136;
        state = next;
        return default(AudioEndpointInfo);
    }
    /// <summary>
    /// Builds the session manager for the default device and stops with exitCode 1 and nextState
    /// 48, keeping sessionManager for later steps.
    /// </summary>
    private static AudioSessionManager2 BeginBufferedbody(ref int state, ref int exitCode, ref int nextState, Exception exception, ref MMDevice defaultDevice, ref MMDevice device, ref AudioSessionManager2 sessionManager, DataFlow dataFlow)
    {
        sessionManager = AudioSessionManager2.FromMMDevice(defaultDevice);
        exitCode = 1;
        nextState = 48;
        return default(AudioSessionManager2);
    }
    /// <summary>
    /// Checks whether the property scan ever created its device enumerator: null leads to 1 * 1 +
    /// 166 = 167 and an existing enumerator to 166.
    /// </summary>
    private static string ConvOvfIUnAlreadyInProgress(ref int state, ref int exitCode, ref int nextState, Exception exception, ref object buffer, ref int? logCode, ref MMDeviceEnumerator deviceEnumerator, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref string result, ref Exception error, string deviceId)
    {
        var next = (deviceEnumerator == null ? 1 : 0) * 1 + 166;
        state = next;
        return default(string);
    }
}
}
