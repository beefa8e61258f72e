/*
 * These are single steps of larger routines that enumerate Core Audio devices and sessions through
 * CSCore: each step takes the routine's locals by reference, does one operation and records where
 * the routine goes next in b, or in c and d. The operations are reading a device's state and
 * property values, querying a session for its extended control or meter interface, lowering a
 * session's volume in timed steps, starting an async worker and logging failures. Data moves
 * between steps only through the shared ref parameters, so a step that reads Current on an
 * enumerator relies on an earlier step having advanced it. Most steps return a default value and
 * hand their real result back through a ref parameter.
 */
using CSCore.CoreAudioAPI;
using CSCore.Win32;
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;
namespace MagicPods.Interfaces.RunImpersonatedQuestionmark
{
	internal static partial class AudioDeviceManager
	{
		/// <summary>
		/// Only sets c to 4. None of the session, enumerator or holder arguments are read or
		/// changed.
		/// </summary>
		private static void GetExtensionDefaultRoleClaimType(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioDeviceManager.AppendCharHaveDate i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m)
		{
			c = 4;
		}

		/// <summary>
		/// A new holder is created on each call, so storing the current session does not overwrite
		/// the holder from an earlier pass. h.MoveNext must have returned true before this runs,
		/// because h.Current is read directly.
		/// </summary>
		private static void GetDaysInYearFRequestEdit(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioDeviceManager.AppendCharHaveDate i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m)
		{
			AudioDeviceManager.AppendCharHaveDate appendCharHaveDate = new AudioDeviceManager.AppendCharHaveDate();
			i = appendCharHaveDate;
			i.AreDefinitionsEqualGetLibStatistics = h.Current;
			// The session is cast to ComObject so its extended control interface can be queried.
			// The result is passed on through j, not through the holder.
			AudioSessionControl2 result = ((ComObject)i.AreDefinitionsEqualGetLibStatistics).QueryInterface<AudioSessionControl2>();
			j = result;
			b = 257;
		}

		/// <summary>
		/// Sets up and starts an async void state machine. The float and string arguments are
		/// copied into its fields, and its state is set to -1 before Start is called.
		/// </summary>
		private static void setFormatMda(ref int b, ref int c, ref int d, ref AudioDeviceManager.getServicePackMajorCollectionCount e, float f, string g)
		{
			e.setKeywordsgetXmlNamespace = AsyncVoidMethodBuilder.Create();
			e.CustomErrorsModesSourceLength = f;
			e.DoNotDisposeMuiResourceIdLookupMapEntry = g;
			e.DefineLabelCallElement = -1;
			// Start runs the machine on the calling thread until its first await that has not
			// completed. The caller gets no task back, so it cannot wait for the rest of the work
			// or observe its errors.
			e.setKeywordsgetXmlNamespace.Start<AudioDeviceManager.getServicePackMajorCollectionCount>(ref e);
			c = 0;
		}

		/// <summary>
		/// Looks up an endpoint by its id string j. The device is handed back through g, and the
		/// return value is only a placeholder.
		/// </summary>
		private static MMDevice LeaseManagerFirst(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref MMDevice g, ref object h, ref int? i, string j)
		{
			MMDevice device = f.GetDevice(j);
			g = device;
			c = 4;
			d = 19;
			return default(MMDevice);
		}

		/// <summary>
		/// Ignores all of its inputs and sets c to 14.
		/// </summary>
		private static MMDevice ContextIDLcid(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref MMDevice g, ref object h, ref int? i, DataFlow j)
		{
			c = 14;
			return default(MMDevice);
		}

		/// <summary>
		/// Reads the value of the current property pair and keeps its string form in p. Whether
		/// that string is null chooses between 122 and 125.
		/// </summary>
		private static AudioEndpointInfo buffergetDeclaringType(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			n = l.Value;
			p = n.ToString();
			b = ((p != null) ? 122 : 125);
			return default(AudioEndpointInfo);
		}

