/*
 * Holds single steps of longer audio routines that walk active endpoints, read endpoint property
 * values, go through audio sessions, poll meter peaks and ramp session volume. Each step gets the
 * routine's working variables by ref, so whatever it assigns, opens or disposes stays visible to
 * the caller and to later steps. A step either writes a branch number into b, picked from a
 * condition or fixed, or writes c (and sometimes d) and returns a value, which is a gathered
 * result or default. Several steps release COM-backed objects such as meters, session enumerators
 * and managers, so they belong after the last use of that object.
 */
using CSCore.CoreAudioAPI;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Threading;
using Win32 = CSCore.Win32;

namespace MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE
{
	internal static partial class ToValueTupleNameCache
	{
		/// <summary>
		/// Releases the meter in l through IDisposable, then sets c to 2 and returns null. Because
		/// l is by ref, the caller still holds the now disposed meter, so any later read of it from
		/// the caller touches a released object.
		/// </summary>
		private static List<string> BgtUnAsCy(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
		{
			((IDisposable)l).Dispose();
			c = 2;
			List<string> u = default;
			return u;
		}

		/// <summary>
		/// Blocks the calling thread for 500 ms, then returns the list gathered in f as it stands,
		/// empty or not, with c set to 0.
		/// </summary>
		private static List<string> SortedListDebugViewAllocateDataSlot(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
		{
			Thread.Sleep(500);
			List<string> u = f;
			c = 0;
			return u;
		}

		/// <summary>
		/// Disposes the list enumerator in t. Since t is a by-ref struct, the dispose acts on the
		/// caller's own enumerator and not on a copy. Then sets c to 1 and returns null.
		/// </summary>
		private static AudioEndpointInfo AddHostEvidenceAreDefinitionsEqual(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice mmDevice, ref bool dataflow, ref bool state, ref IEnumerator<KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant>> k, ref KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant> l, ref object m, ref Win32.PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			t.Dispose();
			c = 1;
			AudioEndpointInfo aa = default;
			return aa;
		}

		/// <summary>
		/// Returns the flag already held in g, such as the one the peak check further down writes,
		/// and sets c to 0. The meter f and device h are not used.
		/// </summary>
		private static bool InvalidHandleThreadHelper(ref int b, ref int c, ref int d, Exception e, ref AudioMeterInformation f, ref bool g, MMDevice h)
		{
			bool i = g;
			c = 0;
			return i;
		}

		/// <summary>
		/// Builds an error message by formatting the first char-array text with h, then passes it
		/// to LogError together with null, a null int? and a second text built the same way. Sets c
		/// to 0 and leaves b unchanged.
		/// </summary>
		private static void NestedStringsNumber(ref int b, ref int c, ref int d, ref DateTime e, ref object f, ref int? g, string h)
		{
			// f serves as scratch storage for both char arrays. Each entry is the xor of two
			// constants, and new string turns the array into text.
			f = unchecked(new char[49]
			{
				(char)(123432032u ^ 123431972u), (char)(868649377u ^ 868649416u),
				(char)(283991911u ^ 283991811u), (char)(794515168u ^ 794515136u),
				(char)(1106841795u ^ 1106841773u), (char)(906634907u ^ 906634996u),
				(char)(649459843u ^ 649459959u), (char)(1596468422u ^ 1596468454u),
				(char)(1952406281u ^ 1952406398u), (char)(1168230586u ^ 1168230619u),
				(char)(645875330u ^ 645875435u), (char)(1868980932u ^ 1868980912u),
				(char)(1643574249u ^ 1643574217u), (char)(1014973954u ^ 1014974052u),
				(char)(1560102576u ^ 1560102623u), (char)(830339576u ^ 830339466u),
				(char)(489636149u ^ 489636117u), (char)(226373961u ^ 226373949u),
				(char)(43675205u ^ 43675181u), (char)(105597756u ^ 105597785u),
				(char)(337251453u ^ 337251421u), (char)(255009042u ^ 255009139u),
				(char)(353860470u ^ 353860355u), (char)(409061701u ^ 409061665u),
				(char)(244071533u ^ 244071428u), (char)(1073190570u ^ 1073190597u),
				(char)(2089454776u ^ 2089454744u), (char)(1337296638u ^ 1337296525u),
				(char)(1826250109u ^ 1826250008u), (char)(246467908u ^ 246467894u),
				(char)(1664506234u ^ 1664506124u), (char)(905384386u ^ 905384363u),
				(char)(87948396u ^ 87948303u), (char)(976387548u ^ 976387513u),
				(char)(1406676255u ^ 1406676287u), (char)(1514422210u ^ 1514422179u),
				(char)(1151299440u ^ 1151299347u), (char)(491187783u ^ 491187763u),
				(char)(1517947178u ^ 1517947203u), (char)(1832425863u ^ 1832425969u),
				(char)(1404172653u ^ 1404172556u), (char)(1592395962u ^ 1592395982u),
				(char)(364256510u ^ 364256407u), (char)(22683357u ^ 22683314u),
				(char)(1420180861u ^ 1420180755u), (char)(1035661692u ^ 1035661660u),
				(char)(411608456u ^ 411608563u), (char)(1904706984u ^ 1904706968u),
				(char)(817346251u ^ 817346230u)
			});
			// h is the only format argument, so a placeholder above index zero in the text would
			// make string.Format throw a FormatException.
			string df = string.Format(new string((char[])f), h);
			// g is cleared before it is copied, so the logger always receives a null int? from
			// this step.
			g = default;
			int? fe = g;
			f = unchecked(new char[22]
			{
				(char)(909751464u ^ 909751551u), (char)(431154151u ^ 431154054u),
				(char)(1416273374u ^ 1416273335u), (char)(1209952492u ^ 1209952408u),
				(char)(799651284u ^ 799651221u), (char)(1495521912u ^ 1495521819u),
				(char)(2015906637u ^ 2015906617u), (char)(514788907u ^ 514788930u),
				(char)(2022413857u ^ 2022413911u), (char)(550443635u ^ 550443542u),
				(char)(33651225u ^ 33651288u), (char)(964663778u ^ 964663703u),
				(char)(1459646852u ^ 1459646944u), (char)(1917701960u ^ 1917701921u),
				(char)(1705938373u ^ 1705938346u), (char)(1651207999u ^ 1651208044u),
				(char)(1887974591u ^ 1887974618u), (char)(1781032536u ^ 1781032490u),
				(char)(667186701u ^ 667186811u), (char)(1755781346u ^ 1755781259u),
				(char)(45680366u ^ 45680269u), (char)(1826523783u ^ 1826523874u)
			});
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(df, null, fe, new string((char[])f));
			c = 0;
		}

		/// <summary>
		/// Disposes the session enumerator in i, sets c to 2 and returns null. The enumerator j
		/// taken from it is not touched here.
		/// </summary>
		private static List<string> FormatAngleBracketsgetEncoderFallback(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
		{
			((IDisposable)i).Dispose();
			c = 2;
			List<string> u = default;
			return u;
		}

		/// <summary>
		/// Prepares a volume ramp. It stores 5 in g as the divisor, 100 in h and resets j to 0,
		/// then continues at branch 292. f must be non-null, because its MasterVolume is read.
		/// </summary>
		private static void getMinimumLevelContinuationOptions(ref int b, ref int c, ref int d, Exception e, ref SimpleAudioVolume f, ref int g, ref int h, ref float i, ref int j, AudioSessionControl k, float l)
		{
			g = 5;
			h = 100;
			// For l = 0.8 and MasterVolume 0.3 the increment is (0.8 - 0.3) / 5 = 0.1. A target
			// below the current level gives a negative increment, and equal levels give zero.
			i = (l - f.MasterVolume) / (float)g;
			j = 0;
			b = 292;
		}

		/// <summary>
		/// Disposes the session manager in f and sets c to 6. The enumerators g and h are left as
		/// they are.
		/// </summary>
		private static void IEnumSTORECATEGORYIsExplicitlyDereferenced(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref IgnoreWidthgetIsLiteral i, ref AudioSessionControl2 j, ref object k, ref int? l, List<string> m)
		{
			((IDisposable)f).Dispose();
			c = 6;
		}

		/// <summary>
		/// Sets c = 3 and d = 84 and returns null. None of the by-ref locals change.
		/// </summary>
		private static List<string> InvalidCastExceptionCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGVISIBLE(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref AudioSessionControl k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref object n, ref float o, ref int? p, ref string q, ref Exception r)
		{
			c = 3;
			d = 84;
			List<string> u = default;
			return u;
		}

		/// <summary>
		/// Logs the process id and name reported by session m, starts k's method on a new thread,
		/// then sets c = 4 and d = 235 and returns null.
		/// </summary>
		private static List<string> IsPermissionElementCheckExecutionRights(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
		{
			o = unchecked(new char[28]
			{
				(char)(900438638u ^ 900438543u), (char)(99123796u ^ 99123760u),
				(char)(2029434384u ^ 2029434484u), (char)(1957208096u ^ 1957208133u),
				(char)(1389076479u ^ 1389076379u), (char)(1221111084u ^ 1221111052u),
				(char)(673601888u ^ 673601812u), (char)(1509691659u ^ 1509691748u),
				(char)(213665051u ^ 213665083u), (char)(359726776u ^ 359726798u),
				(char)(1285291545u ^ 1285291638u), (char)(962769076u ^ 962769112u),
				(char)(735386939u ^ 735386958u), (char)(1838499850u ^ 1838499943u),
				(char)(754592836u ^ 754592801u), (char)(937366462u ^ 937366430u),
				(char)(135299589u ^ 135299681u), (char)(1015274510u ^ 1015274593u),
				(char)(742545185u ^ 742545238u), (char)(824152139u ^ 824152101u),
				(char)(174158463u ^ 174158431u), (char)(1258084825u ^ 1258084770u),
				(char)(1653438236u ^ 1653438252u), (char)(1604025396u ^ 1604025417u),
				(char)(1937204089u ^ 1937204035u), (char)(504812054u ^ 504812141u),
				(char)(109369063u ^ 109369046u), (char)(685266590u ^ 685266659u)
			});
			// Process?. yields null when m reports no process. string.Format renders null
			// arguments as empty text, so the message still builds in that case.
			string df = string.Format(new string((char[])o), (object)m.Process?.Id, (object)m.Process?.ProcessName);
			// p is reset and its null copied into num, so LogInfo always gets a null int? here.
			p = default;
			int? num = p;
			o = unchecked(new char[12]
			{
				(char)(1506142926u ^ 1506142863u), (char)(9593556u ^ 9593505u),
				(char)(1755757172u ^ 1755757072u), (char)(1797192485u ^ 1797192524u),
				(char)(499047301u ^ 499047402u), (char)(1950199609u ^ 1950199674u),
				(char)(154838551u ^ 154838648u), (char)(1246471968u ^ 1246472014u),
				(char)(1014537372u ^ 1014537448u), (char)(76907381u ^ 76907271u),
				(char)(1098079938u ^ 1098079917u), (char)(2136450266u ^ 2136450230u)
			});
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(df, null, num, new string((char[])o));
			// The new thread is started and not joined, so the codes and return value below may be
			// set before that work finishes.
			new Thread(k.CheckAccessOnOverrideSynchronizationContextNoFlow).Start();
			c = 4;
			d = 235;
			List<string> u = default;
			return u;
		}

		/// <summary>
		/// Returns the endpoint info built up in v, with c set to 0.
		/// </summary>
		private static AudioEndpointInfo ArgumentInvalidArrayTypeComposedOfAllPrivateMethods(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant>> k, ref KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant> l, ref object m, ref Win32.PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			AudioEndpointInfo aa = v;
			c = 0;
			return aa;
		}

		/// <summary>
		/// Polls every 100 ms against the start time in e. While fewer than five seconds have
		/// passed, b becomes 186. After that it becomes 190.
		/// </summary>
		private static void RevertPermitOnlygetMonth(ref int b, ref int c, ref int d, ref DateTime e, ref object f, ref int? g, string h)
		{
			Thread.Sleep(100);
			// With e set 4.95 s ago the check still gives 186. One more 100 ms sleep pushes the
			// elapsed time past five seconds and gives 190.
			b = ((e.AddSeconds(5) > DateTime.Now) ? 186 : 190);
		}

		/// <summary>
		/// Sets c to 2 and returns null without disposing any of its by-ref locals, unlike the
		/// similar steps that release l or i first.
		/// </summary>
		private static List<string> MuiResourceTypeIdStringStringIdsgetIsThreadOwnerTrackingEnabled(ref int b, ref int c, ref int d, Exception e, ref List<string> f, ref AudioSessionManager2 g, ref List<string> h, ref AudioSessionEnumerator i, ref IEnumerator<AudioSessionControl> j, ref EventFieldFormatAddRef k, ref AudioMeterInformation l, ref AudioSessionControl2 m, ref string n, ref object o, ref int? p, List<string> q)
		{
			c = 2;
			List<string> u = default;
			return u;
		}

		/// <summary>
		/// Sets c = 3 and d = 149 and returns a null endpoint info.
		/// </summary>
		private static AudioEndpointInfo KeyValuePairBindReferenceToAssemblyIdentity(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant>> k, ref KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant> l, ref object m, ref Win32.PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			c = 3;
			d = 149;
			AudioEndpointInfo aa = default;
			return aa;
		}

		/// <summary>
		/// Copies the current property pair's value into n and its text form into p. It branches to
		/// 122 when ToString gave text and to 125 when it gave null.
		/// </summary>
		private static AudioEndpointInfo GetRefTypeInfoVtableLayoutMask(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice h, ref bool i, ref bool j, ref IEnumerator<KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant>> k, ref KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant> l, ref object m, ref Win32.PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			Win32.PropertyVariant value = l.Value;

			n = value;
			string text = n.ToString();
			p = text;
			b = ((p != null) ? 122 : 125);
			AudioEndpointInfo aa = default;
			return aa;
		}

		/// <summary>
		/// Sets c = 4 and d = 18 and returns a null device.
		/// </summary>
		private static MMDevice ResolveMethodReliabilityContractAttribute(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref MMDevice g, ref object h, ref int? i, string j)
		{
			c = 4;
			d = 18;
			MMDevice k = default;
			return k;
		}

		/// <summary>
		/// Takes the current device from h into i, then continues at branch 203. h must already sit
		/// on an element, since Current has no defined value before the first MoveNext or after the
		/// last.
		/// </summary>
		private static Dictionary<string, string> UIntegerInitializationFlags(ref int b, ref int c, ref int d, Exception e, ref Dictionary<string, string> f, ref MMDeviceEnumerator g, ref IEnumerator<MMDevice> h, ref MMDevice i, ref object j, ref int? k, ref Exception l)
		{
			MMDevice current = h.Current;

			i = current;
			b = 203;
			Dictionary<string, string> m = default;
			return m;
		}

		/// <summary>
		/// Stores in g whether the meter f shows any signal. The return value stays false and the
		/// result travels only through g. Then sets c = 3 and d = 40.
		/// </summary>
		private static bool DeploymentMetadataMaximumAgeGetNonZeroBytes(ref int b, ref int c, ref int d, Exception e, ref AudioMeterInformation f, ref bool g, MMDevice h)
		{
			// Rounding to five decimals makes tiny peaks count as silence. A peak of 0.000004
			// rounds to 0 and gives false, while 0.000006 rounds to 0.00001 and gives true.
			g = Math.Round(f.PeakValue, 5) > 0.0;
			c = 3;
			d = 40;
			bool i = default;
			return i;
		}

		/// <summary>
		/// Sets c = 4 and d = 321. The session objects passed in are left as they are.
		/// </summary>
		private static void IStructuralEquatableCrossAppDomainAssembly(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p)
		{
			c = 4;
			d = 321;
		}

		/// <summary>
		/// Sets only c, to 3. b and d keep their values.
		/// </summary>
		private static void IndexerGetDelegateSBCSCodePageEncoding(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p)
		{
			c = 3;
		}

		/// <summary>
		/// Sets c = 5 and d = 213 and returns a null dictionary.
		/// </summary>
		private static Dictionary<string, string> GetTypeCompWindowsBuiltInRole(ref int b, ref int c, ref int d, Exception e, ref Dictionary<string, string> f, ref MMDeviceEnumerator g, ref IEnumerator<MMDevice> h, ref MMDevice i, ref object j, ref int? k, ref Exception l)
		{
			c = 5;
			d = 213;
			Dictionary<string, string> m = default;
			return m;
		}

		/// <summary>
		/// Branches on whether l holds a volume object: 308 when it does, 310 when it is null.
		/// </summary>
		private static void ObjectComparerBaseStream(ref int b, ref int c, ref int d, Exception e, ref AudioSessionManager2 f, ref AudioSessionEnumerator g, ref IEnumerator<AudioSessionControl> h, ref AudioSessionControl i, ref AudioMeterInformation j, ref AudioSessionControl2 k, ref SimpleAudioVolume l, ref object m, ref int? n, string o, bool p)
		{
			b = ((l != null) ? 308 : 310);
		}

		/// <summary>
		/// Sets c to 1 and returns false. The enumerators f and g are left open.
		/// </summary>
		private static bool FieldAccessExceptionHashDefinition(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref bool i, string j)
		{
			c = 1;
			bool k = default;
			return k;
		}

		/// <summary>
		/// Chooses branch 13 or 14 from the HResult of e, which therefore must be non-null.
		/// </summary>
		private static MMDevice GetRemainingCountgetPath(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref MMDevice g, ref object h, ref int? i, string j)
		{
			// A match gives ((1 - 1) * -1 * 1) + 13 = 13. Any other HResult gives ((0 - 1) * -1 *
			// 1) + 13 = 14.
			b = ((((e.HResult == -2147023728) ? 1 : 0) + -1) * -1 * 1 + 13);
			MMDevice k = default;
			return k;
		}

		/// <summary>
		/// Works like the step that fills p, but stores the text in o and branches to 116 when it
		/// is non-null and to 119 when it is null.
		/// </summary>
		private static AudioEndpointInfo RegistryRightsSurname(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref MMDevice mmDevice, ref bool dataflow, ref bool state, ref IEnumerator<KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant>> k, ref KeyValuePair<Win32.PropertyKey, Win32.PropertyVariant> l, ref object m, ref Win32.PropertyVariant n, ref string o, ref string p, ref List<string> q, ref AudioEndpointInfo r, ref int? s, ref List<string>.Enumerator t, ref string u, ref AudioEndpointInfo v, ref Exception w, Guid x, DataFlow y, Guid z)
		{
			Win32.PropertyVariant value = l.Value;

			n = value;
			string text = n.ToString();
			o = text;
			b = ((o != null) ? 116 : 119);
			AudioEndpointInfo aa = default;
			return aa;
		}

		/// <summary>
		/// Opens an enumerator over active endpoints of both directions and stores it in g, then
		/// continues at 172. The enumerator stays in g for later steps to walk and release.
		/// </summary>
		private static bool IActivatorreadLen(ref int b, ref int c, ref int d, Exception e, ref MMDeviceEnumerator f, ref IEnumerator<MMDevice> g, ref bool h, string j)
		{
			g = f.EnumAudioEndpoints(DataFlow.All, DeviceState.Active).GetEnumerator();
			b = 172;
			bool i = default;
			return i;
		}

		/// <summary>
		/// Unlike the step above, only active render endpoints are listed. The enumerator goes into
		/// h, and the next branch is 201.
		/// </summary>
		private static Dictionary<string, string> LastIndexOfIsPunctuation(ref int b, ref int c, ref int d, Exception e, ref Dictionary<string, string> f, ref MMDeviceEnumerator g, ref IEnumerator<MMDevice> h, ref MMDevice i, ref object j, ref int? k, ref Exception l)
		{
			h = g.EnumAudioEndpoints(DataFlow.Render, DeviceState.Active).GetEnumerator();
			b = 201;
			Dictionary<string, string> m = default;
			return m;
		}
	}
}
