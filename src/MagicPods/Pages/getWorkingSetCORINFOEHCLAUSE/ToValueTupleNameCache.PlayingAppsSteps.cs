/*
 * Splits several Windows Core Audio routines, built on CSCore, into small step methods that share
 * their locals through ref parameters. The routines search endpoints by a device property key,
 * list sessions on the render flow with each process name and peak level, read the render device,
 * walk a device's property pairs, and move a session's volume by a delta within its limit. Every
 * step does one small action, then either writes nextState to pick the following step or writes
 * flow, sometimes with resumeState, to hand control back with its return value. Steps that only
 * branch return the type's default, so that value carries nothing. The scratch slot holds the
 * character array built most recently, and logOption is reset to an empty nullable before each log
 * call.
 */
using CSCore.CoreAudioAPI;
using CSCore.Win32;
using ImageSequence.DarkRedLevelFinal;
using MagicPods.Pages;
using System;
using System.Collections.Generic;

namespace MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE
{
    internal static partial class ToValueTupleNameCache
    {
		/// <summary>
		/// Branch step of the endpoint search: compares the property currently being visited with
		/// one key chosen by name from a shared table, and sends the search to step 121 on a match
		/// or 125 otherwise.
		/// </summary>
		private static AudioEndpointInfo ContractHelperReflectionOnlyLoadFrom(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref Boolean isMatch, ref Boolean found, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref Object scratch, ref PropertyVariant value, ref String name, ref String id, ref List<String> names, ref AudioEndpointInfo result, ref Nullable<Int32> logOption, ref List<String>.Enumerator nameEnumerator, ref String currentName, ref AudioEndpointInfo endpoint, ref Exception caught, Guid containerId, DataFlow dataFlow, Guid serviceId)
		{
			Int32 propertyId = property.Key.PropertyID;
			// The Dictionary indexer throws KeyNotFoundException if the 33-character name built
			// below is not a key of this table.
			Dictionary<String, PropertyKey> knownKeys = MagicPods.Pages.CompressedStackDynamicPartitionerForIndexRangeAbstract.HResultsHashtable.GetVersiongetPartialTrustVisibilityLevel;
			// Only the PropertyID of the selected key is compared below, not its format ID, so any
			// property sharing that numeric ID counts as a match.
			Char[] keyNameChars = new Char[33] { Convert.ToChar(652821563u ^ 652821631u), Convert.ToChar(898897169u ^ 898897236u), Convert.ToChar(372258554u ^ 372258476u), Convert.ToChar(1111553029u ^ 1111553109u), Convert.ToChar(1802089057u ^ 1802089002u), Convert.ToChar(535194563u ^ 535194502u), Convert.ToChar(2011540929u ^ 2011540888u), Convert.ToChar(1425719448u ^ 1425719495u), Convert.ToChar(1443767658u ^ 1443767595u), Convert.ToChar(528037066u ^ 528037055u), Convert.ToChar(535010579u ^ 535010679u), Convert.ToChar(346075467u ^ 346075426u), Convert.ToChar(1744652144u ^ 1744652063u), Convert.ToChar(64202341u ^ 64202272u), Convert.ToChar(2078367457u ^ 2078367375u), Convert.ToChar(208536977u ^ 208537077u), Convert.ToChar(1983751898u ^ 1983751850u), Convert.ToChar(360478772u ^ 360478811u), Convert.ToChar(79752470u ^ 79752575u), Convert.ToChar(23279031u ^ 23279065u), Convert.ToChar(1066083770u ^ 1066083790u), Convert.ToChar(511397567u ^ 511397600u), Convert.ToChar(1622193079u ^ 1622193149u), Convert.ToChar(1846194715u ^ 1846194810u), Convert.ToChar(499797197u ^ 499797166u), Convert.ToChar(2010707886u ^ 2010707909u), Convert.ToChar(1351190474u ^ 1351190425u), Convert.ToChar(1541844951u ^ 1541844898u), Convert.ToChar(653904581u ^ 653904551u), Convert.ToChar(439665045u ^ 439665089u), Convert.ToChar(949584874u ^ 949584787u), Convert.ToChar(1335560348u ^ 1335560428u), Convert.ToChar(131521627u ^ 131521598u) };
			scratch = keyNameChars;
			// A match gives (1 − 1)·−1·4 + 121 = 121; no match gives (0 − 1)·−1·4 + 121 = 125.
			Int32 stateValue = ((propertyId == knownKeys[new String(keyNameChars)].PropertyID ? 1 : 0) - 1) * -1 * 4 + 121;

			nextState = stateValue;
			// Nothing is returned as a result here; only nextState carries the outcome of this
			// step.
			AudioEndpointInfo noEndpoint = default(AudioEndpointInfo);
			return noEndpoint;
		}

