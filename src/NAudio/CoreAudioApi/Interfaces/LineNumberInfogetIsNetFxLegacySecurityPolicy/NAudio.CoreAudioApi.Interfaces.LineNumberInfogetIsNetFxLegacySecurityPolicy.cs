/*
 * Implements two state-machine routines, one step per method. The first checks a headphone device:
 * that it is present, that it supports low-battery notifications, that it has a loaded setting,
 * and that its battery level is valid. It then raises or clears a low-battery notification and
 * logs the outcome. The second scans a fixed list of keys in a level dictionary and keeps the
 * lowest level that passes its filters. Every step shares its state through ref parameters and
 * picks what runs next by writing nextState. It stops the routine by setting control, and may also
 * return a value.
 */
using System;
using System.Collections.Generic;
using MagicPods;
using MagicPods.Interfaces;
using MagicPodsUI;
using NAudio.CoreAudioApi;

namespace NAudio.CoreAudioApi.Interfaces.LineNumberInfogetIsNetFxLegacySecurityPolicy
{
	internal partial class DefineByValArraySetProfileRoot
	{
		/// <summary>
		/// Device the low-battery checks read: its Battery, DeviceId, Features and Name. The
		/// presence check is the only step that tests it for null; the later checks dereference it
		/// directly, while the logging steps use ?.
		/// </summary>
		private readonly TypeNameAccessRuleType.BleHeadphonesDevice RevertAssertJitHelpers;

		/// <summary>
		/// Tracks whether the low-battery notification is currently raised: set true when it fires,
		/// set false on the reset path, and read to choose between states 2 and 3.
		/// </summary>
		private bool TimeSpanResultPoprefpopipopi;

		private static IntPtr[] TypeRefArrayTypeInfo;

		/// <summary>
		/// Final check of the first routine, reached only after the device, feature and setting
		/// checks have passed.
		/// </summary>
		private static void CurrentIntoBufferFallback(ref int nextState, ref int control, ref int resumeState, ref object buffer, ref object setting, ref int level, ref int? noValue, DefineByValArraySetProfileRoot self)
		{
			// Unboxes setting as an int, so setting must hold a boxed int at this point. The
			// helper receives the device's Battery data with that value.
			int num = self.IsSynchronizedConvU(self.RevertAssertJitHelpers.Battery, (int)setting);
			level = num;
			// A flag b (0 or 1) maps to b*1+8: a level of -1 gives 9, the exit shared by every
			// failed check; any other level gives 8. The shift by zero does not change the value.
			int num2 = (((level == -1) ? 1 : 0) * 1 + 8) << 0;
			nextState = num2;
		}

		/// <summary>
		/// Loads the stored setting for this device's id into the shared setting slot, under a key
		/// string built from characters.
		/// </summary>
		private static void NotSpecifiedIsValueType(ref int nextState, ref int control, ref int resumeState, ref object buffer, ref object setting, ref int level, ref int? noValue, DefineByValArraySetProfileRoot self)
		{
			string deviceId = self.RevertAssertJitHelpers.DeviceId;
			object obj = (buffer = new char[24]
			{
				(char)(883321299u ^ 883321279u), (char)(1617712600u ^ 1617712567u), (char)(255419467u ^ 255419452u), (char)(935591016u ^ 935590967u), (char)(2129596741u ^ 2129596711u), (char)(13694667u ^ 13694634u), (char)(519647194u ^ 519647150u), (char)(305906563u ^ 305906679u), (char)(2132953826u ^ 2132953735u), (char)(1131430856u ^ 1131430842u),
				(char)(744260744u ^ 744260849u), (char)(1541399171u ^ 1541399260u), (char)(736439017u ^ 736438919u), (char)(1629749160u ^ 1629749191u), (char)(1370032275u ^ 1370032359u), (char)(1398140390u ^ 1398140303u), (char)(1582327801u ^ 1582327711u), (char)(63687143u ^ 63687054u), (char)(1169327523u ^ 1169327552u), (char)(1164281566u ^ 1164281535u),
				(char)(135412025u ^ 135412045u), (char)(1171489141u ^ 1171489052u), (char)(1347983026u ^ 1347983069u), (char)(1202256071u ^ 1202256041u)
			});
			setting = GlobalSettings.LoadHeadphoneSetting(deviceId, new string((char[])obj));
			// A null setting gives 1*3+6 = 9, the common exit; a loaded setting gives 6.
			int num = (((setting != null) ? 0 : 1) * 3 + 6) << 0;
			nextState = num;
		}

