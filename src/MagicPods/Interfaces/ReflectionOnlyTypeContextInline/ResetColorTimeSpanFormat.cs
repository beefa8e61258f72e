/*
 * Holds a large set of small static step functions that share one parameter shape and report their
 * outcome mostly through ref integers rather than through return values. Comparison steps build a
 * fresh char array key and store it in e, use it to fetch a string from the shared dictionary
 * AirpodsTables.IsObjectOutOfContextgetMajor, compare that string with f, and write one of two
 * adjacent numbers into b. List steps may append one HeadphoneFeaturesName to the list passed in
 * e, then write an odd base or the following even number into b, depending on a predicate over f.
 * Constant steps only zero c and return a fixed bool; every step writes exactly one of b and c,
 * and none writes d. The static constructor runs AddressKindAccountDomainAdminsSid once, before
 * any step here can execute.
 */
using System;
using System.Collections.Generic;

namespace MagicPods.Interfaces.ReflectionOnlyTypeContextInline {
    internal partial class ResetColorTimeSpanFormat {
        
        /// <summary>
        /// Static, so one array is shared by every caller and thread. It stays null until something
        /// assigns it.
        /// </summary>
        private static nint[] DXDSNAssemblyAttributesGoHere;

		/// <summary>
		/// Compares f with the dictionary entry stored under a 10-character key and encodes the
		/// answer in b: 156 when the strings are equal, 157 when they differ. The bool it returns
		/// is always false, so the outcome can only be read from b.
		/// </summary>
		private static bool PermissionTokenKeyComparerSupportsInterface(ref int b, ref int c, ref int d, ref object e, string f) {
			// Copied into a local so the comparison below works on one fixed reference for the
			// whole call.
			string value = f;
			// Every comparison step in this class reads this same AirpodsTables field. A null
			// dictionary would throw NullReferenceException at the indexer below.
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			// The size must equal the number of element writes that follow. A larger array would
			// leave trailing '\0' characters in the key string, and a smaller one would throw
			// IndexOutOfRangeException at the first write past the end.
			char[] key = new char[10];
			// A new array is allocated on each call, so no key state carries over between calls or
			// threads.
			object keyObject = key;
			// After this assignment e and key refer to the same array, so the writes made through
			// ((char[])e) fill key. The caller's e is replaced and still holds the array after the
			// method returns.
			e = keyObject;
			((char[])e)[0] = ((char)(754350543 ^ 754350510));
			((char[])e)[1] = ((char)(1001464888 ^ 1001464913));
			((char[])e)[2] = ((char)(1548159281 ^ 1548159299));
			((char[])e)[3] = ((char)(1795955415 ^ 1795955367));
			((char[])e)[4] = ((char)(1388632565 ^ 1388632474));
			((char[])e)[5] = ((char)(577913885 ^ 577913977));
			((char[])e)[6] = ((char)(728389652 ^ 728389735));
			((char[])e)[7] = ((char)(1393652567 ^ 1393652519));
			((char[])e)[8] = ((char)(1022579313 ^ 1022579203));
			((char[])e)[9] = ((char)(772577409 ^ 772577518));
			// Holds 0 for a match and 1 for a mismatch. Only the arithmetic below turns this into
			// the step number.
			int branch;
			// String == compares the contents ordinally, not the references. If no entry exists
			// for the key, the indexer throws KeyNotFoundException before b is written. A null f
			// counts as equal only when the stored value is also null.
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Worked example: a match gives 0 * 1 + 156 = 156, and a mismatch gives 1 * 1 + 156 =
			// 157.
			int next = ((branch * 1) + 156);
			// b is the only parameter that carries the outcome. c and d are left exactly as the
			// caller passed them.
			b = next;
			// default(bool) is false. It is returned on both branches, so the return value never
			// reveals whether the strings matched.
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Same lookup and compare as the step above, with its own 10-character key. b receives 39
		/// when f equals the stored string and 40 otherwise. e keeps the key array after the call.
		/// </summary>
		private static bool ReadOnlyDictionaryKeyEnumeratormactivityFilter(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(2009902210 ^ 2009902304));
			((char[])e)[1] = ((char)(1655025887 ^ 1655025850));
			((char[])e)[2] = ((char)(1298805355 ^ 1298805258));
			((char[])e)[3] = ((char)(1349451537 ^ 1349451621));
			((char[])e)[4] = ((char)(1408400063 ^ 1408400076));
			((char[])e)[5] = ((char)(95387451 ^ 95387496));
			((char[])e)[6] = ((char)(452147329 ^ 452147438));
			((char[])e)[7] = ((char)(1589345857 ^ 1589345837));
			((char[])e)[8] = ((char)(1889752429 ^ 1889752322));
			((char[])e)[9] = ((char)(1873475860 ^ 1873475879));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Mismatch example: branch 1 gives 1 + 39 = 40. A match leaves it at 39.
			int next = ((branch * 1) + 39);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Sets c to 0 and returns true without reading f. b, d and e keep whatever the caller
		/// passed.
		/// </summary>
		private static bool ResourceTypeReflectionMemberAccess(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// The same fixed outcome: c is zeroed and true is returned. No input is read, so any f,
		/// null included, gives the same result.
		/// </summary>
		private static bool getModulesGetLibAttr(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Looks up the entry for an 8-character key and compares it with f. b becomes 186 on a
		/// match and 187 otherwise.
		/// </summary>
		private static bool AdministratorRunImpersonated(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			// The array holds eight elements and exactly eight are written next, so new
			// string(key) below has no padding characters.
			e = keyObject;
			((char[])e)[0] = ((char)(61599118 ^ 61599215));
			((char[])e)[1] = ((char)(1092016776 ^ 1092016865));
			((char[])e)[2] = ((char)(1444073009 ^ 1444073027));
			((char[])e)[3] = ((char)(728599258 ^ 728599210));
			((char[])e)[4] = ((char)(1018880635 ^ 1018880532));
			((char[])e)[5] = ((char)(1286879079 ^ 1286878979));
			((char[])e)[6] = ((char)(1314777874 ^ 1314777953));
			((char[])e)[7] = ((char)(1815101458 ^ 1815101473));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Mismatch example: 1 * 1 + 186 = 187.
			int next = ((branch * 1) + 186);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Only zeroes c and returns true. Neither b nor the object slot e changes.
		/// </summary>
		private static bool GetNamespaceStoreAssemblyEnumeration(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true regardless of f.
		/// </summary>
		private static bool SetDiscretionaryAclProtectionSaveCompleted(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Builds a 12-character key, fetches its entry and compares it with f. b gets 72 on
		/// equality and 73 otherwise. The returned bool is always false.
		/// </summary>
		private static bool LineNumberInfoFormatNamespace(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[12];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1602454486 ^ 1602454452));
			((char[])e)[1] = ((char)(945432001 ^ 945431972));
			((char[])e)[2] = ((char)(1714533765 ^ 1714533860));
			((char[])e)[3] = ((char)(1446229297 ^ 1446229317));
			((char[])e)[4] = ((char)(1013650044 ^ 1013649935));
			((char[])e)[5] = ((char)(2121384867 ^ 2121384912));
			((char[])e)[6] = ((char)(1876965501 ^ 1876965394));
			((char[])e)[7] = ((char)(7779244 ^ 7779264));
			((char[])e)[8] = ((char)(1999805848 ^ 1999805943));
			((char[])e)[9] = ((char)(1670235636 ^ 1670235524));
			((char[])e)[10] = ((char)(1269050081 ^ 1269050003));
			((char[])e)[11] = ((char)(401019840 ^ 401019823));
			int branch;
			// If the dictionary has no entry for this key, KeyNotFoundException escapes here and b
			// keeps its incoming value.
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 72);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Passes the list in e back unchanged and sets c to 19 instead of the 0 used by the bool
		/// steps. b is not written. Nothing dereferences e, so a null list is simply returned as
		/// null.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> DefineDefaultConstructorCanSkipCSEvaluation(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = e;
			// Only this step and UrlIdentityPermissionAddChild store 19 in c.
			c = 19;
			return result;
		}
		
		/// <summary>
		/// Compares f with the entry stored under an 11-character key. b ends as 174 when equal and
		/// 175 when not.
		/// </summary>
		private static bool ViewToLowerInvariant(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(529379608 ^ 529379688));
			((char[])e)[1] = ((char)(115232811 ^ 115232836));
			((char[])e)[2] = ((char)(1645448406 ^ 1645448353));
			((char[])e)[3] = ((char)(1833408015 ^ 1833408106));
			((char[])e)[4] = ((char)(557743022 ^ 557743068));
			((char[])e)[5] = ((char)(1373859432 ^ 1373859338));
			((char[])e)[6] = ((char)(1576985824 ^ 1576985733));
			((char[])e)[7] = ((char)(1863763461 ^ 1863763556));
			((char[])e)[8] = ((char)(412512108 ^ 412512024));
			((char[])e)[9] = ((char)(1477038239 ^ 1477038316));
			((char[])e)[10] = ((char)(1907613103 ^ 1907613084));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Worked values: match 0 + 174 = 174, mismatch 1 + 174 = 175.
			int next = ((branch * 1) + 174);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Uses a 10-character key for the lookup. b is set to 64 when the fetched string equals f
		/// and to 65 otherwise.
		/// </summary>
		private static bool mkeyInternalPartitionEnumerable(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1109226620 ^ 1109226525));
			((char[])e)[1] = ((char)(750577808 ^ 750577913));
			((char[])e)[2] = ((char)(1565681315 ^ 1565681361));
			((char[])e)[3] = ((char)(302112707 ^ 302112691));
			((char[])e)[4] = ((char)(243799750 ^ 243799721));
			((char[])e)[5] = ((char)(105286748 ^ 105286712));
			((char[])e)[6] = ((char)(1545821019 ^ 1545820968));
			((char[])e)[7] = ((char)(2093824054 ^ 2093824091));
			((char[])e)[8] = ((char)(944929634 ^ 944929539));
			((char[])e)[9] = ((char)(2119847906 ^ 2119847834));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 64);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Builds an 8-character key and compares the looked-up value with f. b becomes 150 for
		/// equal strings and 151 for different ones.
		/// </summary>
		private static bool GetPrimaryAndSecondaryLoadHint(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1946594836 ^ 1946594933));
			((char[])e)[1] = ((char)(749975899 ^ 749975858));
			((char[])e)[2] = ((char)(1775666259 ^ 1775666209));
			((char[])e)[3] = ((char)(670548453 ^ 670548373));
			((char[])e)[4] = ((char)(1880825552 ^ 1880825535));
			((char[])e)[5] = ((char)(351134728 ^ 351134828));
			((char[])e)[6] = ((char)(843484223 ^ 843484236));
			((char[])e)[7] = ((char)(2058943649 ^ 2058943632));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 150);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Appends LowAudioLatency to the list in e, then sets b to 7 when
		/// ReadToEndAsyncdBeforeFieldInit(f) is true and 8 when it is false. It returns null, so
		/// the grown list is reachable only through e.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> OutTypeMaskgetMember(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			// The append happens before the predicate runs, so the feature is in the list whatever
			// the predicate answers. A null e throws NullReferenceException here before b is
			// touched. List.Add does not check for duplicates, so calling the step twice adds the
			// value twice.
			e.Add(global::MagicPods.Interfaces.HeadphoneFeaturesName.LowAudioLatency);
			int branch;
			if (ReadToEndAsyncdBeforeFieldInit(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Predicate true: 0 + 7 = 7. Predicate false: 1 + 7 = 8.
			// DefinitionIdentityDelegateSerializationHolder writes the same two values without
			// appending anything.
			int next = ((branch * 1) + 7);
			b = next;
			// default for a reference type is null, so the caller gets null on both branches.
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}
		
		/// <summary>
		/// Appends LowBatteryNotification and hands back the same list instance it received,
		/// setting c to 19. No predicate runs and b is left alone. A null e throws at Add.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> UrlIdentityPermissionAddChild(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			e.Add(global::MagicPods.Interfaces.HeadphoneFeaturesName.LowBatteryNotification);
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = e;
			c = 19;
			return result;
		}
		