		/// <summary>
		/// Closing step of the property-read routine: releases the device enumerator and hands back
		/// with flow 3 and null text, so the enumerator must not be used by any step after this
		/// one.
		/// </summary>
		private static String setTypeNameConvertergetIsJITTrackingEnabled(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref Object scratch, ref Nullable<Int32> logOption, ref MMDeviceEnumerator enumerator, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref String text, ref Exception caught, String key)
		{
			enumerator.Dispose();
			flow = 3;
			String noText = default(String);
			return noText;
		}

		/// <summary>
		/// Ends the map routine with flow 2 and a null return; anything gathered so far stays in
		/// the ref map slot.
		/// </summary>
		private static Dictionary<String, String> BrowserHomeTrySteal(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref Dictionary<String, String> map, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref Object scratch, ref Nullable<Int32> logOption, ref Exception caught)
		{
			flow = 2;
			Dictionary<String, String> noMap = default(Dictionary<String, String>);
			return noMap;
		}

		/// <summary>
		/// Per-session step of the session listing: writes a debug line with the session's process
		/// name and peak meter level, then branches on whether a process name is available.
		/// </summary>
		private static List<String> YearMonthDurationSoapAssert(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref List<String> result, ref AudioSessionManager2 sessionManager, ref List<String> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref Object scratch, ref Single peak, ref Nullable<Int32> logOption, ref String processName, ref Exception caught)
		{
			// Process may be null, giving a null name; the string concatenation below turns a null
			// name into an empty piece rather than throwing.
			String sessionProcessName = session2.Process?.ProcessName;
			// Six-character separator placed between the name and the peak value in the debug
			// line.
			Char[] separatorChars = new Char[6] { Convert.ToChar(368885926u ^ 368885894u), Convert.ToChar(829361617u ^ 829361575u), Convert.ToChar(819993559u ^ 819993528u), Convert.ToChar(2073932944u ^ 2073933052u), Convert.ToChar(2145714199u ^ 2145714221u), Convert.ToChar(164362806u ^ 164362774u) };
			scratch = separatorChars;
			String separator = new String(separatorChars);

			// The peak is kept in the shared peak slot as well as being logged; Single.ToString
			// uses the current culture, so 0.25 may print as 0,25.
			Single peakValue = meter.PeakValue;
			peak = peakValue;
			String logLine = sessionProcessName + separator + peak.ToString();
			logOption = new Nullable<Int32>();
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(
				logLine, (Nullable<Int32>)null, logOption, (TimeSpan?)null);
			// The process name is read a second time and stored in processName, which drives the
			// branch below.
			String currentProcessName = session2.Process?.ProcessName;
			processName = currentProcessName;
			// A non-null name gives 0·1 + 60 = 60; a null one, such as a session with no process,
			// gives 61.
			Int32 stateValue = ((processName != null ? 0 : 1) * 1 + 60);


			nextState = stateValue;
			List<String> noList = default(List<String>);
			return noList;
		}

		/// <summary>
		/// Success exit of the endpoint search: returns whatever is held in the shared endpoint
		/// slot, with flow 0; containerId, serviceId and dataFlow are not used here.
		/// </summary>
		private static AudioEndpointInfo getActionGetSourceStartEnd(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, ref Int32 handlerState, ref AudioEndpointInfo endpoint, ref Object scratch, ref Nullable<Int32> logOption, Guid containerId, Guid serviceId, DataFlow dataFlow)
		{
			AudioEndpointInfo foundEndpoint = endpoint;
			flow = 0;
			return foundEndpoint;
		}

		/// <summary>
		/// Hands back with flow 4 and a null list; any names already collected remain in the ref
		/// result and processNames slots.
		/// </summary>
		private static List<String> FileImportPathgetIsSet(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref List<String> result, ref AudioSessionManager2 sessionManager, ref List<String> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref Object scratch, ref Single peak, ref Nullable<Int32> logOption, ref String processName, ref Exception caught)
		{
			flow = 4;
			List<String> noList = default(List<String>);
			return noList;
		}