		/// <summary>
		/// The test is true while less than 5 seconds have passed since the stamp in e. If e was
		/// stamped 3 seconds ago, the result is 186. If it was stamped 6 seconds ago, or exactly 5
		/// seconds ago, the result is 190, because the comparison is strict.
		/// </summary>
		private static void RandomlyGeneratedCustomAttributeEncoding(ref int b, ref int c, ref int d, ref DateTime e, ref object f, ref int? g, string h)
		{
			b = ((e.AddSeconds(5.0) > DateTime.Now) ? 186 : 190);
		}

		/// <summary>
		/// Refreshes the stamp that RandomlyGeneratedCustomAttributeEncoding measures its 5-second
		/// window from.
		/// </summary>
		private static void ComDefaultInterfaceAttributeObject(ref int b, ref int c, ref int d, ref DateTime e, ref object f, ref int? g, string h)
		{
			e = DateTime.Now;
			b = 189;
		}

		/// <summary>
		/// Takes the current device from g, so g must already have been advanced. Devices in the
		/// NotPresent state go to 141, and all other states go to 110.
		/// </summary>
		private static AudioEndpointInfo SymLanguageTypeBinaryCompatibility(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			h = g.Current;
			b = ((h.DeviceState == DeviceState.NotPresent) ? 141 : 110);
			return default(AudioEndpointInfo);
		}

		/// <summary>
		/// Requests a session manager for the Render flow only. No other data flow is asked for in
		/// this step.
		/// </summary>
		private static void getIsNumericScalargetThreadHandle(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p)
		{
			AudioSessionManager2 audioSessionManager = InvokeGacIdentityPermission(DataFlow.Render);
			f = audioSessionManager;
			b = 299;
		}

		/// <summary>
		/// Sets c to 5 and d to 274 without reading any of its other arguments.
		/// </summary>
		private static void ISTOREBINDREFERENCETOASSEMBLYFLAGSTimeoutException(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioDeviceManager.AppendCharHaveDate i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m)
		{
			c = 5;
			d = 274;
		}

		/// <summary>
		/// Hands the caller the flag built up in h during the device walk.
		/// </summary>
		private static bool WaitAnyShared(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref bool h, string i)
		{
			bool result = h;
			c = 0;
			return result;
		}

		/// <summary>
		/// Creates the endpoint volume control for device g. The control reaches the caller through
		/// i, and the 0 that is returned is a placeholder.
		/// </summary>
		private static float MRMDictionaryopInequality(ref int b, ref int c, ref int d, Exception e, ref object f, ref MMDevice g, ref MMDevice h, ref AudioEndpointVolume i, ref float j, string k)
		{
			AudioEndpointVolume result = AudioEndpointVolume.FromDevice(g);
			i = result;
			b = 27;
			return 0f;
		}

		/// <summary>
		/// One pass of a stepped fade: the session volume drops by i, the thread sleeps h
		/// milliseconds, and counter j goes up by one. The loop repeats (278) while j is below g.
		/// For example, with g = 10, i = 0.05 and h = 50, ten passes lower the volume by 0.5 over
		/// about half a second. No clamping is done here, so i and g decide whether the value stays
		/// in range.
		/// </summary>
		private static void LogicalCallContextIStoreBindingResultBoundVersion(ref int b, ref int c, ref int d, Exception e, ref SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, AudioSessionControl k, float l)
		{
			f.MasterVolume -= i;
			Thread.Sleep(h);
			int p = j + 1;
			j = p;
			b = ((j < g) ? 278 : 282);
		}