		private static void ProgIDSetOnInvokeMres(ref int nextState, ref int control, ref int resumeState, ref object buffer, ref object setting, ref int level, ref int? noValue, DefineByValArraySetProfileRoot self)
		{
			// Treats a stored value of -1 as disabled: -1 gives 9, and any other value gives 7,
			// which goes on to the battery check.
			int num = (((int)setting == -1) ? 1 : 0) * 2 + 7;
			nextState = num;
		}

		/// <summary>
		/// Ends the scan with -1 as its result, the value used when no level qualifies.
		/// </summary>
		private static int setBackgroundColorTypeIdentifierAttribute(ref int nextState, ref int control, ref int resumeState, Exception exception, ref int lowest, ref object buffer, ref List<string>.Enumerator keys, ref string key, Dictionary<string, int> levels, int threshold)
		{
			int result = -1;
			control = 0;
			return result;
		}

		/// <summary>
		/// Clear path: lowers the raised flag and writes a debug log entry for this device.
		/// </summary>
		private static void getFullPathHostExecutionContextSwitcher(ref int nextState, ref int control, ref int resumeState, ref object buffer, ref int? noValue, DefineByValArraySetProfileRoot self)
		{
			self.TimeSpanResultPoprefpopipopi = false;
			// The null-conditional leaves name null when there is no device, and string
			// concatenation then treats it as empty.
			string name = self.RevertAssertJitHelpers?.Name;
			object obj = (buffer = new char[27]
			{
				(char)(276893508u ^ 276893540u), (char)(306449986u ^ 306449968u), (char)(1044868161u ^ 1044868132u), (char)(570891983u ^ 570891964u), (char)(943205812u ^ 943205841u), (char)(2085436166u ^ 2085436274u), (char)(1245097928u ^ 1245097960u), (char)(421657843u ^ 421657745u), (char)(2044766150u ^ 2044766119u), (char)(702009556u ^ 702009504u),
				(char)(1979873215u ^ 1979873227u), (char)(1504596124u ^ 1504596217u), (char)(733075807u ^ 733075757u), (char)(874197017u ^ 874197088u), (char)(79608714u ^ 79608746u), (char)(1365216634u ^ 1365216532u), (char)(404412071u ^ 404412104u), (char)(1867527163u ^ 1867527055u), (char)(882106660u ^ 882106701u), (char)(2002994698u ^ 2002994796u),
				(char)(676271293u ^ 676271316u), (char)(851029437u ^ 851029470u), (char)(77017016u ^ 77017049u), (char)(1586801970u ^ 1586801990u), (char)(1335523830u ^ 1335523743u), (char)(1387717393u ^ 1387717502u), (char)(1516933551u ^ 1516933569u)
			});
			string text = name + new string((char[])obj);
			// Passes a null int? as the numeric argument of the log call; the routine keeps it in
			// noValue so the argument has a location.
			noValue = null;
			int? num = noValue;
			obj = (buffer = new char[29]
			{
				(char)(1458684727u ^ 1458684795u), (char)(1411581776u ^ 1411581759u), (char)(1029467932u ^ 1029468011u), (char)(1906292414u ^ 1906292476u), (char)(1421165551u ^ 1421165454u), (char)(2132173453u ^ 2132173561u), (char)(523850376u ^ 523850492u), (char)(234177786u ^ 234177695u), (char)(1447013898u ^ 1447014008u), (char)(1385811644u ^ 1385811653u),
				(char)(1454023938u ^ 1454024012u), (char)(1266653927u ^ 1266653832u), (char)(1252939904u ^ 1252940020u), (char)(1690275999u ^ 1690276086u), (char)(839841559u ^ 839841649u), (char)(1829992350u ^ 1829992439u), (char)(665073744u ^ 665073715u), (char)(668786417u ^ 668786320u), (char)(551434054u ^ 551434034u), (char)(1010717583u ^ 1010717670u),
				(char)(1598999500u ^ 1598999459u), (char)(1227530324u ^ 1227530298u), (char)(1636857138u ^ 1636857204u), (char)(383148924u ^ 383148825u), (char)(1497727444u ^ 1497727413u), (char)(664080370u ^ 664080262u), (char)(1147002926u ^ 1147002971u), (char)(935265651u ^ 935265537u), (char)(1573347718u ^ 1573347811u)
			});
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, num, new string((char[])obj));
			// Ends the routine without a result.
			control = 0;
		}