		/// <summary>
		/// First branch of the volume read: fetches the render device into the shared slot and
		/// picks the next step by whether one came back.
		/// </summary>
		private static Single IIDENTITYAUTHORITYREFERENCEIDENTITYTOTEXTFLAGCANONICALMethodToken(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref Object scratch, ref MMDevice device, ref MMDevice defaultDevice, ref AudioEndpointVolume endpointVolume, ref Single volume, String deviceId)
		{
			MMDevice renderDevice = GetModulesHaveHour(DataFlow.Render);
			device = renderDevice;

			Int32 deviceFound = device == null ? 0 : 1;
			// A null device gives 0·1 + 24 = 24, a found device gives 25; deviceId is not
			// consulted, so the render device is used whatever id was passed.
			Int32 stateValue = deviceFound * 1 + 24;
			nextState = stateValue;
			Single noVolume = default(Single);
			return noVolume;
		}

		/// <summary>
		/// Failure exit of the endpoint search: logs an error naming the requested data flow and
		/// returns a default endpoint. It uses the same flow 0 as getActionGetSourceStartEnd, so
		/// only the returned endpoint differs between the two exits.
		/// </summary>
		private static AudioEndpointInfo TerminalServerSidOrdinalRandomizedComparer(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref Boolean isMatch, ref Boolean found, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref Object scratch, ref PropertyVariant value, ref String name, ref String id, ref List<String> names, ref AudioEndpointInfo result, ref Nullable<Int32> logOption, ref List<String>.Enumerator nameEnumerator, ref String currentName, ref AudioEndpointInfo endpoint, ref Exception caught, Guid containerId, DataFlow dataFlow, Guid serviceId)
		{
			Char[] formatChars = new Char[28] { Convert.ToChar(40470595u ^ 40470530u), Convert.ToChar(512876737u ^ 512876724u), Convert.ToChar(1581885098u ^ 1581885134u), Convert.ToChar(841890109u ^ 841890132u), Convert.ToChar(448409724u ^ 448409619u), Convert.ToChar(1878194216u ^ 1878194184u), Convert.ToChar(1733909130u ^ 1733909231u), Convert.ToChar(1112490034u ^ 1112490076u), Convert.ToChar(1800271853u ^ 1800271753u), Convert.ToChar(1820261054u ^ 1820261070u), Convert.ToChar(401903173u ^ 401903146u), Convert.ToChar(1652791343u ^ 1652791366u), Convert.ToChar(1840670024u ^ 1840669990u), Convert.ToChar(1649841449u ^ 1649841501u), Convert.ToChar(1204084439u ^ 1204084471u), Convert.ToChar(502713303u ^ 502713273u), Convert.ToChar(67379142u ^ 67379113u), Convert.ToChar(1064595559u ^ 1064595475u), Convert.ToChar(124233795u ^ 124233827u), Convert.ToChar(638205781u ^ 638205747u), Convert.ToChar(1066340668u ^ 1066340691u), Convert.ToChar(723693397u ^ 723693344u), Convert.ToChar(1969564308u ^ 1969564410u), Convert.ToChar(2069465405u ^ 2069465433u), Convert.ToChar(1295139478u ^ 1295139510u), Convert.ToChar(222947911u ^ 222947900u), Convert.ToChar(14394628u ^ 14394676u), Convert.ToChar(2086411152u ^ 2086411245u) };
			scratch = formatChars;
			// dataFlow fills the placeholder of the 28-character format built above.
			String logLine = String.Format(new String(formatChars), dataFlow);

			logOption = new Nullable<Int32>();
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(
				logLine, (Nullable<Int32>)null, logOption, (Nullable<TimeSpan>)null);
			flow = 0;

			return default(AudioEndpointInfo);
		}

		/// <summary>
		/// Copies the matched result into the shared endpoint slot, then hands back with flow 3 and
		/// records 150 in resumeState.
		/// </summary>
		private static AudioEndpointInfo CMSFILEWRITABLETYPEsetKeySpec(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref Boolean isMatch, ref Boolean found, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref Object scratch, ref PropertyVariant value, ref String name, ref String id, ref List<String> names, ref AudioEndpointInfo result, ref Nullable<Int32> logOption, ref List<String>.Enumerator nameEnumerator, ref String currentName, ref AudioEndpointInfo endpoint, ref Exception caught, Guid containerId, DataFlow dataFlow, Guid serviceId)
		{
			AudioEndpointInfo foundEndpoint = result;
			endpoint = foundEndpoint;

			flow = 3;
			resumeState = 150;

			return default(AudioEndpointInfo);
		}

