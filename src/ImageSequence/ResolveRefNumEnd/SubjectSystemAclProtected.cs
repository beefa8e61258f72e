/*
 * Runs one routine as separate static steps that share state through ref parameters: each step
 * reads the instance passed as self, does its work, and either writes the number of the next step
 * into nextState or sets leaveState and finallyState to leave a protected block. The checks test
 * that the headphone object is present, that it lists the LowAudioLatency feature and that a
 * per-device setting loaded from GlobalSettings is true, and each failed check selects step 8. On
 * the success path, steps log a debug line, open a file in the application's base directory and
 * start the music player. A separate step stops and cleans up that player, and an error step logs
 * the caught exception's HResult and message. The value slot links two steps: the settings load
 * writes it and the Boolean check unboxes it.
 */
using System;

using global::ImageSequence.DarkRedLevelFinal;
namespace ImageSequence.ResolveRefNumEnd
{
	partial class SubjectSystemAclProtected
	{
		/// <summary>
		/// Player shared by the start and stop steps: one opens and plays through it, the other
		/// stops it and calls CleanupPlayback on it.
		/// </summary>
		private AudioPlayer.MusicPlayer getHostEvidenceIsSynchronized;

		/// <summary>
		/// Headphone description whose Name goes into log messages, whose DeviceId keys the setting
		/// lookup and whose Features list gates playback; being readonly, it can only be set during
		/// construction.
		/// </summary>
		readonly global::ImageSequence.RegisterObjectBoundsetCreationTime.GetTimeSpanArraySetHandled RemotingConfigurationLifetimeServices;

		private static IntPtr[] VTUINTaddFirstChanceException;

