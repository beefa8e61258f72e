/*
 * Holds single steps of one asynchronous routine that reads a Bluetooth device, logs messages and
 * collects strings. Each static method receives the routine's shared locals by reference, plus the
 * owning object g and the state struct z. It performs one step and then writes fixed numbers into
 * b, or into c and d, for the caller to read when choosing what runs next. Steps that resume after
 * an await move the awaiter out of a field of z, set the state to -1 and then call GetResult. The
 * device stored in z.getIsBrowserSaveExSel by getInSetProperty is read by the DeviceId steps and
 * cleared by GetDeploymentComponentManifestMEMORYBASICINFORMATION.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using CSCore.CoreAudioAPI;
using Windows.Devices.Bluetooth;

namespace MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND
{
	internal partial class DateTimeTypeInfoObjectNullMultiple
	{
		private partial struct RepeatSecurityLogonType : IAsyncStateMachine
		{
			/// <summary>
			/// Logs an error made of the stored device's id followed by a fixed 40-character text,
			/// then clears n and sets c to 72 and d to 61. The text is built in a char array that
			/// is also kept in h. Each element is the low 16 bits of the XOR of two constants. The
			/// array is written through h, but new string reads the local array, which is the same
			/// object, so every write is seen.
			/// </summary>
			private static void CachePathCopyright(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref TaskAwaiter<BluetoothDevice> i, ref BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref TaskAwaiter<AudioEndpointInfo> v, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref KeyValuePair<string, string> x, ref Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z)
			{
				// The device is read before anything else, so a null z.getIsBrowserSaveExSel
				// throws NullReferenceException here and nothing is logged.
				string deviceId = z.getIsBrowserSaveExSel.DeviceId;
				// h is typed object, so each element write below needs a cast back to char[].
				// After this method returns, h still refers to this array.
				char[] array = new char[40];
				h = array;
				((char[])h)[0] = (char)(218311422U ^ 218311390U);
				((char[])h)[1] = (char)(288697184U ^ 288697089U);
				((char[])h)[2] = (char)(583104562U ^ 583104606U);
				((char[])h)[3] = (char)(1124652667U ^ 1124652553U);
				((char[])h)[4] = (char)(984976308U ^ 984976337U);
				((char[])h)[5] = (char)(1205347276U ^ 1205347245U);
				((char[])h)[6] = (char)(1868885907U ^ 1868886007U);
				((char[])h)[7] = (char)(147498249U ^ 147498352U);
				((char[])h)[8] = (char)(2114055350U ^ 2114055318U);
				((char[])h)[9] = (char)(853970482U ^ 853970515U);
				((char[])h)[10] = (char)(2056768956U ^ 2056768984U);
				((char[])h)[11] = (char)(283460613U ^ 283460705U);
				((char[])h)[12] = (char)(932686979U ^ 932687078U);
				((char[])h)[13] = (char)(1557670528U ^ 1557670628U);
				((char[])h)[14] = (char)(1778619294U ^ 1778619326U);
				((char[])h)[15] = (char)(1032548194U ^ 1032548118U);
				((char[])h)[16] = (char)(1306498708U ^ 1306498811U);
				((char[])h)[17] = (char)(608590832U ^ 608590800U);
				((char[])h)[18] = (char)(33686855U ^ 33686820U);
				((char[])h)[19] = (char)(428485438U ^ 428485457U);
				((char[])h)[20] = (char)(1267403607U ^ 1267403579U);
				((char[])h)[21] = (char)(1767644771U ^ 1767644687U);
				((char[])h)[22] = (char)(155142846U ^ 155142875U);
				((char[])h)[23] = (char)(2076332013U ^ 2076331918U);
				((char[])h)[24] = (char)(140322644U ^ 140322592U);
				((char[])h)[25] = (char)(925548777U ^ 925548672U);
				((char[])h)[26] = (char)(1350684446U ^ 1350684529U);
				((char[])h)[27] = (char)(1948584304U ^ 1948584222U);
				((char[])h)[28] = (char)(773031131U ^ 773031163U);
				((char[])h)[29] = (char)(1801699851U ^ 1801699939U);
				((char[])h)[30] = (char)(978866519U ^ 978866482U);
				((char[])h)[31] = (char)(1509695155U ^ 1509695186U);
				((char[])h)[32] = (char)(43289392U ^ 43289428U);
				((char[])h)[33] = (char)(1532561086U ^ 1532561102U);
				((char[])h)[34] = (char)(255830013U ^ 255829909U);
				((char[])h)[35] = (char)(401742648U ^ 401742679U);
				((char[])h)[36] = (char)(375016238U ^ 375016256U);
				((char[])h)[37] = (char)(201437748U ^ 201437777U);
				((char[])h)[38] = (char)(1222050770U ^ 1222050721U);
				((char[])h)[39] = (char)(129468543U ^ 129468497U);
				// If deviceId is null, C# string concatenation treats it as empty, so only the
				// fixed text is logged.
				string str = deviceId + new string(array);
				// m is reset to null and then passed as the third logging argument, so the entry
				// carries no number.
				m = default(int?);
				global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(str, null, m, null);
				// n is cleared before the exit values are set.
				n = null;
				// getInSetProperty also sets c to 72. Only d differs between the two exits: 61
				// here and 12 there.
				c = 72;
				d = 61;
			}

			/// <summary>
			/// Resumes after the awaited audio-endpoint call and logs a fixed debug message. It
			/// then starts the next audio-endpoint call and sets b to 47 if that call has already
			/// finished, or to 45 if it has not. The earlier call's result is thrown away.
			/// </summary>
			private static void IncludeSectlprgelemdescParam(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref TaskAwaiter<BluetoothDevice> i, ref BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref TaskAwaiter<AudioEndpointInfo> v, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref KeyValuePair<string, string> x, ref Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z)
			{
				// The awaiter is copied out before its field is reset, so z no longer holds the
				// finished task.
				v = z.InvalidHebrewNumberCOMServerEntryFieldId;
				z.InvalidHebrewNumberCOMServerEntryFieldId = default(TaskAwaiter<AudioEndpointInfo>);
				// The chained assignment writes -1 both to the state field in z and to the local
				// f, so the two agree before GetResult runs.
				int num = z.GenericDelegateCacheWaitForPendingFinalizers = -1;
				f = num;
				// The return value is discarded. The call still rethrows any exception from the
				// awaited call, and then nothing below runs.
				v.GetResult();
				// This is the same building pattern as in CachePathCopyright, with a 24-character
				// array, also kept in h.
				char[] array = new char[24];
				h = array;
				((char[])h)[0] = (char)(2022587610U ^ 2022587533U);
				((char[])h)[1] = (char)(547073801U ^ 547073896U);
				((char[])h)[2] = (char)(240171221U ^ 240171196U);
				((char[])h)[3] = (char)(1547609540U ^ 1547609520U);
				((char[])h)[4] = (char)(1301840515U ^ 1301840547U);
				((char[])h)[5] = (char)(1376876646U ^ 1376876565U);
				((char[])h)[6] = (char)(657531956U ^ 657531985U);
				((char[])h)[7] = (char)(1105060960U ^ 1105060865U);
				((char[])h)[8] = (char)(1534023709U ^ 1534023791U);
				((char[])h)[9] = (char)(2051701959U ^ 2051701924U);
				((char[])h)[10] = (char)(1991367571U ^ 1991367675U);
				((char[])h)[11] = (char)(811642667U ^ 811642690U);
				((char[])h)[12] = (char)(1757292252U ^ 1757292210U);
				((char[])h)[13] = (char)(297912309U ^ 297912210U);
				((char[])h)[14] = (char)(83020919U ^ 83020887U);
				((char[])h)[15] = (char)(1716933326U ^ 1716933254U);
				((char[])h)[16] = (char)(1189263647U ^ 1189263742U);
				((char[])h)[17] = (char)(692088540U ^ 692088498U);
				((char[])h)[18] = (char)(227636665U ^ 227636701U);
				((char[])h)[19] = (char)(6028652U ^ 6028575U);
				((char[])h)[20] = (char)(800710065U ^ 800710103U);
				((char[])h)[21] = (char)(881290479U ^ 881290397U);
				((char[])h)[22] = (char)(1819041484U ^ 1819041449U);
				((char[])h)[23] = (char)(1958055032U ^ 1958054941U);
				string str = new string(array);
				// The value of g.UseNewMaxArraySizeAnnotation is kept in l and passed as the
				// fourth logging argument, after a null second argument and a null m.
				string useNewMaxArraySizeAnnotation = g.UseNewMaxArraySizeAnnotation;
				l = useNewMaxArraySizeAnnotation;
				m = default(int?);
				global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(str, null, m, l);
				// DataFlow.Capture is the CSCore value for recording endpoints. GetAwaiter is
				// taken at once, so the new awaiter in v is what decides the exit value below.
				v = g.AsymmetricKeyExchangeDeformatterISTOREENUMASSEMBLIESFLAGMATCHSERVICING(z.getItemPublicationOnly, getWorkingSetCORINFOEHCLAUSE.CallerResolvedReferencesListDirectory.getYearMonthPatternPeek, DataFlow.Capture).GetAwaiter();
				// A finished call gives 1 * 2 + 45 = 47, and an unfinished one gives 0 * 2 + 45 =
				// 45. The IsCompleted check is made once, here.
				int num2 = (v.IsCompleted ? 1 : 0) * 2 + 45;
				b = num2;
			}

			/// <summary>
			/// Takes the enumerator's current item into u and compares its DeviceId with the stored
			/// device's DeviceId. b becomes 33 on a match and 34 otherwise. The caller must already
			/// have advanced t with MoveNext returning true, or Current has no valid item.
			/// </summary>
			private static void KeyValuePairComparatorBadHash(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref TaskAwaiter<BluetoothDevice> i, ref BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref TaskAwaiter<AudioEndpointInfo> v, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref KeyValuePair<string, string> x, ref Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z)
			{
				u = t.Current;
				int num;
				// The == operator on strings compares them ordinally and is case-sensitive. Two
				// null ids count as equal. A null u or a null stored device throws
				// NullReferenceException before any comparison.
				if (z.getIsBrowserSaveExSel.DeviceId == u.DeviceId)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				// Worked example: a match gives 0 * 1 + 33 = 33, and a mismatch gives 1 * 1 + 33 =
				// 34.
				int num2 = num * 1 + 33;
				b = num2;
			}

			/// <summary>
			/// Gives z a new WindowsCodePagegetIsSecurityTransparent instance and fills a new list
			/// with four built strings, of lengths 22, 42, 41 and 30, in that order. It stores the
			/// list in z, clears the stored device and sets b to 4.
			/// </summary>
			private static void GetDeploymentComponentManifestMEMORYBASICINFORMATION(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref TaskAwaiter<BluetoothDevice> i, ref BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref TaskAwaiter<AudioEndpointInfo> v, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref KeyValuePair<string, string> x, ref Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z)
			{
				// A fresh instance is created on every run, so anything z held from an earlier
				// pass is replaced.
				z.InstantiationArgsCustomAce = new DateTimeTypeInfoObjectNullMultiple.WindowsCodePagegetIsSecurityTransparent();
				List<string> list = new List<string>();
				// list2 through list5 all refer to the same list, so the four Add calls build one
				// list of four entries.
				List<string> list2 = list;
				char[] array = new char[22];
				// Each string reuses h for its array. After this method returns, h refers only to
				// the last array, the 30-character one.
				h = array;
				((char[])h)[0] = (char)(385302836U ^ 385302887U);
				((char[])h)[1] = (char)(1965752609U ^ 1965752664U);
				((char[])h)[2] = (char)(89134342U ^ 89134453U);
				((char[])h)[3] = (char)(1800356192U ^ 1800356116U);
				((char[])h)[4] = (char)(1987434020U ^ 1987434049U);
				((char[])h)[5] = (char)(163026287U ^ 163026178U);
				((char[])h)[6] = (char)(962775105U ^ 962775151U);
				((char[])h)[7] = (char)(436930560U ^ 436930633U);
				((char[])h)[8] = (char)(1989985105U ^ 1989985061U);
				((char[])h)[9] = (char)(2043046651U ^ 2043046558U);
				((char[])h)[10] = (char)(716216670U ^ 716216627U);
				((char[])h)[11] = (char)(1385409538U ^ 1385409612U);
				((char[])h)[12] = (char)(83120513U ^ 83120608U);
				((char[])h)[13] = (char)(992959283U ^ 992959326U);
				((char[])h)[14] = (char)(1684842147U ^ 1684842182U);
				((char[])h)[15] = (char)(1446596461U ^ 1446596393U);
				((char[])h)[16] = (char)(892913758U ^ 892913719U);
				((char[])h)[17] = (char)(2085584126U ^ 2085584013U);
				((char[])h)[18] = (char)(1369970277U ^ 1369970197U);
				((char[])h)[19] = (char)(2137543921U ^ 2137543837U);
				((char[])h)[20] = (char)(1392916158U ^ 1392916191U);
				((char[])h)[21] = (char)(559415374U ^ 559415351U);
				// The string is copied out of the array before h is pointed at the next array.
				list2.Add(new string(array));
				List<string> list3 = list;
				char[] array2 = new char[42];
				h = array2;
				((char[])h)[0] = (char)(336815142U ^ 336815221U);
				((char[])h)[1] = (char)(952185511U ^ 952185566U);
				((char[])h)[2] = (char)(1429473463U ^ 1429473476U);
				((char[])h)[3] = (char)(1706650960U ^ 1706650916U);
				((char[])h)[4] = (char)(2131845536U ^ 2131845573U);
				((char[])h)[5] = (char)(1906979228U ^ 1906979313U);
				((char[])h)[6] = (char)(1518738994U ^ 1518738972U);
				((char[])h)[7] = (char)(1575169117U ^ 1575169049U);
				((char[])h)[8] = (char)(1320110878U ^ 1320110971U);
				((char[])h)[9] = (char)(919306588U ^ 919306538U);
				((char[])h)[10] = (char)(594439166U ^ 594439063U);
				((char[])h)[11] = (char)(968221539U ^ 968221440U);
				((char[])h)[12] = (char)(797432188U ^ 797432089U);
				((char[])h)[13] = (char)(1091401077U ^ 1091401020U);
				((char[])h)[14] = (char)(1722352598U ^ 1722352568U);
				((char[])h)[15] = (char)(1278838160U ^ 1278838244U);
				((char[])h)[16] = (char)(503836359U ^ 503836322U);
				((char[])h)[17] = (char)(1132097213U ^ 1132097231U);
				((char[])h)[18] = (char)(154817225U ^ 154817199U);
				((char[])h)[19] = (char)(2145419612U ^ 2145419581U);
				((char[])h)[20] = (char)(875451147U ^ 875451240U);
				((char[])h)[21] = (char)(1464394575U ^ 1464394538U);
				((char[])h)[22] = (char)(403298187U ^ 403298213U);
				((char[])h)[23] = (char)(398143836U ^ 398143774U);
				((char[])h)[24] = (char)(2088146712U ^ 2088146804U);
				((char[])h)[25] = (char)(918538917U ^ 918538960U);
				((char[])h)[26] = (char)(1488085798U ^ 1488085827U);
				((char[])h)[27] = (char)(1436192489U ^ 1436192413U);
				((char[])h)[28] = (char)(748416117U ^ 748416026U);
				((char[])h)[29] = (char)(2038132910U ^ 2038132929U);
				((char[])h)[30] = (char)(351657514U ^ 351657566U);
				((char[])h)[31] = (char)(1688272784U ^ 1688272888U);
				((char[])h)[32] = (char)(135999579U ^ 135999605U);
				((char[])h)[33] = (char)(1973371109U ^ 1973371061U);
				((char[])h)[34] = (char)(1628937467U ^ 1628937353U);
				((char[])h)[35] = (char)(1284432478U ^ 1284432433U);
				((char[])h)[36] = (char)(370882729U ^ 370882765U);
				((char[])h)[37] = (char)(280783060U ^ 280783009U);
				((char[])h)[38] = (char)(178664398U ^ 178664365U);
				((char[])h)[39] = (char)(1203279524U ^ 1203279568U);
				((char[])h)[40] = (char)(1065675213U ^ 1065675140U);
				((char[])h)[41] = (char)(414815988U ^ 414815888U);
				// The second entry goes at index 1.
				list3.Add(new string(array2));
				List<string> list4 = list;
				char[] array3 = new char[41];
				h = array3;
				((char[])h)[0] = (char)(722935773U ^ 722935694U);
				((char[])h)[1] = (char)(1944393729U ^ 1944393848U);
				((char[])h)[2] = (char)(790970372U ^ 790970487U);
				((char[])h)[3] = (char)(1262382621U ^ 1262382697U);
				((char[])h)[4] = (char)(195527095U ^ 195527122U);
				((char[])h)[5] = (char)(593441070U ^ 593441091U);
				((char[])h)[6] = (char)(1871727510U ^ 1871727544U);
				((char[])h)[7] = (char)(1761559245U ^ 1761559177U);
				((char[])h)[8] = (char)(1581747767U ^ 1581747794U);
				((char[])h)[9] = (char)(237873064U ^ 237873118U);
				((char[])h)[10] = (char)(1982726696U ^ 1982726721U);
				((char[])h)[11] = (char)(1394980193U ^ 1394980098U);
				((char[])h)[12] = (char)(1831447874U ^ 1831447847U);
				((char[])h)[13] = (char)(1019904214U ^ 1019904159U);
				((char[])h)[14] = (char)(548887324U ^ 548887410U);
				((char[])h)[15] = (char)(1031329627U ^ 1031329583U);
				((char[])h)[16] = (char)(1765987895U ^ 1765987922U);
				((char[])h)[17] = (char)(1213306619U ^ 1213306505U);
				((char[])h)[18] = (char)(418893430U ^ 418893328U);
				((char[])h)[19] = (char)(82546505U ^ 82546472U);
				((char[])h)[20] = (char)(826753000U ^ 826752907U);
				((char[])h)[21] = (char)(1429461615U ^ 1429461514U);
				((char[])h)[22] = (char)(567649074U ^ 567649052U);
				((char[])h)[23] = (char)(1053650029U ^ 1053649967U);
				((char[])h)[24] = (char)(832221960U ^ 832222052U);
				((char[])h)[25] = (char)(971544726U ^ 971544803U);
				((char[])h)[26] = (char)(1609947257U ^ 1609947164U);
				((char[])h)[27] = (char)(437920120U ^ 437920012U);
				((char[])h)[28] = (char)(907955431U ^ 907955336U);
				((char[])h)[29] = (char)(223053299U ^ 223053212U);
				((char[])h)[30] = (char)(953432815U ^ 953432731U);
				((char[])h)[31] = (char)(1099021348U ^ 1099021388U);
				((char[])h)[32] = (char)(1079744399U ^ 1079744417U);
				((char[])h)[33] = (char)(460635159U ^ 460635201U);
				((char[])h)[34] = (char)(741458802U ^ 741458711U);
				((char[])h)[35] = (char)(606388105U ^ 606388199U);
				((char[])h)[36] = (char)(1754657111U ^ 1754657075U);
				((char[])h)[37] = (char)(825764091U ^ 825763988U);
				((char[])h)[38] = (char)(723011822U ^ 723011740U);
				((char[])h)[39] = (char)(894644728U ^ 894644657U);
				((char[])h)[40] = (char)(1711948626U ^ 1711948598U);
				// The third entry goes at index 2.
				list4.Add(new string(array3));
				List<string> list5 = list;
				char[] array4 = new char[30];
				h = array4;
				((char[])h)[0] = (char)(1134340519U ^ 1134340596U);
				((char[])h)[1] = (char)(456385143U ^ 456385038U);
				((char[])h)[2] = (char)(113784450U ^ 113784561U);
				((char[])h)[3] = (char)(1853029735U ^ 1853029651U);
				((char[])h)[4] = (char)(888503033U ^ 888502940U);
				((char[])h)[5] = (char)(141923235U ^ 141923278U);
				((char[])h)[6] = (char)(609033253U ^ 609033227U);
				((char[])h)[7] = (char)(735545154U ^ 735545094U);
				((char[])h)[8] = (char)(1487036749U ^ 1487036712U);
				((char[])h)[9] = (char)(662278812U ^ 662278890U);
				((char[])h)[10] = (char)(1112841426U ^ 1112841403U);
				((char[])h)[11] = (char)(784386094U ^ 784386125U);
				((char[])h)[12] = (char)(983128708U ^ 983128801U);
				((char[])h)[13] = (char)(1735546635U ^ 1735546744U);
				((char[])h)[14] = (char)(1440957805U ^ 1440957763U);
				((char[])h)[15] = (char)(1376744655U ^ 1376744590U);
				((char[])h)[16] = (char)(1884803990U ^ 1884804083U);
				((char[])h)[17] = (char)(430160661U ^ 430160741U);
				((char[])h)[18] = (char)(1371466016U ^ 1371465998U);
				((char[])h)[19] = (char)(1130977460U ^ 1130977527U);
				((char[])h)[20] = (char)(1433807390U ^ 1433807473U);
				((char[])h)[21] = (char)(853603814U ^ 853603720U);
				((char[])h)[22] = (char)(1358694468U ^ 1358694448U);
				((char[])h)[23] = (char)(1431923896U ^ 1431923929U);
				((char[])h)[24] = (char)(883705348U ^ 883705453U);
				((char[])h)[25] = (char)(315235794U ^ 315235772U);
				((char[])h)[26] = (char)(1370812715U ^ 1370812750U);
				((char[])h)[27] = (char)(278445412U ^ 278445334U);
				((char[])h)[28] = (char)(2089982866U ^ 2089982939U);
				((char[])h)[29] = (char)(1424156163U ^ 1424156263U);
				// The fourth and last entry goes at index 3.
				list5.Add(new string(array4));
				// The list is stored only after all four entries are in it.
				z.FailureMapToCollectionAdapter = list;
				// After this, any step that reads z.getIsBrowserSaveExSel.DeviceId throws
				// NullReferenceException unless getInSetProperty stores a device again first.
				z.getIsBrowserSaveExSel = null;
				b = 4;
			}

			/// <summary>
			/// Resumes after the awaited Bluetooth-device call and stores its result in j and in
			/// z.getIsBrowserSaveExSel, then sets c to 72 and d to 12. The result is stored even if
			/// it is null, in which case later DeviceId reads throw.
			/// </summary>
			private static void getInSetProperty(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref TaskAwaiter<BluetoothDevice> i, ref BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref TaskAwaiter<AudioEndpointInfo> v, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref KeyValuePair<string, string> x, ref Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z)
			{
				// The awaiter is copied into i before its field in z is reset, so the field no
				// longer holds the finished task.
				TaskAwaiter<BluetoothDevice> temp = z.IsGrantedNewobj;
				i = temp;
				z.IsGrantedNewobj = default(TaskAwaiter<BluetoothDevice>);
				// The state is set to -1 in both z and f before GetResult, the same order used in
				// IncludeSectlprgelemdescParam.
				int num = z.GenericDelegateCacheWaitForPendingFinalizers = -1;
				f = num;
				// GetResult rethrows any exception from the awaited call, in which case nothing is
				// stored and c and d are not set.
				BluetoothDevice result = i.GetResult();
				j = result;
				z.getIsBrowserSaveExSel = j;
				c = 72;
				d = 12;
			}

			/// <summary>
			/// Chooses the next step from the flag g.setAuthenticatedMonthToken and writes the
			/// choice only into b, leaving c and d unchanged.
			/// </summary>
			private static void KeyDerivationFunctionsetFlags(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref TaskAwaiter<BluetoothDevice> i, ref BluetoothDevice j, ref Exception k, ref string l, ref int? m, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref TaskAwaiter o, ref ReadOnlyCollection<Guid> p, ref IEnumerator<Guid> q, ref Guid r, ref object s, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref TaskAwaiter<AudioEndpointInfo> v, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref KeyValuePair<string, string> x, ref Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z)
			{
				int num;
				if (g.setAuthenticatedMonthToken)
				{
					num = 0;
				}
				else
				{
					num = 1;
				}
				// Worked example: a true flag gives 0 * 7 + 41 = 41, and a false one gives 1 * 7 +
				// 41 = 48.
				int num2 = num * 7 + 41;
				b = num2;
			}
		}
	}
}