		/// <summary>
		/// Volume-step routine: a session with a SimpleAudioVolume gives 0·1 + 284 = 284; a null
		/// one gives 285.
		/// </summary>
		private static void TokenBasedSetEnumeratorEnumAssemblies(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref SimpleAudioVolume simpleVolume, ref Int32 index, ref Int32 step, ref Single delta, ref Int32 count, AudioSessionControl session, Single level)
		{
			Int32 volumeMissing = simpleVolume != null ? 0 : 1;
			Int32 stateValue = volumeMissing * 1 + 284;

			nextState = stateValue;
		}

		/// <summary>
		/// Branch on the device id: an empty id gives 1·2 + 123 = 125, otherwise 123. A null id is
		/// not equal to String.Empty, so it takes the 123 path like any non-empty id.
		/// </summary>
		private static AudioEndpointInfo GetMethodInfoCancellationTokenSource(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref Boolean isMatch, ref Boolean found, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref Object scratch, ref PropertyVariant value, ref String name, ref String id, ref List<String> names, ref AudioEndpointInfo result, ref Nullable<Int32> logOption, ref List<String>.Enumerator nameEnumerator, ref String currentName, ref AudioEndpointInfo endpoint, ref Exception caught, Guid containerId, DataFlow dataFlow, Guid serviceId)
		{
			Int32 idEmpty = id != String.Empty ? 0 : 1;
			Int32 stateValue = idEmpty * 2 + 123;

			nextState = stateValue;
			AudioEndpointInfo noEndpoint = default(AudioEndpointInfo);
			return noEndpoint;
		}

		/// <summary>
		/// Unconditional jump to step 126; it reads none of its inputs.
		/// </summary>
		private static AudioEndpointInfo EraTokenEncoderFallbackException(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref Boolean isMatch, ref Boolean found, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref Object scratch, ref PropertyVariant value, ref String name, ref String id, ref List<String> names, ref AudioEndpointInfo result, ref Nullable<Int32> logOption, ref List<String>.Enumerator nameEnumerator, ref String currentName, ref AudioEndpointInfo endpoint, ref Exception caught, Guid containerId, DataFlow dataFlow, Guid serviceId)
		{
			nextState = 126;

			return default(AudioEndpointInfo);
		}

		/// <summary>
		/// Exit step with the same signal as setTypeNameConvertergetIsJITTrackingEnabled, flow 3
		/// and null text, but without disposing the enumerator.
		/// </summary>
		private static String SharedIntDangerousGetRawSecurityContext(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref Object scratch, ref Nullable<Int32> logOption, ref MMDeviceEnumerator enumerator, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref String text, ref Exception caught, String key)
		{
			flow = 3;
			String noText = default(String);
			return noText;
		}

		/// <summary>
		/// Start of the session listing: obtains a session manager for the render flow, stores it
		/// in the shared slot and continues at 251; processNames is not touched here.
		/// </summary>
		private static void getSystemConfigurationFileAppIdAuthority(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref AudioSessionManager2 sessionManager, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref ToValueTupleNameCache.IgnoreWidthgetIsLiteral sessionState, ref AudioSessionControl2 session2, ref Object scratch, ref Nullable<Int32> logOption, List<String> processNames)
		{
			AudioSessionManager2 renderSessionManager = KeyPropertyDecoderExceptionFallbackBuffer(DataFlow.Render);
			sessionManager = renderSessionManager;
			nextState = 251;
		}

		/// <summary>
		/// Queries the current session held in sessionState for its AudioSessionControl2 interface,
		/// which is where process information is read from, then continues at 223.
		/// </summary>
		private static List<String> getPercentDecimalDigitsDTDSubset(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref List<String> result, ref AudioSessionManager2 sessionManager, ref List<String> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref ToValueTupleNameCache.EventFieldFormatAddRef sessionState, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref String processName, ref Object scratch, ref Nullable<Int32> logOption, List<String> names)
		{
			AudioSessionControl2 currentSession2 = sessionState.TrimExcessLocalVariables.QueryInterface<AudioSessionControl2>();
			session2 = currentSession2;

			nextState = 223;

			return default(List<String>);
		}