		private static int GetILGeneratorNotPublic(ref int nextState, ref int control, ref int resumeState, Exception exception, ref int lowest, ref object buffer, ref List<string>.Enumerator keys, ref string key, Dictionary<string, int> levels, int threshold)
		{
			// Sets control to 4 and resumeState to 20. This is the only step that writes
			// resumeState, marking where the routine continues after control 4 is handled.
			control = 4;
			resumeState = 20;
			return 0;
		}

		private static int SetCheckSumIgnoreSymbolStoreSequencePoints(ref int nextState, ref int control, ref int resumeState, Exception exception, ref int lowest, ref object buffer, ref List<string>.Enumerator keys, ref string key, Dictionary<string, int> levels, int threshold)
		{
			// Skips entries stored as -1: they go to 17, and any other value goes to 14.
			int num = ((levels[key] == -1) ? 1 : 0) * 3 + 14;
			nextState = num;
			return 0;
		}

		private static int GetResultGetHRForLastWinError(ref int nextState, ref int control, ref int resumeState, Exception exception, ref int lowest, ref object buffer, ref List<string>.Enumerator keys, ref string key, Dictionary<string, int> levels, int threshold)
		{
			// Releases the key enumerator before control 3 is handled, so it is disposed whichever
			// way the scan goes on.
			keys.Dispose();
			control = 3;
			return 0;
		}

		private static int ToDoublegetAuditFlags(ref int nextState, ref int control, ref int resumeState, Exception exception, ref int lowest, ref object buffer, ref List<string>.Enumerator keys, ref string key, Dictionary<string, int> levels, int threshold)
		{
			// Keys the list holds but the dictionary lacks go to 17 and are never indexed. This is
			// why the later steps can read levels[key] without a lookup failure.
			key = keys.Current;
			int num = ((!levels.ContainsKey(key)) ? 1 : 0) * 4 + 13;
			nextState = num;
			return 0;
		}

		private static int DNNNotSupportedReadOnlyCollection(ref int nextState, ref int control, ref int resumeState, Exception exception, ref int lowest, ref object buffer, ref List<string>.Enumerator keys, ref string key, Dictionary<string, int> levels, int threshold)
		{
			// Final decision after the loop, with b = 1 when lowest exceeds threshold: (b-1)*-1+21
			// gives 21 for b = 1 and 22 for b = 0. For example, lowest 100 (no entry qualified)
			// with threshold 20 gives 21, and lowest 15 gives 22.
			int num = ((((lowest > threshold) ? 1 : 0) + -1) * -1 * 1 + 21) << 0;
			nextState = num;
			return 0;
		}

		private static void setHelpLinkDomainIsolationByRoamingUser(ref int nextState, ref int control, ref int resumeState, ref object buffer, ref object setting, ref int level, ref int? noValue, DefineByValArraySetProfileRoot self)
		{
			// A missing device gives 1*5+4 = 9; a present device gives 4.
			int num = (((self.RevertAssertJitHelpers == null) ? 1 : 0) * 5 + 4) << 0;
			nextState = num;
		}

