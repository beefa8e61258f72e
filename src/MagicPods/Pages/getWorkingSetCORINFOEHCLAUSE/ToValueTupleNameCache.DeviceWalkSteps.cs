/*
 * Runs single steps of state machines built on CSCore Core Audio: choosing a default render or
 * capture endpoint, matching endpoint properties against a Guid, reading an endpoint's master
 * volume, checking audio sessions against process-name lists, and ramping a session's volume.
 * Every step takes the machine's locals by reference, along with three ints b, c and d. It writes
 * a step number into b, or writes a code into c and sometimes a step number into d, and the
 * calling code uses these to choose what runs next. Most steps return default, and their real
 * output is left in ref parameters. The steps that return live values (g, h or e) also set c to 11
 * or 0.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Input;
using Microsoft.WindowsAPICodePack.Shell;
using System.Runtime.CompilerServices;
using System.Security.Cryptography;
using System.Diagnostics;
using CSCore;
using CSCore.Win32;
using CSCore.CoreAudioAPI;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Xaml;
using System.IO.Compression;
using MagicPods.Pages.CompressedStackDynamicPartitionerForIndexRangeAbstract;

namespace MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE
{
    internal static partial class ToValueTupleNameCache
    {
		/// <summary>
		/// Sets the next step to 141 and returns default, without reading any of its
		/// endpoint-search state.
		/// </summary>
		private static AudioEndpointInfo GetFileSystemEntriesRuntimeClass(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			b = 141;
			AudioEndpointInfo audioEndpointInfo = default(AudioEndpointInfo);
			return audioEndpointInfo;
		}

		/// <summary>
		/// Checks whether an AudioEndpointVolume was obtained in i, so a later step can read the
		/// master level from it.
		/// </summary>
		private static float ObjectStringObjectHolderListEnumerator(ref int b, ref int c, ref int d, Exception e, ref object f, ref MMDevice g, ref MMDevice h, ref AudioEndpointVolume i, ref float j, string k)
		{
			// The flag-then-ternary shape recurs in many steps here: the flag is 1 when the tested
			// value is non-null, and that picks the first step number. Here a non-null i goes to
			// 29 and a null one to 30.
			int num;
			if (i == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = ((num != 0) ? 29 : 30);
			b = num2;
			float result = default(float);
			return result;
		}

		/// <summary>
		/// Checks the device enumerator in f before any default endpoint is asked for.
		/// </summary>
		private static MMDevice LocalFindAndPopGetNativeDataSize(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref MMDevice g, ref object h, ref int? i, DataFlow j)
		{
			int num;
			if (f == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// A non-null enumerator leads to step 6, which leads towards GetDefaultAudioEndpoint
			// in setSynchronizationStrongNameGetPublicKey. A null one leads to step 7.
			int num2 = ((num != 0) ? 6 : 7);
			b = num2;
			MMDevice result = default(MMDevice);
			return result;
		}

		/// <summary>
		/// Finishes the default-device lookup: it returns the device stored in g and writes 11 into
		/// c, with no next step put in b.
		/// </summary>
		private static MMDevice pUintIsFullTypeNameSetExplicit(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref MMDevice g, ref object h, ref int? i, DataFlow j)
		{
			MMDevice result = g;
			c = 11;
			return result;
		}

		/// <summary>
		/// Records the endpoint f in dictionary e under a fixed key, then looks up a second
		/// endpoint for Guid h with DataFlow.Capture.
		/// </summary>
		private static Dictionary<Guid, AudioEndpointInfo> setSecurityZoneOaep(ref int b, ref int c, ref int d, ref Dictionary<Guid, AudioEndpointInfo> e, ref AudioEndpointInfo f, ref AudioEndpointInfo g, Guid h)
		{
			// Dictionary.Add throws ArgumentException if the key is already present, so this step
			// must run at most once per dictionary.
			e.Add(CallerResolvedReferencesListDirectory.DeformatterAlgorithmFreeBuffer, f);
			AudioEndpointInfo audioEndpointInfo = setSecurityIdentifierDateBuffer(h, CallerResolvedReferencesListDirectory.getYearMonthPatternPeek, DataFlow.Capture);
			g = audioEndpointInfo;
			int num;
			// A capture endpoint that was found and kept in g leads to step 94, and a null one
			// leads to step 95. The capture endpoint is only stored here and is not added yet.
			if (g == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = ((num != 0) ? 94 : 95);
			b = num2;
			Dictionary<Guid, AudioEndpointInfo> result = default(Dictionary<Guid, AudioEndpointInfo>);
			return result;
		}

		/// <summary>
		/// Returns the collected list h as the result and writes 0 into c, ending this walk over
		/// sessions.
		/// </summary>
		private static List<string> getCreatebodyWithStateAndIndex(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioSessionControl k, ref AudioMeterInformation s, ref AudioSessionControl2 m, ref object n, ref float o, ref int? p, ref string q, ref Exception r)
		{
			List<string> result = h;
			c = 0;
			return result;
		}

		/// <summary>
		/// Tests whether the session's AudioMeterInformation in j exists before any meter is read.
		/// </summary>
		private static void PortableExecutableKindsgetAddressField(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p)
		{
			int num;
			if (j == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// Non-null meter goes to 319, null meter to 320.
			int num2 = ((num != 0) ? 319 : 320);
			b = num2;
		}

		/// <summary>
		/// Checks whether the enumerator over devices in h was obtained.
		/// </summary>
		private static Dictionary<string, string> DefineParameterDocumentType(ref int b, ref int c, ref int d, Exception e, ref Dictionary<string, string> f, ref MMDeviceEnumerator g, ref IEnumerator<MMDevice> h, ref MMDevice i, ref object j, ref int? k, ref Exception l)
		{
			int num;
			if (h == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// Continues at 208 when the enumerator exists and at 209 when it does not.
			int num2 = ((num != 0) ? 208 : 209);
			b = num2;
			Dictionary<string, string> result = default(Dictionary<string, string>);
			return result;
		}

		/// <summary>
		/// Loop body of the volume ramp. It adds the per-step amount i to the session volume,
		/// sleeps h milliseconds, and counts the step in j.
		/// </summary>
		private static void SetAuditDouble(ref int b, ref int c, ref int d, Exception e, ref SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, AudioSessionControl k, float l)
		{
			f.MasterVolume += i;
			System.Threading.Thread.Sleep(h);
			int num = j + 1;
			j = num;
			// The loop repeats at 289 while j is below g and exits to 293 once g steps are done.
			// With g = 5 it runs five times, leaving j = 5.
			int num2 = ((num < g) ? 289 : 293);
			b = num2;
		}

		/// <summary>
		/// Returns the filled endpoint dictionary e and writes 0 into c, closing the
		/// endpoint-collection machine.
		/// </summary>
		private static Dictionary<Guid, AudioEndpointInfo> AssemblyBuilderLockIsNestedFamANDAssem(ref int b, ref int c, ref int d, ref Dictionary<Guid, AudioEndpointInfo> e, ref AudioEndpointInfo f, ref AudioEndpointInfo g, Guid h)
		{
			Dictionary<Guid, AudioEndpointInfo> result = e;
			c = 0;
			return result;
		}

		/// <summary>
		/// Writes 4 into c and step 332 into d, with b left untouched.
		/// </summary>
		private static void LastIndexOfAnySafeHeapHandle(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p)
		{
			c = 4;
			d = 332;
		}

		/// <summary>
		/// Reads the endpoint's master volume as a scalar (0.0 to 1.0 under Core Audio) into j. The
		/// return value stays default, so callers must take the level from j.
		/// </summary>
		private static float FUNCFLAGFDEFAULTCOLLELEMIsOverloaded(ref int b, ref int c, ref int d, Exception e, ref object f, ref MMDevice g, ref MMDevice h, ref AudioEndpointVolume i, ref float j, string k)
		{
			float masterVolumeLevelScalar = i.GetMasterVolumeLevelScalar();
			j = masterVolumeLevelScalar;
			c = 4;
			d = 34;
			float result = default(float);
			return result;
		}

		/// <summary>
		/// Error branch of the default-device lookup: it builds a 26-character message from
		/// XOR-paired constants, logs it with no exception, and returns a default device.
		/// </summary>
		private static MMDevice setSynchronizationUnauthorizedAccessRegistryNoWrite(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref MMDevice g, ref object h, ref int? i, DataFlow j)
		{
			object obj = (h = new char[26]);
			(h as char[])[0] = (char)(137001643u ^ 137001701u);
			(h as char[])[1] = (char)(1728405531u ^ 1728405620u);
			(h as char[])[2] = (char)(1453778035u ^ 1453778003u);
			(h as char[])[3] = (char)(1937276802u ^ 1937276899u);
			(h as char[])[4] = (char)(1201552531u ^ 1201552613u);
			(h as char[])[5] = (char)(1997468101u ^ 1997468068u);
			(h as char[])[6] = (char)(753924629u ^ 753924732u);
			(h as char[])[7] = (char)(323241039u ^ 323240995u);
			(h as char[])[8] = (char)(1117588730u ^ 1117588635u);
			(h as char[])[9] = (char)(466327807u ^ 466327709u);
			(h as char[])[10] = (char)(2042036511u ^ 2042036595u);
			(h as char[])[11] = (char)(803129396u ^ 803129425u);
			(h as char[])[12] = (char)(1843601665u ^ 1843601697u);
			(h as char[])[13] = (char)(456103816u ^ 456103913u);
			(h as char[])[14] = (char)(1633403366u ^ 1633403283u);
			(h as char[])[15] = (char)(1274834961u ^ 1274835061u);
			(h as char[])[16] = (char)(397775763u ^ 397775866u);
			(h as char[])[17] = (char)(242654403u ^ 242654380u);
			(h as char[])[18] = (char)(1002204472u ^ 1002204440u);
			(h as char[])[19] = (char)(817277124u ^ 817277088u);
			(h as char[])[20] = (char)(1072801907u ^ 1072801814u);
			(h as char[])[21] = (char)(247829497u ^ 247829391u);
			(h as char[])[22] = (char)(722196133u ^ 722196172u);
			(h as char[])[23] = (char)(346784490u ^ 346784393u);
			(h as char[])[24] = (char)(1623942017u ^ 1623942116u);
			(h as char[])[25] = (char)(582062555u ^ 582062504u);
			string namespaceName = new string(h as char[]);
			// Clears the nullable in i before it is passed to the logger, so no leftover value
			// goes along with the message.
			i = null;
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(namespaceName, null, i, null);
			// Writes 14 into c and 8 into d. Step 9, set in the success branch, pairs with the
			// same code 14.
			c = 14;
			d = 8;
			MMDevice result = default(MMDevice);
			return result;
		}

		/// <summary>
		/// Checks whether the AudioSessionManager2 in f was obtained before sessions are
		/// enumerated.
		/// </summary>
		private static void getUnicodeEncodedTokenDeviceClaimAttributes(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref IgnoreWidthgetIsLiteral i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m)
		{
			int num;
			if (f == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// A manager that exists continues at 272, and a missing one continues at 273.
			int num2 = ((num != 0) ? 272 : 273);
			b = num2;
		}

		/// <summary>
		/// Writes 4 into c and step 235 into d, and returns default.
		/// </summary>
		private static List<string> PercentGroupSeparatorgetIsHeldByCurrentThread(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
		{
			c = 4;
			d = 235;
			List<string> result = default(List<string>);
			return result;
		}

		/// <summary>
		/// Writes 3 into c and changes nothing else.
		/// </summary>
		private static void ReadIntNewPermissionElement(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p)
		{
			c = 3;
		}

		/// <summary>
		/// Disposes the MMDeviceEnumerator in f and writes 1 into c. After this step the enumerator
		/// and the devices it yielded must not be used again.
		/// </summary>
		private static AudioEndpointInfo IMuiResourceMapEntrygetTypedValue(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			f.Dispose();
			c = 1;
			AudioEndpointInfo audioEndpointInfo = default(AudioEndpointInfo);
			return audioEndpointInfo;
		}

		/// <summary>
		/// Compares the current property's value, read as a Guid string, with the target Guid x.
		/// </summary>
		private static AudioEndpointInfo RectArrayIntTypeInfo(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			PropertyVariant value = l.Value;
			n = value;
			int num;
			// Guid.Parse throws FormatException if the value's text is not a Guid, and that
			// exception leaves this step uncaught.
			if (Guid.Parse(n.ToString()) == x)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// A match goes to 118 and a mismatch to 119. The flag is 0 on a match, so the ternary
			// order is reversed compared with the null checks.
			int num2 = ((num != 0) ? 119 : 118);
			b = num2;
			AudioEndpointInfo result = default(AudioEndpointInfo);
			return result;
		}

		/// <summary>
		/// Sets the session's volume to zero, then writes 4 into c and 286 into d.
		/// </summary>
		private static void getEventHandlerTypeIsTokenOfType(ref int b, ref int c, ref int d, Exception e, ref SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, AudioSessionControl k, float l)
		{
			f.MasterVolume = 0f;
			c = 4;
			d = 286;
		}

		/// <summary>
		/// Checks the process that owns session m against the name list q. A match continues at 227
		/// and a miss at 224.
		/// </summary>
		private static List<string> setPreviousApplicationIdentityJoin(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
		{
			// If the session has no Process, the null-conditional yields null, and Contains then
			// matches only when q holds a null entry.
			int num = ((!q.Contains(m.Process?.ProcessName)) ? 224 : 227);
			b = num;
			List<string> result = default(List<string>);
			return result;
		}

		/// <summary>
		/// Sets the next step to 135 and returns default.
		/// </summary>
		private static AudioEndpointInfo sUseRandomizedStringHashingTraceOperationRelation(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			b = 135;
			AudioEndpointInfo audioEndpointInfo = default(AudioEndpointInfo);
			return audioEndpointInfo;
		}

		/// <summary>
		/// Writes 3 into c and returns default, with no volume read.
		/// </summary>
		private static float PublicKeyAlgorithmsetVersion(ref int b, ref int c, ref int d, Exception e, ref object f, ref MMDevice g, ref MMDevice h, ref AudioEndpointVolume i, ref float j, string k)
		{
			c = 3;
			float result = default(float);
			return result;
		}

		/// <summary>
		/// Writes 3 into c and step 141 into d. Step 141 is the same target that
		/// GetFileSystemEntriesRuntimeClass writes into b.
		/// </summary>
		private static AudioEndpointInfo SinkIStateManager(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			c = 3;
			d = 141;
			AudioEndpointInfo audioEndpointInfo = default(AudioEndpointInfo);
			return audioEndpointInfo;
		}

		/// <summary>
		/// Sets the next step to 160 and returns a default string.
		/// </summary>
		private static string InvalidOperationEmptyQueueAccessAllowed(ref int b, ref int c, ref int d, Exception e, ref object f, ref int? g, ref MMDeviceEnumerator h, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> i, ref KeyValuePair<PropertyKey, PropertyVariant> j, ref PropertyVariant k, ref string l, ref Exception m, string n)
		{
			b = 160;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Success path of the default-device lookup: it asks for the default endpoint of flow j in
		/// the Multimedia role and keeps it in g for pUintIsFullTypeNameSetExplicit to return.
		/// </summary>
		private static MMDevice setSynchronizationStrongNameGetPublicKey(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref MMDevice g, ref object h, ref int? i, DataFlow j)
		{
			MMDevice defaultAudioEndpoint = f.GetDefaultAudioEndpoint(j, Role.Multimedia);
			g = defaultAudioEndpoint;
			// The code 14 with step 9 is the counterpart of the 14 with step 8 that the logging
			// branch writes.
			c = 14;
			d = 9;
			MMDevice result = default(MMDevice);
			return result;
		}

		/// <summary>
		/// Checks whether the current property key's format Guid matches a named entry in the
		/// property-key table. The name is built from XOR-paired constants.
		/// </summary>
		private static AudioEndpointInfo DESCryptoServiceProviderOnDeserializedAttribute(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			Guid iD = l.Key.ID;
			Dictionary<string, PropertyKey> propertyKeys = HResultsHashtable.GetVersiongetPartialTrustVisibilityLevel;
			object obj = (m = new char[33]);
			(m as char[])[0] = (char)(241222435u ^ 241222503u);
			(m as char[])[1] = (char)(1919245613u ^ 1919245672u);
			(m as char[])[2] = (char)(168315480u ^ 168315406u);
			(m as char[])[3] = (char)(374125913u ^ 374125833u);
			(m as char[])[4] = (char)(1883505277u ^ 1883505206u);
			(m as char[])[5] = (char)(128104655u ^ 128104586u);
			(m as char[])[6] = (char)(330956755u ^ 330956682u);
			(m as char[])[7] = (char)(823985762u ^ 823985725u);
			(m as char[])[8] = (char)(186500887u ^ 186500950u);
			(m as char[])[9] = (char)(1076716695u ^ 1076716770u);
			(m as char[])[10] = (char)(473671618u ^ 473671590u);
			(m as char[])[11] = (char)(725001916u ^ 725001941u);
			(m as char[])[12] = (char)(909041543u ^ 909041640u);
			(m as char[])[13] = (char)(751512218u ^ 751512287u);
			(m as char[])[14] = (char)(211258566u ^ 211258536u);
			(m as char[])[15] = (char)(1084208419u ^ 1084208455u);
			(m as char[])[16] = (char)(770587634u ^ 770587522u);
			(m as char[])[17] = (char)(1782258710u ^ 1782258809u);
			(m as char[])[18] = (char)(48427889u ^ 48427800u);
			(m as char[])[19] = (char)(2025565876u ^ 2025565914u);
			(m as char[])[20] = (char)(1668347414u ^ 1668347490u);
			(m as char[])[21] = (char)(766513003u ^ 766512948u);
			(m as char[])[22] = (char)(73050898u ^ 73050968u);
			(m as char[])[23] = (char)(1816001930u ^ 1816002027u);
			(m as char[])[24] = (char)(510901674u ^ 510901705u);
			(m as char[])[25] = (char)(532314803u ^ 532314840u);
			(m as char[])[26] = (char)(733743352u ^ 733743275u);
			(m as char[])[27] = (char)(1824535821u ^ 1824535928u);
			(m as char[])[28] = (char)(384320717u ^ 384320687u);
			(m as char[])[29] = (char)(1384399660u ^ 1384399736u);
			(m as char[])[30] = (char)(1888639994u ^ 1888639875u);
			(m as char[])[31] = (char)(342149991u ^ 342149911u);
			(m as char[])[32] = (char)(92247718u ^ 92247747u);
			int num;
			// The dictionary indexer throws KeyNotFoundException if the built name is not in the
			// table.
			if (iD == propertyKeys[new string(m as char[])].ID)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// This step compares the key's format ID (Guid); step 120 compares the property ID.
			int num2 = ((num != 0) ? 125 : 120);
			// Equal Guids move on to 120, and any other key skips ahead to 125.
			b = num2;
			AudioEndpointInfo result = default(AudioEndpointInfo);
			return result;
		}

		/// <summary>
		/// Sets up the volume ramp as 5 steps of 100 ms, resets the counter j and jumps to 281.
		/// </summary>
		private static void setVersiongetAsDate(ref int b, ref int c, ref int d, Exception e, ref SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, AudioSessionControl k, float l)
		{
			int num = 5;
			g = num;
			int num2 = 100;
			h = num2;
			float masterVolume = f.MasterVolume;
			// The step size is the current volume times l divided by g. For example, a volume of
			// 0.8 with l = 0.5 gives 0.8 × 0.5 / 5 = 0.08 per step, or 0.4 in total over the five
			// steps.
			float num3 = f.MasterVolume * l / (float)g;
			i = num3;
			int num4 = 0;
			j = num4;
			b = 281;
		}

		/// <summary>
		/// Tests whether an AudioMeterInformation was obtained for device h.
		/// </summary>
		private static bool NumberBufferToDecimalASSEMBLYFLAGSFRAMEWORK(ref int b, ref int c, ref int d, Exception e, ref AudioMeterInformation f, ref bool g, MMDevice h)
		{
			int num;
			if (f == null)
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// Continues at 38 when the meter exists and at 39 when it does not.
			int num2 = ((num != 0) ? 38 : 39);
			b = num2;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Drives the loop over devices. When MoveNext reports another device it goes to 109, and
		/// when the enumerator is exhausted it goes to 142.
		/// </summary>
		private static AudioEndpointInfo MachineLdcI(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> k, ref KeyValuePair<PropertyKey, PropertyVariant> l, ref object m, ref PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			int num = ((!g.MoveNext()) ? 142 : 109);
			b = num;
			AudioEndpointInfo result = default(AudioEndpointInfo);
			return result;
		}

		/// <summary>
		/// Writes 2 into c and returns default.
		/// </summary>
		private static List<string> COMRedirectionSectionIsNewContextOK(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
		{
			c = 2;
			List<string> result = default(List<string>);
			return result;
		}

		/// <summary>
		/// Writes 3 into c and returns a default string.
		/// </summary>
		private static string XmlStringToSecurityObjectUtfJson(ref int b, ref int c, ref int d, Exception e, ref object f, ref int? g, ref MMDeviceEnumerator h, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> i, ref KeyValuePair<PropertyKey, PropertyVariant> j, ref PropertyVariant k, ref string l, ref Exception m, string n)
		{
			c = 3;
			string result = default(string);
			return result;
		}

		/// <summary>
		/// Sets the flag h to true, then writes 3 into c and 184 into d. The returned bool is
		/// always false, so callers must read h instead.
		/// </summary>
		private static bool getInheritedCommonAcl(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref bool h, string i)
		{
			bool flag = true;
			h = flag;
			c = 3;
			d = 184;
			bool result = default(bool);
			return result;
		}

		/// <summary>
		/// Writes 4 into c and step 246 into d, and returns default.
		/// </summary>
		private static List<string> ISerializationSurrogateIMapViewToIReadOnlyDictionaryAdapter(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
		{
			c = 4;
			d = 246;
			List<string> result = default(List<string>);
			return result;
		}
	}
}