		/// <summary>
		/// Identical to FileImportPathgetIsSet: flow 4 with a null list.
		/// </summary>
		private static List<String> TopDirectoryOnlysetPermissionType(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref List<String> result, ref AudioSessionManager2 sessionManager, ref List<String> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref Object scratch, ref Single peak, ref Nullable<Int32> logOption, ref String processName, ref Exception caught)
		{
			flow = 4;
			List<String> noList = default(List<String>);
			return noList;
		}

		/// <summary>
		/// Checks whether adding delta keeps the session's master volume at or below 1.0, the top
		/// of its scalar range.
		/// </summary>
		private static void TicksPerMillisecondCompletedTask(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref SimpleAudioVolume simpleVolume, ref Int32 index, ref Int32 step, ref Single delta, ref Int32 count, AudioSessionControl session, Single level)
		{
			// If MasterVolume + delta ≤ 1 this is 0 − 1 = −1; otherwise 1 − 1 = 0. A NaN sum fails
			// the ≤ test and so also gives 0.
			Int32 withinRange = (!(simpleVolume.MasterVolume + delta <= 1f) ? 1 : 0) - 1;
			// −1 becomes 1, giving 291; 0 gives 290. For example, 0.8 + 0.1 = 0.9 leads to 291,
			// while 0.95 + 0.1 = 1.05 leads to 290.
			Int32 stateValue = ((withinRange) * -1) * 1 + 290;

			nextState = stateValue;
		}

		/// <summary>
		/// Cleanup of the volume read: disposes the default device and exits with flow 3 and a
		/// volume of 0.
		/// </summary>
		private static Single GetComObjectDatatdescAlias(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref Object scratch, ref MMDevice device, ref MMDevice defaultDevice, ref AudioEndpointVolume endpointVolume, ref Single volume, String deviceId)
		{
			defaultDevice.Dispose();
			flow = 3;
			Single noVolume = default(Single);
			return noVolume;
		}

		/// <summary>
		/// Copies the current property pair into the shared slot and continues at 155; per the
		/// IEnumerator contract, Current is only meaningful after MoveNext has returned true.
		/// </summary>
		private static String CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGOPTIONALPurgeAuditRules(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref Object scratch, ref Nullable<Int32> logOption, ref MMDeviceEnumerator enumerator, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref PropertyVariant value, ref String text, ref Exception caught, String key)
		{
			KeyValuePair<PropertyKey, PropertyVariant> currentProperty = properties.Current;
			property = currentProperty;
			nextState = 155;
			String noText = default(String);
			return noText;
		}

		/// <summary>
		/// Loop test on the volume step: while count ≥ index the next step is 293; once count &lt;
		/// index it is 293 − 4 = 289. For example, count 3 and index 4 give 289, while count 4 and
		/// index 4 give 293.
		/// </summary>
		private static void SignatureResolveEvent(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref SimpleAudioVolume simpleVolume, ref Int32 index, ref Int32 step, ref Single delta, ref Int32 count, AudioSessionControl session, Single level)
		{
			Int32 stateValue = (count < index ? 1 : 0) * -4 + 293;

			nextState = stateValue;
		}

		/// <summary>
		/// An existing enumerator gives 0·1 + 147 = 147; a null one gives 148.
		/// </summary>
		private static AudioEndpointInfo GetRangegetOperations(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref MMDevice device, ref Boolean isMatch, ref Boolean found, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties, ref KeyValuePair<PropertyKey, PropertyVariant> property, ref Object scratch, ref PropertyVariant value, ref String name, ref String id, ref List<String> names, ref AudioEndpointInfo result, ref Nullable<Int32> logOption, ref List<String>.Enumerator nameEnumerator, ref String currentName, ref AudioEndpointInfo endpoint, ref Exception caught, Guid containerId, DataFlow dataFlow, Guid serviceId)
		{
			Int32 stateValue = (enumerator != null ? 0 : 1) * 1 + 147;

			nextState = stateValue;
			return default(AudioEndpointInfo);
		}