		/// <summary>
		/// Raise path: marks the notification as raised and sends the low-battery message with the
		/// level found.
		/// </summary>
		private static void IsUnknownSurrogateFUNCDISPATCH(ref int nextState, ref int control, ref int resumeState, ref object buffer, ref object setting, ref int level, ref int? noValue, DefineByValArraySetProfileRoot self)
		{
			self.TimeSpanResultPoprefpopipopi = true;
			TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.GetTransparentProxypermissionSetID(UwpConnectionMessages.LowBattery, level);
			string name = self.RevertAssertJitHelpers?.Name;
			object obj = (buffer = new char[30]
			{
				(char)(1043073427u ^ 1043073459u), (char)(138190429u ^ 138190382u), (char)(416393620u ^ 416393713u), (char)(1829222915u ^ 1829223021u), (char)(1757722055u ^ 1757722035u), (char)(1520153122u ^ 1520153090u), (char)(158911315u ^ 158911295u), (char)(499855751u ^ 499855848u), (char)(268228673u ^ 268228662u), (char)(948493895u ^ 948493927u),
				(char)(2008609262u ^ 2008609164u), (char)(616331721u ^ 616331688u), (char)(296655618u ^ 296655734u), (char)(1866422028u ^ 1866422136u), (char)(235730594u ^ 235730631u), (char)(888515118u ^ 888515164u), (char)(474219879u ^ 474219806u), (char)(1075285646u ^ 1075285678u), (char)(1167076268u ^ 1167076290u), (char)(1478437420u ^ 1478437443u),
				(char)(944627936u ^ 944627860u), (char)(163860586u ^ 163860483u), (char)(1253205636u ^ 1253205730u), (char)(522447404u ^ 522447429u), (char)(956520689u ^ 956520594u), (char)(1144181710u ^ 1144181679u), (char)(989298232u ^ 989298252u), (char)(590599142u ^ 590599055u), (char)(113807195u ^ 113807156u), (char)(31898024u ^ 31898054u)
			});
			string text = name + new string((char[])obj);
			// As in the clear path, a null int? is passed as the log call's numeric argument.
			noValue = null;
			int? num = noValue;
			obj = (buffer = new char[29]
			{
				(char)(60489869u ^ 60489921u), (char)(1859315805u ^ 1859315762u), (char)(269729574u ^ 269729617u), (char)(1200647043u ^ 1200647105u), (char)(2040001236u ^ 2040001205u), (char)(1991406312u ^ 1991406236u), (char)(1744784694u ^ 1744784706u), (char)(837907926u ^ 837907891u), (char)(695668155u ^ 695668169u), (char)(612800704u ^ 612800697u),
				(char)(972519541u ^ 972519483u), (char)(244404993u ^ 244405102u), (char)(1273170498u ^ 1273170486u), (char)(1935428769u ^ 1935428808u), (char)(1768623545u ^ 1768623583u), (char)(753700554u ^ 753700515u), (char)(1101484772u ^ 1101484679u), (char)(1863389420u ^ 1863389325u), (char)(1975440197u ^ 1975440177u), (char)(280812405u ^ 280812316u),
				(char)(690061687u ^ 690061592u), (char)(1207610026u ^ 1207610052u), (char)(4412872u ^ 4412814u), (char)(2017029253u ^ 2017029344u), (char)(257628135u ^ 257628038u), (char)(879212841u ^ 879212893u), (char)(1032468440u ^ 1032468397u), (char)(2041429863u ^ 2041429781u), (char)(872702226u ^ 872702327u)
			});
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, num, new string((char[])obj));
			control = 0;
		}

		private static int RandomDefineSequencePoints(ref int nextState, ref int control, ref int resumeState, Exception exception, ref int lowest, ref object buffer, ref List<string>.Enumerator keys, ref string key, Dictionary<string, int> levels, int threshold)
		{
			// Ends the scan and returns the lowest qualifying level.
			int result = lowest;
			control = 0;
			return result;
		}

		private static int ReplaceIMethodCallMessage(ref int nextState, ref int control, ref int resumeState, Exception exception, ref int lowest, ref object buffer, ref List<string>.Enumerator keys, ref string key, Dictionary<string, int> levels, int threshold)
		{
			// Records a new minimum and then advances the enumerator. MoveNext true gives -6+18 =
			// 12, the next key; false gives 18, the end of the loop.
			int num = (lowest = levels[key]);
			int num2 = (((keys.MoveNext() ? 1 : 0) * -6 + 18) << 0) | 0;
			nextState = num2;
			return 0;
		}

		private static int NevergetIsProperty(ref int nextState, ref int control, ref int resumeState, Exception exception, ref int lowest, ref object buffer, ref List<string>.Enumerator keys, ref string key, Dictionary<string, int> levels, int threshold)
		{
			// Levels above threshold are skipped (17); levels at or below it go on to the
			// comparison (15).
			int num = (((levels[key] > threshold) ? 1 : 0) * 2 + 15) << 0;
			nextState = num;
			return 0;
		}

		private static int getIsInheritedLocalApplicationData(ref int nextState, ref int control, ref int resumeState, Exception exception, ref int lowest, ref object buffer, ref List<string>.Enumerator keys, ref string key, Dictionary<string, int> levels, int threshold)
		{
			// Advance step used after a key is skipped; it uses the same 12/18 mapping as the
			// update step.
			int num = (((keys.MoveNext() ? 1 : 0) * -6 + 18) << 0) | 0;
			nextState = num;
			return 0;
		}

		/// <summary>
		/// Ends the low-battery routine without further action.
		/// </summary>
		private static void DispatchExceptionAddMinutes(ref int nextState, ref int control, ref int resumeState, ref object buffer, ref object setting, ref int level, ref int? noValue, DefineByValArraySetProfileRoot self)
		{
			control = 0;
		}

		private static int CapiNativeEndOfStreamException(ref int nextState, ref int control, ref int resumeState, Exception exception, ref int lowest, ref object buffer, ref List<string>.Enumerator keys, ref string key, Dictionary<string, int> levels, int threshold)
		{
			// With b = 1 when the current lowest exceeds this key's level, the formula gives 16
			// (take the new minimum) for b = 1 and 17 (skip) for b = 0. For example, lowest 100
			// and level 15 gives 16, and lowest 15 and level 30 gives 17. Equal levels are not
			// taken again.
			int num = ((((lowest > levels[key]) ? 1 : 0) + -1) * -1 * 1 + 16) << 0;
			nextState = num;
			return 0;
		}

		private static int MessageIdEventHandlerType(ref int nextState, ref int control, ref int resumeState, Exception exception, ref int lowest, ref object buffer, ref List<string>.Enumerator keys, ref string key, Dictionary<string, int> levels, int threshold)
		{
			// Unconditional jump to 17, the skip-and-advance state.
			nextState = 17;
			return 0;
		}

		private static void getKeyNameWaitAny(ref int nextState, ref int control, ref int resumeState, ref object buffer, ref object setting, ref int level, ref int? noValue, DefineByValArraySetProfileRoot self)
		{
			// A device without the LowBatteryNotification feature goes to 9; one that has it goes
			// to 5, the step that loads its setting.
			int num = (((!self.RevertAssertJitHelpers.Features.Contains(HeadphoneFeaturesName.LowBatteryNotification)) ? 1 : 0) * 4 + 5) << 0;
			nextState = num;
		}

		private static void infoCRMDictionary(ref int nextState, ref int control, ref int resumeState, ref object buffer, ref object setting, ref int level, ref int? noValue, DefineByValArraySetProfileRoot self)
		{
			// A second terminal step, identical to the other one that only sets control to 0.
			control = 0;
		}

		private static void ViewAndModifyCheckSecuritySettings(ref int nextState, ref int control, ref int resumeState, ref object buffer, ref object setting, ref int level, ref int? noValue, DefineByValArraySetProfileRoot self)
		{
			// When the flag is not raised the result is 3; when it is raised the result is 2. This
			// keeps the raise and clear paths apart.
			int num = ((self.TimeSpanResultPoprefpopipopi ? 0 : 1) * 1 + 2) << 0;
			nextState = num;
		}

		/// <summary>
		/// Starts the scan. lowest begins at 100, so any stored level below 100 can replace it. If
		/// no entry qualifies, 100 reaches the final threshold test.
		/// </summary>
		private static int getResourceFallbackCultureSetImplementationFlags(ref int nextState, ref int control, ref int resumeState, Exception exception, ref int lowest, ref object buffer, ref List<string>.Enumerator keys, ref string key, Dictionary<string, int> levels, int threshold)
		{
			int num = 100;
			lowest = num;
			// Builds the fixed three-key list that the scan walks, each key a single character.
			// Keys missing from the dictionary are filtered out later.
			List<string> list = new List<string>();
			List<string> list2 = list;
			object obj = (buffer = new char[1] { (char)(1653849227u ^ 1653849319u) });
			list2.Add(new string((char[])obj));
			List<string> list3 = list;
			obj = (buffer = new char[1] { (char)(962081293u ^ 962081407u) });
			list3.Add(new string((char[])obj));
			List<string> list4 = list;
			obj = (buffer = new char[1] { (char)(650143814u ^ 650143781u) });
			list4.Add(new string((char[])obj));
			// Keeps the enumerator in keys and enters the loop at state 11; the key and dispose
			// steps use that enumerator from then on.
			List<string>.Enumerator value = (keys = list.GetEnumerator());
			nextState = 11;
			return 0;
		}

		/// <summary>
		/// Runs the initialization call once, before the first use of the class.
		/// </summary>
		static DefineByValArraySetProfileRoot()
		{
			StartOfTokenIEnumReferenceIdentity();
		}
	}
}