		/// <summary>
		/// Start step: copies the player field into a local, opens a file whose name comes from a
		/// char array appended to the base directory, then calls Play on the field, which is the
		/// same object as the local. It logs a debug line and ends by setting leaveState 12 and
		/// finallyState 8, the same pair the error step sets, so success and failure leave the
		/// block the same way.
		/// </summary>
		private static void ShutdownVARFLAGS(ref Int32 nextState, ref Int32 leaveState, ref Int32 finallyState, Exception error, ref Object buffer, ref Object value, ref Int32? code, ref Exception caught, SubjectSystemAclProtected self) { AudioPlayer.MusicPlayer player; {

				player = self.getHostEvidenceIsSynchronized;

				char[] soundFile = new char[] { (char)(327823950u ^ 327823969u), (char)(1765839746u ^ 1765839823u), (char)(1656730373u ^ 1656730464u), (char)(634482510u ^ 634482474u), (char)(2001438492u ^ 2001438581u), (char)(1849488627u ^ 1849488530u), (char)(1800363279u ^ 1800363296u), (char)(918902844u ^ 918902863u), (char)(1258330533u ^ 1258330572u), (char)(1151416419u ^ 1151416335u), (char)(471545234u ^ 471545335u), (char)(932913390u ^ 932913280u), (char)(1581655354u ^ 1581655385u), (char)(986948293u ^ 986948256u), (char)(1711289732u ^ 1711289770u), (char)(1498715718u ^ 1498715691u), (char)(1685597281u ^ 1685597201u), (char)(1526734963u ^ 1526734912u) };
				// Each char array built in a step is also written into the shared buffer slot, so
				// when the step ends, buffer holds the last array built, here the category.
				buffer = soundFile;
				// The base directory and file name are joined by plain concatenation with no
				// separator added, and Open receives null as its second argument.
				player.Open(global::System.AppDomain.CurrentDomain.BaseDirectory + new string(soundFile), null);
				self.getHostEvidenceIsSynchronized.Play();

				// The ?. operator gives null when the headphone field is null, and in C#
				// concatenating null with the suffix gives just the suffix, so the message is
				// still built.
				String headphoneName = self.RemotingConfigurationLifetimeServices?.Name;

				char[] messageSuffix = new char[] { (char)(872730026u ^ 872729994u), (char)(1570608052u ^ 1570608071u), (char)(1143174045u ^ 1143174121u), (char)(1572306287u ^ 1572306190u), (char)(398378469u ^ 398378391u), (char)(25549241u ^ 25549261u), (char)(341644166u ^ 341644259u), (char)(792959997u ^ 792959897u), (char)(1905673449u ^ 1905673417u), (char)(1713162408u ^ 1713162468u), (char)(1423619258u ^ 1423619285u), (char)(1090335700u ^ 1090335651u), (char)(917842272u ^ 917842209u), (char)(1703058597u ^ 1703058640u), (char)(1602509294u ^ 1602509194u), (char)(495860142u ^ 495860167u), (char)(1314380617u ^ 1314380582u), (char)(1089231331u ^ 1089231279u), (char)(1411177790u ^ 1411177823u), (char)(2031781033u ^ 2031781085u), (char)(1717744850u ^ 1717744823u), (char)(1022095866u ^ 1022095764u), (char)(700713104u ^ 700713203u), (char)(1105377973u ^ 1105377996u) };
				buffer = messageSuffix;
				String message = headphoneName + new string(messageSuffix);

				// code is reset to null and passed as LogDebug's integer argument, so the caller's
				// code variable is also null after this step.
				code = default(Nullable<Int32>);
				Nullable<Int32> logIntegerFlag = code;

				char[] category = new char[] { (char)(105013948u ^ 105014000u), (char)(528771574u ^ 528771481u), (char)(43748492u ^ 43748603u), (char)(1391703075u ^ 1391703138u), (char)(854466735u ^ 854466778u), (char)(55496896u ^ 55496868u), (char)(1694101239u ^ 1694101150u), (char)(1137026352u ^ 1137026399u), (char)(1121313094u ^ 1121313034u), (char)(976864810u ^ 976864843u), (char)(1738753956u ^ 1738754000u), (char)(232356953u ^ 232356924u), (char)(486819635u ^ 486819677u), (char)(903001310u ^ 903001277u), (char)(1367461277u ^ 1367461348u), (char)(1631181132u ^ 1631181066u), (char)(292838344u ^ 292838317u), (char)(1208478495u ^ 1208478590u), (char)(2091298825u ^ 2091298941u), (char)(87200871u ^ 87200786u), (char)(1642767233u ^ 1642767347u), (char)(167994833u ^ 167994804u) };
				buffer = category;
				global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logIntegerFlag, new string(category));

				leaveState = 12;
				finallyState = 8;

			} }
		/// <summary>
		/// Sets leaveState 0 and changes nothing else; the stop step also ends with leaveState 0.
		/// </summary>
		private static void getMethodBaseIsFromThisAppDomain(ref Int32 nextState, ref Int32 leaveState, ref Int32 finallyState, Exception error, ref Object buffer, ref Object value, ref Int32? code, ref Exception caught, SubjectSystemAclProtected self) { leaveState = 0; }
		/// <summary>
		/// Reads DeviceId, which is null if the headphone field is null, and loads a headphone
		/// setting under a key built from a char array.
		/// </summary>
		private static void RankIntranet(ref Int32 nextState, ref Int32 leaveState, ref Int32 finallyState, Exception error, ref Object buffer, ref Object value, ref Int32? code, ref Exception caught, SubjectSystemAclProtected self) {

				String deviceId = self.RemotingConfigurationLifetimeServices?.DeviceId;

				char[] settingKey = new char[] { (char)(1153259494u ^ 1153259402u), (char)(935553284u ^ 935553387u), (char)(502639971u ^ 502639892u), (char)(476465717u ^ 476465770u), (char)(683296878u ^ 683296770u), (char)(860609314u ^ 860609347u), (char)(277891170u ^ 277891094u), (char)(491120519u ^ 491120610u), (char)(43420395u ^ 43420293u), (char)(1560025529u ^ 1560025562u), (char)(481669213u ^ 481669156u) };
				buffer = settingKey;

				// The result goes into the shared value slot for the Boolean check to read.
				value = MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(deviceId, new string(settingKey));

				// Only null selects step 8; any other result selects step 4, so a stored false
				// still goes to step 4 and is rejected only by the Boolean check.
				nextState = value != null ? 4 : 8;
			}
		/// <summary>
		/// Unboxes the shared value as Boolean: true selects step 5 and false selects step 8. The
		/// cast has no type test, so value must hold a boxed bool when this step runs.
		/// </summary>
		private static void GetEnumNameContractClassAttribute(ref Int32 nextState, ref Int32 leaveState, ref Int32 finallyState, Exception error, ref Object buffer, ref Object value, ref Int32? code, ref Exception caught, SubjectSystemAclProtected self) { nextState = (Boolean)value ? 5 : 8; }
		/// <summary>
		/// Selects step 3 only if the headphone's Features contains LowAudioLatency, otherwise step
		/// 8. Unlike the other steps, it reads the field without ?., so the field must be non-null
		/// when this step runs.
		/// </summary>
		private static void EraYearDefault(ref Int32 nextState, ref Int32 leaveState, ref Int32 finallyState, Exception error, ref Object buffer, ref Object value, ref Int32? code, ref Exception caught, SubjectSystemAclProtected self) { nextState = self.RemotingConfigurationLifetimeServices.Features.Contains(MagicPods.Interfaces.HeadphoneFeaturesName.LowAudioLatency) ? 3 : 8; }
		/// <summary>
		/// Stop step with a shorter parameter list: it calls Stop on the player before
		/// CleanupPlayback, logs a debug line built the same way as the start step's, and sets
		/// leaveState 0.
		/// </summary>
		private static void ISTOREBINDREFERENCETOASSEMBLYFLAGFORCELIBRARYSEMANTICSsetCursorTop(ref Int32 nextState, ref Int32 leaveState, ref Int32 finallyState, ref Object buffer, ref Int32? code, SubjectSystemAclProtected self) { self.getHostEvidenceIsSynchronized.Stop();
				self.getHostEvidenceIsSynchronized.CleanupPlayback();

				// A null headphone name leaves only the suffix in the message, as in the start
				// step.
				String headphoneName = self.RemotingConfigurationLifetimeServices?.Name;

				char[] messageSuffix = new char[] { (char)(1923787422u ^ 1923787454u), (char)(279921977u ^ 279921994u), (char)(897364318u ^ 897364266u), (char)(1367858024u ^ 1367857927u), (char)(1163843237u ^ 1163843285u), (char)(822738240u ^ 822738224u), (char)(640616537u ^ 640616508u), (char)(548996159u ^ 548996187u), (char)(2146810204u ^ 2146810236u), (char)(1345314879u ^ 1345314931u), (char)(25733625u ^ 25733526u), (char)(1326733815u ^ 1326733696u), (char)(269974982u ^ 269974919u), (char)(752859282u ^ 752859367u), (char)(1379481054u ^ 1379481018u), (char)(1580368994u ^ 1580368907u), (char)(1335242923u ^ 1335242948u), (char)(848149401u ^ 848149461u), (char)(1718298513u ^ 1718298608u), (char)(350439381u ^ 350439329u), (char)(811272601u ^ 811272700u), (char)(358547132u ^ 358547154u), (char)(446115434u ^ 446115337u), (char)(2066649764u ^ 2066649821u) };
				buffer = messageSuffix;
				String message = headphoneName + new string(messageSuffix);

				// As in the start step, the shared code slot is cleared and its null value is
				// passed to the logger.
				code = default(Nullable<Int32>);
				Nullable<Int32> logIntegerFlag = code;

				char[] category = new char[] { (char)(2043553110u ^ 2043553050u), (char)(389157516u ^ 389157603u), (char)(1226290570u ^ 1226290685u), (char)(1088689304u ^ 1088689369u), (char)(920246969u ^ 920246988u), (char)(1012648057u ^ 1012647965u), (char)(1925802548u ^ 1925802589u), (char)(2102859467u ^ 2102859428u), (char)(1639559820u ^ 1639559872u), (char)(1781844580u ^ 1781844485u), (char)(1779047805u ^ 1779047689u), (char)(913298960u ^ 913299061u), (char)(1268678859u ^ 1268678821u), (char)(147393691u ^ 147393784u), (char)(1466000660u ^ 1466000749u), (char)(1545556874u ^ 1545556940u), (char)(140732406u ^ 140732307u), (char)(1471313506u ^ 1471313411u), (char)(508590859u ^ 508590975u), (char)(2029440251u ^ 2029440142u), (char)(1978266253u ^ 1978266367u), (char)(1451694058u ^ 1451693967u) };
				buffer = category;
				global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logIntegerFlag, new string(category));