		/// <summary>
		/// Error handler of the session listing: keeps the exception in caught, logs it as an
		/// error, then hands back with flow 3 and resumeState 84.
		/// </summary>
		private static List<String> CategoryMembershipEntryGetNextTextElement(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref List<String> result, ref AudioSessionManager2 sessionManager, ref List<String> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref Object scratch, ref Single peak, ref Nullable<Int32> logOption, ref String processName, ref Exception caught)
		{
			Exception currentError = error;
			caught = currentError;
			Char[] formatChars = new Char[38] { Convert.ToChar(1005887969u ^ 1005887910u), Convert.ToChar(663260424u ^ 663260525u), Convert.ToChar(321666520u ^ 321666476u), Convert.ToChar(1889257297u ^ 1889257329u), Convert.ToChar(437156755u ^ 437156835u), Convert.ToChar(1634544541u ^ 1634544623u), Convert.ToChar(1028415868u ^ 1028415763u), Convert.ToChar(249935315u ^ 249935280u), Convert.ToChar(1198227354u ^ 1198227455u), Convert.ToChar(641250516u ^ 641250471u), Convert.ToChar(1501051056u ^ 1501051075u), Convert.ToChar(843813981u ^ 843814013u), Convert.ToChar(24275459u ^ 24275571u), Convert.ToChar(1670384214u ^ 1670384186u), Convert.ToChar(2124705095u ^ 2124705062u), Convert.ToChar(380220940u ^ 380221045u), Convert.ToChar(478394405u ^ 478394439u), Convert.ToChar(2147476708u ^ 2147476613u), Convert.ToChar(2080361892u ^ 2080361927u), Convert.ToChar(1568193453u ^ 1568193478u), Convert.ToChar(1859564957u ^ 1859564989u), Convert.ToChar(710472531u ^ 710472501u), Convert.ToChar(144979606u ^ 144979703u), Convert.ToChar(1181809905u ^ 1181809816u), Convert.ToChar(923410672u ^ 923410588u), Convert.ToChar(428823690u ^ 428823791u), Convert.ToChar(290723891u ^ 290723927u), Convert.ToChar(89349408u ^ 89349376u), Convert.ToChar(782337749u ^ 782337789u), Convert.ToChar(943470850u ^ 943470969u), Convert.ToChar(1371583064u ^ 1371583080u), Convert.ToChar(1213520223u ^ 1213520162u), Convert.ToChar(941428102u ^ 941428156u), Convert.ToChar(276900386u ^ 276900354u), Convert.ToChar(329360365u ^ 329360278u), Convert.ToChar(336395908u ^ 336395957u), Convert.ToChar(1453689607u ^ 1453689722u), Convert.ToChar(938523271u ^ 938523310u) };
			scratch = formatChars;

			// HResult and Message fill the two placeholders of the 38-character format built
			// above.
			String logLine = String.Format(new String(formatChars), caught.HResult, caught.Message);

			logOption = new Nullable<Int32>();
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(
				logLine, (Nullable<Int32>)null, logOption, (Nullable<TimeSpan>)null);
			
			flow = 3;
			resumeState = 84;
			return default(List<String>);
		}

		/// <summary>
		/// Disposes the device enumeration and exits with flow 1. found keeps whatever value
		/// earlier steps gave it, and the returned Boolean is always false.
		/// </summary>
		private static Boolean getHoursLdtoken(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref Boolean found, String deviceId)
		{
			devices.Dispose();
			flow = 1;
			Boolean noResult = default(Boolean);
			return noResult;
		}

		/// <summary>
		/// Hands back with flow 3, records 78 in resumeState and returns no list.
		/// </summary>
		private static List<String> EventSourceMngdSafeArrayMarshaler(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref List<String> result, ref AudioSessionManager2 sessionManager, ref List<String> processNames, ref AudioSessionEnumerator sessionEnumerator, ref IEnumerator<AudioSessionControl> sessions, ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2, ref Object scratch, ref Single peak, ref Nullable<Int32> logOption, ref String processName, ref Exception caught)
		{
			flow = 3;
			resumeState = 78;
			List<String> noList = default(List<String>);
			return noList;
		}

		/// <summary>
		/// Exit of the device lookup: returns the device in the shared slot with flow 0; that
		/// device may be null if no earlier step set it.
		/// </summary>
		private static CSCore.CoreAudioAPI.MMDevice BindReferenceToAssemblyIdentitygetXmlSegment(ref Int32 nextState, ref Int32 flow, ref Int32 resumeState, Exception error, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref Object scratch, ref Nullable<Int32> logOption, String deviceId)
		{
			MMDevice foundDevice = device;
			flow = 0;
			return foundDevice;
		}
	}
}
