/*
 * Holds single steps of several state-machine routines that work with Windows Core Audio devices
 * and sessions through CSCore: enumerating endpoints for a data flow, matching device properties
 * against looked-up keys, walking audio sessions and their meter and volume interfaces, logging,
 * and releasing COM wrappers. Each method does one small step and keeps the routine's working
 * values in its ref parameters, so a value assigned in one step, such as an enumerator, manager or
 * session, is what a later step reads. A step picks its successor either by writing a number into
 * state or by writing a code into flow, sometimes with a state number in target, for its caller to
 * act on. Most return values are default or null; the real results travel through the ref
 * parameters, so steps must run in the order the state numbers give.
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Windows;

using CSCore;
using CSCore.CoreAudioAPI;
using CSCore.Win32;

using CompressedStackDynamicPartitionerForIndexRangeAbstract = MagicPods.Pages.CompressedStackDynamicPartitionerForIndexRangeAbstract;
#endregion

namespace MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE {
	internal static partial class ToValueTupleNameCache {
		/// <summary>
		/// Compares the Guid part (ID) of the current device property's key with the ID of a key
		/// fetched by name from a shared keyed collection, and branches on the result. Only
		/// property, scratch, found and state are touched; the other ref parameters only keep the
		/// routine's signature shared with its sibling steps.
		/// </summary>
		private static AudioEndpointInfo getLastAccessTimeNumberFormat(
			ref int state,
			ref int flow,
			ref int target, Exception error,
			ref MMDeviceEnumerator enumerator,
			ref IEnumerator<MMDevice> devices,
			ref MMDevice device,
			ref bool found,
			ref bool matched,
			ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties,
			ref KeyValuePair<PropertyKey, PropertyVariant> property,
			ref object scratch,
			ref PropertyVariant value,
			ref string text,
			ref string name,
			ref List<string> lines,
			ref AudioEndpointInfo result,
			ref int? code,
			ref List<string>.Enumerator lineEnumerator,
			ref string line,
			ref AudioEndpointInfo info,
			ref Exception caught,
			Guid deviceId,
			DataFlow dataFlow,
			Guid sessionId) {
			// The flag is set before the comparison, so it becomes true whenever a property
			// reaches this step, whether or not the key matches.
			found = true;
			var propertyId = property.Key.ID;
			var keys = CompressedStackDynamicPartitionerForIndexRangeAbstract.HResultsHashtable.GetVersiongetPartialTrustVisibilityLevel;
			var keyName = new char[] {
				(char)(241222435u ^ 241222503u), (char)(1919245613u ^ 1919245672u), (char)(168315480u ^ 168315406u),
				(char)(374125913u ^ 374125833u), (char)(1883505277u ^ 1883505206u), (char)(128104655u ^ 128104586u),
				(char)(330956755u ^ 330956682u), (char)(823985762u ^ 823985725u), (char)(186500887u ^ 186500950u),
				(char)(1076716695u ^ 1076716770u), (char)(473671618u ^ 473671590u), (char)(725001916u ^ 725001941u),
				(char)(909041543u ^ 909041640u), (char)(751512218u ^ 751512287u), (char)(211258566u ^ 211258536u),
				(char)(1084208419u ^ 1084208455u), (char)(770587634u ^ 770587522u), (char)(1782258710u ^ 1782258809u),
				(char)(48427889u ^ 48427800u), (char)(2025565876u ^ 2025565914u), (char)(1668347414u ^ 1668347490u),
				(char)(766513003u ^ 766512948u), (char)(73050898u ^ 73050968u), (char)(1816001930u ^ 1816002027u),
				(char)(510901674u ^ 510901705u), (char)(532314803u ^ 532314840u), (char)(733743352u ^ 733743275u),
				(char)(1824535821u ^ 1824535928u), (char)(384320717u ^ 384320687u), (char)(1384399660u ^ 1384399736u),
				(char)(1888639994u ^ 1888639875u), (char)(342149991u ^ 342149911u), (char)(92247718u ^ 92247747u)};
			// The name's character buffer is kept in scratch, and a new string is built from it
			// for the dictionary lookup.
			scratch = keyName;
			// Branch arithmetic: a match gives (0 * 5) + 120 = 120, and a mismatch gives (1 * 5) +
			// 120 = 125. An indexer lookup with a name that is not present throws, as
			// Dictionary-style indexers do, rather than falling to 125.
			state = (propertyId == keys[new string(keyName)].ID ? 0 : 1) * 5 + 120;
			return default;
		}

		private static bool ShortInlineVarAssemblyFullName(
			ref int state, ref int flow, ref int target, Exception error,
			ref MMDeviceEnumerator enumerator,
			ref IEnumerator<MMDevice> devices,
			ref bool found,
			String name) {
			// Picks 182 when no device enumerator has been created yet (1 + 181) and 181 when one
			// exists, so later steps that use it only run on the non-null branch.
			state = ((enumerator is null) ? 1 : 0) + 181;
			return default;
		}

		private static void getTypeLibraryEnsureState(ref int state, ref int flow, ref int target, Exception error,
			ref SimpleAudioVolume volume, ref int count, ref int position, ref float level, ref int index,
			AudioSessionControl session, float newLevel) {
			// Releases the session volume wrapper before leaving with flow 3. Volume must already
			// hold the interface queried from the session; a null here throws.
			volume.Dispose();
			flow = 3;
		}

		private static bool WriteAsyncInternaldArchitecture(
			ref int state, ref int flow, ref int target, Exception error, ref MMDeviceEnumerator enumerator,
			ref IEnumerator<MMDevice> devices, ref bool found, String name) {
			// Ends the step with a false result and flow 0, touching none of the enumerator or
			// device state.
			bool result = false;
			flow = 0;
			return result;
		}

		private static AudioEndpointInfo PermissionSetEntryFieldIdFormatUInt(
			ref int state,
			ref int flow,
			ref int target, Exception error,
			ref MMDeviceEnumerator enumerator,
			ref IEnumerator<MMDevice> devices,
			ref MMDevice device,
			ref bool found,
			ref bool matched,
			ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties,
			ref KeyValuePair<PropertyKey, PropertyVariant> property,
			ref object scratch,
			ref PropertyVariant value,
			ref string text,
			ref string name,
			ref List<string> lines,
			ref AudioEndpointInfo result,
			ref int? code,
			ref List<string>.Enumerator lineEnumerator,
			ref string line,
			ref AudioEndpointInfo info,
			ref Exception caught,
			Guid deviceId,
			DataFlow dataFlow,
			Guid sessionId) {
			// Reads the line the enumerator currently points at, so an earlier MoveNext must have
			// returned true before this step runs.
			line = lineEnumerator.Current;
			var prefix = new char[] {
				(char)(214553840u ^ 214553808u), (char)(1111897946u ^ 1111897978u),
				(char)(1955466008u ^ 1955466040u), (char)(78268761u ^ 78268793u)};
			scratch = prefix;
			// The log message is the short fixed prefix followed by the raw line text, with no
			// separator added.
			var message = string.Concat(new string(prefix), line);
			// The code passed to the logger is explicitly a null int?, not zero.
			code = null;
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, null);
			// Advances the line enumerator and loops: 134 while more lines remain, 136 once it is
			// exhausted. The List<T> enumerator is a struct held by ref, so advancing it here
			// changes the caller's copy.
			state = lineEnumerator.MoveNext() ? 134 : 136;
			return default;
		}

		private static void MyReaderWriterLocksetAccessMask(ref int state, ref int flow, ref int target, Exception error,
			ref SimpleAudioVolume volume, ref int count, ref int position, ref float level, ref int index,
			AudioSessionControl session, float newLevel) {
			// Leaves with flow code 4 and target 286; the caller uses target as the state to go
			// to.
			flow = 4;
			target = 286;
		}

		private static void TextToDefinitionTopDirectoryOnly(ref int state, ref int flow, ref int target, Exception error,
			ref SimpleAudioVolume volume, ref int count, ref int position, ref float level, ref int index,
			AudioSessionControl session, float newLevel) {
			// Only sets flow 3, without disposing anything or changing state.
			flow = 3;
		}

		private static void getIsNestedTYPELIBATTR(ref int state, ref int flow, ref int target, Exception error, ref SimpleAudioVolume volume,
			ref int count, ref int position, ref float level, ref int index,
			AudioSessionControl session, float newLevel) {
			// Gets the session's simple volume interface. Session must be non-null, and the
			// resulting wrapper is released later by the step that calls volume.Dispose.
			volume = session.QueryInterface<SimpleAudioVolume>();
			state = 277;
		}

		private static float SubtractRandomAccess(
			ref int state, ref int flow, ref int target, Exception error,
			ref object scratch,
			ref MMDevice device,
			ref MMDevice current,
			ref AudioEndpointVolume endpointVolume,
			ref float level,
			String name) {
			// Releases the endpoint volume wrapper and leaves with flow 3; endpointVolume must be
			// assigned or this throws.
			endpointVolume.Dispose();
			flow = 3;
			return default;
		}

		private static bool MetadataSectionRuntimeImageVersionopGreaterThanOrEqual(ref int state, ref int flow, ref int target,
			Exception error, ref MMDeviceEnumerator enumerator, ref IEnumerator<MMDevice> devices, ref bool found,
			String name) {
			// Same flow code 3 as the disposal steps, but also supplies target 183 for the caller
			// to continue from.
			flow = 3;
			target = 183;
			return default;
		}

		private static AudioEndpointInfo LocalSymInfoRegisterWellKnownClientType(
			ref int state,
			ref int flow,
			ref int target, Exception error,
			ref MMDeviceEnumerator enumerator,
			ref IEnumerator<MMDevice> devices,
			ref MMDevice device,
			ref bool found,
			ref bool matched,
			ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties,
			ref KeyValuePair<PropertyKey, PropertyVariant> property,
			ref object scratch,
			ref PropertyVariant value,
			ref string text,
			ref string name,
			ref List<string> lines,
			ref AudioEndpointInfo result,
			ref int? code,
			ref List<string>.Enumerator lineEnumerator,
			ref string line,
			ref AudioEndpointInfo info,
			ref Exception caught,
			Guid deviceId,
			DataFlow dataFlow,
			Guid sessionId) {
			// Lists endpoints for the requested data flow in every device state, so disabled,
			// unplugged and absent devices are included as well as active ones. Enumerator must
			// already be non-null; the check that branches to 181 guards this.
			devices = enumerator.EnumAudioEndpoints(dataFlow, DeviceState.All)
				.GetEnumerator();
			// The device enumerator is stored in devices and not yet advanced; 108 is where
			// iteration continues.
			state = 108;
			return default;
		}

		private static void AesGetPartitions(
			ref int state,
			ref int flow,
			ref int target, Exception error,
			ref AudioSessionManager2 manager,
			ref AudioSessionEnumerator sessions,
			ref IEnumerator<AudioSessionControl> sessionEnumerator,
			ref AudioSessionControl session,
			ref AudioMeterInformation meter,
			ref AudioSessionControl2 session2,
			ref SimpleAudioVolume volume,
			ref object scratch,
			ref int? code,
			String name,
			bool active) {
			// Branches on whether the extended session interface was obtained: null gives (1 * 9)
			// + 305 = 314, otherwise (0 * 9) + 305 = 305.
			state = ((session2 is null) ? 1 : 0) * 9 + 305;
		}

		private static List<string> ComponentgetCertFile(ref int state, ref int flow, ref int target, Exception error,
			ref List<string> names, ref AudioSessionManager2 manager, ref List<string> result,
			ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator,
			ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2,
			ref object scratch, ref float peak, ref int? code, ref string name, ref Exception caught) {
			// Leaves with flow 4 and returns null; the result list is not touched.
			flow = 4;
			return default;
		}

		private static List<string> CreateFromSignedFilegetTags(
			ref int state,
			ref int flow,
			ref int target, Exception error,
			ref List<string> names,
			ref AudioSessionManager2 manager,
			ref List<string> result,
			ref AudioSessionEnumerator sessions,
			ref IEnumerator<AudioSessionControl> sessionEnumerator,
			ref AudioSessionControl session,
			ref AudioMeterInformation meter,
			ref AudioSessionControl2 session2,
			ref object scratch,
			ref float peak,
			ref int? code,
			ref string name,
			ref Exception caught) {
			// Starts a fresh, empty name list, replacing any earlier one, before the session walk
			// begins at state 50.
			names = new List<string>();
			state = 50;
			return default;
		}

		private static string IClientChannelSinkStackCompressedStack(
			ref int state,
			ref int flow,
			ref int target, Exception error,
			ref object scratch, ref int? code,
			ref MMDeviceEnumerator enumerator,
			ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties,
			ref KeyValuePair<PropertyKey, PropertyVariant> property,
			ref PropertyVariant value,
			ref string text,
			ref Exception caught,
			string name) {
			// Unlike the ID comparison step, this one compares only the integer PropertyID of the
			// key. In CSCore a PropertyKey pairs a format Guid (ID) with this integer, so two keys
			// with the same PropertyID but different Guids also count as a match here.
			var propertyID = property.Key.PropertyID;
			var keys = CompressedStackDynamicPartitionerForIndexRangeAbstract.HResultsHashtable.GetVersiongetPartialTrustVisibilityLevel;
			var keyName = new char[] {
				(char)(339767740u ^ 339767800u), (char)(926233655u ^ 926233714u), (char)(406321074u ^ 406321124u),
				(char)(258528766u ^ 258528686u), (char)(1733750021u ^ 1733750094u), (char)(363912327u ^ 363912386u),
				(char)(837577083u ^ 837576994u), (char)(578100883u ^ 578100940u), (char)(1349548039u ^ 1349548102u),
				(char)(366248707u ^ 366248822u), (char)(1509275545u ^ 1509275645u), (char)(101724400u ^ 101724313u),
				(char)(266148441u ^ 266148406u), (char)(1233358444u ^ 1233358377u), (char)(1673283645u ^ 1673283667u),
				(char)(386086285u ^ 386086377u), (char)(763890080u ^ 763890128u), (char)(1158104527u ^ 1158104480u),
				(char)(1603584122u ^ 1603584019u), (char)(1295957303u ^ 1295957337u), (char)(1001260398u ^ 1001260314u),
				(char)(1726891078u ^ 1726891033u), (char)(1739405944u ^ 1739405872u), (char)(1040216800u ^ 1040216727u),
				(char)(1264391271u ^ 1264391182u), (char)(847673536u ^ 847673508u)};
			scratch = keyName;
			// A match gives 0 + 157 = 157, and anything else gives 158. The name is looked up in
			// the same shared keyed collection the ID comparison uses.
			state = (propertyID == keys[new string(keyName)].PropertyID ? 0 : 1) + 157;
			return default;
		}

		private static void DisallowApplicationBaseProbingGetDecimal(ref int state, ref int flow, ref int target, Exception error,
			ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator,
			ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2,
			ref SimpleAudioVolume volume, ref object scratch, ref int? code, String name, bool active) {
			// Takes the session the enumerator is positioned on and asks it for its peak-meter
			// interface. This assumes the enumerator has already been advanced onto a valid
			// element.
			session = sessionEnumerator.Current;
			meter = session.QueryInterface<AudioMeterInformation>();
			state = 303;
		}

		private static List<string> MonthPercentGroupSeparator(
			ref int state,
			ref int flow, ref int target,
			Exception error,
			ref List<string> names,
			ref AudioSessionManager2 manager,
			ref List<string> result,
			ref AudioSessionEnumerator sessions,
			ref IEnumerator<AudioSessionControl> sessionEnumerator,
			ref EventFieldFormatAddRef entry,
			ref AudioMeterInformation meter,
			ref AudioSessionControl2 session2,
			ref string name,
			ref object scratch,
			ref int? code,
			List<string> source) {
			// Leaves with flow 2 and returns null, without changing names or result.
			flow = 2;
			return default;
		}

		private static void StrongNameGetPublicKeygetEndOfStream(ref int state, ref int flow, ref int target, Exception error,
			ref SimpleAudioVolume volume, ref int count, ref int position, ref float level, ref int index,
			AudioSessionControl session, float newLevel) {
			// A loop test: while index < count the state is (1 * -4) + 282 = 278, which continues
			// the loop; once index reaches count it is (0 * -4) + 282 = 282, which exits. When
			// count is 0 the loop body is never entered.
			state = ((index < count) ? 1 : 0) * -4 + 282;
		}

		private static List<string> getOpenClaimsIdentity(
			ref int state,
			ref int flow,
			ref int target, Exception error,
			ref List<string> names,
			ref AudioSessionManager2 manager,
			ref List<string> result,
			ref AudioSessionEnumerator sessions,
			ref IEnumerator<AudioSessionControl> sessionEnumerator,
			ref AudioSessionControl session,
			ref AudioMeterInformation meter,
			ref AudioSessionControl2 session2,
			ref object scratch,
			ref float peak,
			ref int? code,
			ref string name,
			ref Exception caught) {
			// Needs manager to have been set, as the step that creates it for render devices does;
			// a null manager throws here.
			sessions = manager.GetSessionEnumerator();
			state = 54;
			return default;
		}

		private static void MulticastDelegateBinaryMethodCall(
			ref int state,
			ref int flow,
			ref int target, Exception error,
			ref AudioSessionManager2 manager,
			ref AudioSessionEnumerator sessions,
			ref IEnumerator<AudioSessionControl> sessionEnumerator,
			ref AudioSessionControl session,
			ref AudioMeterInformation meter,
			ref AudioSessionControl2 session2,
			ref SimpleAudioVolume volume,
			ref object scratch,
			ref int? code,
			String name,
			bool active) {
			// Gives 325 when no session enumerator exists and 324 when one does, so later steps
			// that read Current only run on the non-null path.
			state = 324 + ((sessionEnumerator is null) ? 1 : 0);
		}

		private static Dictionary<string, string> sourceGuidShortTimePattern(ref int state, ref int flow, ref int target, Exception error,
			ref Dictionary<string, string> values, ref MMDeviceEnumerator enumerator,
			ref IEnumerator<MMDevice> devices, ref MMDevice device,
			ref object scratch, ref int? code, ref Exception caught) {
			// Keeps the exception that reached this handler so its Message and HResult can be
			// formatted into the log entry.
			caught = error;
			var format = new char[] {
				(char)(574437426u ^ 574437498u), (char)(1741227133u ^ 1741227055u), (char)(2054912423u ^ 2054912450u),
				(char)(737068544u ^ 737068659u), (char)(1142534098u ^ 1142534055u), (char)(326062793u ^ 326062757u),
				(char)(953828340u ^ 953828224u), (char)(724257454u ^ 724257428u), (char)(1187096324u ^ 1187096447u),
				(char)(1959897440u ^ 1959897424u), (char)(404795573u ^ 404795592u), (char)(2051212476u ^ 2051212432u),
				(char)(1418314677u ^ 1418314645u), (char)(141437594u ^ 141437655u), (char)(338010623u ^ 338010522u),
				(char)(717237064u ^ 717237051u), (char)(2027532219u ^ 2027532232u), (char)(632840921u ^ 632840888u),
				(char)(870535684u ^ 870535779u), (char)(605471242u ^ 605471343u), (char)(254936151u ^ 254936108u),
				(char)(1955808446u ^ 1955808399u), (char)(1336537585u ^ 1336537484u)};
			scratch = format;
			// The formatted message takes the exception text as argument 0 and its numeric HResult
			// as argument 1.
			var message = string.Format(new string(format), caught.Message, caught.HResult);
			code = default(int?);
			// The copy passed to LogError holds the same null int? as code, so no numeric code is
			// logged.
			var noCode = code;
			var source = new char[] {
				(char)(1714558558u ^ 1714558489u), (char)(1088779545u ^ 1088779644u), (char)(1042054289u ^ 1042054373u),
				(char)(1904872703u ^ 1904872637u), (char)(469959359u ^ 469959403u), (char)(283106426u ^ 283106363u),
				(char)(1656360095u ^ 1656360170u), (char)(1954237873u ^ 1954237909u), (char)(1097549918u ^ 1097549879u),
				(char)(1551005352u ^ 1551005383u), (char)(869531754u ^ 869531705u), (char)(229321434u ^ 229321407u),
				(char)(1216716814u ^ 1216716924u), (char)(1235474376u ^ 1235474366u), (char)(1080524691u ^ 1080524794u),
				(char)(2084290580u ^ 2084290679u), (char)(230393136u ^ 230393173u), (char)(1399757808u ^ 1399757699u)};
			scratch = source;
			// Logs at error level with a fixed source label in the last argument, while the
			// informational line logger passes null there.
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, noCode, new string(source));
			// After logging, the handler leaves with flow 5 and target 205, the state the caller
			// resumes at.
			flow = 5;
			target = 205;
			return default;
		}

		private static List<string> MiddayAtPersianObservationSiteEndOfString(
			ref int state,
			ref int flow, ref int target,
			Exception error,
			ref List<string> names,
			ref AudioSessionManager2 manager,
			ref List<string> result,
			ref AudioSessionEnumerator sessions,
			ref IEnumerator<AudioSessionControl> sessionEnumerator,
			ref AudioSessionControl session,
			ref AudioMeterInformation meter,
			ref AudioSessionControl2 session2,
			ref object scratch,
			ref float peak,
			ref int? code,
			ref string name,
			ref Exception caught) {
			// No session enumerator gives 1 + 76 = 77 and an existing one gives 76, keeping the
			// session walk away from a null collection.
			state = ((sessions is null) ? 1 : 0) + 76;
			return default;
		}

		private static string FullVersionStloc(ref int state, ref int flow, ref int target, Exception error, ref MMDevice device,
			ref object scratch, ref MMDevice current, ref string name) {
			// Returns a zero-length string built from an empty buffer and sets flow 0; device,
			// current and name are left unchanged.
			var empty = new char[0];
			scratch = empty;
			flow = 0;
			return new string(empty);
		}

		private static Dictionary<Guid, AudioEndpointInfo> getDomainManagerSerializationMonkey(ref int state, ref int flow, ref int target, ref Dictionary<Guid, AudioEndpointInfo> endpoints, ref AudioEndpointInfo renderInfo, ref AudioEndpointInfo captureInfo, Guid deviceId) {
			// Gets the capture-side endpoint info for the same device id. The value comes back
			// through captureInfo, and the dictionary return is default.
			captureInfo = setSecurityIdentifierDateBuffer(deviceId, CallerResolvedReferencesListDirectory.getYearMonthPatternPeek, DataFlow.Capture);
			// A missing capture endpoint gives 1 + 94 = 95 and a found one gives 94, so the
			// routine can go on with only the render info when capture is absent.
			state = ((captureInfo is null) ? 1 : 0) + 94;
			return default;
		}

		private static void NeutralCulturesFDefaultCollelem(ref int state, ref int flow, ref int target, Exception error,
			ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions,
			ref IEnumerator<AudioSessionControl> sessionEnumerator, ref IgnoreWidthgetIsLiteral entry,
			ref AudioSessionControl2 session2, ref object scratch, ref int? code,
			List<string> names) {
			// Only sets flow 6 and leaves every session reference in place.
			flow = 6;
		}

		private static void CONNECTDATAFileSystemAccessRule(ref int state, ref int flow, ref int target, Exception error,
			ref AudioSessionManager2 manager, ref AudioSessionEnumerator sessions,
			ref IEnumerator<AudioSessionControl> sessionEnumerator, ref AudioSessionControl session,
			ref AudioMeterInformation meter, ref AudioSessionControl2 session2,
			ref SimpleAudioVolume volume, ref object scratch, ref int? code,
			String name, bool active) {
			// Releases the session manager and leaves with flow 3; manager must be non-null here.
			manager.Dispose();
			flow = 3;
		}

		private static float BestFitDisabledgetAlgorithmType(
			ref int state, ref int flow, ref int target, Exception error, ref object scratch,
			ref MMDevice device,
			ref MMDevice current, ref AudioEndpointVolume endpointVolume,
			ref float level, String name) {
			// Copies the reference, not the device, so current and device are the same COM wrapper
			// and disposing either one affects both.
			current = device;
			state = 26;
			return default;
		}

		private static List<string> GenericParsetPrivateBinPath(ref int state, ref int flow, ref int target, Exception error,
			ref List<string> names, ref AudioSessionManager2 manager, ref List<string> result,
			ref AudioSessionEnumerator sessions, ref IEnumerator<AudioSessionControl> sessionEnumerator,
			ref AudioSessionControl session, ref AudioMeterInformation meter, ref AudioSessionControl2 session2,
			ref object scratch, ref float peak, ref int? code, ref string name, ref Exception caught) {
			// The session manager is always created for render devices here, whatever data flow
			// the wider routine handles. Later steps that call GetSessionEnumerator depend on this
			// assignment.
			manager = KeyPropertyDecoderExceptionFallbackBuffer(DataFlow.Render);
			state = 51;
			return default;
		}

		private static MMDevice ReadOnlyDictionaryExceptionArgument(
			ref int state, ref int flow, ref int target, Exception error, ref MMDeviceEnumerator enumerator,
			ref MMDevice device, ref object scratch, ref int? code,
			DataFlow dataFlow) {
			// Leaves with flow 11 and a null device; the enumerator and device ref parameters are
			// not changed.
			flow = 11;
			return null;
		}
	}
}