		/// <summary>
		/// Looks up an 11-character key and compares the value with f. b receives 68 on a match and
		/// 69 on a mismatch.
		/// </summary>
		private static bool InitializedLoadFile(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(464665486 ^ 464665580));
			((char[])e)[1] = ((char)(1438116771 ^ 1438116806));
			((char[])e)[2] = ((char)(1995257514 ^ 1995257547));
			((char[])e)[3] = ((char)(1516730102 ^ 1516729986));
			((char[])e)[4] = ((char)(670230749 ^ 670230702));
			((char[])e)[5] = ((char)(2073536085 ^ 2073536051));
			((char[])e)[6] = ((char)(1318132484 ^ 1318132589));
			((char[])e)[7] = ((char)(709328 ^ 709284));
			((char[])e)[8] = ((char)(425251611 ^ 425251691));
			((char[])e)[9] = ((char)(469763082 ^ 469763192));
			((char[])e)[10] = ((char)(166953650 ^ 166953693));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 68);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Builds an 11-character key, fetches the entry and compares it with f. b ends at 47 when
		/// equal and 48 otherwise.
		/// </summary>
		private static bool ValueAtReturnNoStringInterning(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1278879983 ^ 1278879903));
			((char[])e)[1] = ((char)(2002423572 ^ 2002423675));
			((char[])e)[2] = ((char)(1408851130 ^ 1408851149));
			((char[])e)[3] = ((char)(424319269 ^ 424319296));
			((char[])e)[4] = ((char)(1756220046 ^ 1756220156));
			((char[])e)[5] = ((char)(1196321389 ^ 1196321295));
			((char[])e)[6] = ((char)(450747395 ^ 450747494));
			((char[])e)[7] = ((char)(1956986562 ^ 1956986531));
			((char[])e)[8] = ((char)(1734234182 ^ 1734234162));
			((char[])e)[9] = ((char)(890467598 ^ 890467709));
			((char[])e)[10] = ((char)(1648133201 ^ 1648133218));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Mismatch example: 1 * 1 + 47 = 48.
			int next = ((branch * 1) + 47);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Uses a 12-character key. b becomes 106 when the fetched string equals f and 107 when it
		/// does not. e is left holding the key array.
		/// </summary>
		private static bool getURLNullableEqualityComparer(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[12];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(288689115 ^ 288689081));
			((char[])e)[1] = ((char)(1352266854 ^ 1352266755));
			((char[])e)[2] = ((char)(639155915 ^ 639155882));
			((char[])e)[3] = ((char)(597748285 ^ 597748297));
			((char[])e)[4] = ((char)(1139517161 ^ 1139517082));
			((char[])e)[5] = ((char)(22221917 ^ 22221870));
			((char[])e)[6] = ((char)(40048279 ^ 40048376));
			((char[])e)[7] = ((char)(996833433 ^ 996833525));
			((char[])e)[8] = ((char)(1845424708 ^ 1845424683));
			((char[])e)[9] = ((char)(250234198 ^ 250234150));
			((char[])e)[10] = ((char)(268058074 ^ 268058024));
			((char[])e)[11] = ((char)(1681616959 ^ 1681616976));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 106);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Compares f with the entry stored under an 11-character key. b is set to 37 on equality
		/// and 38 otherwise.
		/// </summary>
		private static bool RunClassConstructorConstructorReturnMessage(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(377472609 ^ 377472515));
			((char[])e)[1] = ((char)(1734918537 ^ 1734918636));
			((char[])e)[2] = ((char)(1093175363 ^ 1093175330));
			((char[])e)[3] = ((char)(2104213224 ^ 2104213148));
			((char[])e)[4] = ((char)(474533462 ^ 474533413));
			((char[])e)[5] = ((char)(816048121 ^ 816048031));
			((char[])e)[6] = ((char)(1067048630 ^ 1067048671));
			((char[])e)[7] = ((char)(1746194926 ^ 1746194842));
			((char[])e)[8] = ((char)(1198496157 ^ 1198496237));
			((char[])e)[9] = ((char)(1276084238 ^ 1276084348));
			((char[])e)[10] = ((char)(941840093 ^ 941840050));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 37);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true without reading any input.
		/// </summary>
		private static bool DesktopDirectorySyncTextWriter(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// One of the few constant steps that return false. c is still set to 0 and nothing else
		/// changes.
		/// </summary>
		private static bool IgnoreSymbolStoreSequencePointsgetRenewalTime(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = false;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Returns true and zeroes c. f is ignored.
		/// </summary>
		private static bool RemotingTraceAddDeclarativeSecurity(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Builds a 9-character key and compares the looked-up value with f. b gets 49 for a match
		/// and 50 for a mismatch.
		/// </summary>
		private static bool ContingentPropertiesSmuggledMethodCallMessage(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[9];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(579986224 ^ 579986258));
			((char[])e)[1] = ((char)(1191792816 ^ 1191792853));
			((char[])e)[2] = ((char)(333330811 ^ 333330714));
			((char[])e)[3] = ((char)(819281652 ^ 819281536));
			((char[])e)[4] = ((char)(741995842 ^ 741995825));
			((char[])e)[5] = ((char)(1034149553 ^ 1034149591));
			((char[])e)[6] = ((char)(1691782540 ^ 1691782624));
			((char[])e)[7] = ((char)(1905234353 ^ 1905234388));
			((char[])e)[8] = ((char)(565473608 ^ 565473584));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Worked values: 0 + 49 = 49 and 1 + 49 = 50.
			int next = ((branch * 1) + 49);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Uses an 11-character key. b receives 196 when f equals the stored string and 197
		/// otherwise.
		/// </summary>
		private static bool KeyCollectionGetStandardSandbox(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(726244117 ^ 726244215));
			((char[])e)[1] = ((char)(547711473 ^ 547711380));
			((char[])e)[2] = ((char)(406536673 ^ 406536576));
			((char[])e)[3] = ((char)(1901764383 ^ 1901764459));
			((char[])e)[4] = ((char)(1257322610 ^ 1257322497));
			((char[])e)[5] = ((char)(1551032683 ^ 1551032589));
			((char[])e)[6] = ((char)(2071384046 ^ 2071383943));
			((char[])e)[7] = ((char)(1206703475 ^ 1206703367));
			((char[])e)[8] = ((char)(253001620 ^ 253001700));
			((char[])e)[9] = ((char)(198283261 ^ 198283151));
			((char[])e)[10] = ((char)(2137261615 ^ 2137261632));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 196);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// A constant step: c = 0 and the result is true.
		/// </summary>
		private static bool MethodSemanticsAttributesEventActivityOptions(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Compares f with the entry fetched under an 11-character key. b becomes 164 on a match
		/// and 165 otherwise. An absent key throws before b changes.
		/// </summary>
		private static bool LastAccessTimeUtcIStructuralEquatable(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1854848431 ^ 1854848461));
			((char[])e)[1] = ((char)(521333564 ^ 521333593));
			((char[])e)[2] = ((char)(1528616455 ^ 1528616550));
			((char[])e)[3] = ((char)(519798376 ^ 519798300));
			((char[])e)[4] = ((char)(484405924 ^ 484405975));
			((char[])e)[5] = ((char)(55194685 ^ 55194715));
			((char[])e)[6] = ((char)(301243387 ^ 301243282));
			((char[])e)[7] = ((char)(430400120 ^ 430400012));
			((char[])e)[8] = ((char)(1236377406 ^ 1236377422));
			((char[])e)[9] = ((char)(655885595 ^ 655885673));
			((char[])e)[10] = ((char)(1476874197 ^ 1476874170));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 164);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Builds a 10-character key, looks it up and compares the value with f. b ends at 198 when
		/// equal and 199 when different.
		/// </summary>
		private static bool WINFINDDATAAmbiguousMatchException(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1719489659 ^ 1719489561));
			((char[])e)[1] = ((char)(1562244068 ^ 1562243969));
			((char[])e)[2] = ((char)(634427518 ^ 634427423));
			((char[])e)[3] = ((char)(1606889915 ^ 1606889935));
			((char[])e)[4] = ((char)(1580631446 ^ 1580631525));
			((char[])e)[5] = ((char)(1310610056 ^ 1310610139));
			((char[])e)[6] = ((char)(1898971585 ^ 1898971566));
			((char[])e)[7] = ((char)(1353266926 ^ 1353266818));
			((char[])e)[8] = ((char)(383606683 ^ 383606772));
			((char[])e)[9] = ((char)(2024015687 ^ 2024015732));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 198);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Uses a 13-character key for the dictionary lookup. b is set to 35 on a match and 36 on a
		/// mismatch.
		/// </summary>
		private static bool AsyncWorkItemIMapView(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			// Thirteen elements are allocated, matching the thirteen writes that follow.
			char[] key = new char[13];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(2001785933 ^ 2001785917));
			((char[])e)[1] = ((char)(1581903430 ^ 1581903401));
			((char[])e)[2] = ((char)(1323999589 ^ 1323999506));
			((char[])e)[3] = ((char)(2046059587 ^ 2046059558));
			((char[])e)[4] = ((char)(674864878 ^ 674864796));
			((char[])e)[5] = ((char)(510818744 ^ 510818778));
			((char[])e)[6] = ((char)(683904666 ^ 683904767));
			((char[])e)[7] = ((char)(297637925 ^ 297637956));
			((char[])e)[8] = ((char)(1964380342 ^ 1964380354));
			((char[])e)[9] = ((char)(1731027312 ^ 1731027203));
			((char[])e)[10] = ((char)(1444285782 ^ 1444285734));
			((char[])e)[11] = ((char)(1151119912 ^ 1151119962));
			((char[])e)[12] = ((char)(150311482 ^ 150311509));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 35);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Compares the value stored under a 10-character key with f. b becomes 94 when they match
		/// and 95 when they do not.
		/// </summary>
		private static bool TimeoutDoNotAddrOfCspParentWindowHandle(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(590381071 ^ 590381166));
			((char[])e)[1] = ((char)(1264860954 ^ 1264861043));
			((char[])e)[2] = ((char)(892258172 ^ 892258062));
			((char[])e)[3] = ((char)(903260419 ^ 903260531));
			((char[])e)[4] = ((char)(1119755260 ^ 1119755155));
			((char[])e)[5] = ((char)(723310073 ^ 723309981));
			((char[])e)[6] = ((char)(966717427 ^ 966717312));
			((char[])e)[7] = ((char)(682356653 ^ 682356701));
			((char[])e)[8] = ((char)(1169282684 ^ 1169282574));
			((char[])e)[9] = ((char)(1729541955 ^ 1729541932));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 94);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Builds a 12-character key and compares the fetched string with f. b receives 139 for
		/// equal strings and 140 otherwise.
		/// </summary>
		private static bool RTLOSVERSIONINFOEXSecureStringToBSTR(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[12];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(41297093 ^ 41297063));
			((char[])e)[1] = ((char)(838940017 ^ 838939924));
			((char[])e)[2] = ((char)(1876204871 ^ 1876204838));
			((char[])e)[3] = ((char)(842330775 ^ 842330851));
			((char[])e)[4] = ((char)(1661371530 ^ 1661371641));
			((char[])e)[5] = ((char)(1202731084 ^ 1202731071));
			((char[])e)[6] = ((char)(1876223279 ^ 1876223323));
			((char[])e)[7] = ((char)(848719809 ^ 848719796));
			((char[])e)[8] = ((char)(1956511937 ^ 1956511909));
			((char[])e)[9] = ((char)(1849817001 ^ 1849817024));
			((char[])e)[10] = ((char)(1533266518 ^ 1533266489));
			((char[])e)[11] = ((char)(256587937 ^ 256587922));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Mismatch example: 1 + 139 = 140.
			int next = ((branch * 1) + 139);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Uses a 9-character key. b is 208 after a match and 209 after a mismatch. The returned
		/// bool carries no information.
		/// </summary>
		private static bool TrimToSizeDynamicMethod(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[9];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(379245311 ^ 379245213));
			((char[])e)[1] = ((char)(863822839 ^ 863822738));
			((char[])e)[2] = ((char)(640568292 ^ 640568197));
			((char[])e)[3] = ((char)(1723703908 ^ 1723703824));
			((char[])e)[4] = ((char)(1771645756 ^ 1771645775));
			((char[])e)[5] = ((char)(9168655 ^ 9168745));
			((char[])e)[6] = ((char)(1493883588 ^ 1493883560));
			((char[])e)[7] = ((char)(188590429 ^ 188590392));
			((char[])e)[8] = ((char)(377823632 ^ 377823720));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 208);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Returns true after setting c to 0. b, d and e stay as passed in.
		/// </summary>
		private static bool wParamFlagsgetCurrentThreadActivityId(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true. f is not consulted.
		/// </summary>
		private static bool setDateTimeFormatsetKeyContainerName(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// The fixed outcome again: c is 0 and the result is true.
		/// </summary>
		private static bool SubcategoryMembershipCategoryMembershipDataEndfinally(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// A constant step returning true with c zeroed.
		/// </summary>
		private static bool TaskContinuationgetWasUsed(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Builds a 12-character key, fetches its entry and compares it with f. b gets 168 on
		/// equality and 169 otherwise.
		/// </summary>
		private static bool RequireFullgetXmlTypeName(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[12];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1297105409 ^ 1297105507));
			((char[])e)[1] = ((char)(1294957779 ^ 1294957750));
			((char[])e)[2] = ((char)(2099114278 ^ 2099114311));
			((char[])e)[3] = ((char)(803518562 ^ 803518486));
			((char[])e)[4] = ((char)(71893816 ^ 71893835));
			((char[])e)[5] = ((char)(725640093 ^ 725640174));
			((char[])e)[6] = ((char)(541113931 ^ 541113892));
			((char[])e)[7] = ((char)(1524793810 ^ 1524793790));
			((char[])e)[8] = ((char)(1276243860 ^ 1276243963));
			((char[])e)[9] = ((char)(341759893 ^ 341759973));
			((char[])e)[10] = ((char)(1003701897 ^ 1003702011));
			((char[])e)[11] = ((char)(1954489902 ^ 1954489921));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 168);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Takes the string in e rather than f and has no object slot. b becomes 85 when
		/// ArithmeticExceptionDeserializeMethodResponse.IDLFLAGFINDynamicDirectory(e) returns true
		/// and 86 when it returns false. The bool returned is always false.
		/// </summary>
		private static bool SoapLanguagesetAutoFlush(ref int b, ref int c, ref int d, string e) {
			int branch;
			if (NAudio.CoreAudioApi.FromMillisecondsgetOutArgs.ArithmeticExceptionDeserializeMethodResponse.IDLFLAGFINDynamicDirectory(e)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Worked values: 0 + 85 = 85 and 1 + 85 = 86.
			int next = ((branch * 1) + 85);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Compares f with the entry for a 10-character key. b is set to 160 on a match and 161
		/// otherwise.
		/// </summary>
		private static bool PasswordDeriveBytesNotSet(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1087221466 ^ 1087221435));
			((char[])e)[1] = ((char)(931235837 ^ 931235732));
			((char[])e)[2] = ((char)(937719598 ^ 937719644));
			((char[])e)[3] = ((char)(1695001324 ^ 1695001244));
			((char[])e)[4] = ((char)(1116669059 ^ 1116669164));
			((char[])e)[5] = ((char)(1530251594 ^ 1530251566));
			((char[])e)[6] = ((char)(1817154511 ^ 1817154492));
			((char[])e)[7] = ((char)(411422266 ^ 411422295));
			((char[])e)[8] = ((char)(1387812508 ^ 1387812605));
			((char[])e)[9] = ((char)(1744109715 ^ 1744109803));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 160);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true regardless of input.
		/// </summary>
		private static bool BuiltinPrintOperatorsSidServerIdentityObject(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Uses an 11-character key. b receives 62 when the looked-up string equals f and 63 when
		/// it differs.
		/// </summary>
		private static bool ContainedInAnotherAssemblyPARAMFLAGFLCID(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1506503192 ^ 1506503289));
			((char[])e)[1] = ((char)(52230691 ^ 52230730));
			((char[])e)[2] = ((char)(1821295007 ^ 1821295085));
			((char[])e)[3] = ((char)(111181547 ^ 111181467));
			((char[])e)[4] = ((char)(1667530307 ^ 1667530284));
			((char[])e)[5] = ((char)(1911172267 ^ 1911172303));
			((char[])e)[6] = ((char)(278289786 ^ 278289673));
			((char[])e)[7] = ((char)(1587800172 ^ 1587800092));
			((char[])e)[8] = ((char)(1736782127 ^ 1736782173));
			((char[])e)[9] = ((char)(1210717384 ^ 1210717351));
			((char[])e)[10] = ((char)(1094593128 ^ 1094593114));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 62);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Builds a 10-character key and compares the value with f. b ends at 70 for a match and 71
		/// for a mismatch.
		/// </summary>
		private static bool PostgetSourcePath(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(326686337 ^ 326686435));
			((char[])e)[1] = ((char)(21217697 ^ 21217732));
			((char[])e)[2] = ((char)(595839984 ^ 595839889));
			((char[])e)[3] = ((char)(340069308 ^ 340069320));
			((char[])e)[4] = ((char)(914586997 ^ 914586886));
			((char[])e)[5] = ((char)(936064014 ^ 936064093));
			((char[])e)[6] = ((char)(813853393 ^ 813853374));
			((char[])e)[7] = ((char)(2067197036 ^ 2067196928));
			((char[])e)[8] = ((char)(439474169 ^ 439474070));
			((char[])e)[9] = ((char)(1374239905 ^ 1374239890));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 70);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true with c set to 0. Nothing else is written.
		/// </summary>
		private static bool RuntimeMethodInfoGetApplicationComponentManifest(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Constant step: zeroes c and yields true.
		/// </summary>
		private static bool DisablePrivateReflectionAttributeEndEvent(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Yields true after zeroing c. f is not read.
		/// </summary>
		private static bool ContainedInAnotherAssemblyIsClrTypeNamespace(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Looks up a 10-character key and compares the stored value with f. b becomes 33 on a
		/// match and 34 otherwise.
		/// </summary>
		private static bool SelfSidKeyContainerPermission(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(271542633 ^ 271542536));
			((char[])e)[1] = ((char)(771187816 ^ 771187713));
			((char[])e)[2] = ((char)(2131979071 ^ 2131979085));
			((char[])e)[3] = ((char)(1179135721 ^ 1179135641));
			((char[])e)[4] = ((char)(1936101818 ^ 1936101845));
			((char[])e)[5] = ((char)(1264004000 ^ 1264004036));
			((char[])e)[6] = ((char)(1153000421 ^ 1153000342));
			((char[])e)[7] = ((char)(1755372376 ^ 1755372341));
			((char[])e)[8] = ((char)(1857256140 ^ 1857256109));
			((char[])e)[9] = ((char)(1237674160 ^ 1237674184));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Mismatch example: 1 * 1 + 33 = 34.
			int next = ((branch * 1) + 33);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Uses an 8-character key. b is set to 154 when equal and 155 when different.
		/// </summary>
		private static bool MngdNativeArrayMarshalerReadBlock(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1239514848 ^ 1239514753));
			((char[])e)[1] = ((char)(1435660404 ^ 1435660317));
			((char[])e)[2] = ((char)(1731293872 ^ 1731293890));
			((char[])e)[3] = ((char)(2037369773 ^ 2037369821));
			((char[])e)[4] = ((char)(478021367 ^ 478021272));
			((char[])e)[5] = ((char)(1607338783 ^ 1607338875));
			((char[])e)[6] = ((char)(438260237 ^ 438260350));
			((char[])e)[7] = ((char)(1430555559 ^ 1430555540));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 154);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Returns false and zeroes c. No other parameter changes.
		/// </summary>
		private static bool TypeAnalysisParameter(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = false;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Another constant false step. c is set to 0.
		/// </summary>
		private static bool SetImplementationFlagsGenerateDefinitionKey(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = false;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Appends nothing. b becomes 11 when
		/// VolatileWriteISTOREENUMASSEMBLIESFLAGMATCHSERVICING(f) is true and 12 when it is false.
		/// getDemandedResourcesPreviousApplicationIdentity writes the same two values after first
		/// appending AutoPlay. The list in e is never touched, so a null list is harmless here. The
		/// step returns null.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> RightToLeftEmbeddingNamespace(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			int branch;
			if (VolatileWriteISTOREENUMASSEMBLIESFLAGMATCHSERVICING(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Worked values: 0 + 11 = 11 on true and 1 + 11 = 12 on false.
			int next = ((branch * 1) + 11);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true and zeroes c.
		/// </summary>
		private static bool setNumberDecimalDigitsgetPadding(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Builds an 11-character key and compares the looked-up value with f. b gets 127 on a
		/// match and 128 otherwise.
		/// </summary>
		private static bool RaiseOnDeserializingEventVARFLAGFRESTRICTED(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(2013164675 ^ 2013164770));
			((char[])e)[1] = ((char)(869058946 ^ 869059051));
			((char[])e)[2] = ((char)(986451888 ^ 986451906));
			((char[])e)[3] = ((char)(448138482 ^ 448138370));
			((char[])e)[4] = ((char)(288091821 ^ 288091842));
			((char[])e)[5] = ((char)(383538580 ^ 383538672));
			((char[])e)[6] = ((char)(21201118 ^ 21201069));
			((char[])e)[7] = ((char)(879687482 ^ 879687498));
			((char[])e)[8] = ((char)(936720974 ^ 936720956));
			((char[])e)[9] = ((char)(838756161 ^ 838756142));
			((char[])e)[10] = ((char)(1361753521 ^ 1361753475));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 127);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// String-only signature like SoapLanguagesetAutoFlush, but it ignores e. It sets c to 0
		/// and returns true.
		/// </summary>
		private static bool StrongNameResuming(ref int b, ref int c, ref int d, string e) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Constant true step. c becomes 0.
		/// </summary>
		private static bool ConsoleDomainIsolationByUser(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true without reading f.
		/// </summary>
		private static bool getDetailTail(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Uses a 13-character key. b becomes 131 when f equals the stored string and 132 when it
		/// does not.
		/// </summary>
		private static bool GetTimeFormatNoVersion(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[13];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1220267413 ^ 1220267493));
			((char[])e)[1] = ((char)(619188453 ^ 619188362));
			((char[])e)[2] = ((char)(691058633 ^ 691058622));
			((char[])e)[3] = ((char)(821246882 ^ 821246919));
			((char[])e)[4] = ((char)(756128156 ^ 756128238));
			((char[])e)[5] = ((char)(9607587 ^ 9607617));
			((char[])e)[6] = ((char)(1878103650 ^ 1878103559));
			((char[])e)[7] = ((char)(692615684 ^ 692615781));
			((char[])e)[8] = ((char)(1523370337 ^ 1523370261));
			((char[])e)[9] = ((char)(1616500935 ^ 1616500916));
			((char[])e)[10] = ((char)(1799615359 ^ 1799615247));
			((char[])e)[11] = ((char)(1846496253 ^ 1846496143));
			((char[])e)[12] = ((char)(1863046551 ^ 1863046648));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Mismatch example: 1 + 131 = 132.
			int next = ((branch * 1) + 131);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Compares f with the entry stored under an 8-character key. b is set to 54 on equality
		/// and 55 otherwise.
		/// </summary>
		private static bool SelectScheduledTasks(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(2066082444 ^ 2066082541));
			((char[])e)[1] = ((char)(787279156 ^ 787279197));
			((char[])e)[2] = ((char)(1368308020 ^ 1368308038));
			((char[])e)[3] = ((char)(100865207 ^ 100865223));
			((char[])e)[4] = ((char)(1425675768 ^ 1425675671));
			((char[])e)[5] = ((char)(1951308699 ^ 1951308799));
			((char[])e)[6] = ((char)(1190989947 ^ 1190989832));
			((char[])e)[7] = ((char)(590924028 ^ 590923981));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 54);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Builds a 10-character key and compares the fetched string with f. b receives 104 for a
		/// match and 105 for a mismatch.
		/// </summary>
		private static bool getServerIdentityObjectPtrToStructure(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(790954111 ^ 790954013));
			((char[])e)[1] = ((char)(534893154 ^ 534893063));
			((char[])e)[2] = ((char)(2040358260 ^ 2040358165));
			((char[])e)[3] = ((char)(1478170726 ^ 1478170642));
			((char[])e)[4] = ((char)(420773931 ^ 420773976));
			((char[])e)[5] = ((char)(1776740577 ^ 1776740530));
			((char[])e)[6] = ((char)(1175559457 ^ 1175559502));
			((char[])e)[7] = ((char)(397564568 ^ 397564660));
			((char[])e)[8] = ((char)(1136679556 ^ 1136679659));
			((char[])e)[9] = ((char)(875003950 ^ 875003933));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 104);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true with c zeroed.
		/// </summary>
		private static bool getProcessorArchitectureFamily(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Looks up a 10-character key. b becomes 60 when the value equals f and 61 otherwise. e is
		/// left holding the key array.
		/// </summary>
		private static bool ExternalExceptionResolveAsmEvent(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1435912957 ^ 1435912860));
			((char[])e)[1] = ((char)(771795505 ^ 771795544));
			((char[])e)[2] = ((char)(14037652 ^ 14037734));
			((char[])e)[3] = ((char)(642182015 ^ 642181903));
			((char[])e)[4] = ((char)(1158386747 ^ 1158386772));
			((char[])e)[5] = ((char)(1041350762 ^ 1041350670));
			((char[])e)[6] = ((char)(212190765 ^ 212190814));
			((char[])e)[7] = ((char)(2013537443 ^ 2013537491));
			((char[])e)[8] = ((char)(1384403803 ^ 1384403753));
			((char[])e)[9] = ((char)(1346604164 ^ 1346604267));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 60);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true.
		/// </summary>
		private static bool BinaryFormatterDecoderFallbackException(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Uses a 15-character key, one of the longest in this class. b ends at 147 on a match and
		/// 148 otherwise.
		/// </summary>
		private static bool tdescAliassetResources(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			// Fifteen elements are allocated for the fifteen writes that follow.
			char[] key = new char[15];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(898313543 ^ 898313509));
			((char[])e)[1] = ((char)(988149862 ^ 988149763));
			((char[])e)[2] = ((char)(2034899626 ^ 2034899659));
			((char[])e)[3] = ((char)(610745185 ^ 610745109));
			((char[])e)[4] = ((char)(142707530 ^ 142707513));
			((char[])e)[5] = ((char)(1090563908 ^ 1090563895));
			((char[])e)[6] = ((char)(864087622 ^ 864087602));
			((char[])e)[7] = ((char)(38805318 ^ 38805299));
			((char[])e)[8] = ((char)(1182169959 ^ 1182169859));
			((char[])e)[9] = ((char)(152138433 ^ 152138408));
			((char[])e)[10] = ((char)(615980530 ^ 615980445));
			((char[])e)[11] = ((char)(275781697 ^ 275781667));
			((char[])e)[12] = ((char)(914566656 ^ 914566773));
			((char[])e)[13] = ((char)(449665373 ^ 449665337));
			((char[])e)[14] = ((char)(1944118884 ^ 1944118807));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 147);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Constant true step with c = 0.
		/// </summary>
		private static bool Poprefpopipoprmname(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Returns true and sets c to 0. f is ignored.
		/// </summary>
		private static bool getIsByRefVTVOID(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Yields true after zeroing c.
		/// </summary>
		private static bool getIsHomogenousVARCONST(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// c is zeroed and true is returned.
		/// </summary>
		private static bool CULTURELocal(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// A constant true step. b and e are untouched.
		/// </summary>
		private static bool INVOKEPROPERTYPUTHashHelpers(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Builds an 11-character key and compares the fetched value with f. b gets 143 for equal
		/// strings and 144 otherwise.
		/// </summary>
		private static bool EmitWriteLineCookie(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1573103636 ^ 1573103716));
			((char[])e)[1] = ((char)(35976101 ^ 35976138));
			((char[])e)[2] = ((char)(387031259 ^ 387031212));
			((char[])e)[3] = ((char)(1911310731 ^ 1911310830));
			((char[])e)[4] = ((char)(410456135 ^ 410456117));
			((char[])e)[5] = ((char)(1655195615 ^ 1655195581));
			((char[])e)[6] = ((char)(1917584811 ^ 1917584846));
			((char[])e)[7] = ((char)(1097631070 ^ 1097631039));
			((char[])e)[8] = ((char)(1143203315 ^ 1143203207));
			((char[])e)[9] = ((char)(1319178374 ^ 1319178485));
			((char[])e)[10] = ((char)(1718390551 ^ 1718390564));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 143);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Appends AutoConnect to the list in e, then sets b to 9 when
		/// TYPEFLAGFAGGREGATABLEInitializeServerObject(f) is true and 10 otherwise.
		/// RuntimeInformationgetDependentOSData writes the same two values without appending. A
		/// null list throws at Add before b is written. The step returns null.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> HashtablegetWebName(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			e.Add(global::MagicPods.Interfaces.HeadphoneFeaturesName.AutoConnect);
			int branch;
			if (TYPEFLAGFAGGREGATABLEInitializeServerObject(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Worked values: 0 + 9 = 9 and 1 + 9 = 10.
			int next = ((branch * 1) + 9);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}

		/// <summary>
		/// Compares f with the entry for an 11-character key. b becomes 102 on a match and 103 on a
		/// mismatch.
		/// </summary>
		private static bool HaveYearReleaseBoundObjects(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(551858363 ^ 551858393));
			((char[])e)[1] = ((char)(1141315005 ^ 1141315032));
			((char[])e)[2] = ((char)(749856018 ^ 749856115));
			((char[])e)[3] = ((char)(929246980 ^ 929247088));
			((char[])e)[4] = ((char)(865928036 ^ 865927959));
			((char[])e)[5] = ((char)(1183540402 ^ 1183540436));
			((char[])e)[6] = ((char)(1569216338 ^ 1569216315));
			((char[])e)[7] = ((char)(402707377 ^ 402707397));
			((char[])e)[8] = ((char)(1799490712 ^ 1799490792));
			((char[])e)[9] = ((char)(1810925573 ^ 1810925687));
			((char[])e)[10] = ((char)(1539550854 ^ 1539550953));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 102);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true with c set to 0.
		/// </summary>
		private static bool TryEntersetIgnoreCase(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Uses a 12-character key. b receives 200 when the looked-up string equals f and 201
		/// otherwise.
		/// </summary>
		private static bool getDayOfWeekConsoleSpecialKey(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[12];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1956125667 ^ 1956125569));
			((char[])e)[1] = ((char)(18452913 ^ 18452948));
			((char[])e)[2] = ((char)(635883862 ^ 635883831));
			((char[])e)[3] = ((char)(1048269908 ^ 1048269856));
			((char[])e)[4] = ((char)(1391251395 ^ 1391251376));
			((char[])e)[5] = ((char)(118863311 ^ 118863292));
			((char[])e)[6] = ((char)(661181129 ^ 661181094));
			((char[])e)[7] = ((char)(827458164 ^ 827458072));
			((char[])e)[8] = ((char)(1536662428 ^ 1536662515));
			((char[])e)[9] = ((char)(1705198616 ^ 1705198696));
			((char[])e)[10] = ((char)(413557707 ^ 413557689));
			((char[])e)[11] = ((char)(2095327550 ^ 2095327569));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 200);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Builds a 10-character key and compares the value with f. b is set to 166 on equality and
		/// 167 otherwise.
		/// </summary>
		private static bool ParamNameAccessControlModification(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1814612724 ^ 1814612630));
			((char[])e)[1] = ((char)(70229051 ^ 70229086));
			((char[])e)[2] = ((char)(610439683 ^ 610439778));
			((char[])e)[3] = ((char)(100954091 ^ 100954015));
			((char[])e)[4] = ((char)(271963506 ^ 271963393));
			((char[])e)[5] = ((char)(1195145938 ^ 1195145857));
			((char[])e)[6] = ((char)(1058718788 ^ 1058718763));
			((char[])e)[7] = ((char)(982230301 ^ 982230385));
			((char[])e)[8] = ((char)(1782250452 ^ 1782250427));
			((char[])e)[9] = ((char)(1175951341 ^ 1175951326));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 166);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Appends EarDetection first, then sets b to 3 when
		/// getDeclaredFieldsEncoderFallbackException(f) is true and 4 when it is false.
		/// SemaphoreFullExceptionsetInitializationFlags reaches the same two values without the
		/// append. The step returns null, so the updated list is visible only through e.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> ResolveFieldHandleArchive(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			e.Add(global::MagicPods.Interfaces.HeadphoneFeaturesName.EarDetection);
			int branch;
			if (getDeclaredFieldsEncoderFallbackException(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Worked values: 0 + 3 = 3 and 1 + 3 = 4.
			int next = ((branch * 1) + 3);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true.
		/// </summary>
		private static bool getIsEnabledAddRange(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Looks up an 11-character key and compares the entry with f. b becomes 112 on a match and
		/// 113 otherwise.
		/// </summary>
		private static bool CdfIdentitysetMessageId(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(469344021 ^ 469344101));
			((char[])e)[1] = ((char)(2104203038 ^ 2104203121));
			((char[])e)[2] = ((char)(1276097739 ^ 1276097724));
			((char[])e)[3] = ((char)(1989213447 ^ 1989213538));
			((char[])e)[4] = ((char)(263169248 ^ 263169170));
			((char[])e)[5] = ((char)(1936531798 ^ 1936531764));
			((char[])e)[6] = ((char)(110700103 ^ 110700066));
			((char[])e)[7] = ((char)(331498695 ^ 331498662));
			((char[])e)[8] = ((char)(1873894522 ^ 1873894414));
			((char[])e)[9] = ((char)(1161318485 ^ 1161318438));
			((char[])e)[10] = ((char)(1529168059 ^ 1529168008));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 112);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Uses a 15-character key. b gets 210 on a match and 211 otherwise, the highest values any
		/// comparison step here writes to b.
		/// </summary>
		private static bool ElementIndexIsInvalid(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[15];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(140788506 ^ 140788600));
			((char[])e)[1] = ((char)(432011382 ^ 432011283));
			((char[])e)[2] = ((char)(1942604168 ^ 1942604265));
			((char[])e)[3] = ((char)(2099556966 ^ 2099556882));
			((char[])e)[4] = ((char)(611833665 ^ 611833650));
			((char[])e)[5] = ((char)(8355674 ^ 8355625));
			((char[])e)[6] = ((char)(2092800763 ^ 2092800655));
			((char[])e)[7] = ((char)(2023131982 ^ 2023131963));
			((char[])e)[8] = ((char)(1361227446 ^ 1361227474));
			((char[])e)[9] = ((char)(215085398 ^ 215085375));
			((char[])e)[10] = ((char)(979113814 ^ 979113785));
			((char[])e)[11] = ((char)(2124553314 ^ 2124553216));
			((char[])e)[12] = ((char)(1275886967 ^ 1275886850));
			((char[])e)[13] = ((char)(1202573806 ^ 1202573706));
			((char[])e)[14] = ((char)(2045390557 ^ 2045390510));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Mismatch example: 1 + 210 = 211.
			int next = ((branch * 1) + 210);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Constant true step with c zeroed.
		/// </summary>
		private static bool NotOnFaultedGetResponse(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Builds a 9-character key and compares the looked-up string with f. b ends at 80 for
		/// equal strings and 81 otherwise.
		/// </summary>
		private static bool HaveYearPropagateOutParameters(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[9];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(2140413731 ^ 2140413761));
			((char[])e)[1] = ((char)(572929410 ^ 572929511));
			((char[])e)[2] = ((char)(947011093 ^ 947011188));
			((char[])e)[3] = ((char)(1045387216 ^ 1045387172));
			((char[])e)[4] = ((char)(2073150144 ^ 2073150131));
			((char[])e)[5] = ((char)(1851646152 ^ 1851646126));
			((char[])e)[6] = ((char)(1642307802 ^ 1642307766));
			((char[])e)[7] = ((char)(1476073372 ^ 1476073465));
			((char[])e)[8] = ((char)(518561114 ^ 518561058));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 80);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true after zeroing c.
		/// </summary>
		private static bool DefineByValArrayGenericPrincipal(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Compares f with the entry stored under an 11-character key. b becomes 31 on a match and
		/// 32 on a mismatch.
		/// </summary>
		private static bool InvalidComObjectExceptionUrtUser(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(623038496 ^ 623038529));
			((char[])e)[1] = ((char)(2120500578 ^ 2120500491));
			((char[])e)[2] = ((char)(1966427557 ^ 1966427607));
			((char[])e)[3] = ((char)(45802602 ^ 45802522));
			((char[])e)[4] = ((char)(1562647805 ^ 1562647698));
			((char[])e)[5] = ((char)(436399267 ^ 436399303));
			((char[])e)[6] = ((char)(102820095 ^ 102819980));
			((char[])e)[7] = ((char)(1463846627 ^ 1463846547));
			((char[])e)[8] = ((char)(1971083683 ^ 1971083729));
			((char[])e)[9] = ((char)(526297092 ^ 526297195));
			((char[])e)[10] = ((char)(1566844223 ^ 1566844173));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 31);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and yields true.
		/// </summary>
		private static bool BlockCopygetXML(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Uses a 6-character key, the shortest in this class. b is set to 45 when the fetched
		/// string equals f and 46 otherwise.
		/// </summary>
		private static bool CompactOnceContextForm(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			// Six elements are allocated for the six writes below, so the key string has exactly
			// six characters.
			char[] key = new char[6];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(36157377 ^ 36157347));
			((char[])e)[1] = ((char)(1167322638 ^ 1167322731));
			((char[])e)[2] = ((char)(1359497036 ^ 1359497005));
			((char[])e)[3] = ((char)(1481936776 ^ 1481936892));
			((char[])e)[4] = ((char)(1036721509 ^ 1036721430));
			((char[])e)[5] = ((char)(1868992891 ^ 1868992771));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 45);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Builds a 12-character key and compares the value with f. b receives 170 on a match and
		/// 171 otherwise.
		/// </summary>
		private static bool MessageDictionaryCMSASSEMBLYDEPLOYMENTFLAGCREATEDESKTOPSHORTCUT(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[12];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(69360128 ^ 69360226));
			((char[])e)[1] = ((char)(1230354814 ^ 1230354715));
			((char[])e)[2] = ((char)(1173667760 ^ 1173667793));
			((char[])e)[3] = ((char)(1735536251 ^ 1735536143));
			((char[])e)[4] = ((char)(1010453218 ^ 1010453137));
			((char[])e)[5] = ((char)(1332748587 ^ 1332748632));
			((char[])e)[6] = ((char)(356227581 ^ 356227465));
			((char[])e)[7] = ((char)(1086569121 ^ 1086569172));
			((char[])e)[8] = ((char)(1313709595 ^ 1313709695));
			((char[])e)[9] = ((char)(1250362294 ^ 1250362335));
			((char[])e)[10] = ((char)(1803313714 ^ 1803313757));
			((char[])e)[11] = ((char)(1015720150 ^ 1015720165));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 170);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Uses a 9-character key. b becomes 145 for equal strings and 146 for different ones.
		/// </summary>
		private static bool DebugOutChnlsetProviderType(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[9];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1303223774 ^ 1303223740));
			((char[])e)[1] = ((char)(2104583422 ^ 2104583323));
			((char[])e)[2] = ((char)(2011150356 ^ 2011150453));
			((char[])e)[3] = ((char)(872332534 ^ 872332418));
			((char[])e)[4] = ((char)(1632213634 ^ 1632213745));
			((char[])e)[5] = ((char)(1335005831 ^ 1335005921));
			((char[])e)[6] = ((char)(1560200754 ^ 1560200798));
			((char[])e)[7] = ((char)(2134583008 ^ 2134582917));
			((char[])e)[8] = ((char)(577779767 ^ 577779791));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 145);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Looks up a 15-character key and compares the stored value with f. b gets 178 on a match
		/// and 179 otherwise.
		/// </summary>
		private static bool HostCanGeneratecNamedArgs(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[15];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(184692720 ^ 184692626));
			((char[])e)[1] = ((char)(1873453848 ^ 1873453949));
			((char[])e)[2] = ((char)(626002720 ^ 626002753));
			((char[])e)[3] = ((char)(695681331 ^ 695681351));
			((char[])e)[4] = ((char)(2009725393 ^ 2009725346));
			((char[])e)[5] = ((char)(46743115 ^ 46743096));
			((char[])e)[6] = ((char)(1639127712 ^ 1639127764));
			((char[])e)[7] = ((char)(1083394128 ^ 1083394085));
			((char[])e)[8] = ((char)(554449729 ^ 554449701));
			((char[])e)[9] = ((char)(1410245850 ^ 1410245811));
			((char[])e)[10] = ((char)(385620682 ^ 385620645));
			((char[])e)[11] = ((char)(1594539214 ^ 1594539180));
			((char[])e)[12] = ((char)(1126446232 ^ 1126446317));
			((char[])e)[13] = ((char)(1229188634 ^ 1229188734));
			((char[])e)[14] = ((char)(1959863932 ^ 1959863823));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Worked values: 0 + 178 = 178 and 1 + 178 = 179.
			int next = ((branch * 1) + 178);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Builds an 8-character key. b is set to 56 when the looked-up string equals f and 57
		/// otherwise.
		/// </summary>
		private static bool TypeLibConverterArgsInArray(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(778327041 ^ 778327136));
			((char[])e)[1] = ((char)(1900156159 ^ 1900156054));
			((char[])e)[2] = ((char)(1839080490 ^ 1839080536));
			((char[])e)[3] = ((char)(2092610583 ^ 2092610663));
			((char[])e)[4] = ((char)(1780126780 ^ 1780126803));
			((char[])e)[5] = ((char)(1971168678 ^ 1971168706));
			((char[])e)[6] = ((char)(1490347462 ^ 1490347445));
			((char[])e)[7] = ((char)(1669068874 ^ 1669068920));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 56);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true and zeroes c.
		/// </summary>
		private static bool ExecutionValueTypeFixupInfo(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Constant true step. c becomes 0.
		/// </summary>
		private static bool IIDIManifestInformationCMSASSEMBLYDEPLOYMENTFLAGMAPFILEEXTENSIONS(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true regardless of f.
		/// </summary>
		private static bool RefanyvalThrowOnEventWriteErrors(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Yields true with c set to 0.
		/// </summary>
		private static bool DESCUNIONClaims(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Compares f with the entry for an 8-character key. b becomes 182 on equality and 183
		/// otherwise.
		/// </summary>
		private static bool BleProduct(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1340167045 ^ 1340167140));
			((char[])e)[1] = ((char)(1586196932 ^ 1586196909));
			((char[])e)[2] = ((char)(417631306 ^ 417631288));
			((char[])e)[3] = ((char)(305849420 ^ 305849404));
			((char[])e)[4] = ((char)(694434623 ^ 694434640));
			((char[])e)[5] = ((char)(275392580 ^ 275392544));
			((char[])e)[6] = ((char)(1568934957 ^ 1568935006));
			((char[])e)[7] = ((char)(27211282 ^ 27211299));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 182);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Uses an 8-character key. b ends at 25 on a match and 26 on a mismatch.
		/// </summary>
		private static bool DeclaredMethodsgrfStateBits(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1176288146 ^ 1176288243));
			((char[])e)[1] = ((char)(1188691415 ^ 1188691390));
			((char[])e)[2] = ((char)(494036721 ^ 494036611));
			((char[])e)[3] = ((char)(603161187 ^ 603161107));
			((char[])e)[4] = ((char)(1113977855 ^ 1113977744));
			((char[])e)[5] = ((char)(1000511105 ^ 1000511205));
			((char[])e)[6] = ((char)(1707935468 ^ 1707935391));
			((char[])e)[7] = ((char)(912119273 ^ 912119259));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 25);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Builds a 12-character key and compares the fetched string with f. b receives 202 for a
		/// match and 203 otherwise.
		/// </summary>
		private static bool COREFILENOTFOUNDComConversionLossAttribute(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[12];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1553075413 ^ 1553075383));
			((char[])e)[1] = ((char)(1288027577 ^ 1288027612));
			((char[])e)[2] = ((char)(1418299486 ^ 1418299455));
			((char[])e)[3] = ((char)(1202807814 ^ 1202807922));
			((char[])e)[4] = ((char)(1169821550 ^ 1169821469));
			((char[])e)[5] = ((char)(1466960203 ^ 1466960184));
			((char[])e)[6] = ((char)(1558146405 ^ 1558146321));
			((char[])e)[7] = ((char)(431533364 ^ 431533377));
			((char[])e)[8] = ((char)(1412182022 ^ 1412182114));
			((char[])e)[9] = ((char)(1947769993 ^ 1947770080));
			((char[])e)[10] = ((char)(73135797 ^ 73135834));
			((char[])e)[11] = ((char)(760235527 ^ 760235572));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 202);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Looks up an 8-character key. b is set to 58 when the value equals f and 59 when it does
		/// not.
		/// </summary>
		private static bool GetXmlNamespaceForMethodCallGenerateHash(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1627911649 ^ 1627911552));
			((char[])e)[1] = ((char)(190277409 ^ 190277448));
			((char[])e)[2] = ((char)(1837224705 ^ 1837224819));
			((char[])e)[3] = ((char)(1596422270 ^ 1596422158));
			((char[])e)[4] = ((char)(1588509500 ^ 1588509523));
			((char[])e)[5] = ((char)(14550091 ^ 14550063));
			((char[])e)[6] = ((char)(1680480466 ^ 1680480417));
			((char[])e)[7] = ((char)(1261546778 ^ 1261546793));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 58);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true after setting c to 0.
		/// </summary>
		private static bool CheckTypeSecurityGetNamedDataSlot(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Uses a 6-character key. b becomes 141 on a match and 142 otherwise.
		/// </summary>
		private static bool getFormatsetTarget(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[6];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(592205288 ^ 592205194));
			((char[])e)[1] = ((char)(1527308879 ^ 1527308842));
			((char[])e)[2] = ((char)(1905434110 ^ 1905434015));
			((char[])e)[3] = ((char)(14799417 ^ 14799437));
			((char[])e)[4] = ((char)(1419988789 ^ 1419988806));
			((char[])e)[5] = ((char)(1111168911 ^ 1111169015));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 141);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Constant true step with c zeroed.
		/// </summary>
		private static bool MessageIdNumber(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// String-only signature that ignores its string. It sets c to 0 and returns true.
		/// </summary>
		private static bool ConstrainedsetYearMonthPattern(ref int b, ref int c, ref int d, string e) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true.
		/// </summary>
		private static bool ConsistencyGuaranteeDictionaryValueEnumerator(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Returns true with c = 0. b, d and e are untouched.
		/// </summary>
		private static bool ProcessMessageFinishBitField(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// A constant true step.
		/// </summary>
		private static bool NestedTypeIsPrivate(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Builds a 6-character key and compares the looked-up value with f. b gets 76 on a match
		/// and 77 otherwise.
		/// </summary>
		private static bool PackingSizeGetGeneration(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[6];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(485749560 ^ 485749594));
			((char[])e)[1] = ((char)(632662566 ^ 632662595));
			((char[])e)[2] = ((char)(1341431063 ^ 1341431158));
			((char[])e)[3] = ((char)(208738624 ^ 208738612));
			((char[])e)[4] = ((char)(665433931 ^ 665433912));
			((char[])e)[5] = ((char)(948395912 ^ 948396016));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 76);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true and zeroes c.
		/// </summary>
		private static bool IsInputRedirectedDateTimeToken(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and yields true.
		/// </summary>
		private static bool SynchronizationContextNoFlowHostResolvePolicy(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Appends nothing. b becomes 9 when TYPEFLAGFAGGREGATABLEInitializeServerObject(f) is true
		/// and 10 otherwise, the same pair HashtablegetWebName writes after appending AutoConnect.
		/// The list is not read, and null is returned.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> RuntimeInformationgetDependentOSData(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			int branch;
			if (TYPEFLAGFAGGREGATABLEInitializeServerObject(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 9);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}

		/// <summary>
		/// Uses an 11-character key. b is set to 158 when the fetched string equals f and 159
		/// otherwise.
		/// </summary>
		private static bool getUserNameRestrictedCodeSid(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1636361462 ^ 1636361367));
			((char[])e)[1] = ((char)(1606673441 ^ 1606673480));
			((char[])e)[2] = ((char)(296741331 ^ 296741281));
			((char[])e)[3] = ((char)(719716472 ^ 719716360));
			((char[])e)[4] = ((char)(951254480 ^ 951254463));
			((char[])e)[5] = ((char)(1676099187 ^ 1676099095));
			((char[])e)[6] = ((char)(1736126386 ^ 1736126401));
			((char[])e)[7] = ((char)(47621247 ^ 47621135));
			((char[])e)[8] = ((char)(370961377 ^ 370961299));
			((char[])e)[9] = ((char)(1929858289 ^ 1929858206));
			((char[])e)[10] = ((char)(2101165009 ^ 2101165027));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 158);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Compares f with the entry for a 9-character key. b receives 176 on a match and 177 on a
		/// mismatch.
		/// </summary>
		private static bool SetFieldIRemotingFormatter(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[9];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1053089957 ^ 1053089991));
			((char[])e)[1] = ((char)(2107617193 ^ 2107617228));
			((char[])e)[2] = ((char)(314125702 ^ 314125799));
			((char[])e)[3] = ((char)(473172300 ^ 473172280));
			((char[])e)[4] = ((char)(2007606469 ^ 2007606454));
			((char[])e)[5] = ((char)(868923 ^ 868957));
			((char[])e)[6] = ((char)(1527568516 ^ 1527568616));
			((char[])e)[7] = ((char)(1074769978 ^ 1074770015));
			((char[])e)[8] = ((char)(683910902 ^ 683910798));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 176);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Builds a 10-character key. b becomes 29 for equal strings and 30 otherwise.
		/// </summary>
		private static bool CreateDirectoryKeyValuePairTypeInfo(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(133961196 ^ 133961101));
			((char[])e)[1] = ((char)(278730056 ^ 278730017));
			((char[])e)[2] = ((char)(1283300779 ^ 1283300825));
			((char[])e)[3] = ((char)(381103611 ^ 381103499));
			((char[])e)[4] = ((char)(1197018234 ^ 1197018133));
			((char[])e)[5] = ((char)(1359391451 ^ 1359391423));
			((char[])e)[6] = ((char)(1605147750 ^ 1605147669));
			((char[])e)[7] = ((char)(1197234586 ^ 1197234666));
			((char[])e)[8] = ((char)(1599524922 ^ 1599524936));
			((char[])e)[9] = ((char)(963666373 ^ 963666346));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Mismatch example: 1 + 29 = 30.
			int next = ((branch * 1) + 29);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Looks up an 8-character key and compares the value with f. b ends at 184 on a match and
		/// 185 otherwise.
		/// </summary>
		private static bool getTypeFormatgetGlobalResourceContextBestFitCultureInfo(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1731927373 ^ 1731927340));
			((char[])e)[1] = ((char)(1887066748 ^ 1887066645));
			((char[])e)[2] = ((char)(1579244503 ^ 1579244453));
			((char[])e)[3] = ((char)(118507830 ^ 118507846));
			((char[])e)[4] = ((char)(1631089908 ^ 1631089819));
			((char[])e)[5] = ((char)(588174103 ^ 588174195));
			((char[])e)[6] = ((char)(837583444 ^ 837583399));
			((char[])e)[7] = ((char)(1792434030 ^ 1792434012));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 184);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Constant true step with c zeroed.
		/// </summary>
		private static bool DictionaryEntrygetException(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Uses a 13-character key. b gets 100 when the stored string equals f and 101 when it does
		/// not.
		/// </summary>
		private static bool VarargHomePhone(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[13];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(2101278773 ^ 2101278789));
			((char[])e)[1] = ((char)(926661244 ^ 926661139));
			((char[])e)[2] = ((char)(1037006542 ^ 1037006521));
			((char[])e)[3] = ((char)(1726295854 ^ 1726295883));
			((char[])e)[4] = ((char)(632895648 ^ 632895698));
			((char[])e)[5] = ((char)(1216239703 ^ 1216239669));
			((char[])e)[6] = ((char)(413711198 ^ 413711163));
			((char[])e)[7] = ((char)(714920284 ^ 714920253));
			((char[])e)[8] = ((char)(1804539510 ^ 1804539394));
			((char[])e)[9] = ((char)(1644903478 ^ 1644903493));
			((char[])e)[10] = ((char)(354283959 ^ 354283975));
			((char[])e)[11] = ((char)(265293648 ^ 265293602));
			((char[])e)[12] = ((char)(716733750 ^ 716733785));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 100);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true and sets c to 0.
		/// </summary>
		private static bool PRIExceptionInfoSetLengthToFirstNull(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Builds a 13-character key and compares the fetched value with f. b becomes 66 on a match
		/// and 67 otherwise.
		/// </summary>
		private static bool getPrincipalConfigNode(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[13];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(2051532353 ^ 2051532337));
			((char[])e)[1] = ((char)(1254282337 ^ 1254282254));
			((char[])e)[2] = ((char)(106761242 ^ 106761325));
			((char[])e)[3] = ((char)(812435897 ^ 812435932));
			((char[])e)[4] = ((char)(653880263 ^ 653880245));
			((char[])e)[5] = ((char)(1937271047 ^ 1937271141));
			((char[])e)[6] = ((char)(548807932 ^ 548807833));
			((char[])e)[7] = ((char)(1580020928 ^ 1580020897));
			((char[])e)[8] = ((char)(1884459926 ^ 1884460002));
			((char[])e)[9] = ((char)(1687965395 ^ 1687965344));
			((char[])e)[10] = ((char)(1973026694 ^ 1973026806));
			((char[])e)[11] = ((char)(708206780 ^ 708206798));
			((char[])e)[12] = ((char)(433522616 ^ 433522647));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 66);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Uses a 12-character key. b is set to 43 on equality and 44 otherwise.
		/// </summary>
		private static bool CreateRangesdgetAttributeString(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[12];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(620876334 ^ 620876364));
			((char[])e)[1] = ((char)(1754506462 ^ 1754506427));
			((char[])e)[2] = ((char)(1591700831 ^ 1591700798));
			((char[])e)[3] = ((char)(842926455 ^ 842926339));
			((char[])e)[4] = ((char)(1307274423 ^ 1307274436));
			((char[])e)[5] = ((char)(678466959 ^ 678467068));
			((char[])e)[6] = ((char)(939324255 ^ 939324203));
			((char[])e)[7] = ((char)(790207510 ^ 790207587));
			((char[])e)[8] = ((char)(1638962881 ^ 1638962853));
			((char[])e)[9] = ((char)(803289776 ^ 803289817));
			((char[])e)[10] = ((char)(305819192 ^ 305819223));
			((char[])e)[11] = ((char)(382159496 ^ 382159547));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 43);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Compares f with the entry stored under a 10-character key. b receives 129 for a match
		/// and 130 for a mismatch.
		/// </summary>
		private static bool MakeGenericMethodNoArgs(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(443324213 ^ 443324244));
			((char[])e)[1] = ((char)(1904343644 ^ 1904343605));
			((char[])e)[2] = ((char)(2042293414 ^ 2042293460));
			((char[])e)[3] = ((char)(1633787332 ^ 1633787316));
			((char[])e)[4] = ((char)(907825194 ^ 907825221));
			((char[])e)[5] = ((char)(238410553 ^ 238410589));
			((char[])e)[6] = ((char)(1877898064 ^ 1877898019));
			((char[])e)[7] = ((char)(1421848999 ^ 1421849034));
			((char[])e)[8] = ((char)(710207828 ^ 710207797));
			((char[])e)[9] = ((char)(1299323862 ^ 1299323822));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 129);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Builds a 12-character key. b becomes 41 when the looked-up string equals f and 42
		/// otherwise.
		/// </summary>
		private static bool ConvertAllSuspend(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[12];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(768736210 ^ 768736176));
			((char[])e)[1] = ((char)(538597148 ^ 538597241));
			((char[])e)[2] = ((char)(642427968 ^ 642427937));
			((char[])e)[3] = ((char)(147226662 ^ 147226706));
			((char[])e)[4] = ((char)(887782927 ^ 887783036));
			((char[])e)[5] = ((char)(2073064170 ^ 2073064089));
			((char[])e)[6] = ((char)(1566399076 ^ 1566398987));
			((char[])e)[7] = ((char)(1166208702 ^ 1166208722));
			((char[])e)[8] = ((char)(6703340 ^ 6703235));
			((char[])e)[9] = ((char)(942753427 ^ 942753507));
			((char[])e)[10] = ((char)(122558441 ^ 122558363));
			((char[])e)[11] = ((char)(1267906368 ^ 1267906351));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 41);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true.
		/// </summary>
		private static bool EnumAttributesEVENTACTIVITYCTRLSETID(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Uses a 12-character key and compares the value with f. b gets 108 on a match and 109
		/// otherwise.
		/// </summary>
		private static bool ExporterEventKindSecurityContextDisableFlow(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[12];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(13234049 ^ 13234147));
			((char[])e)[1] = ((char)(447525196 ^ 447525161));
			((char[])e)[2] = ((char)(431258335 ^ 431258302));
			((char[])e)[3] = ((char)(2096608958 ^ 2096608970));
			((char[])e)[4] = ((char)(164806163 ^ 164806240));
			((char[])e)[5] = ((char)(1072713581 ^ 1072713502));
			((char[])e)[6] = ((char)(1248735330 ^ 1248735254));
			((char[])e)[7] = ((char)(610870437 ^ 610870480));
			((char[])e)[8] = ((char)(451830628 ^ 451830528));
			((char[])e)[9] = ((char)(301788061 ^ 301788148));
			((char[])e)[10] = ((char)(1263219318 ^ 1263219225));
			((char[])e)[11] = ((char)(1644939335 ^ 1644939380));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 108);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Returns false with c set to 0. Like the other constant false steps, it reads no input.
		/// </summary>
		private static bool BlockCopyRijndaelManagedTransform(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = false;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Constant true step.
		/// </summary>
		private static bool CreateLinkSynchronize(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and yields true.
		/// </summary>
		private static bool ReflectionOnlySetInterfaceConstraints(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Returns true and sets c to 0.
		/// </summary>
		private static bool BufferHeightStopped(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Yields true with c zeroed. f is not read.
		/// </summary>
		private static bool GCHandleCookieTableHopToThreadPoolAwaitable(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Constant true step with c = 0.
		/// </summary>
		private static bool ParameterAttributesGetDocuments(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Returns true after zeroing c.
		/// </summary>
		private static bool TypeInfoLastWriteTime(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Builds a 10-character key and compares the fetched string with f. b becomes 135 on a
		/// match and 136 otherwise.
		/// </summary>
		private static bool MayFailParseFailureKind(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(229041594 ^ 229041624));
			((char[])e)[1] = ((char)(1376302924 ^ 1376302889));
			((char[])e)[2] = ((char)(251657124 ^ 251657157));
			((char[])e)[3] = ((char)(1863304232 ^ 1863304284));
			((char[])e)[4] = ((char)(1420110542 ^ 1420110525));
			((char[])e)[5] = ((char)(412201426 ^ 412201345));
			((char[])e)[6] = ((char)(43397299 ^ 43397340));
			((char[])e)[7] = ((char)(1763639258 ^ 1763639222));
			((char[])e)[8] = ((char)(1459464994 ^ 1459465037));
			((char[])e)[9] = ((char)(2099219467 ^ 2099219512));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 135);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true.
		/// </summary>
		private static bool IgnoreIsValidTag(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Constant true step.
		/// </summary>
		private static bool AppDomainUnloadedExceptionTimeSpan(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Returns true with c set to 0.
		/// </summary>
		private static bool UnmarshaledObjectRetval(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Yields true and zeroes c.
		/// </summary>
		private static bool InfiniteTimeSpanFull(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true. No other slot changes.
		/// </summary>
		private static bool IncrementReferenceCountSetupInformation(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// String-only signature that ignores its string. It sets c to 0 and returns false.
		/// </summary>
		private static bool POLICYSERVERADMINRuntimeType(ref int b, ref int c, ref int d, string e) {
			bool result = false;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Constant true step with c zeroed.
		/// </summary>
		private static bool FastResourceComparergetAsUi(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Returns true and sets c to 0.
		/// </summary>
		private static bool IContributeEnvoySinkGetNextChar(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and yields true.
		/// </summary>
		private static bool ResolveFieldgetXmlSegment(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Uses a 13-character key. b is set to 194 when the looked-up value equals f and 195
		/// otherwise.
		/// </summary>
		private static bool GetSizeGetRuntimeMethodHandleFromMetadataToken(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[13];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(53287966 ^ 53288046));
			((char[])e)[1] = ((char)(271419058 ^ 271419101));
			((char[])e)[2] = ((char)(750013495 ^ 750013504));
			((char[])e)[3] = ((char)(1406532121 ^ 1406532220));
			((char[])e)[4] = ((char)(590926418 ^ 590926368));
			((char[])e)[5] = ((char)(1921660662 ^ 1921660564));
			((char[])e)[6] = ((char)(143517730 ^ 143517767));
			((char[])e)[7] = ((char)(1132202643 ^ 1132202738));
			((char[])e)[8] = ((char)(1644698678 ^ 1644698690));
			((char[])e)[9] = ((char)(1558779644 ^ 1558779535));
			((char[])e)[10] = ((char)(1411765783 ^ 1411765863));
			((char[])e)[11] = ((char)(1526951031 ^ 1526950917));
			((char[])e)[12] = ((char)(1283156018 ^ 1283156061));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 194);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true after zeroing c.
		/// </summary>
		private static bool MethodInfoExchange(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Compares f with the entry for a 10-character key. b receives 125 on a match and 126
		/// otherwise.
		/// </summary>
		private static bool RectIsNestedFamily(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(672365807 ^ 672365710));
			((char[])e)[1] = ((char)(1133162921 ^ 1133162944));
			((char[])e)[2] = ((char)(146466891 ^ 146466873));
			((char[])e)[3] = ((char)(1349607917 ^ 1349607837));
			((char[])e)[4] = ((char)(180452089 ^ 180451990));
			((char[])e)[5] = ((char)(650611979 ^ 650612079));
			((char[])e)[6] = ((char)(1921295363 ^ 1921295472));
			((char[])e)[7] = ((char)(1038004610 ^ 1038004722));
			((char[])e)[8] = ((char)(22189175 ^ 22189061));
			((char[])e)[9] = ((char)(1251059682 ^ 1251059597));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 125);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Constant true step.
		/// </summary>
		private static bool RealProxyFlagsGetLastAccessTimeUtc(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Builds a 6-character key. b becomes 204 for equal strings and 205 otherwise.
		/// </summary>
		private static bool SpecialKeyOption(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[6];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1834526109 ^ 1834526207));
			((char[])e)[1] = ((char)(1176165997 ^ 1176165896));
			((char[])e)[2] = ((char)(1287233144 ^ 1287233049));
			((char[])e)[3] = ((char)(684111462 ^ 684111378));
			((char[])e)[4] = ((char)(1699054844 ^ 1699054735));
			((char[])e)[5] = ((char)(334088622 ^ 334088662));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 204);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true.
		/// </summary>
		private static bool ValuesAndNamesEventAttributes(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Returns true with c zeroed.
		/// </summary>
		private static bool AddHourssetYearMonthPattern(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Constant true step with c = 0.
		/// </summary>
		private static bool NumberDecimalSeparatorgetIn(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Uses an 8-character key and compares the fetched string with f. b ends at 123 on a match
		/// and 124 otherwise.
		/// </summary>
		private static bool DictionaryValueEnumeratorgetStore(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1172661152 ^ 1172661185));
			((char[])e)[1] = ((char)(963258801 ^ 963258840));
			((char[])e)[2] = ((char)(2076647947 ^ 2076648057));
			((char[])e)[3] = ((char)(2030172784 ^ 2030172672));
			((char[])e)[4] = ((char)(222499407 ^ 222499360));
			((char[])e)[5] = ((char)(307171386 ^ 307171422));
			((char[])e)[6] = ((char)(2072161743 ^ 2072161724));
			((char[])e)[7] = ((char)(1796224217 ^ 1796224234));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 123);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true and zeroes c.
		/// </summary>
		private static bool SurrogateStackBasedReturnMessage(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Builds a 10-character key. b gets 188 when the looked-up string equals f and 189
		/// otherwise.
		/// </summary>
		private static bool TokenSourceSourceFlags(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1046800946 ^ 1046800979));
			((char[])e)[1] = ((char)(103508205 ^ 103508100));
			((char[])e)[2] = ((char)(501215565 ^ 501215551));
			((char[])e)[3] = ((char)(1425417227 ^ 1425417339));
			((char[])e)[4] = ((char)(1042492286 ^ 1042492177));
			((char[])e)[5] = ((char)(87228695 ^ 87228787));
			((char[])e)[6] = ((char)(328287104 ^ 328287219));
			((char[])e)[7] = ((char)(167478720 ^ 167478704));
			((char[])e)[8] = ((char)(739040446 ^ 739040460));
			((char[])e)[9] = ((char)(347933890 ^ 347933869));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 188);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Zeroes c and yields true.
		/// </summary>
		private static bool ExtensionOrAttributeQ(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Uses an 8-character key. b is set to 121 on a match and 122 on a mismatch.
		/// </summary>
		private static bool BufferAssemblyIsolationByRoamingUser(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(26498669 ^ 26498572));
			((char[])e)[1] = ((char)(1390312651 ^ 1390312610));
			((char[])e)[2] = ((char)(690136322 ^ 690136432));
			((char[])e)[3] = ((char)(1868685428 ^ 1868685316));
			((char[])e)[4] = ((char)(966622586 ^ 966622485));
			((char[])e)[5] = ((char)(1069034425 ^ 1069034461));
			((char[])e)[6] = ((char)(626641407 ^ 626641292));
			((char[])e)[7] = ((char)(1051946307 ^ 1051946353));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 121);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Constant true step.
		/// </summary>
		private static bool setDateTimeFormatAddKeyword(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Returns true with c set to 0.
		/// </summary>
		private static bool OperationalGetLastWinError(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true.
		/// </summary>
		private static bool SecurityRuntimeNativeName(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Yields true after zeroing c.
		/// </summary>
		private static bool TokenDefaultDaclConcat(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// String-only signature that ignores its string. It sets c to 0 and returns false.
		/// </summary>
		private static bool IntrospectionExtensionsGetMethodImplementationFlags(ref int b, ref int c, ref int d, string e) {
			bool result = false;
			c = 0;
			return result;
		}

		/// <summary>
		/// Compares f with the entry for a 6-character key. b becomes 172 on a match and 173
		/// otherwise.
		/// </summary>
		private static bool getRegisteredHandlersLegacyEvidenceList(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[6];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(249068833 ^ 249068867));
			((char[])e)[1] = ((char)(809131613 ^ 809131576));
			((char[])e)[2] = ((char)(340019411 ^ 340019378));
			((char[])e)[3] = ((char)(1094058364 ^ 1094058248));
			((char[])e)[4] = ((char)(398347578 ^ 398347593));
			((char[])e)[5] = ((char)(47055226 ^ 47055106));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 172);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Appends nothing. b becomes 13 when HandlerOffsetUnwrap(f) is true and 14 otherwise, the
		/// same pair getFullTrustAssembliesCategory writes after appending AutoPause. e is not
		/// read, and null is returned.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> ReadArrayFindIndex(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			int branch;
			if (HandlerOffsetUnwrap(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 13);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}
		
		/// <summary>
		/// Builds a 10-character key and compares the looked-up value with f. b receives 98 on
		/// equality and 99 otherwise.
		/// </summary>
		private static bool CompareInfoGetEvents(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1946910607 ^ 1946910702));
			((char[])e)[1] = ((char)(729967800 ^ 729967825));
			((char[])e)[2] = ((char)(999383559 ^ 999383669));
			((char[])e)[3] = ((char)(1572573340 ^ 1572573420));
			((char[])e)[4] = ((char)(698981329 ^ 698981310));
			((char[])e)[5] = ((char)(1094053143 ^ 1094053235));
			((char[])e)[6] = ((char)(1938641617 ^ 1938641570));
			((char[])e)[7] = ((char)(284792085 ^ 284792184));
			((char[])e)[8] = ((char)(32603128 ^ 32603033));
			((char[])e)[9] = ((char)(854538005 ^ 854538093));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 98);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Uses a 15-character key. b is set to 116 when the fetched string equals f and 117
		/// otherwise.
		/// </summary>
		private static bool NonEventAttributePolicyStatement(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[15];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1611934414 ^ 1611934380));
			((char[])e)[1] = ((char)(102845876 ^ 102845905));
			((char[])e)[2] = ((char)(1296312885 ^ 1296312916));
			((char[])e)[3] = ((char)(525809119 ^ 525809067));
			((char[])e)[4] = ((char)(423173322 ^ 423173305));
			((char[])e)[5] = ((char)(2134384701 ^ 2134384718));
			((char[])e)[6] = ((char)(89047536 ^ 89047428));
			((char[])e)[7] = ((char)(1141700227 ^ 1141700342));
			((char[])e)[8] = ((char)(1809890189 ^ 1809890281));
			((char[])e)[9] = ((char)(1041514667 ^ 1041514690));
			((char[])e)[10] = ((char)(846340474 ^ 846340373));
			((char[])e)[11] = ((char)(1104507807 ^ 1104507901));
			((char[])e)[12] = ((char)(702687080 ^ 702687005));
			((char[])e)[13] = ((char)(1817625775 ^ 1817625803));
			((char[])e)[14] = ((char)(1928373824 ^ 1928373811));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 116);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Appends ConnectDisconnectHotkey, then sets b to 15 when
		/// getAppDomainInitializergetHashSize(f) is true and 16 otherwise. getOperationsLdelemRef
		/// writes the same values without appending. A null e throws at Add. The step returns null.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> FaultActorgetHasInfo(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			e.Add(global::MagicPods.Interfaces.HeadphoneFeaturesName.ConnectDisconnectHotkey);
			int branch;
			if (getAppDomainInitializergetHashSize(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Worked values: 0 + 15 = 15 and 1 + 15 = 16.
			int next = ((branch * 1) + 15);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}

		/// <summary>
		/// Builds a 9-character key. b becomes 114 on a match and 115 on a mismatch.
		/// </summary>
		private static bool FromFileTimeUnderlyingField(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[9];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1553357591 ^ 1553357685));
			((char[])e)[1] = ((char)(2101549651 ^ 2101549622));
			((char[])e)[2] = ((char)(1560691375 ^ 1560691406));
			((char[])e)[3] = ((char)(1271492780 ^ 1271492824));
			((char[])e)[4] = ((char)(1256820799 ^ 1256820812));
			((char[])e)[5] = ((char)(521659104 ^ 521659014));
			((char[])e)[6] = ((char)(1592833064 ^ 1592833092));
			((char[])e)[7] = ((char)(1046912391 ^ 1046912482));
			((char[])e)[8] = ((char)(471648620 ^ 471648532));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 114);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Compares f with the entry for an 11-character key. b gets 190 on equality and 191
		/// otherwise.
		/// </summary>
		private static bool setWindowCRMkeysNoFault(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(2009413633 ^ 2009413728));
			((char[])e)[1] = ((char)(289871971 ^ 289871882));
			((char[])e)[2] = ((char)(1385897357 ^ 1385897471));
			((char[])e)[3] = ((char)(307318382 ^ 307318302));
			((char[])e)[4] = ((char)(1982177813 ^ 1982177914));
			((char[])e)[5] = ((char)(2040523973 ^ 2040523937));
			((char[])e)[6] = ((char)(804698859 ^ 804698776));
			((char[])e)[7] = ((char)(1959660807 ^ 1959660919));
			((char[])e)[8] = ((char)(1033877459 ^ 1033877409));
			((char[])e)[9] = ((char)(1116494613 ^ 1116494714));
			((char[])e)[10] = ((char)(1825323490 ^ 1825323472));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 190);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Zeroes c and returns true.
		/// </summary>
		private static bool getAreAuditRulesProtectedSetReturnType(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Constant true step with c zeroed.
		/// </summary>
		private static bool IsGenericTypeUnauthenticatedPrincipal(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Uses a 15-character key. b ends at 82 when the looked-up string equals f and 83
		/// otherwise.
		/// </summary>
		private static bool NoErrorGetEnumeratord(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[15];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(200023721 ^ 200023755));
			((char[])e)[1] = ((char)(2085746770 ^ 2085746743));
			((char[])e)[2] = ((char)(2046909067 ^ 2046909162));
			((char[])e)[3] = ((char)(812677019 ^ 812677103));
			((char[])e)[4] = ((char)(1402584974 ^ 1402585085));
			((char[])e)[5] = ((char)(2123657391 ^ 2123657436));
			((char[])e)[6] = ((char)(160912746 ^ 160912670));
			((char[])e)[7] = ((char)(1774726173 ^ 1774726248));
			((char[])e)[8] = ((char)(960479737 ^ 960479645));
			((char[])e)[9] = ((char)(380987478 ^ 380987455));
			((char[])e)[10] = ((char)(779953804 ^ 779953891));
			((char[])e)[11] = ((char)(1668226877 ^ 1668226911));
			((char[])e)[12] = ((char)(1489828960 ^ 1489828885));
			((char[])e)[13] = ((char)(1051409936 ^ 1051410036));
			((char[])e)[14] = ((char)(796123634 ^ 796123521));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 82);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Starts a new empty feature list, stores it in e in place of the caller's list, then sets
		/// b to 1 when BestFitDisabledAddBinary(f) is true and 2 when it is false. Its base is the
		/// lowest of the list steps, which otherwise use odd bases 3 through 17. It returns null,
		/// so the new list is reachable only through e.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> ISOFindMethod(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> features = new System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName>();
			// Replaces whatever list the caller passed, so appends made through e after this go
			// into the fresh list.
			e = features;
			int branch;
			if (BestFitDisabledAddBinary(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Worked values: 0 + 1 = 1 and 1 + 1 = 2.
			int next = ((branch * 1) + 1);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true with c set to 0.
		/// </summary>
		private static bool ValidateSlotgetAllLocalFiles(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and yields true.
		/// </summary>
		private static bool OptionalAttributegetPadding(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Constant true step.
		/// </summary>
		private static bool ToShortTimeStringDirectoryName(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Appends nothing. b becomes 5 when AddResourceDataHandle(f) is true and 6 otherwise,
		/// matching GetOptionalCustomModifiersgetSupportsDynamicPartitions, which appends
		/// FastSearch first. e is not read, and null is returned.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> POLICYNOTIFICATIONUCOMITypeComp(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			int branch;
			if (AddResourceDataHandle(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 5);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true and zeroes c.
		/// </summary>
		private static bool MRMDictionaryMakeGenericType(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Constant true step with c = 0.
		/// </summary>
		private static bool AsReadOnlygetInArgs(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Builds a 15-character key and compares the fetched value with f. b is set to 51 on a
		/// match and 52 otherwise.
		/// </summary>
		private static bool LicenseFileGetOrderablePartitions(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[15];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(935596675 ^ 935596769));
			((char[])e)[1] = ((char)(1921164017 ^ 1921163924));
			((char[])e)[2] = ((char)(650021602 ^ 650021507));
			((char[])e)[3] = ((char)(1099544919 ^ 1099544867));
			((char[])e)[4] = ((char)(234512979 ^ 234512928));
			((char[])e)[5] = ((char)(2112930081 ^ 2112930130));
			((char[])e)[6] = ((char)(232777956 ^ 232777872));
			((char[])e)[7] = ((char)(260268472 ^ 260268493));
			((char[])e)[8] = ((char)(111069285 ^ 111069185));
			((char[])e)[9] = ((char)(1867943936 ^ 1867944041));
			((char[])e)[10] = ((char)(713567134 ^ 713567217));
			((char[])e)[11] = ((char)(84462300 ^ 84462270));
			((char[])e)[12] = ((char)(129487193 ^ 129487148));
			((char[])e)[13] = ((char)(285194097 ^ 285194005));
			((char[])e)[14] = ((char)(1811357091 ^ 1811357136));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 51);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Uses an 11-character key. b receives 78 for equal strings and 79 otherwise.
		/// </summary>
		private static bool getTypeTokengetOpcode(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(874112002 ^ 874112114));
			((char[])e)[1] = ((char)(2053313305 ^ 2053313398));
			((char[])e)[2] = ((char)(268732611 ^ 268732596));
			((char[])e)[3] = ((char)(1206766358 ^ 1206766451));
			((char[])e)[4] = ((char)(1009694647 ^ 1009694661));
			((char[])e)[5] = ((char)(492684770 ^ 492684672));
			((char[])e)[6] = ((char)(280723749 ^ 280723776));
			((char[])e)[7] = ((char)(70500805 ^ 70500772));
			((char[])e)[8] = ((char)(1804064352 ^ 1804064276));
			((char[])e)[9] = ((char)(2099634865 ^ 2099634882));
			((char[])e)[10] = ((char)(1588650630 ^ 1588650677));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 78);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Takes its string in e, like SoapLanguagesetAutoFlush. b becomes 20 when
		/// ArithmeticExceptionDeserializeMethodResponse.NumberBufferCaseInsensitiveHashCodeProvider(e)
		/// is true and 21 when it is false. The returned bool is always false.
		/// </summary>
		private static bool PtrParameterModifier(ref int b, ref int c, ref int d, string e) {
			int branch;
			if (NAudio.CoreAudioApi.FromMillisecondsgetOutArgs.ArithmeticExceptionDeserializeMethodResponse.NumberBufferCaseInsensitiveHashCodeProvider(e)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Worked values: 0 + 20 = 20 and 1 + 20 = 21.
			int next = ((branch * 1) + 20);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true.
		/// </summary>
		private static bool getResolvedAssemblyFilesIMPALWAYSFLOW(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Returns true with c zeroed.
		/// </summary>
		private static bool StrongNameKeyGengetIsJITOptimizerDisabled(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Constant true step.
		/// </summary>
		private static bool ActivatorLevelCrossAppDomainSink(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Builds a 12-character key. b becomes 74 when the looked-up string equals f and 75
		/// otherwise.
		/// </summary>
		private static bool TrustManagerUIContextYearEnd(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[12];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(317055192 ^ 317055162));
			((char[])e)[1] = ((char)(1101015829 ^ 1101015920));
			((char[])e)[2] = ((char)(1011479583 ^ 1011479678));
			((char[])e)[3] = ((char)(396025883 ^ 396025967));
			((char[])e)[4] = ((char)(736040293 ^ 736040214));
			((char[])e)[5] = ((char)(875590270 ^ 875590157));
			((char[])e)[6] = ((char)(20287969 ^ 20287893));
			((char[])e)[7] = ((char)(1774280797 ^ 1774280744));
			((char[])e)[8] = ((char)(2119138578 ^ 2119138678));
			((char[])e)[9] = ((char)(1626280742 ^ 1626280783));
			((char[])e)[10] = ((char)(784519255 ^ 784519224));
			((char[])e)[11] = ((char)(2087291239 ^ 2087291220));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 74);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Returns false and sets c to 0.
		/// </summary>
		private static bool CSharpCMSUSAGEPATTERNSCOPEAPPLICATION(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = false;
			c = 0;
			return result;
		}

		/// <summary>
		/// Appends AutoPause, then sets b to 13 when HandlerOffsetUnwrap(f) is true and 14
		/// otherwise. ReadArrayFindIndex writes the same pair without appending. The step returns
		/// null.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> getFullTrustAssembliesCategory(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			e.Add(global::MagicPods.Interfaces.HeadphoneFeaturesName.AutoPause);
			int branch;
			if (HandlerOffsetUnwrap(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 13);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}

		/// <summary>
		/// Appends FastSearch, then sets b to 5 when AddResourceDataHandle(f) is true and 6
		/// otherwise. POLICYNOTIFICATIONUCOMITypeComp writes the same values without the append. A
		/// null e throws at Add before b changes.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> GetOptionalCustomModifiersgetSupportsDynamicPartitions(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			e.Add(global::MagicPods.Interfaces.HeadphoneFeaturesName.FastSearch);
			int branch;
			if (AddResourceDataHandle(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 5);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}

		/// <summary>
		/// Appends SwitchAudioOutput, then sets b to 17 when
		/// getTypeStoreTransactionOperationType(f) is true and 18 otherwise. Its base is the
		/// highest of the list steps. AccessRuleTypeSecurityLogonType writes the same values
		/// without appending.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> HebrewNumberParsingStateManifestHash(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			e.Add(global::MagicPods.Interfaces.HeadphoneFeaturesName.SwitchAudioOutput);
			int branch;
			if (getTypeStoreTransactionOperationType(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			// Worked values: 0 + 17 = 17 and 1 + 17 = 18.
			int next = ((branch * 1) + 17);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}

		/// <summary>
		/// Appends nothing. b becomes 15 when getAppDomainInitializergetHashSize(f) is true and 16
		/// otherwise. e is left untouched, and the result is null.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> getOperationsLdelemRef(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			int branch;
			if (getAppDomainInitializergetHashSize(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 15);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true.
		/// </summary>
		private static bool ThreadTransferReceiveObjIsMemberRef(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Uses an 8-character key. b gets 92 on a match and 93 on a mismatch.
		/// </summary>
		private static bool HebrewTokenClt(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1105807472 ^ 1105807377));
			((char[])e)[1] = ((char)(490857198 ^ 490857095));
			((char[])e)[2] = ((char)(274518375 ^ 274518293));
			((char[])e)[3] = ((char)(2022975815 ^ 2022975799));
			((char[])e)[4] = ((char)(2114461094 ^ 2114461129));
			((char[])e)[5] = ((char)(1154487636 ^ 1154487600));
			((char[])e)[6] = ((char)(1558579602 ^ 1558579681));
			((char[])e)[7] = ((char)(14409240 ^ 14409259));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 92);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Builds an 8-character key and compares the fetched string with f. b is set to 90 on
		/// equality and 91 otherwise.
		/// </summary>
		private static bool getOutArgCountFunc(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(380365936 ^ 380365841));
			((char[])e)[1] = ((char)(464137258 ^ 464137283));
			((char[])e)[2] = ((char)(1036640612 ^ 1036640534));
			((char[])e)[3] = ((char)(1434576332 ^ 1434576316));
			((char[])e)[4] = ((char)(298792058 ^ 298791957));
			((char[])e)[5] = ((char)(794342604 ^ 794342568));
			((char[])e)[6] = ((char)(1272759456 ^ 1272759507));
			((char[])e)[7] = ((char)(278534828 ^ 278534814));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 90);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Uses a 10-character key. b receives 192 when the looked-up value equals f and 193
		/// otherwise.
		/// </summary>
		private static bool setProviderNameDangerousAddRef(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[10];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1474794934 ^ 1474794967));
			((char[])e)[1] = ((char)(688747784 ^ 688747873));
			((char[])e)[2] = ((char)(2014271694 ^ 2014271676));
			((char[])e)[3] = ((char)(1966010959 ^ 1966010943));
			((char[])e)[4] = ((char)(1609344487 ^ 1609344392));
			((char[])e)[5] = ((char)(924102286 ^ 924102378));
			((char[])e)[6] = ((char)(576799166 ^ 576799181));
			((char[])e)[7] = ((char)(961695441 ^ 961695420));
			((char[])e)[8] = ((char)(355433763 ^ 355433794));
			((char[])e)[9] = ((char)(471401850 ^ 471401730));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 192);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true with c set to 0.
		/// </summary>
		private static bool GetDynamicDirectoryFUNCFLAGS(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Constant true step with c zeroed.
		/// </summary>
		private static bool AddAccessRuleCancel(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// The only step here whose return value comes from a call. It returns whatever
		/// ArithmeticExceptionDeserializeMethodResponse.ProgIdRedirectionEntryFieldIdGetModuleHandle(e)
		/// answers and zeroes c, leaving b unchanged.
		/// </summary>
		private static bool SoapDayToUnixTimeSeconds(ref int b, ref int c, ref int d, string e) {
			bool result = NAudio.CoreAudioApi.FromMillisecondsgetOutArgs.ArithmeticExceptionDeserializeMethodResponse.ProgIdRedirectionEntryFieldIdGetModuleHandle(e);
			c = 0;
			return result;
		}

		/// <summary>
		/// Appends AutoPlay, then sets b to 11 when
		/// VolatileWriteISTOREENUMASSEMBLIESFLAGMATCHSERVICING(f) is true and 12 otherwise.
		/// RightToLeftEmbeddingNamespace writes the same values without appending. The step returns
		/// null.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> getDemandedResourcesPreviousApplicationIdentity(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			e.Add(global::MagicPods.Interfaces.HeadphoneFeaturesName.AutoPlay);
			int branch;
			if (VolatileWriteISTOREENUMASSEMBLIESFLAGMATCHSERVICING(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 11);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}
		
		/// <summary>
		/// Builds a 6-character key. b becomes 110 on a match and 111 otherwise.
		/// </summary>
		private static bool DuplicateEvidenceActionGetChar(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[6];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(935341743 ^ 935341773));
			((char[])e)[1] = ((char)(98002494 ^ 98002523));
			((char[])e)[2] = ((char)(1323365090 ^ 1323364995));
			((char[])e)[3] = ((char)(1083024119 ^ 1083024003));
			((char[])e)[4] = ((char)(294146353 ^ 294146370));
			((char[])e)[5] = ((char)(27798933 ^ 27799021));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 110);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true.
		/// </summary>
		private static bool TimeZoneTokenConstArray(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Uses an 8-character key. b ends at 23 for a match and 24 otherwise, the lowest values
		/// any dictionary comparison here writes to b.
		/// </summary>
		private static bool EnumComponentsGetTypeKind(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(876398479 ^ 876398574));
			((char[])e)[1] = ((char)(1236801113 ^ 1236801072));
			((char[])e)[2] = ((char)(1685200258 ^ 1685200368));
			((char[])e)[3] = ((char)(32537136 ^ 32537152));
			((char[])e)[4] = ((char)(953594934 ^ 953594969));
			((char[])e)[5] = ((char)(1794119523 ^ 1794119431));
			((char[])e)[6] = ((char)(1065008277 ^ 1065008358));
			((char[])e)[7] = ((char)(1494656159 ^ 1494656174));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 23);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Compares f with the entry for an 8-character key. b gets 27 on equality and 28
		/// otherwise.
		/// </summary>
		private static bool XsdTypeKeyChar(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(2532179 ^ 2532146));
			((char[])e)[1] = ((char)(2037181267 ^ 2037181242));
			((char[])e)[2] = ((char)(1252447388 ^ 1252447470));
			((char[])e)[3] = ((char)(1169868725 ^ 1169868741));
			((char[])e)[4] = ((char)(1062557906 ^ 1062557885));
			((char[])e)[5] = ((char)(1022096193 ^ 1022096165));
			((char[])e)[6] = ((char)(1802381330 ^ 1802381409));
			((char[])e)[7] = ((char)(361200669 ^ 361200686));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 27);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Builds an 11-character key. b is set to 96 when the looked-up string equals f and 97
		/// otherwise.
		/// </summary>
		private static bool CltVolatileBool(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(242484241 ^ 242484336));
			((char[])e)[1] = ((char)(131444451 ^ 131444362));
			((char[])e)[2] = ((char)(1676162457 ^ 1676162539));
			((char[])e)[3] = ((char)(176560492 ^ 176560412));
			((char[])e)[4] = ((char)(1772412809 ^ 1772412902));
			((char[])e)[5] = ((char)(1238461620 ^ 1238461648));
			((char[])e)[6] = ((char)(453759477 ^ 453759366));
			((char[])e)[7] = ((char)(1711753717 ^ 1711753605));
			((char[])e)[8] = ((char)(1502480571 ^ 1502480585));
			((char[])e)[9] = ((char)(1895137676 ^ 1895137763));
			((char[])e)[10] = ((char)(622342033 ^ 622342051));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 96);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Returns false with c zeroed.
		/// </summary>
		private static bool KnownAceIIDIEnumSTOREASSEMBLYFILE(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = false;
			c = 0;
			return result;
		}

		/// <summary>
		/// Uses an 8-character key. b receives 119 on a match and 120 on a mismatch.
		/// </summary>
		private static bool GetParamCustDataConsoleKeyInfo(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1527438799 ^ 1527438766));
			((char[])e)[1] = ((char)(543866549 ^ 543866588));
			((char[])e)[2] = ((char)(339799203 ^ 339799249));
			((char[])e)[3] = ((char)(1493612689 ^ 1493612769));
			((char[])e)[4] = ((char)(1889291077 ^ 1889291050));
			((char[])e)[5] = ((char)(156074478 ^ 156074378));
			((char[])e)[6] = ((char)(1080227920 ^ 1080227875));
			((char[])e)[7] = ((char)(873067773 ^ 873067724));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 119);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Constant true step.
		/// </summary>
		private static bool getCreatelocalInit(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Returns true and sets c to 0.
		/// </summary>
		private static bool MillisecondsGetDefaultMembers(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and yields true.
		/// </summary>
		private static bool getProductUserEntryPoint(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Compares f with the entry for an 8-character key. b becomes 88 for equal strings and 89
		/// otherwise.
		/// </summary>
		private static bool EnvoyInfogetKeyChar(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1108282762 ^ 1108282859));
			((char[])e)[1] = ((char)(337757199 ^ 337757286));
			((char[])e)[2] = ((char)(1051415782 ^ 1051415700));
			((char[])e)[3] = ((char)(169193278 ^ 169193294));
			((char[])e)[4] = ((char)(1897756602 ^ 1897756629));
			((char[])e)[5] = ((char)(2108497875 ^ 2108497847));
			((char[])e)[6] = ((char)(1316971617 ^ 1316971538));
			((char[])e)[7] = ((char)(1834675544 ^ 1834675561));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 88);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Builds an 8-character key. b gets 152 on a match and 153 otherwise.
		/// </summary>
		private static bool FilterAttributeFrameworkDisplayName(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[8];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1820115049 ^ 1820114952));
			((char[])e)[1] = ((char)(169004401 ^ 169004312));
			((char[])e)[2] = ((char)(343632032 ^ 343632082));
			((char[])e)[3] = ((char)(155310877 ^ 155310957));
			((char[])e)[4] = ((char)(1634453118 ^ 1634453009));
			((char[])e)[5] = ((char)(1343726246 ^ 1343726274));
			((char[])e)[6] = ((char)(2128007005 ^ 2128006958));
			((char[])e)[7] = ((char)(1825357786 ^ 1825357800));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 152);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Uses an 11-character key and compares the fetched value with f. b is set to 133 on
		/// equality and 134 otherwise.
		/// </summary>
		private static bool PermissionSetArithmeticException(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1203353397 ^ 1203353431));
			((char[])e)[1] = ((char)(1905066108 ^ 1905066009));
			((char[])e)[2] = ((char)(65494419 ^ 65494514));
			((char[])e)[3] = ((char)(724522670 ^ 724522714));
			((char[])e)[4] = ((char)(675166980 ^ 675167095));
			((char[])e)[5] = ((char)(1693109367 ^ 1693109265));
			((char[])e)[6] = ((char)(2008971666 ^ 2008971771));
			((char[])e)[7] = ((char)(1490295572 ^ 1490295648));
			((char[])e)[8] = ((char)(1517934059 ^ 1517933979));
			((char[])e)[9] = ((char)(1233405582 ^ 1233405692));
			((char[])e)[10] = ((char)(434470696 ^ 434470727));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 133);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Builds a 13-character key. b receives 162 when the looked-up string equals f and 163
		/// otherwise.
		/// </summary>
		private static bool ILDateSeparator(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[13];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(339256053 ^ 339255941));
			((char[])e)[1] = ((char)(311715662 ^ 311715617));
			((char[])e)[2] = ((char)(345110700 ^ 345110747));
			((char[])e)[3] = ((char)(2063681557 ^ 2063681648));
			((char[])e)[4] = ((char)(879360664 ^ 879360746));
			((char[])e)[5] = ((char)(950459094 ^ 950459060));
			((char[])e)[6] = ((char)(1195012455 ^ 1195012354));
			((char[])e)[7] = ((char)(670311084 ^ 670311117));
			((char[])e)[8] = ((char)(1242201164 ^ 1242201144));
			((char[])e)[9] = ((char)(1588098396 ^ 1588098351));
			((char[])e)[10] = ((char)(1097463112 ^ 1097463096));
			((char[])e)[11] = ((char)(1280215211 ^ 1280215257));
			((char[])e)[12] = ((char)(861875709 ^ 861875602));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 162);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Uses a 12-character key. b becomes 137 on a match and 138 on a mismatch.
		/// </summary>
		private static bool getObjRefCurrentPrincipal(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[12];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(792897262 ^ 792897164));
			((char[])e)[1] = ((char)(249870493 ^ 249870584));
			((char[])e)[2] = ((char)(295393255 ^ 295393158));
			((char[])e)[3] = ((char)(1774375247 ^ 1774375227));
			((char[])e)[4] = ((char)(1679447312 ^ 1679447395));
			((char[])e)[5] = ((char)(373930993 ^ 373930882));
			((char[])e)[6] = ((char)(290581115 ^ 290581012));
			((char[])e)[7] = ((char)(187071798 ^ 187071834));
			((char[])e)[8] = ((char)(1560834284 ^ 1560834179));
			((char[])e)[9] = ((char)(1369738873 ^ 1369738761));
			((char[])e)[10] = ((char)(1709621809 ^ 1709621827));
			((char[])e)[11] = ((char)(744311607 ^ 744311640));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 137);
			b = next;
			bool result = default;
			return result;
		}

		/// <summary>
		/// Appends nothing. b becomes 17 when getTypeStoreTransactionOperationType(f) is true and
		/// 18 otherwise. e is not read, and null is returned.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> AccessRuleTypeSecurityLogonType(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			int branch;
			if (getTypeStoreTransactionOperationType(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 17);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}

		/// <summary>
		/// Compares f with the entry for an 11-character key. b ends at 206 on a match and 207
		/// otherwise.
		/// </summary>
		private static bool TraceOperationEventAttributes(ref int b, ref int c, ref int d, ref object e, string f) {
			string value = f;
			System.Collections.Generic.Dictionary<string, string> lookup = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor;
			char[] key = new char[11];
			object keyObject = key;
			e = keyObject;
			((char[])e)[0] = ((char)(1807291706 ^ 1807291722));
			((char[])e)[1] = ((char)(58498857 ^ 58498886));
			((char[])e)[2] = ((char)(1143344348 ^ 1143344299));
			((char[])e)[3] = ((char)(1406623978 ^ 1406623887));
			((char[])e)[4] = ((char)(917602097 ^ 917602115));
			((char[])e)[5] = ((char)(529258559 ^ 529258589));
			((char[])e)[6] = ((char)(1918136458 ^ 1918136559));
			((char[])e)[7] = ((char)(853494475 ^ 853494442));
			((char[])e)[8] = ((char)(2013554862 ^ 2013554906));
			((char[])e)[9] = ((char)(1432169372 ^ 1432169455));
			((char[])e)[10] = ((char)(1410202917 ^ 1410202902));
			int branch;
			if ((value == lookup[new string(key)])) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 206);
			b = next;
			bool result = default;
			return result;
		}
		
		/// <summary>
		/// Returns true with c zeroed.
		/// </summary>
		private static bool SoapLanguageSetCustomAttribute(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Zeroes c and returns true.
		/// </summary>
		private static bool getIdentityMonitoringTotalProcessorTime(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Appends nothing. b becomes 3 when getDeclaredFieldsEncoderFallbackException(f) is true
		/// and 4 otherwise, the same pair ResolveFieldHandleArchive writes after appending
		/// EarDetection.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> SemaphoreFullExceptionsetInitializationFlags(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			int branch;
			if (getDeclaredFieldsEncoderFallbackException(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 3);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}

		/// <summary>
		/// Appends nothing. b becomes 7 when ReadToEndAsyncdBeforeFieldInit(f) is true and 8
		/// otherwise, matching OutTypeMaskgetMember without its LowAudioLatency append. The result
		/// is null.
		/// </summary>
		private static System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> DefinitionIdentityDelegateSerializationHolder(ref int b, ref int c, ref int d, ref System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> e, string f) {
			int branch;
			if (ReadToEndAsyncdBeforeFieldInit(f)) {
				branch = 0;
			}
			else {
				branch = 1;
			}
			int next = ((branch * 1) + 7);
			b = next;
			System.Collections.Generic.List<global::MagicPods.Interfaces.HeadphoneFeaturesName> result = default;
			return result;
		}
		
		/// <summary>
		/// Constant true step with c = 0.
		/// </summary>
		private static bool ModelInterfaceMapping(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}
		
		/// <summary>
		/// Returns true and zeroes c.
		/// </summary>
		private static bool MemberInfoSerializationHolderThrowOnUnmappableCharUseAsm(ref int b, ref int c, ref int d, ref object e, string f) {
			bool result = true;
			c = 0;
			return result;
		}

		/// <summary>
		/// Static constructor. The runtime runs it once, before the first access to any static
		/// member of this class, so AddressKindAccountDomainAdminsSid has completed before any step
		/// above executes. If it throws, the type fails with TypeInitializationException and every
		/// later access fails too.
		/// </summary>
		static ResetColorTimeSpanFormat() {
			AddressKindAccountDomainAdminsSid();
		}
	}
}
