/*
 * Resolves a device icon by passing control through a chain of small static step methods that
 * share one signature and exchange state through ref parameters. Each step may record a candidate
 * icon in e, builds a lookup key from character constants (handing the key array back through f),
 * tests the input string g against the table entry for that key or against all table values, and
 * writes the index of the next step into b. The index rises by one when the test fails, so each
 * step chooses between two successors. Two terminal steps instead write 17 into c and return the
 * icon held in e, while every other step returns the default icon, so only a terminal step's
 * return value carries a result. The static constructor runs a setup routine once before any step
 * is used.
 */
using System;

namespace NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute
{
	internal partial class DeviceIconResolver
	{
		private static nint[] ControlDomainPolicyglobalQueueTail;

		/// <summary>
		/// Base-5 step that leaves e unchanged: it compares g with the table value stored under a
		/// 12-character key and continues at 5 on a match or 6 otherwise; c and d are not touched.
		/// </summary>
		private static CustomContextMenu.Icons bodyWithStateAndIndexWindowsFqbnVersion(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			char[] array = new char[12];
			// Assigning the array to f before filling it gives the caller a reference to the same
			// buffer, so the caller sees the completed key characters.
			f = array;
			// Each character is the XOR of two 32-bit constants narrowed to char; unchecked lets
			// the uint-to-char conversion truncate rather than fail under checked arithmetic.
			array[0] = unchecked((char)(1351378852u ^ 1351378886u));
			array[1] = unchecked((char)(88174898u ^ 88174935u));
			array[2] = unchecked((char)(1361990696u ^ 1361990729u));
			array[3] = unchecked((char)(618826899u ^ 618826983u));
			array[4] = unchecked((char)(612928552u ^ 612928603u));
			array[5] = unchecked((char)(94979057u ^ 94978946u));
			array[6] = unchecked((char)(1150492787u ^ 1150492679u));
			array[7] = unchecked((char)(549211180u ^ 549211225u));
			array[8] = unchecked((char)(294517788u ^ 294517880u));
			array[9] = unchecked((char)(1482974591u ^ 1482974486u));
			array[10] = unchecked((char)(1277735330u ^ 1277735373u));
			array[11] = unchecked((char)(1207817825u ^ 1207817810u));
			int num;
			// String == compares by value using ordinal rules, so a match needs identical
			// characters, and two nulls also count as equal.
			if (g == global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(array)])
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// Multiplying by one leaves num unchanged, so the next index is 0+5 = 5 on a match and
			// 1+5 = 6 otherwise.
			int num2 = num * 1 + 5;
			b = num2;
			// Non-terminal steps return the default icon; the chosen icon travels only through e.
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// Same pattern as the base-5 step, but it first records AirPodsMax in e, where it stays
		/// for the terminal step unless a later step overwrites it; it uses another 12-character
		/// key and picks 7 on a match or 8 otherwise.
		/// </summary>
		private static CustomContextMenu.Icons HashValueSizeApplicationTrustCollection(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			// Writing e before the comparison records the icon whichever branch is taken.
			e = CustomContextMenu.Icons.AirPodsMax;
			char[] array = new char[12];
			f = array;
			array[0] = unchecked((char)(1908906075u ^ 1908906041u));
			array[1] = unchecked((char)(320258063u ^ 320258154u));
			array[2] = unchecked((char)(1891608830u ^ 1891608735u));
			array[3] = unchecked((char)(755928616u ^ 755928668u));
			array[4] = unchecked((char)(749724833u ^ 749724882u));
			array[5] = unchecked((char)(1310483794u ^ 1310483745u));
			array[6] = unchecked((char)(1598569006u ^ 1598569050u));
			array[7] = unchecked((char)(2078618228u ^ 2078618113u));
			array[8] = unchecked((char)(1290253756u ^ 1290253784u));
			array[9] = unchecked((char)(601097509u ^ 601097548u));
			array[10] = unchecked((char)(837354487u ^ 837354392u));
			array[11] = unchecked((char)(1429688904u ^ 1429688955u));
			int num;
			if (g == global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(array)])
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 7;
			b = num2;
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// Checks whether g appears anywhere among the table's values rather than under a single
		/// key, and leaves e unchanged.
		/// </summary>
		private static CustomContextMenu.Icons getBlockLongPathsSequentialScan(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			// The ordering is the reverse of the key-comparison steps: presence gives 1*1+15 = 16,
			// absence gives 0*1+15 = 15.
			int num = (global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor.ContainsValue(g) ? 1 : 0) * 1 + 15;
			b = num;
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// Leaves e unchanged and compares g with the entry for a 12-character key, routing to 3 on
		/// a match and 4 otherwise; CurrentPeekChar builds the same key with the same base but
		/// records AirPodsMax first.
		/// </summary>
		private static CustomContextMenu.Icons BatchGetData(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			char[] array = new char[12];
			f = array;
			array[0] = unchecked((char)(677768814u ^ 677768716u));
			array[1] = unchecked((char)(1536917756u ^ 1536917657u));
			array[2] = unchecked((char)(124301320u ^ 124301417u));
			array[3] = unchecked((char)(125416850u ^ 125416934u));
			array[4] = unchecked((char)(2017140597u ^ 2017140486u));
			array[5] = unchecked((char)(1736657906u ^ 1736657793u));
			array[6] = unchecked((char)(946846122u ^ 946846149u));
			array[7] = unchecked((char)(2093532396u ^ 2093532288u));
			array[8] = unchecked((char)(1612367680u ^ 1612367663u));
			array[9] = unchecked((char)(791386884u ^ 791386996u));
			array[10] = unchecked((char)(1848268115u ^ 1848268065u));
			array[11] = unchecked((char)(1951335824u ^ 1951335935u));
			int num;
			if (g == global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(array)])
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 3;
			b = num2;
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// Lowest base in the chain: it records Earphones in e, compares g with the entry under a
		/// 10-character key, and continues at 1 on a match or 2 otherwise.
		/// </summary>
		private static CustomContextMenu.Icons ReflectionExtensionsFalseString(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			e = CustomContextMenu.Icons.Earphones;
			char[] array = new char[10];
			f = array;
			array[0] = unchecked((char)(1804299814u ^ 1804299844u));
			array[1] = unchecked((char)(242618720u ^ 242618629u));
			array[2] = unchecked((char)(1304722557u ^ 1304722460u));
			array[3] = unchecked((char)(1937541270u ^ 1937541346u));
			array[4] = unchecked((char)(1618993021u ^ 1618992910u));
			array[5] = unchecked((char)(1370047916u ^ 1370047999u));
			array[6] = unchecked((char)(293110813u ^ 293110898u));
			array[7] = unchecked((char)(2017015780u ^ 2017015688u));
			array[8] = unchecked((char)(1041114565u ^ 1041114538u));
			array[9] = unchecked((char)(1761646767u ^ 1761646748u));
			int num;
			if (g == global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(array)])
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			// Example: if g equals the table value, num is 0 and b becomes 1; any other g,
			// including one that differs only in letter case, gives 2.
			int num2 = num * 1 + 1;
			b = num2;
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// Base-9 step that keeps e as it is and compares g against a 10-character key's entry: a
		/// match gives b = 9 and a miss gives 10.
		/// CurrentManagedThreadIdIsAppEarlierThanWindowsPhone repeats this after recording
		/// AirPodsMax.
		/// </summary>
		private static CustomContextMenu.Icons CompleteDeserializationCryptographicUnexpectedOperationException(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			char[] array = new char[10];
			f = array;
			array[0] = unchecked((char)(1621414249u ^ 1621414152u));
			array[1] = unchecked((char)(569741059u ^ 569741162u));
			array[2] = unchecked((char)(810767737u ^ 810767627u));
			array[3] = unchecked((char)(1583207358u ^ 1583207374u));
			array[4] = unchecked((char)(777371550u ^ 777371633u));
			array[5] = unchecked((char)(207407676u ^ 207407704u));
			array[6] = unchecked((char)(2141784220u ^ 2141784303u));
			array[7] = unchecked((char)(618791424u ^ 618791533u));
			array[8] = unchecked((char)(1718380073u ^ 1718380104u));
			array[9] = unchecked((char)(2000447637u ^ 2000447725u));
			int num;
			if (g == global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(array)])
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 9;
			b = num2;
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// Records AirPodsMax in e, then routes to 11 when g equals the entry under a 10-character
		/// key and to 12 otherwise; getTransformMetadataLIBFLAGFCONTROL produces the same b without
		/// touching e.
		/// </summary>
		private static CustomContextMenu.Icons ClassInterfaceTypeInstanceCount(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			e = CustomContextMenu.Icons.AirPodsMax;
			char[] array = new char[10];
			f = array;
			array[0] = unchecked((char)(1038723515u ^ 1038723546u));
			array[1] = unchecked((char)(1216547659u ^ 1216547618u));
			array[2] = unchecked((char)(575550574u ^ 575550492u));
			array[3] = unchecked((char)(1000166122u ^ 1000166042u));
			array[4] = unchecked((char)(757119364u ^ 757119467u));
			array[5] = unchecked((char)(198131756u ^ 198131784u));
			array[6] = unchecked((char)(866522993u ^ 866522882u));
			array[7] = unchecked((char)(491903385u ^ 491903465u));
			array[8] = unchecked((char)(1467128979u ^ 1467129057u));
			array[9] = unchecked((char)(1342277870u ^ 1342277761u));
			int num;
			if (g == global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(array)])
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 11;
			b = num2;
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// Builds the same key as HashValueSizeApplicationTrustCollection and yields the same next
		/// index (7 or 8) but leaves e unchanged, so the two differ only in whether AirPodsMax is
		/// recorded.
		/// </summary>
		private static CustomContextMenu.Icons getIsExceptionalRegistryRights(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			char[] array = new char[12];
			f = array;
			array[0] = unchecked((char)(1908906075u ^ 1908906041u));
			array[1] = unchecked((char)(320258063u ^ 320258154u));
			array[2] = unchecked((char)(1891608830u ^ 1891608735u));
			array[3] = unchecked((char)(755928616u ^ 755928668u));
			array[4] = unchecked((char)(749724833u ^ 749724882u));
			array[5] = unchecked((char)(1310483794u ^ 1310483745u));
			array[6] = unchecked((char)(1598569006u ^ 1598569050u));
			array[7] = unchecked((char)(2078618228u ^ 2078618113u));
			array[8] = unchecked((char)(1290253756u ^ 1290253784u));
			array[9] = unchecked((char)(601097509u ^ 601097548u));
			array[10] = unchecked((char)(837354487u ^ 837354392u));
			array[11] = unchecked((char)(1429688904u ^ 1429688955u));
			int num;
			if (g == global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(array)])
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 7;
			b = num2;
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// Same membership test and indices as getBlockLongPathsSequentialScan (16 when g is any
		/// table value, 15 when it is not), with AirPodsPro recorded in e first.
		/// </summary>
		private static CustomContextMenu.Icons EventFieldAttributewIDLFlags(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			e = CustomContextMenu.Icons.AirPodsPro;
			int num = (global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor.ContainsValue(g) ? 1 : 0) * 1 + 15;
			b = num;
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// Compares g with the entry under an 11-character key and sets b to 13 on a match or 14
		/// otherwise, without touching e; GetGuidAddRule repeats this after recording AirPodsPro.
		/// </summary>
		private static CustomContextMenu.Icons PolicyExceptiongetAMDesignator(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			char[] array = new char[11];
			f = array;
			array[0] = unchecked((char)(259182426u ^ 259182395u));
			array[1] = unchecked((char)(1063967142u ^ 1063967183u));
			array[2] = unchecked((char)(363994422u ^ 363994436u));
			array[3] = unchecked((char)(1696882534u ^ 1696882454u));
			array[4] = unchecked((char)(1992532723u ^ 1992532636u));
			array[5] = unchecked((char)(190917506u ^ 190917606u));
			array[6] = unchecked((char)(1343807563u ^ 1343807544u));
			array[7] = unchecked((char)(301883886u ^ 301883806u));
			array[8] = unchecked((char)(1340301525u ^ 1340301479u));
			array[9] = unchecked((char)(1917133534u ^ 1917133489u));
			array[10] = unchecked((char)(661082068u ^ 661082086u));
			int num;
			if (g == global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(array)])
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 13;
			b = num2;
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// Records AirPodsMax in e, then behaves like BatchGetData: same 12-character key, with b =
		/// 3 on a match and 4 on a miss.
		/// </summary>
		private static CustomContextMenu.Icons CurrentPeekChar(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			e = CustomContextMenu.Icons.AirPodsMax;
			char[] array = new char[12];
			f = array;
			array[0] = unchecked((char)(677768814u ^ 677768716u));
			array[1] = unchecked((char)(1536917756u ^ 1536917657u));
			array[2] = unchecked((char)(124301320u ^ 124301417u));
			array[3] = unchecked((char)(125416850u ^ 125416934u));
			array[4] = unchecked((char)(2017140597u ^ 2017140486u));
			array[5] = unchecked((char)(1736657906u ^ 1736657793u));
			array[6] = unchecked((char)(946846122u ^ 946846149u));
			array[7] = unchecked((char)(2093532396u ^ 2093532288u));
			array[8] = unchecked((char)(1612367680u ^ 1612367663u));
			array[9] = unchecked((char)(791386884u ^ 791386996u));
			array[10] = unchecked((char)(1848268115u ^ 1848268065u));
			array[11] = unchecked((char)(1951335824u ^ 1951335935u));
			int num;
			if (g == global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(array)])
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 3;
			b = num2;
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// Counterpart of ClassInterfaceTypeInstanceCount that skips the icon write: b becomes 11
		/// when g matches and 12 when it does not.
		/// </summary>
		private static CustomContextMenu.Icons getTransformMetadataLIBFLAGFCONTROL(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			char[] array = new char[10];
			f = array;
			array[0] = unchecked((char)(1038723515u ^ 1038723546u));
			array[1] = unchecked((char)(1216547659u ^ 1216547618u));
			array[2] = unchecked((char)(575550574u ^ 575550492u));
			array[3] = unchecked((char)(1000166122u ^ 1000166042u));
			array[4] = unchecked((char)(757119364u ^ 757119467u));
			array[5] = unchecked((char)(198131756u ^ 198131784u));
			array[6] = unchecked((char)(866522993u ^ 866522882u));
			array[7] = unchecked((char)(491903385u ^ 491903465u));
			array[8] = unchecked((char)(1467128979u ^ 1467129057u));
			array[9] = unchecked((char)(1342277870u ^ 1342277761u));
			int num;
			if (g == global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(array)])
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 11;
			b = num2;
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// Terminal step: it returns whatever icon earlier steps left in e and sets c to 17, which
		/// lies outside the 1 to 16 range the other steps write to b; b keeps its previous value.
		/// </summary>
		private static CustomContextMenu.Icons getUseNewMaxArraySizeGREGORIANMEFRENCH(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			CustomContextMenu.Icons result = e;
			c = 17;
			return result;
		}

		/// <summary>
		/// Records AirPodsPro in e, then selects 13 or 14 in the same way as
		/// PolicyExceptiongetAMDesignator, using the same 11-character key.
		/// </summary>
		private static CustomContextMenu.Icons GetGuidAddRule(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			e = CustomContextMenu.Icons.AirPodsPro;
			char[] array = new char[11];
			f = array;
			array[0] = unchecked((char)(259182426u ^ 259182395u));
			array[1] = unchecked((char)(1063967142u ^ 1063967183u));
			array[2] = unchecked((char)(363994422u ^ 363994436u));
			array[3] = unchecked((char)(1696882534u ^ 1696882454u));
			array[4] = unchecked((char)(1992532723u ^ 1992532636u));
			array[5] = unchecked((char)(190917506u ^ 190917606u));
			array[6] = unchecked((char)(1343807563u ^ 1343807544u));
			array[7] = unchecked((char)(301883886u ^ 301883806u));
			array[8] = unchecked((char)(1340301525u ^ 1340301479u));
			array[9] = unchecked((char)(1917133534u ^ 1917133489u));
			array[10] = unchecked((char)(661082068u ^ 661082086u));
			int num;
			if (g == global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(array)])
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 13;
			b = num2;
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// Terminal step that first overwrites e with Headphones, so it returns Headphones whatever
		/// earlier steps chose; like the other terminal step, it sets c to 17.
		/// </summary>
		private static CustomContextMenu.Icons TimeSpanRawInfoFormatSerialization(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			e = CustomContextMenu.Icons.Headphones;
			// Because e is read after the assignment, both the return value and the caller's e are
			// Headphones.
			CustomContextMenu.Icons result = e;
			c = 17;
			return result;
		}

		/// <summary>
		/// Records AirPodsMax in e, then computes the same successor as
		/// bodyWithStateAndIndexWindowsFqbnVersion: 5 when g matches the table value and 6
		/// otherwise.
		/// </summary>
		private static CustomContextMenu.Icons DeleteSubdirectoriesAndFilessetSynchronization(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			e = CustomContextMenu.Icons.AirPodsMax;
			char[] array = new char[12];
			f = array;
			array[0] = unchecked((char)(1351378852u ^ 1351378886u));
			array[1] = unchecked((char)(88174898u ^ 88174935u));
			array[2] = unchecked((char)(1361990696u ^ 1361990729u));
			array[3] = unchecked((char)(618826899u ^ 618826983u));
			array[4] = unchecked((char)(612928552u ^ 612928603u));
			array[5] = unchecked((char)(94979057u ^ 94978946u));
			array[6] = unchecked((char)(1150492787u ^ 1150492679u));
			array[7] = unchecked((char)(549211180u ^ 549211225u));
			array[8] = unchecked((char)(294517788u ^ 294517880u));
			array[9] = unchecked((char)(1482974591u ^ 1482974486u));
			array[10] = unchecked((char)(1277735330u ^ 1277735373u));
			array[11] = unchecked((char)(1207817825u ^ 1207817810u));
			int num;
			if (g == global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(array)])
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 5;
			b = num2;
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// Records AirPodsMax, then chooses 9 on a match or 10 on a miss, using the same key as
		/// CompleteDeserializationCryptographicUnexpectedOperationException.
		/// </summary>
		private static CustomContextMenu.Icons CurrentManagedThreadIdIsAppEarlierThanWindowsPhone(ref int b, ref int c, ref int d, ref CustomContextMenu.Icons e, ref object f, string g)
		{
			e = CustomContextMenu.Icons.AirPodsMax;
			char[] array = new char[10];
			f = array;
			array[0] = unchecked((char)(1621414249u ^ 1621414152u));
			array[1] = unchecked((char)(569741059u ^ 569741162u));
			array[2] = unchecked((char)(810767737u ^ 810767627u));
			array[3] = unchecked((char)(1583207358u ^ 1583207374u));
			array[4] = unchecked((char)(777371550u ^ 777371633u));
			array[5] = unchecked((char)(207407676u ^ 207407704u));
			array[6] = unchecked((char)(2141784220u ^ 2141784303u));
			array[7] = unchecked((char)(618791424u ^ 618791533u));
			array[8] = unchecked((char)(1718380073u ^ 1718380104u));
			array[9] = unchecked((char)(2000447637u ^ 2000447725u));
			int num;
			if (g == global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables.IsObjectOutOfContextgetMajor[new string(array)])
			{
				num = 0;
			}
			else
			{
				num = 1;
			}
			int num2 = num * 1 + 9;
			b = num2;
			return default(CustomContextMenu.Icons);
		}

		/// <summary>
		/// The runtime calls this once, before the type is first used, so the setup routine
		/// finishes before any step method runs; an exception thrown inside it surfaces as a
		/// TypeInitializationException and leaves the class unusable for the rest of the process.
		/// </summary>
		static DeviceIconResolver()
		{
			DeviceIconResolver.CommonApplicationDataDisallowBindingRedirects();
		}
	}
}