		/// <summary>
		/// Releases the meter interface that MDPtr queried. l must have been set first, because a
		/// null l would make the Dispose call throw.
		/// </summary>
		private static List<string> setFullTypeNamePERSIAN(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
		{
			((IDisposable)l).Dispose();
			c = 4;
			return default(List<string>);
		}

		/// <summary>
		/// The arithmetic picks between two targets. If MoveNext returns true, b = 1 × −14 + 70 =
		/// 56. If it returns false, b = 0 × −14 + 70 = 70.
		/// </summary>
		private static List<string> getTraceLevelSilent(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioSessionControl k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref object n, ref float o, ref int? p, ref string q, ref Exception r)
		{
			b = ((j.MoveNext() ? 1 : 0) * -14 + 70);
			return default(List<string>);
		}

		/// <summary>
		/// Tests whether the extended control query in ConfigNodeTypegetCurrentCulture produced an
		/// interface: 316 if it did, 317 if it did not.
		/// </summary>
		private static void SkipVerificationInFullTrustgetConfiguration(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p)
		{
			b = ((k != null) ? 316 : 317);
		}

		/// <summary>
		/// Copies device f into h. The string return value is a placeholder.
		/// </summary>
		private static string AggregateExceptionCommonAce(ref int b, ref int c, ref int d, Exception e, ref MMDevice f, ref object g, ref MMDevice h, ref string i)
		{
			h = f;
			b = 194;
			return default(string);
		}

		/// <summary>
		/// Ignores all of its inputs and sets c to 3.
		/// </summary>
		private static bool FromSecondsNextBytes(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref bool h, string i)
		{
			c = 3;
			return default(bool);
		}

		/// <summary>
		/// One lookup attempt for an endpoint matching the two Guids and the flow. The match is
		/// left in f, and the return value is not the result.
		/// </summary>
		private static AudioEndpointInfo JaggedOffsetVar(ref int b, ref int c, ref int d, ref int e, ref AudioEndpointInfo f, ref object g, ref int? h, Guid i, Guid j, DataFlow k)
		{
			f = ICustomFormattergetDynamicBase(i, j, k);
			// A null result means no matching endpoint was found: 100 returns it at once. A found
			// endpoint goes to 98, which retries (99) while it has no hardware ids.
			b = ((f == null) ? 100 : 98);
			return default(AudioEndpointInfo);
		}

		/// <summary>
		/// Retry bound: e values up to 4 go to 97, and e = 5 or more goes to 103. This step only
		/// reads e and never changes it.
		/// </summary>
		private static AudioEndpointInfo ServiceImpersonated(ref int b, ref int c, ref int d, ref int e, ref AudioEndpointInfo f, ref object g, ref int? h, Guid i, Guid j, DataFlow k)
		{
			b = ((e < 5) ? 97 : 103);
			return default(AudioEndpointInfo);
		}

		/// <summary>
		/// Asks session i for its extended control interface. The result in k is what
		/// SkipVerificationInFullTrustgetConfiguration tests for null.
		/// </summary>
		private static void ConfigNodeTypegetCurrentCulture(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p)
		{
			AudioSessionControl2 result = ((ComObject)i).QueryInterface<AudioSessionControl2>();
			k = result;
			b = 304;
		}

		/// <summary>
		/// Error path: the caught exception is kept in l, and a message built from its Message and
		/// HResult is logged. The format text and the log caption are each built at run time from a
		/// char table, and j holds whichever table was used last.
		/// </summary>
		private static Dictionary<string, string> MCMDictionarySecureString(ref int b, ref int c, ref int d, Exception e, ref Dictionary<string, string> f, ref MMDeviceEnumerator g, ref IEnumerator<MMDevice> h, ref MMDevice i, ref object j, ref int? k, ref Exception l)
		{
			Exception ex = e;
			l = ex;
			char[] format = new char[23]
			{
				(char)(2052436926 ^ 2052436982),
				(char)(1028211102 ^ 1028211148),
				(char)(432052873 ^ 432052972),
				(char)(902095625 ^ 902095738),
				(char)(645366330 ^ 645366351),
				(char)(2015629711 ^ 2015629795),
				(char)(985406292 ^ 985406240),
				(char)(955768834 ^ 955768888),
				(char)(1862469173 ^ 1862469198),
				(char)(337402195 ^ 337402211),
				(char)(321704866 ^ 321704927),
				(char)(776953438 ^ 776953458),
				(char)(160487664 ^ 160487632),
				(char)(1188417639 ^ 1188417578),
				(char)(965272189 ^ 965272088),
				(char)(1378467409 ^ 1378467362),
				(char)(1689517496 ^ 1689517515),
				(char)(1897839728 ^ 1897839633),
				(char)(659517884 ^ 659517915),
				(char)(865017127 ^ 865017154),
				(char)(510995539 ^ 510995496),
				(char)(21007343 ^ 21007326),
				(char)(1257693517 ^ 1257693488)
			};
			j = format;
			string value = string.Format(new string(format), (object)l.Message, l.HResult);
			// The log level is passed as an explicitly empty int?, so no level value is given to
			// LogError.
			k = default(int?);
			int? level = k;
			char[] caption = new char[18]
			{
				(char)(916445477 ^ 916445538),
				(char)(2128412087 ^ 2128412114),
				(char)(503005152 ^ 503005076),
				(char)(766386554 ^ 766386488),
				(char)(1863780491 ^ 1863780575),
				(char)(1982010343 ^ 1982010278),
				(char)(2086308374 ^ 2086308451),
				(char)(1920324315 ^ 1920324287),
				(char)(1552428010 ^ 1552427907),
				(char)(1663254675 ^ 1663254780),
				(char)(785123909 ^ 785123862),
				(char)(823993032 ^ 823993005),
				(char)(1368697702 ^ 1368697620),
				(char)(1066351000 ^ 1066351086),
				(char)(526826006 ^ 526826111),
				(char)(1235284415 ^ 1235284444),
				(char)(1072873550 ^ 1072873515),
				(char)(762399077 ^ 762398998)
			};
			j = caption;
			NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(value, null, level, new string(caption));
			// After logging, c and d are set and the dictionary return value stays default. The
			// exception is not rethrown here.
			c = 4;
			d = 205;
			return default(Dictionary<string, string>);
		}

		/// <summary>
		/// Ignores all of its inputs and sets c to 3.
		/// </summary>
		private static List<string> NativeCppClassAttributeMAXPARAMS(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioSessionControl k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref object n, ref float o, ref int? p, ref string q, ref Exception r)
		{
			c = 3;
			return default(List<string>);
		}

		/// <summary>
		/// The delegate is created once, kept in a static field and reused on later calls. The task
		/// is started and then waited on, so the calling thread blocks until the list is ready. If
		/// the worker throws, Wait rethrows the failure wrapped in an AggregateException.
		/// </summary>
		private static List<string> ErrorMessageFormatAssembly(ref int b, ref int c, ref int d, ref Task<List<string>> e, ref object f)
		{
			e = new Task<List<string>>(AudioDeviceManager.SetPermissionGetHashCode.MetadataSectionResourceTypeResourcesDependencyFindTokenByIndex ?? (AudioDeviceManager.SetPermissionGetHashCode.MetadataSectionResourceTypeResourcesDependencyFindTokenByIndex = new Func<List<string>>(AudioDeviceManager.SetPermissionGetHashCode.getVersionDefaultEncoder.DependentOSMetadataMajorVersionEntryPointIdentity)));
			e.Start();
			e.Wait();
			List<string> result = e.Result;
			char[] name = new char[7]
			{
				(char)(862384726 ^ 862384677),
				(char)(2029722845 ^ 2029722795),
				(char)(1148429410 ^ 1148429313),
				(char)(405505890 ^ 405505802),
				(char)(1632054363 ^ 1632054324),
				(char)(688574789 ^ 688574774),
				(char)(1167321252 ^ 1167321296)
			};
			f = name;
			// Contains compares whole strings with the default ordinal, case-sensitive comparison.
			// If the task's result is null, this line throws.
			b = (result.Contains(new string(name)) ? 87 : 88);
			return default(List<string>);
		}

		/// <summary>
		/// As in GetDaysInYearFRequestEdit, a fresh holder keeps the current session for this pass.
		/// The meter interface queried here is the one setFullTypeNamePERSIAN later disposes.
		/// </summary>
		private static List<string> MDPtr(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
		{
			AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState getRuntimeMethodsPrepareApplicationState = new AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState();
			k = getRuntimeMethodsPrepareApplicationState;
			k.KeyCharUsedSize = j.Current;
			AudioMeterInformation result = ((ComObject)k.KeyCharUsedSize).QueryInterface<AudioMeterInformation>();
			l = result;
			b = 221;
			return default(List<string>);
		}

		/// <summary>
		/// Sets c to 4 and d to 286 without touching the volume, delay or counter arguments.
		/// </summary>
		private static void CreateManifestGetRealProxy(ref int b, ref int c, ref int d, Exception e, ref SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, AudioSessionControl k, float l)
		{
			c = 4;
			d = 286;
		}

		/// <summary>
		/// Branches on whether an enumerator instance exists: 211 if it does, 212 if it does not.
		/// </summary>
		private static Dictionary<string, string> ResponseXmlElementNameLastAccessTime(ref int b, ref int c, ref int d, Exception e, ref Dictionary<string, string> f, ref MMDeviceEnumerator g, ref IEnumerator<MMDevice> h, ref MMDevice i, ref object j, ref int? k, ref Exception l)
		{
			b = ((g != null) ? 211 : 212);
			return default(Dictionary<string, string>);
		}

		/// <summary>
		/// Logs a message built from the data flow k, with no level and no caption. It then returns
		/// null as the final result, meaning no endpoint.
		/// </summary>
		private static AudioEndpointInfo ParallelLoopStateProcessID(ref int b, ref int c, ref int d, ref int e, ref AudioEndpointInfo f, ref object g, ref int? h, Guid i, Guid j, DataFlow k)
		{
			char[] format = new char[39]
			{
				(char)(609266040 ^ 609265964),
				(char)(1352991804 ^ 1352991822),
				(char)(285998312 ^ 285998225),
				(char)(1089156408 ^ 1089156459),
				(char)(2071204964 ^ 2071204865),
				(char)(896226233 ^ 896226264),
				(char)(709037337 ^ 709037419),
				(char)(596243355 ^ 596243448),
				(char)(1280245916 ^ 1280246004),
				(char)(966679948 ^ 966680013),
				(char)(353701750 ^ 353701635),
				(char)(1637058016 ^ 1637057924),
				(char)(2087361878 ^ 2087361855),
				(char)(1914798663 ^ 1914798632),
				(char)(156133506 ^ 156133575),
				(char)(1552116984 ^ 1552116886),
				(char)(644954013 ^ 644954105),
				(char)(1871601624 ^ 1871601576),
				(char)(56193602 ^ 56193581),
				(char)(1950521231 ^ 1950521318),
				(char)(1287259924 ^ 1287260026),
				(char)(1935806294 ^ 1935806242),
				(char)(1941073317 ^ 1941073285),
				(char)(288966574 ^ 288966534),
				(char)(1955748144 ^ 1955748171),
				(char)(1323690971 ^ 1323690987),
				(char)(1140855298 ^ 1140855423),
				(char)(1977060612 ^ 1977060653),
				(char)(2059908714 ^ 2059908682),
				(char)(1800673861 ^ 1800673842),
				(char)(320858292 ^ 320858325),
				(char)(1442225582 ^ 1442225629),
				(char)(548636606 ^ 548636574),
				(char)(602528960 ^ 602528934),
				(char)(1255473307 ^ 1255473402),
				(char)(1326933126 ^ 1326933231),
				(char)(1476689603 ^ 1476689583),
				(char)(2077870314 ^ 2077870223),
				(char)(1859436978 ^ 1859437014)
			};
			g = format;
			string message = string.Format(new string(format), (object)k);
			h = default(int?);
			NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, h, null);
			c = 0;
			return null;
		}

		/// <summary>
		/// Ignores all of its inputs and sets b to 111.
		/// </summary>
		private static AudioEndpointInfo UnixDoAsyncCall(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			b = 111;
			return default(AudioEndpointInfo);
		}

		/// <summary>
		/// Disposes the list enumerator through its ref parameter, so the caller's own copy is the
		/// one disposed. c is then set to 5.
		/// </summary>
		private static AudioEndpointInfo getFileSystemRightsPrintScreen(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			t.Dispose();
			c = 5;
			return default(AudioEndpointInfo);
		}
	}
}