				leaveState = 0;
			}
		/// <summary>
		/// Logs a debug line naming the headphone, then always selects step 6; it does not read
		/// value or error.
		/// </summary>
		private static void getRequestedPermissionsClearShadowCopyPath(ref Int32 nextState, ref Int32 leaveState, ref Int32 finallyState, Exception error, ref Object buffer, ref Object value, ref Int32? code, ref Exception caught, SubjectSystemAclProtected self) {

				String headphoneName = self.RemotingConfigurationLifetimeServices?.Name;

				char[] messageSuffix = new char[] { (char)(271393515u ^ 271393483u), (char)(271656587u ^ 271656674u), (char)(56893530u ^ 56893481u), (char)(950951011u ^ 950950979u), (char)(1596830872u ^ 1596830956u), (char)(1924200788u ^ 1924200742u), (char)(1019971215u ^ 1019971318u), (char)(788167121u ^ 788167096u), (char)(2078566462u ^ 2078566480u), (char)(540842967u ^ 540842928u), (char)(518776984u ^ 518777016u), (char)(1081598439u ^ 1081598355u), (char)(800634991u ^ 800634880u), (char)(823586085u ^ 823586053u), (char)(1911877681u ^ 1911877698u), (char)(1749762428u ^ 1749762312u), (char)(1273958398u ^ 1273958303u), (char)(19575285u ^ 19575175u), (char)(1257990652u ^ 1257990536u) };
				buffer = messageSuffix;
				String message = headphoneName + new string(messageSuffix);

				code = default(Nullable<Int32>);
				Nullable<Int32> logIntegerFlag = code;

				char[] category = new char[] { (char)(2125853822u ^ 2125853746u), (char)(1642204567u ^ 1642204664u), (char)(707587430u ^ 707587345u), (char)(920424516u ^ 920424453u), (char)(518779896u ^ 518779789u), (char)(1571699695u ^ 1571699595u), (char)(724100846u ^ 724100743u), (char)(353592736u ^ 353592783u), (char)(2024280817u ^ 2024280765u), (char)(1363344481u ^ 1363344384u), (char)(1680187993u ^ 1680187949u), (char)(515293726u ^ 515293819u), (char)(177132818u ^ 177132924u), (char)(288638442u ^ 288638345u), (char)(1042445189u ^ 1042445308u), (char)(1257907324u ^ 1257907258u), (char)(488258423u ^ 488258322u), (char)(659426728u ^ 659426761u), (char)(356116126u ^ 356116202u), (char)(464000335u ^ 464000314u), (char)(1802965005u ^ 1802965119u), (char)(1629993680u ^ 1629993653u) };
				buffer = category;
				global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logIntegerFlag, new string(category));

				// Step 6 is fixed here, with no check, so every path through this step ends at the
				// same place.
				nextState = 6;

			}
		/// <summary>
		/// Error step: copies the incoming error into the shared caught slot and logs through
		/// LogError rather than LogDebug.
		/// </summary>
		private static void MoveBufferAreagetIsThreadPoolThread(ref Int32 nextState, ref Int32 leaveState, ref Int32 finallyState, Exception error, ref Object buffer, ref Object value, ref Int32? code, ref Exception caught, SubjectSystemAclProtected self) {

				Exception exception = error;
				caught = exception;

				char[] format = new char[] { (char)(233574147u ^ 233574208u), (char)(915970284u ^ 915970189u), (char)(1477887743u ^ 1477887633u), (char)(1085795212u ^ 1085795243u), (char)(1820051323u ^ 1820051215u), (char)(622058401u ^ 622058369u), (char)(87537928u ^ 87538044u), (char)(1801299895u ^ 1801299906u), (char)(1956473760u ^ 1956473810u), (char)(1998117807u ^ 1998117825u), (char)(869894948u ^ 869894916u), (char)(37796071u ^ 37795976u), (char)(1467292339u ^ 1467292381u), (char)(2017090542u ^ 2017090510u), (char)(2129284396u ^ 2129284448u), (char)(1097424738u ^ 1097424653u), (char)(2085976909u ^ 2085976890u), (char)(1850176553u ^ 1850176521u), (char)(19061169u ^ 19061213u), (char)(286592906u ^ 286593003u), (char)(2116506253u ^ 2116506361u), (char)(2088461109u ^ 2088461136u), (char)(2111788287u ^ 2111788177u), (char)(1370152341u ^ 1370152438u), (char)(9040507u ^ 9040386u), (char)(411379307u ^ 411379281u), (char)(1869253701u ^ 1869253733u), (char)(1927480305u ^ 1927480202u), (char)(1738942689u ^ 1738942673u), (char)(509266355u ^ 509266382u), (char)(1078280688u ^ 1078280656u), (char)(613512233u ^ 613512274u), (char)(1610094387u ^ 1610094338u), (char)(2084502762u ^ 2084502679u) };
				buffer = format;

				// The format receives HResult as argument 0 and Message as argument 1, both read
				// from the exception just stored in caught.
				String message = string.Format(new string(format), caught.HResult, caught.Message);

				code = default(Nullable<Int32>);
				Nullable<Int32> logIntegerFlag = code;

				char[] category = new char[] { (char)(295197427u ^ 295197375u), (char)(1275261855u ^ 1275261936u), (char)(2061298979u ^ 2061299028u), (char)(1916155170u ^ 1916155235u), (char)(382929220u ^ 382929201u), (char)(1072042838u ^ 1072042802u), (char)(1049488424u ^ 1049488449u), (char)(1467496846u ^ 1467496929u), (char)(1167874697u ^ 1167874757u), (char)(1888119796u ^ 1888119701u), (char)(1509945652u ^ 1509945664u), (char)(449023563u ^ 449023534u), (char)(1583192618u ^ 1583192644u), (char)(1497854382u ^ 1497854413u), (char)(1649380383u ^ 1649380454u), (char)(1342897253u ^ 1342897187u), (char)(1269985233u ^ 1269985204u), (char)(241122272u ^ 241122177u), (char)(68139702u ^ 68139714u), (char)(1356174327u ^ 1356174210u), (char)(198972227u ^ 198972209u), (char)(292596685u ^ 292596648u) };
				buffer = category;
				global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, logIntegerFlag, new string(category));

				// Uses the same leaveState 12 and finallyState 8 as the start step.
				leaveState = 12;
				finallyState = 8;
			}
		/// <summary>
		/// A null headphone field selects step 8; otherwise step 2 runs.
		/// </summary>
		private static void NoReturnValueKeyNumber(ref Int32 nextState, ref Int32 leaveState, ref Int32 finallyState, Exception error, ref Object buffer, ref Object value, ref Int32? code, ref Exception caught, SubjectSystemAclProtected self) { nextState = self.RemotingConfigurationLifetimeServices != null ? 2 : 8; }
		/// <summary>
		/// The static constructor runs once, before the type is first used, and only calls
		/// getTextSingleProducerSingleConsumerQueueDebugView.
		/// </summary>
		static SubjectSystemAclProtected() { getTextSingleProducerSingleConsumerQueueDebugView(); } } }
