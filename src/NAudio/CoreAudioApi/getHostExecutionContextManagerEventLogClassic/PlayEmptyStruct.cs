/*
 * Handles one playback event as a chain of small static steps. The steps share state through ref
 * parameters and read the instance fields and the event arguments. Each step either writes the
 * number of the next step into next or sets running to 0 to end the chain. ReadPlaybackState
 * copies args.Playback into state, CheckStateChanged compares it with lastPlaybackState, and
 * LogPlaybackStateChange stores it back after logging. Per-headphone settings loaded into
 * settingText and settingValue choose between steps that switch the audio output, that pass values
 * to helper methods, or that call the media controller. Steps that also take deviceId and level
 * choose an output device id and call Restore, MarkAsDucked or Duck on audioDeviceManager. Many
 * action steps have a check-only twin that takes the same branch without the calls.
 */
using System;

namespace NAudio.CoreAudioApi.getHostExecutionContextManagerEventLogClassic
{
	internal partial class PlayEmptyStruct
    {
		/// <summary>
		/// The connected headphone. Its DeviceId keys the per-device settings and its Name starts
		/// every log message built here. Most steps read it through ?. and so tolerate null.
		/// CheckEarDetection and ReadAudioSinkDeviceId dereference it directly and need it set.
		/// </summary>
		private NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader headphone;

		/// <summary>
		/// Output switcher that may be absent. Every step that uses it tests for null first. When
		/// it is null, that step skips the switch call and either jumps to a fallback step (16 or
		/// 18) or ends the chain.
		/// </summary>
		private MagicPods.Interfaces.GetCertHashDynamicBase.ParallelLoopBegingetVersionCompatibility audioOutputSwitcher;

		/// <summary>
		/// Media controller called by ResumeMediaAndLog, ResumeMediaAndLogAlternate and
		/// PauseMediaAndLog. None of them tests it for null, so a null here throws
		/// NullReferenceException inside those steps before they log or choose a next step.
		/// </summary>
		private NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.PlaybackToggle mediaController;

		/// <summary>
		/// Volume helper used by the device-selection steps through Restore, MarkAsDucked and Duck.
		/// Like mediaController, it is dereferenced without a null test.
		/// </summary>
		private MagicPods.Interfaces.Ducking.VolumeDucker audioDeviceManager;

		/// <summary>
		/// Playback state recorded for the previous handled event. CheckStateChanged compares it
		/// with the current state. LogPlaybackStateChange overwrites it with the current state.
		/// ResetStateAndLog sets it back to one fixed enum member.
		/// </summary>
		private MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID lastPlaybackState;

		private static nint[] stateHandlers;

		/// <summary>
		/// Branches on settingText against two literals built into fresh arrays on every call.
		/// Equality with either literal gives step 19; anything else gives 20. String == is an
		/// ordinal, case-sensitive value comparison, so a null or differently cased settingText
		/// takes 20. Each array is also assigned to the shared buffer, so buffer ends up holding
		/// the second, four-character array.
		/// </summary>
		private static void CompareSettingTextToFirstPair(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			String firstText = settingText;
			Char[] firstChars = new Char[6];
			Object chars = firstChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(343832626u ^ 343832676u));
			((char[])buffer)[1] = unchecked ((char)(1585528545u ^ 1585528462u));
			((char[])buffer)[2] = unchecked ((char)(1768407905u ^ 1768407821u));
			((char[])buffer)[3] = unchecked ((char)(1737725163u ^ 1737725086u));
			((char[])buffer)[4] = unchecked ((char)(1934289559u ^ 1934289658u));
			((char[])buffer)[5] = unchecked ((char)(1317612539u ^ 1317612446u));
			// The first result is captured before buffer is pointed at the second array; the two
			// tests are then combined with ||.
			bool matchesFirst = firstText == new String(firstChars);
			String secondText = settingText;
			Char[] secondChars = new Char[4];
			chars = secondChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1207697040u ^ 1207697105u));
			((char[])buffer)[1] = unchecked ((char)(491154501u ^ 491154480u));
			((char[])buffer)[2] = unchecked ((char)(661597098u ^ 661597150u));
			((char[])buffer)[3] = unchecked ((char)(21032383u ^ 21032400u));
			int offset;
			// offset is 0 on a match and 1 otherwise, and the step is offset*1+19. A match
			// therefore gives 19 and a miss gives 20.
			if (matchesFirst || secondText == new String(secondChars))
				offset = 0;
			else
			{
				offset = 1;
			}
			int target = offset * 1 + 19;
			next = target;
		}

		/// <summary>
		/// Passes args.SwitchAudioOut to audioOutputSwitcher, then branches on the event's playback
		/// value. With no switcher it returns early with next = 16, and the playback test is never
		/// evaluated.
		/// </summary>
		private static void SwitchAudioOutput(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			MagicPods.Interfaces.GetCertHashDynamicBase.ParallelLoopBegingetVersionCompatibility switcher = self.audioOutputSwitcher;
			if (null == switcher)
			{
				next = 16;
				return;
			}
			switcher.ProgressNotificationExceptionHandlingClause(args.SwitchAudioOut);
			// bool.GetHashCode returns 1 for true and 0 for false. The formula is therefore
			// (h-1)*-1*5+17. When args.Playback equals setDefaultRequestSetgetOffsetLow:
			// (1-1)*-5+17 = 17. Otherwise: (0-1)*-5+17 = 22. The test reads args.Playback
			// directly, not the state ref.
			int target = ((args.Playback == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.setDefaultRequestSetgetOffsetLow).GetHashCode() + -1) * -1 * 5 + 17; 
			next = target;
		}

		/// <summary>
		/// Loads two per-headphone settings, each keyed by the headphone DeviceId and a literal
		/// key. The text result goes into settingText and the integer result into settingValue. The
		/// comparison steps and the ProvideAppDomainEvidenceForegroundGreen calls read these values
		/// later.
		/// </summary>
		private static void LoadDeviceSettings(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			// Read through ?., so a missing headphone passes a null device id to
			// LoadHeadphoneSetting rather than throwing here.
			string textDeviceId = self.headphone?.DeviceId;
			Char[] textKeyChars = new Char[13];
			Object chars = textKeyChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1966341844u ^ 1966341809u));
			((char[])buffer)[1] = unchecked ((char)(1192508158u ^ 1192508063u));
			((char[])buffer)[2] = unchecked ((char)(847123919u ^ 847123901u));
			((char[])buffer)[3] = unchecked ((char)(1796298845u ^ 1796298754u));
			((char[])buffer)[4] = unchecked ((char)(988397235u ^ 988397271u));
			((char[])buffer)[5] = unchecked ((char)(344027379u ^ 344027286u));
			((char[])buffer)[6] = unchecked ((char)(619714927u ^ 619714843u));
			((char[])buffer)[7] = unchecked ((char)(74876223u ^ 74876250u));
			((char[])buffer)[8] = unchecked ((char)(410307150u ^ 410307117u));
			((char[])buffer)[9] = unchecked ((char)(1495665400u ^ 1495665292u));
			((char[])buffer)[10] = unchecked ((char)(1093157615u ^ 1093157510u));
			((char[])buffer)[11] = unchecked ((char)(1716706877u ^ 1716706898u));
			((char[])buffer)[12] = unchecked ((char)(440655086u ^ 440654976u));
			// The (string) cast lets a null result through as null, which later fails every
			// literal comparison. It throws InvalidCastException if the stored object is some
			// other type.
			string text = (string)MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(textDeviceId, new String(textKeyChars));
			settingText = text;
			// The device id is read again rather than reused from textDeviceId. Both reads see the
			// same field within this step.
			string valueDeviceId = self.headphone?.DeviceId;
			Char[] valueKeyChars = new Char[19];
			chars = valueKeyChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1963614469u ^ 1963614579u));
			((char[])buffer)[1] = unchecked ((char)(723050638u ^ 723050721u));
			((char[])buffer)[2] = unchecked ((char)(2073928699u ^ 2073928599u));
			((char[])buffer)[3] = unchecked ((char)(1457757305u ^ 1457757196u));
			((char[])buffer)[4] = unchecked ((char)(501341656u ^ 501341621u));
			((char[])buffer)[5] = unchecked ((char)(1701537961u ^ 1701537996u));
			((char[])buffer)[6] = unchecked ((char)(1374362038u ^ 1374362089u));
			((char[])buffer)[7] = unchecked ((char)(1539917342u ^ 1539917434u));
			((char[])buffer)[8] = unchecked ((char)(32052285u ^ 32052306u));
			((char[])buffer)[9] = unchecked ((char)(2022379266u ^ 2022379381u));
			((char[])buffer)[10] = unchecked ((char)(1786910526u ^ 1786910544u));
			((char[])buffer)[11] = unchecked ((char)(1305144344u ^ 1305144391u));
			((char[])buffer)[12] = unchecked ((char)(326800137u ^ 326800249u));
			((char[])buffer)[13] = unchecked ((char)(322994996u ^ 322995025u));
			((char[])buffer)[14] = unchecked ((char)(1334979882u ^ 1334979928u));
			((char[])buffer)[15] = unchecked ((char)(1115448457u ^ 1115448554u));
			((char[])buffer)[16] = unchecked ((char)(591227663u ^ 591227754u));
			((char[])buffer)[17] = unchecked ((char)(1144075199u ^ 1144075217u));
			((char[])buffer)[18] = unchecked ((char)(1223864542u ^ 1223864490u));
			// Unboxing to int throws NullReferenceException when the setting comes back null, and
			// InvalidCastException when it holds a different boxed type. The integer setting must
			// exist as a boxed int for this step to finish.
			int value = (int)MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(valueDeviceId, new String(valueKeyChars));
			settingValue = value;
			// Same 1/0 hash arithmetic with multiplier 5 and base 11. args.Playback equal to
			// ServerAsyncReplyTerminatorSinkgetHours gives 11; any other value gives 16. This is
			// the same split CheckPlaybackForSecondState makes.
			int target = ((args.Playback == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.ServerAsyncReplyTerminatorSinkgetHours).GetHashCode() + -1) * -1 * 5 + 11; 
			next = target;
		}

		/// <summary>
		/// Chooses 31 when there is no headphone or its AudioSink is null, and 32 when a sink
		/// exists. ReadAudioSinkDeviceId dereferences headphone.AudioSink with no null test, so it
		/// must only run on the branch where this check found a sink.
		/// </summary>
		private static void CheckAudioSink(ref int next, ref int running, ref int reserved, ref Object buffer, ref string deviceId, PlayEmptyStruct self, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, string settingText, int settingValue, int level)
		{
			int offset;
			if ((self.headphone?.AudioSink == null))
				offset = 0;
			else
			{
				offset = 1;
			}
			// offset 0 (no sink) gives 0*1+31 = 31; offset 1 (sink present) gives 32.
			int target = offset * 1 + 31; 
			next = target;
		}

		/// <summary>
		/// Calls ProvideAppDomainEvidenceForegroundGreen, then runs the same settingText test as
		/// CompareSettingTextToSecondPair, with identical literals. A match leads to 21; anything
		/// else, including null, leads to 22.
		/// </summary>
		private static void ApplyEarStateAndCompareSecondPair(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			// Runs before the comparison, so the call happens whichever branch is taken
			// afterwards. It receives the loaded settingValue, the current state, and the event's
			// Mac and Rssi.
			self.ProvideAppDomainEvidenceForegroundGreen(settingValue, state, args.Mac, args.Rssi);
			String firstText = settingText;
			Char[] firstChars = new Char[5];
			Object chars = firstChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1432218692u ^ 1432218644u));
			((char[])buffer)[1] = unchecked ((char)(1106911413u ^ 1106911444u));
			((char[])buffer)[2] = unchecked ((char)(1966563134u ^ 1966563147u));
			((char[])buffer)[3] = unchecked ((char)(351590201u ^ 351590218u));
			((char[])buffer)[4] = unchecked ((char)(2016776720u ^ 2016776821u));
			bool matchesFirst = firstText == new String(firstChars);
			String secondText = settingText;
			Char[] secondChars = new Char[4];
			chars = secondChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1425459154u ^ 1425459091u));
			((char[])buffer)[1] = unchecked ((char)(620853206u ^ 620853155u));
			((char[])buffer)[2] = unchecked ((char)(1297570789u ^ 1297570705u));
			((char[])buffer)[3] = unchecked ((char)(1570213664u ^ 1570213711u));
			int offset;
			if (matchesFirst || secondText == new String(secondChars))
				offset = 0;
			else
			{
				offset = 1;
			}
			// Match gives 0*1+21 = 21; no match gives 22.
			int target = offset * 1 + 21; 
			next = target;
		}

		/// <summary>
		/// Calls getMajorVersionNullableTypeInfo with state, Mac and Rssi. Unlike
		/// ProvideAppDomainEvidenceForegroundGreen, it gets no settingValue. It then branches
		/// exactly as CheckPlaybackForThirdState does.
		/// </summary>
		private static void ApplyPlaybackState(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			self.getMajorVersionNullableTypeInfo(state, args.Mac, args.Rssi);
			// args.Playback equal to MethodImplAttributeCounterSetSection: (1-1)*-5+23 = 23.
			// Otherwise: (0-1)*-5+23 = 28.
			int target = ((args.Playback == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.MethodImplAttributeCounterSetSection).GetHashCode() + -1) * -1 * 5 + 23; 
			next = target;
		}

		/// <summary>
		/// Check-only twin of the final branch in LoadDeviceSettings. It reaches 11 or 16 on the
		/// same playback test without loading any setting, so settingText and settingValue keep
		/// their current values.
		/// </summary>
		private static void CheckPlaybackForSecondState(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			int target = ((args.Playback == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.ServerAsyncReplyTerminatorSinkgetHours).GetHashCode() + -1) * -1 * 5 + 11; 
			next = target;
		}

		/// <summary>
		/// Hands deviceId to audioDeviceManager.Restore, then calls MarkAsDucked. Next it logs the
		/// headphone name with a fixed suffix, along with settingText and settingValue. Finally it
		/// branches the same way CheckStateForSelection does.
		/// </summary>
		private static void SelectAudioDeviceAndLog(ref int next, ref int running, ref int reserved, ref Object buffer, ref string deviceId, PlayEmptyStruct self, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, string settingText, int settingValue, int level)
		{
			// ClearDeviceId writes a zero-length string into deviceId, and ReadAudioSinkDeviceId
			// writes the sink's DeviceId. Restore receives whichever value the shared ref
			// currently holds. audioDeviceManager is not null-checked.
			self.audioDeviceManager.Restore(deviceId);
			self.audioDeviceManager.MarkAsDucked();
			string name = self.headphone?.Name;
			Char[] messageChars = new Char[30];
			Object chars = messageChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1002808907u ^ 1002808939u));
			((char[])buffer)[1] = unchecked ((char)(1655015857u ^ 1655015907u));
			((char[])buffer)[2] = unchecked ((char)(1995544875u ^ 1995544910u));
			((char[])buffer)[3] = unchecked ((char)(365907770u ^ 365907785u));
			((char[])buffer)[4] = unchecked ((char)(1674446957u ^ 1674446873u));
			((char[])buffer)[5] = unchecked ((char)(1613868638u ^ 1613868593u));
			((char[])buffer)[6] = unchecked ((char)(867152918u ^ 867152996u));
			((char[])buffer)[7] = unchecked ((char)(985370589u ^ 985370552u));
			((char[])buffer)[8] = unchecked ((char)(1091165818u ^ 1091165740u));
			((char[])buffer)[9] = unchecked ((char)(715098968u ^ 715098935u));
			((char[])buffer)[10] = unchecked ((char)(92225555u ^ 92225663u));
			((char[])buffer)[11] = unchecked ((char)(1331215230u ^ 1331215115u));
			((char[])buffer)[12] = unchecked ((char)(882112679u ^ 882112714u));
			((char[])buffer)[13] = unchecked ((char)(109707945u ^ 109707980u));
			((char[])buffer)[14] = unchecked ((char)(732372732u ^ 732372700u));
			((char[])buffer)[15] = unchecked ((char)(1241851478u ^ 1241851447u));
			((char[])buffer)[16] = unchecked ((char)(1970724602u ^ 1970724500u));
			((char[])buffer)[17] = unchecked ((char)(965787796u ^ 965787888u));
			((char[])buffer)[18] = unchecked ((char)(1275258356u ^ 1275258324u));
			((char[])buffer)[19] = unchecked ((char)(723334063u ^ 723334109u));
			((char[])buffer)[20] = unchecked ((char)(1245900158u ^ 1245900059u));
			((char[])buffer)[21] = unchecked ((char)(1726184096u ^ 1726184147u));
			((char[])buffer)[22] = unchecked ((char)(442719608u ^ 442719517u));
			((char[])buffer)[23] = unchecked ((char)(1033247290u ^ 1033247310u));
			((char[])buffer)[24] = unchecked ((char)(1724635841u ^ 1724635873u));
			((char[])buffer)[25] = unchecked ((char)(2056004693u ^ 2056004646u));
			((char[])buffer)[26] = unchecked ((char)(1029755638u ^ 1029755522u));
			((char[])buffer)[27] = unchecked ((char)(675449515u ^ 675449546u));
			((char[])buffer)[28] = unchecked ((char)(1527476237u ^ 1527476345u));
			((char[])buffer)[29] = unchecked ((char)(1983589999u ^ 1983589898u));
			// Concatenation treats a null name as empty, so with no headphone the message is just
			// the fixed suffix.
			string message = name + new String(messageChars);
			string text = settingText;
			// settingValue is always wrapped as a Nullable that has a value. After
			// ResetSettingValues the log therefore receives 0, not null.
			System.Nullable<int> value = new System.Nullable<int>(settingValue);
			Char[] sourceChars = new Char[19];
			chars = sourceChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1790196075u ^ 1790196014u));
			((char[])buffer)[1] = unchecked ((char)(1119740627u ^ 1119740594u));
			((char[])buffer)[2] = unchecked ((char)(630053163u ^ 630053209u));
			((char[])buffer)[3] = unchecked ((char)(1522520650u ^ 1522520590u));
			((char[])buffer)[4] = unchecked ((char)(1878750992u ^ 1878751093u));
			((char[])buffer)[5] = unchecked ((char)(1209372618u ^ 1209372606u));
			((char[])buffer)[6] = unchecked ((char)(1821209294u ^ 1821209259u));
			((char[])buffer)[7] = unchecked ((char)(1257887103u ^ 1257887004u));
			((char[])buffer)[8] = unchecked ((char)(952006421u ^ 952006497u));
			((char[])buffer)[9] = unchecked ((char)(1123588198u ^ 1123588111u));
			((char[])buffer)[10] = unchecked ((char)(1163866926u ^ 1163866945u));
			((char[])buffer)[11] = unchecked ((char)(467980924u ^ 467980818u));
			((char[])buffer)[12] = unchecked ((char)(385413371u ^ 385413309u));
			((char[])buffer)[13] = unchecked ((char)(759296515u ^ 759296614u));
			((char[])buffer)[14] = unchecked ((char)(2085539702u ^ 2085539607u));
			((char[])buffer)[15] = unchecked ((char)(185865740u ^ 185865848u));
			((char[])buffer)[16] = unchecked ((char)(1072547607u ^ 1072547682u));
			((char[])buffer)[17] = unchecked ((char)(1150409121u ^ 1150409171u));
			((char[])buffer)[18] = unchecked ((char)(1711115719u ^ 1711115682u));
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, text, value, new String(sourceChars));
			// Multiplier 1 here. state equal to setDefaultRequestSetgetOffsetLow gives (1-1)*-1+35
			// = 35; any other state gives (0-1)*-1+35 = 36. This tests the state ref, not
			// args.Playback.
			int target = ((state == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.setDefaultRequestSetgetOffsetLow).GetHashCode() + -1) * -1 * 1 + 35; 
			next = target;
		}

		/// <summary>
		/// Logs the headphone name, a fixed text and the state's enum name at info level. It then
		/// records state in lastPlaybackState and always continues at 7. Because the record happens
		/// after the log, the next CheckStateChanged with the same state takes its unchanged
		/// branch.
		/// </summary>
		private static void LogPlaybackStateChange(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			string name = self.headphone?.Name;
			Char[] messageChars = new Char[17];
			Object chars = messageChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1960608589u ^ 1960608621u));
			((char[])buffer)[1] = unchecked ((char)(2104537814u ^ 2104537765u));
			((char[])buffer)[2] = unchecked ((char)(164953466u ^ 164953371u));
			((char[])buffer)[3] = unchecked ((char)(297579699u ^ 297579717u));
			((char[])buffer)[4] = unchecked ((char)(1202366123u ^ 1202366158u));
			((char[])buffer)[5] = unchecked ((char)(1456679462u ^ 1456679490u));
			((char[])buffer)[6] = unchecked ((char)(741171248u ^ 741171216u));
			((char[])buffer)[7] = unchecked ((char)(1889102720u ^ 1889102828u));
			((char[])buffer)[8] = unchecked ((char)(1489126923u ^ 1489127018u));
			((char[])buffer)[9] = unchecked ((char)(3634223u ^ 3634268u));
			((char[])buffer)[10] = unchecked ((char)(894665433u ^ 894665389u));
			((char[])buffer)[11] = unchecked ((char)(1989249481u ^ 1989249434u));
			((char[])buffer)[12] = unchecked ((char)(215963754u ^ 215963678u));
			((char[])buffer)[13] = unchecked ((char)(1286534019u ^ 1286534114u));
			((char[])buffer)[14] = unchecked ((char)(949960738u ^ 949960790u));
			((char[])buffer)[15] = unchecked ((char)(484901877u ^ 484901776u));
			((char[])buffer)[16] = unchecked ((char)(345345132u ^ 345345100u));
			// Enum ToString yields the member name, or the numeric value when state matches no
			// declared member.
			string message = name + new String(messageChars) + state.ToString();
			// Clears the shared optionalValue to null through the ref. The caller's copy is
			// cleared as well, not only the value passed to the log.
			optionalValue = default(System.Nullable<int>);
			System.Nullable<int> value = optionalValue;
			Char[] sourceChars = new Char[19];
			chars = sourceChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(665208007u ^ 665207938u));
			((char[])buffer)[1] = unchecked ((char)(690481039u ^ 690481134u));
			((char[])buffer)[2] = unchecked ((char)(296780518u ^ 296780436u));
			((char[])buffer)[3] = unchecked ((char)(719948564u ^ 719948624u));
			((char[])buffer)[4] = unchecked ((char)(586246551u ^ 586246642u));
			((char[])buffer)[5] = unchecked ((char)(564620472u ^ 564620492u));
			((char[])buffer)[6] = unchecked ((char)(132901181u ^ 132901208u));
			((char[])buffer)[7] = unchecked ((char)(422684080u ^ 422684115u));
			((char[])buffer)[8] = unchecked ((char)(1562939244u ^ 1562939160u));
			((char[])buffer)[9] = unchecked ((char)(151535118u ^ 151535207u));
			((char[])buffer)[10] = unchecked ((char)(414371111u ^ 414371144u));
			((char[])buffer)[11] = unchecked ((char)(1566107724u ^ 1566107682u));
			((char[])buffer)[12] = unchecked ((char)(154147041u ^ 154146983u));
			((char[])buffer)[13] = unchecked ((char)(1035669413u ^ 1035669440u));
			((char[])buffer)[14] = unchecked ((char)(303437770u ^ 303437739u));
			((char[])buffer)[15] = unchecked ((char)(845174282u ^ 845174398u));
			((char[])buffer)[16] = unchecked ((char)(1139582859u ^ 1139582974u));
			((char[])buffer)[17] = unchecked ((char)(995286296u ^ 995286378u));
			((char[])buffer)[18] = unchecked ((char)(1130158858u ^ 1130158959u));
			// settingText is not included. The text argument is null and the value argument is the
			// cleared optionalValue, so this entry carries no setting data.
			ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, value, new String(sourceChars));
			self.lastPlaybackState = state;
			next = 7;
		}

		/// <summary>
		/// Sets settingText to an empty string and settingValue to 0 before any setting is loaded.
		/// Later comparisons and logs then see defined values even on paths that skip
		/// LoadDeviceSettings. It then branches with a step of 2.
		/// </summary>
		private static void ResetSettingValues(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			string emptyText = String.Empty;
			settingText = emptyText;
			int zero = 0;
			settingValue = zero;
			int offset;
			if ((self.headphone != null))
				offset = 0;
			else
			{
				offset = 1;
			}
			// Headphone present: 0*2+8 = 8. No headphone: 1*2+8 = 10, the same step
			// CheckEarDetection picks when EarDetection is missing.
			int target = offset * 2 + 8; 
			next = target;
		}

		/// <summary>
		/// Reads an application-wide boolean setting under a 24-character literal key and stores
		/// its negation in the static DisableManualMediaPlayerControl flag. It then branches on
		/// state.
		/// </summary>
		private static void LoadMediaControlSetting(ref int next, ref int running, ref int reserved, ref Object buffer, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, PlayEmptyStruct self, string settingText, int settingValue)
		{
			Char[] keyChars = new Char[24];
			Object chars = keyChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1002808907u ^ 1002808874u));
			((char[])buffer)[1] = unchecked ((char)(1655015857u ^ 1655015893u));
			((char[])buffer)[2] = unchecked ((char)(1995544875u ^ 1995544911u));
			((char[])buffer)[3] = unchecked ((char)(365907770u ^ 365907795u));
			((char[])buffer)[4] = unchecked ((char)(1674446957u ^ 1674446873u));
			((char[])buffer)[5] = unchecked ((char)(1613868638u ^ 1613868599u));
			((char[])buffer)[6] = unchecked ((char)(867152918u ^ 867153017u));
			((char[])buffer)[7] = unchecked ((char)(985370589u ^ 985370547u));
			((char[])buffer)[8] = unchecked ((char)(1091165818u ^ 1091165723u));
			((char[])buffer)[9] = unchecked ((char)(715098968u ^ 715098932u));
			((char[])buffer)[10] = unchecked ((char)(92225555u ^ 92225612u));
			((char[])buffer)[11] = unchecked ((char)(1331215230u ^ 1331215123u));
			((char[])buffer)[12] = unchecked ((char)(882112679u ^ 882112706u));
			((char[])buffer)[13] = unchecked ((char)(109707945u ^ 109707981u));
			((char[])buffer)[14] = unchecked ((char)(732372732u ^ 732372629u));
			((char[])buffer)[15] = unchecked ((char)(1241851478u ^ 1241851447u));
			((char[])buffer)[16] = unchecked ((char)(1970724602u ^ 1970724517u));
			((char[])buffer)[17] = unchecked ((char)(965787796u ^ 965787876u));
			((char[])buffer)[18] = unchecked ((char)(1275258356u ^ 1275258264u));
			((char[])buffer)[19] = unchecked ((char)(723334063u ^ 723334094u));
			((char[])buffer)[20] = unchecked ((char)(1245900158u ^ 1245900039u));
			((char[])buffer)[21] = unchecked ((char)(1726184096u ^ 1726184133u));
			((char[])buffer)[22] = unchecked ((char)(442719608u ^ 442719498u));
			((char[])buffer)[23] = unchecked ((char)(1033247290u ^ 1033247305u));
			// The (bool) unbox throws NullReferenceException when the setting is missing and
			// InvalidCastException when it is not a bool. A stored true becomes false in the flag,
			// and a stored false becomes true.
			NAudio.CoreAudioApi.setAppDomainManagerAssemblyQueueUserWorkItem.getNumberFormatMethodCall.DisableManualMediaPlayerControl = !(bool)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new String(keyChars));
			// state equal to MethodImplAttributeCounterSetSection gives (1-1)*-1+40 = 40;
			// otherwise (0-1)*-1+40 = 41.
			int target = ((state == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.MethodImplAttributeCounterSetSection).GetHashCode() + -1) * -1 * 1 + 40; 
			next = target;
		}

		/// <summary>
		/// Terminal step. It sets running to 0 and leaves next, settingText and settingValue as
		/// they are.
		/// </summary>
		private static void Stop(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			running = 0; 
		}

		/// <summary>
		/// Calls ProvideAppDomainEvidenceForegroundGreen first, then applies the same two-literal
		/// test as CompareSettingTextToThirdPair. A match leads to 26; anything else leads to 27.
		/// </summary>
		private static void ApplyEarStateAndCompareThirdPair(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			self.ProvideAppDomainEvidenceForegroundGreen(settingValue, state, args.Mac, args.Rssi);
			String firstText = settingText;
			Char[] firstChars = new Char[5];
			Object chars = firstChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(353084112u ^ 353084032u));
			((char[])buffer)[1] = unchecked ((char)(720501741u ^ 720501644u));
			((char[])buffer)[2] = unchecked ((char)(1903883479u ^ 1903883426u));
			((char[])buffer)[3] = unchecked ((char)(6224096u ^ 6224019u));
			((char[])buffer)[4] = unchecked ((char)(1745547198u ^ 1745547227u));
			bool matchesFirst = firstText == new String(firstChars);
			String secondText = settingText;
			Char[] secondChars = new Char[4];
			chars = secondChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(800242573u ^ 800242636u));
			((char[])buffer)[1] = unchecked ((char)(1785819644u ^ 1785819529u));
			((char[])buffer)[2] = unchecked ((char)(670323465u ^ 670323581u));
			((char[])buffer)[3] = unchecked ((char)(229560364u ^ 229560387u));
			int offset;
			if (matchesFirst || secondText == new String(secondChars))
				offset = 0;
			else
			{
				offset = 1;
			}
			// Match gives 0*1+26 = 26; no match gives 27.
			int target = offset * 1 + 26; 
			next = target;
		}

		/// <summary>
		/// Terminal step identical in effect to Stop. It makes no call of its own.
		/// </summary>
		private static void StopAfterEarState(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			running = 0; 
		}

		/// <summary>
		/// Calls getMajorVersionNullableTypeInfo, then passes args.SwitchAudioOut to the switcher
		/// when one exists. Both outcomes end the chain, so the null check only decides whether the
		/// switch call is made.
		/// </summary>
		private static void ApplyPlaybackStateAndSwitch(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			self.getMajorVersionNullableTypeInfo(state, args.Mac, args.Rssi);
			MagicPods.Interfaces.GetCertHashDynamicBase.ParallelLoopBegingetVersionCompatibility switcher = self.audioOutputSwitcher;
			if (null == switcher)
			{
				running = 0;
				return;
			}
			switcher.ProgressNotificationExceptionHandlingClause(args.SwitchAudioOut);
			running = 0; 
		}

		/// <summary>
		/// Check-only twin of ApplyEarStateAndCompareThirdPair. It uses the same literals and gives
		/// the same 26/27 result, without the ProvideAppDomainEvidenceForegroundGreen call.
		/// </summary>
		private static void CompareSettingTextToThirdPair(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			String firstText = settingText;
			Char[] firstChars = new Char[5];
			Object chars = firstChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(353084112u ^ 353084032u));
			((char[])buffer)[1] = unchecked ((char)(720501741u ^ 720501644u));
			((char[])buffer)[2] = unchecked ((char)(1903883479u ^ 1903883426u));
			((char[])buffer)[3] = unchecked ((char)(6224096u ^ 6224019u));
			((char[])buffer)[4] = unchecked ((char)(1745547198u ^ 1745547227u));
			bool matchesFirst = firstText == new String(firstChars);
			String secondText = settingText;
			Char[] secondChars = new Char[4];
			chars = secondChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(800242573u ^ 800242636u));
			((char[])buffer)[1] = unchecked ((char)(1785819644u ^ 1785819529u));
			((char[])buffer)[2] = unchecked ((char)(670323465u ^ 670323581u));
			((char[])buffer)[3] = unchecked ((char)(229560364u ^ 229560387u));
			int offset;
			if (matchesFirst || secondText == new String(secondChars))
				offset = 0;
			else
			{
				offset = 1;
			}
			int target = offset * 1 + 26; 
			next = target;
		}

		/// <summary>
		/// Calls getMajorVersionNullableTypeInfo, then tests settingText against the same two
		/// literals CompareSettingTextToFourthPair uses. A match gives 14; no match, including
		/// null, gives 15.
		/// </summary>
		private static void ApplyPlaybackStateAndCompareFourthPair(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			self.getMajorVersionNullableTypeInfo(state, args.Mac, args.Rssi);
			String firstText = settingText;
			Char[] firstChars = new Char[6];
			Object chars = firstChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(489744249u ^ 489744175u));
			((char[])buffer)[1] = unchecked ((char)(1870077678u ^ 1870077569u));
			((char[])buffer)[2] = unchecked ((char)(1074502327u ^ 1074502363u));
			((char[])buffer)[3] = unchecked ((char)(469781629u ^ 469781512u));
			((char[])buffer)[4] = unchecked ((char)(582311888u ^ 582311869u));
			((char[])buffer)[5] = unchecked ((char)(2121199672u ^ 2121199709u));
			bool matchesFirst = firstText == new String(firstChars);
			String secondText = settingText;
			Char[] secondChars = new Char[4];
			chars = secondChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1749976902u ^ 1749976839u));
			((char[])buffer)[1] = unchecked ((char)(1578580050u ^ 1578580007u));
			((char[])buffer)[2] = unchecked ((char)(1109224361u ^ 1109224413u));
			((char[])buffer)[3] = unchecked ((char)(993164112u ^ 993164095u));
			int offset;
			if (matchesFirst || secondText == new String(secondChars))
				offset = 0;
			else
			{
				offset = 1;
			}
			// Match gives 0*1+14 = 14; no match gives 15.
			int target = offset * 1 + 14; 
			next = target;
		}

		/// <summary>
		/// Works like SelectAudioDeviceAndLog but calls only Restore, with no MarkAsDucked, and
		/// uses a shorter message. It also tests a different enum member, matching the branch of
		/// CheckStateForDeviceSelection.
		/// </summary>
		private static void SelectDeviceAndLog(ref int next, ref int running, ref int reserved, ref Object buffer, ref string deviceId, PlayEmptyStruct self, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, string settingText, int settingValue, int level)
		{
			// audioDeviceManager is used without a null test, and deviceId is passed as the shared
			// ref currently holds it.
			self.audioDeviceManager.Restore(deviceId);
			string name = self.headphone?.Name;
			Char[] messageChars = new Char[14];
			Object chars = messageChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(271312401u ^ 271312433u));
			((char[])buffer)[1] = unchecked ((char)(1711817033u ^ 1711816987u));
			((char[])buffer)[2] = unchecked ((char)(319265650u ^ 319265559u));
			((char[])buffer)[3] = unchecked ((char)(1796208983u ^ 1796208932u));
			((char[])buffer)[4] = unchecked ((char)(1736498797u ^ 1736498713u));
			((char[])buffer)[5] = unchecked ((char)(436228060u ^ 436228019u));
			((char[])buffer)[6] = unchecked ((char)(1424108458u ^ 1424108504u));
			((char[])buffer)[7] = unchecked ((char)(1212296249u ^ 1212296284u));
			((char[])buffer)[8] = unchecked ((char)(962297585u ^ 962297511u));
			((char[])buffer)[9] = unchecked ((char)(788755576u ^ 788755479u));
			((char[])buffer)[10] = unchecked ((char)(1765925911u ^ 1765926011u));
			((char[])buffer)[11] = unchecked ((char)(584113000u ^ 584112925u));
			((char[])buffer)[12] = unchecked ((char)(191703403u ^ 191703302u));
			((char[])buffer)[13] = unchecked ((char)(1605377999u ^ 1605377962u));
			string message = name + new String(messageChars);
			string text = settingText;
			// The value is always present in the Nullable, so a reset settingValue is logged as 0.
			System.Nullable<int> value = new System.Nullable<int>(settingValue);
			Char[] sourceChars = new Char[19];
			chars = sourceChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1255059466u ^ 1255059535u));
			((char[])buffer)[1] = unchecked ((char)(1072386540u ^ 1072386445u));
			((char[])buffer)[2] = unchecked ((char)(1119968575u ^ 1119968589u));
			((char[])buffer)[3] = unchecked ((char)(701162067u ^ 701162007u));
			((char[])buffer)[4] = unchecked ((char)(1507075676u ^ 1507075641u));
			((char[])buffer)[5] = unchecked ((char)(378440600u ^ 378440684u));
			((char[])buffer)[6] = unchecked ((char)(1670483761u ^ 1670483796u));
			((char[])buffer)[7] = unchecked ((char)(1568125831u ^ 1568125924u));
			((char[])buffer)[8] = unchecked ((char)(712837499u ^ 712837391u));
			((char[])buffer)[9] = unchecked ((char)(13781375u ^ 13781270u));
			((char[])buffer)[10] = unchecked ((char)(151670158u ^ 151670241u));
			((char[])buffer)[11] = unchecked ((char)(1706950784u ^ 1706950894u));
			((char[])buffer)[12] = unchecked ((char)(777919234u ^ 777919300u));
			((char[])buffer)[13] = unchecked ((char)(1340770725u ^ 1340770752u));
			((char[])buffer)[14] = unchecked ((char)(1830906740u ^ 1830906645u));
			((char[])buffer)[15] = unchecked ((char)(1095191235u ^ 1095191223u));
			((char[])buffer)[16] = unchecked ((char)(1538770101u ^ 1538770112u));
			((char[])buffer)[17] = unchecked ((char)(983457086u ^ 983457100u));
			((char[])buffer)[18] = unchecked ((char)(2026830164u ^ 2026830129u));
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, text, value, new String(sourceChars));
			// state equal to MethodImplAttributeCounterSetSection: (1-1)*-1+37 = 37. Otherwise:
			// (0-1)*-1+37 = 38.
			int target = ((state == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.MethodImplAttributeCounterSetSection).GetHashCode() + -1) * -1 * 1 + 37; 
			next = target;
		}

		/// <summary>
		/// Takes the same 35/36 branch as SelectAudioDeviceAndLog, on state equal to
		/// setDefaultRequestSetgetOffsetLow. It calls neither Restore, MarkAsDucked nor the logger.
		/// </summary>
		private static void CheckStateForSelection(ref int next, ref int running, ref int reserved, ref Object buffer, ref string deviceId, PlayEmptyStruct self, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, string settingText, int settingValue, int level)
		{
			int target = ((state == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.setDefaultRequestSetgetOffsetLow).GetHashCode() + -1) * -1 * 1 + 35; 
			next = target;
		}

		/// <summary>
		/// Branches on settingText against a five-character and a four-character literal of its
		/// own. A match gives 12; anything else, including null, gives 13.
		/// </summary>
		private static void CompareSettingTextToFifthPair(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			String firstText = settingText;
			Char[] firstChars = new Char[5];
			Object chars = firstChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(291247723u ^ 291247675u));
			((char[])buffer)[1] = unchecked ((char)(1967285527u ^ 1967285622u));
			((char[])buffer)[2] = unchecked ((char)(666043680u ^ 666043733u));
			((char[])buffer)[3] = unchecked ((char)(1300320621u ^ 1300320542u));
			((char[])buffer)[4] = unchecked ((char)(1965567735u ^ 1965567634u));
			bool matchesFirst = firstText == new String(firstChars);
			String secondText = settingText;
			Char[] secondChars = new Char[4];
			chars = secondChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1041665841u ^ 1041665904u));
			((char[])buffer)[1] = unchecked ((char)(1455866930u ^ 1455866951u));
			((char[])buffer)[2] = unchecked ((char)(375921185u ^ 375921237u));
			((char[])buffer)[3] = unchecked ((char)(2114015271u ^ 2114015304u));
			int offset;
			if (matchesFirst || secondText == new String(secondChars))
				offset = 0;
			else
			{
				offset = 1;
			}
			int target = offset * 1 + 12; 
			next = target;
		}

		/// <summary>
		/// Same pattern with its own six-character and four-character literals. A match gives 24;
		/// anything else gives 25.
		/// </summary>
		private static void CompareSettingTextToSixthPair(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			String firstText = settingText;
			Char[] firstChars = new Char[6];
			Object chars = firstChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(108360964u ^ 108361042u));
			((char[])buffer)[1] = unchecked ((char)(416091464u ^ 416091431u));
			((char[])buffer)[2] = unchecked ((char)(1192958373u ^ 1192958409u));
			((char[])buffer)[3] = unchecked ((char)(1325616776u ^ 1325616893u));
			((char[])buffer)[4] = unchecked ((char)(1407830414u ^ 1407830499u));
			((char[])buffer)[5] = unchecked ((char)(1050173093u ^ 1050173120u));
			bool matchesFirst = firstText == new String(firstChars);
			String secondText = settingText;
			Char[] secondChars = new Char[4];
			chars = secondChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(309458254u ^ 309458191u));
			((char[])buffer)[1] = unchecked ((char)(947876939u ^ 947876926u));
			((char[])buffer)[2] = unchecked ((char)(1317128897u ^ 1317128885u));
			((char[])buffer)[3] = unchecked ((char)(722832456u ^ 722832423u));
			int offset;
			if (matchesFirst || secondText == new String(secondChars))
				offset = 0;
			else
			{
				offset = 1;
			}
			int target = offset * 1 + 24; 
			next = target;
		}

		/// <summary>
		/// Takes the same 44/45 branch as PauseMediaAndLog, on state equal to
		/// ServerAsyncReplyTerminatorSinkgetHours. It does not touch mediaController or log
		/// anything.
		/// </summary>
		private static void CheckStateForPause(ref int next, ref int running, ref int reserved, ref Object buffer, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, PlayEmptyStruct self, string settingText, int settingValue)
		{
			int target = ((state == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.ServerAsyncReplyTerminatorSinkgetHours).GetHashCode() + -1) * -1 * 1 + 44; 
			next = target;
		}

		/// <summary>
		/// Routes to 9 when the headphone's Features contain EarDetection, and to 10 otherwise.
		/// headphone is dereferenced without ?., so a null headphone or a null Features collection
		/// throws here instead of branching.
		/// </summary>
		private static void CheckEarDetection(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			int offset;
			if (self.headphone.Features.Contains(MagicPods.Interfaces.HeadphoneFeaturesName.EarDetection))
				offset = 0;
			else
			{
				offset = 1;
			}
			int target = offset * 1 + 9; 
			next = target;
		}

		/// <summary>
		/// Calls ProvideAppDomainEvidenceForegroundGreen, then behaves like SwitchAudioOutput. With
		/// no switcher it goes to 16. Otherwise it makes the switch call, and args.Playback equal
		/// to setDefaultRequestSetgetOffsetLow gives 17, with anything else giving 22.
		/// </summary>
		private static void ApplyEarStateAndSwitch(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			// Placed before the switcher check, so this call happens even when no switcher is set.
			self.ProvideAppDomainEvidenceForegroundGreen(settingValue, state, args.Mac, args.Rssi);
			MagicPods.Interfaces.GetCertHashDynamicBase.ParallelLoopBegingetVersionCompatibility switcher = self.audioOutputSwitcher;
			if (null == switcher)
			{
				next = 16;
				return;
			}
			switcher.ProgressNotificationExceptionHandlingClause(args.SwitchAudioOut);
			int target = ((args.Playback == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.setDefaultRequestSetgetOffsetLow).GetHashCode() + -1) * -1 * 5 + 17; 
			next = target;
		}

		/// <summary>
		/// Passes args.SwitchAudioOut to the switcher, then runs the CompareSettingTextToFirstPair
		/// test for 19 or 20. Without a switcher it jumps to 18 and returns, so settingText is
		/// never examined on that path.
		/// </summary>
		private static void SwitchAndCompareFirstPair(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			MagicPods.Interfaces.GetCertHashDynamicBase.ParallelLoopBegingetVersionCompatibility switcher = self.audioOutputSwitcher;
			if (null == switcher)
			{
				next = 18;
				return;
			}
			switcher.ProgressNotificationExceptionHandlingClause(args.SwitchAudioOut);
			String firstText = settingText;
			Char[] firstChars = new Char[6];
			Object chars = firstChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(343832626u ^ 343832676u));
			((char[])buffer)[1] = unchecked ((char)(1585528545u ^ 1585528462u));
			((char[])buffer)[2] = unchecked ((char)(1768407905u ^ 1768407821u));
			((char[])buffer)[3] = unchecked ((char)(1737725163u ^ 1737725086u));
			((char[])buffer)[4] = unchecked ((char)(1934289559u ^ 1934289658u));
			((char[])buffer)[5] = unchecked ((char)(1317612539u ^ 1317612446u));
			bool matchesFirst = firstText == new String(firstChars);
			String secondText = settingText;
			Char[] secondChars = new Char[4];
			chars = secondChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1207697040u ^ 1207697105u));
			((char[])buffer)[1] = unchecked ((char)(491154501u ^ 491154480u));
			((char[])buffer)[2] = unchecked ((char)(661597098u ^ 661597150u));
			((char[])buffer)[3] = unchecked ((char)(21032383u ^ 21032400u));
			int offset;
			if (matchesFirst || secondText == new String(secondChars))
				offset = 0;
			else
			{
				offset = 1;
			}
			// Match gives 0*1+19 = 19; no match gives 20, the same targets as
			// CompareSettingTextToFirstPair.
			int target = offset * 1 + 19; 
			next = target;
		}

		/// <summary>
		/// Branches on whether a headphone is set. null gives 0*1+2 = 2; a headphone gives 3.
		/// </summary>
		private static void CheckDeviceInfo(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			int offset;
			if (self.headphone == null)
				offset = 0;
			else
			{
				offset = 1;
			}
			int target = offset * 1 + 2; 
			next = target;
		}

		/// <summary>
		/// Compares settingText with the same two literals as ApplyEarStateAndCompareSecondPair,
		/// without making its call. A match gives 21; anything else gives 22.
		/// </summary>
		private static void CompareSettingTextToSecondPair(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			String firstText = settingText;
			Char[] firstChars = new Char[5];
			Object chars = firstChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1432218692u ^ 1432218644u));
			((char[])buffer)[1] = unchecked ((char)(1106911413u ^ 1106911444u));
			((char[])buffer)[2] = unchecked ((char)(1966563134u ^ 1966563147u));
			((char[])buffer)[3] = unchecked ((char)(351590201u ^ 351590218u));
			((char[])buffer)[4] = unchecked ((char)(2016776720u ^ 2016776821u));
			bool matchesFirst = firstText == new String(firstChars);
			String secondText = settingText;
			Char[] secondChars = new Char[4];
			chars = secondChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1425459154u ^ 1425459091u));
			((char[])buffer)[1] = unchecked ((char)(620853206u ^ 620853155u));
			((char[])buffer)[2] = unchecked ((char)(1297570789u ^ 1297570705u));
			((char[])buffer)[3] = unchecked ((char)(1570213664u ^ 1570213711u));
			int offset;
			if (matchesFirst || secondText == new String(secondChars))
				offset = 0;
			else
			{
				offset = 1;
			}
			int target = offset * 1 + 21; 
			next = target;
		}

		/// <summary>
		/// Pauses media through mediaController (remembering it), which must be non-null here, then logs.
		/// </summary>
		private static void ResumeMediaAndLog(ref int next, ref int running, ref int reserved, ref Object buffer, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, PlayEmptyStruct self, string settingText, int settingValue)
		{
			// Called before the message is built. If this call throws, no log entry is written and
			// next keeps its previous value.
			self.mediaController.TryGetBuffersetAMDesignator();
			string name = self.headphone?.Name;
			Char[] messageChars = new Char[11];
			Object chars = messageChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1724635841u ^ 1724635873u));
			((char[])buffer)[1] = unchecked ((char)(2056004693u ^ 2056004657u));
			((char[])buffer)[2] = unchecked ((char)(1029755638u ^ 1029755545u));
			((char[])buffer)[3] = unchecked ((char)(675449515u ^ 675449550u));
			((char[])buffer)[4] = unchecked ((char)(1527476237u ^ 1527476350u));
			((char[])buffer)[5] = unchecked ((char)(1983589999u ^ 1983589967u));
			((char[])buffer)[6] = unchecked ((char)(1790196075u ^ 1790196027u));
			((char[])buffer)[7] = unchecked ((char)(1119740627u ^ 1119740594u));
			((char[])buffer)[8] = unchecked ((char)(630053163u ^ 630053214u));
			((char[])buffer)[9] = unchecked ((char)(1522520650u ^ 1522520633u));
			((char[])buffer)[10] = unchecked ((char)(1878750992u ^ 1878751093u));
			// A null headphone name concatenates as empty, leaving only the fixed text.
			string message = name + new String(messageChars);
			string text = settingText;
			System.Nullable<int> value = new System.Nullable<int>(settingValue);
			Char[] sourceChars = new Char[19];
			chars = sourceChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1209372618u ^ 1209372559u));
			((char[])buffer)[1] = unchecked ((char)(1821209294u ^ 1821209263u));
			((char[])buffer)[2] = unchecked ((char)(1257887103u ^ 1257886989u));
			((char[])buffer)[3] = unchecked ((char)(952006421u ^ 952006481u));
			((char[])buffer)[4] = unchecked ((char)(1123588198u ^ 1123588099u));
			((char[])buffer)[5] = unchecked ((char)(1163866926u ^ 1163866970u));
			((char[])buffer)[6] = unchecked ((char)(467980924u ^ 467980825u));
			((char[])buffer)[7] = unchecked ((char)(385413371u ^ 385413272u));
			((char[])buffer)[8] = unchecked ((char)(759296515u ^ 759296631u));
			((char[])buffer)[9] = unchecked ((char)(2085539702u ^ 2085539615u));
			((char[])buffer)[10] = unchecked ((char)(185865740u ^ 185865827u));
			((char[])buffer)[11] = unchecked ((char)(1072547607u ^ 1072547705u));
			((char[])buffer)[12] = unchecked ((char)(1150409121u ^ 1150409191u));
			((char[])buffer)[13] = unchecked ((char)(1711115719u ^ 1711115682u));
			((char[])buffer)[14] = unchecked ((char)(271312401u ^ 271312496u));
			((char[])buffer)[15] = unchecked ((char)(1711817033u ^ 1711817021u));
			((char[])buffer)[16] = unchecked ((char)(319265650u ^ 319265543u));
			((char[])buffer)[17] = unchecked ((char)(1796208983u ^ 1796208933u));
			((char[])buffer)[18] = unchecked ((char)(1736498797u ^ 1736498696u));
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, text, value, new String(sourceChars));
			// Same branch as CheckStateForResume. state equal to setDefaultRequestSetgetOffsetLow
			// gives 42; any other state gives 43.
			int target = ((state == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.setDefaultRequestSetgetOffsetLow).GetHashCode() + -1) * -1 * 1 + 42; 
			next = target;
		}

		/// <summary>
		/// Makes the switch call when a switcher exists and ends the chain either way. Unlike
		/// ApplyPlaybackStateAndSwitch, it makes no getMajorVersionNullableTypeInfo call first.
		/// </summary>
		private static void SwitchAndStop(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			MagicPods.Interfaces.GetCertHashDynamicBase.ParallelLoopBegingetVersionCompatibility switcher = self.audioOutputSwitcher;
			if (null == switcher)
			{
				running = 0;
				return;
			}
			switcher.ProgressNotificationExceptionHandlingClause(args.SwitchAudioOut);
			running = 0; 
		}

		/// <summary>
		/// Terminal step. Its only effect is setting running to 0.
		/// </summary>
		private static void StopWithoutAction(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			running = 0; 
		}

		/// <summary>
		/// Check-only twin of the branch in ApplyPlaybackState. args.Playback equal to
		/// MethodImplAttributeCounterSetSection gives 23; otherwise 28. No helper is called.
		/// </summary>
		private static void CheckPlaybackForThirdState(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			int target = ((args.Playback == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.MethodImplAttributeCounterSetSection).GetHashCode() + -1) * -1 * 5 + 23; 
			next = target;
		}

		/// <summary>
		/// Copies args.Playback into the shared state ref, which the later state tests and
		/// CheckStateChanged read. It then branches on whether that value is the enum's zero value.
		/// </summary>
		private static void ReadPlaybackState(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID playback = args.Playback;
			state = playback;
			int offset;
			if ((int)state != 0)
				offset = 0;
			else
			{
				offset = 1;
			}
			// Any nonzero value gives 0*2+4 = 4. The zero value gives 1*2+4 = 6, the same step
			// CheckStateChanged picks when the state is unchanged.
			int target = offset * 2 + 4;
			next = target;
		}

		/// <summary>
		/// Ends a device-selection chain without calling audioDeviceManager. deviceId keeps
		/// whatever value was written into it.
		/// </summary>
		private static void StopSelection(ref int next, ref int running, ref int reserved, ref Object buffer, ref string deviceId, PlayEmptyStruct self, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, string settingText, int settingValue, int level)
		{
			running = 0; 
		}

		/// <summary>
		/// Uses the same literals and gives the same 14/15 result as
		/// ApplyPlaybackStateAndCompareFourthPair, without its getMajorVersionNullableTypeInfo
		/// call.
		/// </summary>
		private static void CompareSettingTextToFourthPair(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			String firstText = settingText;
			Char[] firstChars = new Char[6];
			Object chars = firstChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(489744249u ^ 489744175u));
			((char[])buffer)[1] = unchecked ((char)(1870077678u ^ 1870077569u));
			((char[])buffer)[2] = unchecked ((char)(1074502327u ^ 1074502363u));
			((char[])buffer)[3] = unchecked ((char)(469781629u ^ 469781512u));
			((char[])buffer)[4] = unchecked ((char)(582311888u ^ 582311869u));
			((char[])buffer)[5] = unchecked ((char)(2121199672u ^ 2121199709u));
			bool matchesFirst = firstText == new String(firstChars);
			String secondText = settingText;
			Char[] secondChars = new Char[4];
			chars = secondChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1749976902u ^ 1749976839u));
			((char[])buffer)[1] = unchecked ((char)(1578580050u ^ 1578580007u));
			((char[])buffer)[2] = unchecked ((char)(1109224361u ^ 1109224413u));
			((char[])buffer)[3] = unchecked ((char)(993164112u ^ 993164095u));
			int offset;
			if (matchesFirst || secondText == new String(secondChars))
				offset = 0;
			else
			{
				offset = 1;
			}
			int target = offset * 1 + 14; 
			next = target;
		}

		/// <summary>
		/// Compares lastPlaybackState with the current state to detect a change since the last
		/// logged event.
		/// </summary>
		private static void CheckStateChanged(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			// Enum == compares underlying values. Unchanged gives 1*1+5 = 6; changed gives 0*1+5 =
			// 5.
			int target = ((self.lastPlaybackState == state).GetHashCode() * 1 + 5); 
			next = target;
		}

		/// <summary>
		/// Same 17/22 test on args.Playback as SwitchAudioOutput and ApplyEarStateAndSwitch,
		/// reached without any switch call.
		/// </summary>
		private static void CheckPlaybackForFirstState(ref int next, ref int running, ref int reserved, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, ref Object buffer, ref System.Nullable<int> optionalValue, ref string settingText, ref int settingValue, PlayEmptyStruct self, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive args)
		{
			int target = ((args.Playback == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.setDefaultRequestSetgetOffsetLow).GetHashCode() + -1) * -1 * 5 + 17; 
			next = target;
		}

		/// <summary>
		/// Passes level and deviceId to audioDeviceManager.Duck, logs the headphone name with
		/// settingText and settingValue, and ends the chain. level is passed through exactly as the
		/// caller gave it.
		/// </summary>
		private static void ApplyDeviceLevelAndLog(ref int next, ref int running, ref int reserved, ref Object buffer, ref string deviceId, PlayEmptyStruct self, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, string settingText, int settingValue, int level)
		{
			self.audioDeviceManager.Duck(level, deviceId);
			string name = self.headphone?.Name;
			Char[] messageChars = new Char[11];
			Object chars = messageChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1111817443u ^ 1111817411u));
			((char[])buffer)[1] = unchecked ((char)(1256163836u ^ 1256163754u));
			((char[])buffer)[2] = unchecked ((char)(271772966u ^ 271773001u));
			((char[])buffer)[3] = unchecked ((char)(1470930425u ^ 1470930325u));
			((char[])buffer)[4] = unchecked ((char)(1471015291u ^ 1471015182u));
			((char[])buffer)[5] = unchecked ((char)(1041038013u ^ 1041038032u));
			((char[])buffer)[6] = unchecked ((char)(1086292590u ^ 1086292491u));
			((char[])buffer)[7] = unchecked ((char)(454642534u ^ 454642466u));
			((char[])buffer)[8] = unchecked ((char)(2144560016u ^ 2144560127u));
			((char[])buffer)[9] = unchecked ((char)(858911709u ^ 858911658u));
			((char[])buffer)[10] = unchecked ((char)(469131527u ^ 469131625u));
			string message = name + new String(messageChars);
			string text = settingText;
			// settingValue is wrapped with a value, so the log always receives a number here.
			System.Nullable<int> value = new System.Nullable<int>(settingValue);
			Char[] sourceChars = new Char[19];
			chars = sourceChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1333564157u ^ 1333564088u));
			((char[])buffer)[1] = unchecked ((char)(539475198u ^ 539475103u));
			((char[])buffer)[2] = unchecked ((char)(972163523u ^ 972163505u));
			((char[])buffer)[3] = unchecked ((char)(1010086572u ^ 1010086632u));
			((char[])buffer)[4] = unchecked ((char)(1277837552u ^ 1277837461u));
			((char[])buffer)[5] = unchecked ((char)(1834393622u ^ 1834393698u));
			((char[])buffer)[6] = unchecked ((char)(965571127u ^ 965571154u));
			((char[])buffer)[7] = unchecked ((char)(1632187320u ^ 1632187355u));
			((char[])buffer)[8] = unchecked ((char)(1712955578u ^ 1712955598u));
			((char[])buffer)[9] = unchecked ((char)(771968521u ^ 771968608u));
			((char[])buffer)[10] = unchecked ((char)(40631958u ^ 40632057u));
			((char[])buffer)[11] = unchecked ((char)(850670217u ^ 850670311u));
			((char[])buffer)[12] = unchecked ((char)(998979534u ^ 998979464u));
			((char[])buffer)[13] = unchecked ((char)(305484275u ^ 305484182u));
			((char[])buffer)[14] = unchecked ((char)(1644538825u ^ 1644538792u));
			((char[])buffer)[15] = unchecked ((char)(29548013u ^ 29547929u));
			((char[])buffer)[16] = unchecked ((char)(1805792473u ^ 1805792428u));
			((char[])buffer)[17] = unchecked ((char)(83337733u ^ 83337847u));
			((char[])buffer)[18] = unchecked ((char)(1528873156u ^ 1528873121u));
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, text, value, new String(sourceChars));
			running = 0; 
		}

		/// <summary>
		/// Same pause call as ResumeMediaAndLog, with its own message, and ends the run instead of
		/// branching.
		/// </summary>
		private static void ResumeMediaAndLogAlternate(ref int next, ref int running, ref int reserved, ref Object buffer, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, PlayEmptyStruct self, string settingText, int settingValue)
		{
			// Same controller call as ResumeMediaAndLog, again with no null test. If it throws,
			// this step never logs and never sets running to 0.
			self.mediaController.TryGetBuffersetAMDesignator();
			string name = self.headphone?.Name;
			Char[] messageChars = new Char[27];
			Object chars = messageChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1256163836u ^ 1256163804u));
			((char[])buffer)[1] = unchecked ((char)(271772966u ^ 271772994u));
			((char[])buffer)[2] = unchecked ((char)(1470930425u ^ 1470930326u));
			((char[])buffer)[3] = unchecked ((char)(1471015291u ^ 1471015198u));
			((char[])buffer)[4] = unchecked ((char)(1041038013u ^ 1041038030u));
			((char[])buffer)[5] = unchecked ((char)(1086292590u ^ 1086292558u));
			((char[])buffer)[6] = unchecked ((char)(454642534u ^ 454642486u));
			((char[])buffer)[7] = unchecked ((char)(2144560016u ^ 2144560113u));
			((char[])buffer)[8] = unchecked ((char)(858911709u ^ 858911656u));
			((char[])buffer)[9] = unchecked ((char)(469131527u ^ 469131636u));
			((char[])buffer)[10] = unchecked ((char)(1333564157u ^ 1333564056u));
			((char[])buffer)[11] = unchecked ((char)(539475198u ^ 539475166u));
			((char[])buffer)[12] = unchecked ((char)(972163523u ^ 972163490u));
			((char[])buffer)[13] = unchecked ((char)(1010086572u ^ 1010086592u));
			((char[])buffer)[14] = unchecked ((char)(1277837552u ^ 1277837468u));
			((char[])buffer)[15] = unchecked ((char)(1834393622u ^ 1834393654u));
			((char[])buffer)[16] = unchecked ((char)(965571127u ^ 965571160u));
			((char[])buffer)[17] = unchecked ((char)(1632187320u ^ 1632187341u));
			((char[])buffer)[18] = unchecked ((char)(1712955578u ^ 1712955598u));
			((char[])buffer)[19] = unchecked ((char)(771968521u ^ 771968553u));
			((char[])buffer)[20] = unchecked ((char)(40631958u ^ 40632057u));
			((char[])buffer)[21] = unchecked ((char)(850670217u ^ 850670319u));
			((char[])buffer)[22] = unchecked ((char)(998979534u ^ 998979566u));
			((char[])buffer)[23] = unchecked ((char)(305484275u ^ 305484182u));
			((char[])buffer)[24] = unchecked ((char)(1644538825u ^ 1644538792u));
			((char[])buffer)[25] = unchecked ((char)(29548013u ^ 29547935u));
			((char[])buffer)[26] = unchecked ((char)(1805792473u ^ 1805792426u));
			// Only the fixed text differs from ResumeMediaAndLog's message; the name prefix and
			// null handling are the same.
			string message = name + new String(messageChars);
			string text = settingText;
			System.Nullable<int> value = new System.Nullable<int>(settingValue);
			Char[] sourceChars = new Char[19];
			chars = sourceChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(83337733u ^ 83337792u));
			((char[])buffer)[1] = unchecked ((char)(1528873156u ^ 1528873125u));
			((char[])buffer)[2] = unchecked ((char)(2014589997u ^ 2014590047u));
			((char[])buffer)[3] = unchecked ((char)(1397469122u ^ 1397469062u));
			((char[])buffer)[4] = unchecked ((char)(782468825u ^ 782468796u));
			((char[])buffer)[5] = unchecked ((char)(704766483u ^ 704766567u));
			((char[])buffer)[6] = unchecked ((char)(1227369607u ^ 1227369698u));
			((char[])buffer)[7] = unchecked ((char)(349214163u ^ 349214128u));
			((char[])buffer)[8] = unchecked ((char)(983286500u ^ 983286416u));
			((char[])buffer)[9] = unchecked ((char)(1748939762u ^ 1748939675u));
			((char[])buffer)[10] = unchecked ((char)(1796436931u ^ 1796436908u));
			((char[])buffer)[11] = unchecked ((char)(1807607701u ^ 1807607803u));
			((char[])buffer)[12] = unchecked ((char)(420783086u ^ 420783016u));
			((char[])buffer)[13] = unchecked ((char)(2071281713u ^ 2071281748u));
			((char[])buffer)[14] = unchecked ((char)(1673407392u ^ 1673407425u));
			((char[])buffer)[15] = unchecked ((char)(709214122u ^ 709214174u));
			((char[])buffer)[16] = unchecked ((char)(243705972u ^ 243705857u));
			((char[])buffer)[17] = unchecked ((char)(827700865u ^ 827700979u));
			((char[])buffer)[18] = unchecked ((char)(1759678607u ^ 1759678698u));
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, text, value, new String(sourceChars));
			// No next is written, so the number left by the previous step is irrelevant once
			// running is 0.
			running = 0; 
		}

		/// <summary>
		/// Writes a zero-length string into deviceId and points buffer at the empty array used to
		/// build it. It then takes the same 33/34 branch as ReadAudioSinkDeviceId.
		/// </summary>
		private static void ClearDeviceId(ref int next, ref int running, ref int reserved, ref Object buffer, ref string deviceId, PlayEmptyStruct self, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, string settingText, int settingValue, int level)
		{
			Char[] emptyChars = new Char[0];
			Object chars = emptyChars;
			buffer = chars;
			string emptyId = new String(emptyChars);
			deviceId = emptyId;
			// state equal to ServerAsyncReplyTerminatorSinkgetHours gives (1-1)*-1+33 = 33;
			// otherwise 34.
			int target = ((state == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.ServerAsyncReplyTerminatorSinkgetHours).GetHashCode() + -1) * -1 * 1 + 33; 
			next = target;
		}

		/// <summary>
		/// Copies the sink's DeviceId into deviceId. headphone and AudioSink are both dereferenced
		/// without null tests, so both must be set. The branch to 33 or 34 matches ClearDeviceId,
		/// so later steps are reached the same way whichever step filled deviceId.
		/// </summary>
		private static void ReadAudioSinkDeviceId(ref int next, ref int running, ref int reserved, ref Object buffer, ref string deviceId, PlayEmptyStruct self, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, string settingText, int settingValue, int level)
		{
			string sinkId = self.headphone.AudioSink.DeviceId;
			deviceId = sinkId;
			int target = ((state == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.ServerAsyncReplyTerminatorSinkgetHours).GetHashCode() + -1) * -1 * 1 + 33; 
			next = target;
		}

		/// <summary>
		/// Resets lastPlaybackState to one fixed enum member, logs the headphone name with a fixed
		/// text and no setting data, and ends the chain. After this, CheckStateChanged treats any
		/// other state as a change.
		/// </summary>
		private static void ResetStateAndLog(ref int next, ref int running, ref int reserved, ref Object buffer, ref System.Nullable<int> optionalValue, PlayEmptyStruct self)
		{
			self.lastPlaybackState = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.StripAfterObfuscationBlock;
			string name = self.headphone?.Name;
			Char[] messageChars = new Char[26];
			Object chars = messageChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1002808907u ^ 1002808939u));
			((char[])buffer)[1] = unchecked ((char)(1655015857u ^ 1655015875u));
			((char[])buffer)[2] = unchecked ((char)(1995544875u ^ 1995544910u));
			((char[])buffer)[3] = unchecked ((char)(365907770u ^ 365907785u));
			((char[])buffer)[4] = unchecked ((char)(1674446957u ^ 1674446856u));
			((char[])buffer)[5] = unchecked ((char)(1613868638u ^ 1613868586u));
			((char[])buffer)[6] = unchecked ((char)(867152918u ^ 867152950u));
			((char[])buffer)[7] = unchecked ((char)(985370589u ^ 985370520u));
			((char[])buffer)[8] = unchecked ((char)(1091165818u ^ 1091165723u));
			((char[])buffer)[9] = unchecked ((char)(715098968u ^ 715098922u));
			((char[])buffer)[10] = unchecked ((char)(92225555u ^ 92225623u));
			((char[])buffer)[11] = unchecked ((char)(1331215230u ^ 1331215131u));
			((char[])buffer)[12] = unchecked ((char)(882112679u ^ 882112723u));
			((char[])buffer)[13] = unchecked ((char)(109707945u ^ 109707980u));
			((char[])buffer)[14] = unchecked ((char)(732372732u ^ 732372639u));
			((char[])buffer)[15] = unchecked ((char)(1241851478u ^ 1241851426u));
			((char[])buffer)[16] = unchecked ((char)(1970724602u ^ 1970724499u));
			((char[])buffer)[17] = unchecked ((char)(965787796u ^ 965787899u));
			((char[])buffer)[18] = unchecked ((char)(1275258356u ^ 1275258266u));
			((char[])buffer)[19] = unchecked ((char)(723334063u ^ 723334121u));
			((char[])buffer)[20] = unchecked ((char)(1245900158u ^ 1245900059u));
			((char[])buffer)[21] = unchecked ((char)(1726184096u ^ 1726184129u));
			((char[])buffer)[22] = unchecked ((char)(442719608u ^ 442719500u));
			((char[])buffer)[23] = unchecked ((char)(1033247290u ^ 1033247311u));
			((char[])buffer)[24] = unchecked ((char)(1724635841u ^ 1724635827u));
			((char[])buffer)[25] = unchecked ((char)(2056004693u ^ 2056004656u));
			string message = name + new String(messageChars);
			// optionalValue is cleared through the ref before it is passed, so both the log and
			// the caller see null.
			optionalValue = default(System.Nullable<int>);
			// Unlike the other debug logs, both the text and the source arguments are null here.
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, optionalValue, null);
			running = 0; 
		}

		/// <summary>
		/// Terminal step for the media-control steps. It sets running to 0 without calling
		/// mediaController.
		/// </summary>
		private static void StopMedia(ref int next, ref int running, ref int reserved, ref Object buffer, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, PlayEmptyStruct self, string settingText, int settingValue)
		{
			running = 0; 
		}

		/// <summary>
		/// Resumes media if the controller paused it, logs, and branches on state.
		/// </summary>
		private static void PauseMediaAndLog(ref int next, ref int running, ref int reserved, ref Object buffer, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, PlayEmptyStruct self, string settingText, int settingValue)
		{
			// This uses NotEscapedMethodCodeType, a different controller call from the one made by
			// ResumeMediaAndLog and ResumeMediaAndLogAlternate. It is dereferenced without a null
			// test and before any logging.
			self.mediaController.NotEscapedMethodCodeType();
			string name = self.headphone?.Name;
			Char[] messageChars = new Char[10];
			Object chars = messageChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(436228060u ^ 436228092u));
			((char[])buffer)[1] = unchecked ((char)(1424108458u ^ 1424108494u));
			((char[])buffer)[2] = unchecked ((char)(1212296249u ^ 1212296278u));
			((char[])buffer)[3] = unchecked ((char)(962297585u ^ 962297492u));
			((char[])buffer)[4] = unchecked ((char)(788755576u ^ 788755467u));
			((char[])buffer)[5] = unchecked ((char)(1765925911u ^ 1765925943u));
			((char[])buffer)[6] = unchecked ((char)(584113000u ^ 584112952u));
			((char[])buffer)[7] = unchecked ((char)(191703403u ^ 191703303u));
			((char[])buffer)[8] = unchecked ((char)(1605377999u ^ 1605377966u));
			((char[])buffer)[9] = unchecked ((char)(1255059466u ^ 1255059571u));
			string message = name + new String(messageChars);
			string text = settingText;
			// settingValue is always logged as a present value, 0 after a reset.
			System.Nullable<int> value = new System.Nullable<int>(settingValue);
			Char[] sourceChars = new Char[19];
			chars = sourceChars;
			buffer = chars;
			((char[])buffer)[0] = unchecked ((char)(1072386540u ^ 1072386473u));
			((char[])buffer)[1] = unchecked ((char)(1119968575u ^ 1119968606u));
			((char[])buffer)[2] = unchecked ((char)(701162067u ^ 701162017u));
			((char[])buffer)[3] = unchecked ((char)(1507075676u ^ 1507075608u));
			((char[])buffer)[4] = unchecked ((char)(378440600u ^ 378440701u));
			((char[])buffer)[5] = unchecked ((char)(1670483761u ^ 1670483781u));
			((char[])buffer)[6] = unchecked ((char)(1568125831u ^ 1568125922u));
			((char[])buffer)[7] = unchecked ((char)(712837499u ^ 712837400u));
			((char[])buffer)[8] = unchecked ((char)(13781375u ^ 13781259u));
			((char[])buffer)[9] = unchecked ((char)(151670158u ^ 151670247u));
			((char[])buffer)[10] = unchecked ((char)(1706950784u ^ 1706950895u));
			((char[])buffer)[11] = unchecked ((char)(777919234u ^ 777919340u));
			((char[])buffer)[12] = unchecked ((char)(1340770725u ^ 1340770787u));
			((char[])buffer)[13] = unchecked ((char)(1830906740u ^ 1830906641u));
			((char[])buffer)[14] = unchecked ((char)(1095191235u ^ 1095191202u));
			((char[])buffer)[15] = unchecked ((char)(1538770101u ^ 1538770113u));
			((char[])buffer)[16] = unchecked ((char)(983457086u ^ 983457099u));
			((char[])buffer)[17] = unchecked ((char)(2026830164u ^ 2026830118u));
			((char[])buffer)[18] = unchecked ((char)(1111817443u ^ 1111817350u));
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, text, value, new String(sourceChars));
			// Same branch as CheckStateForPause. state equal to
			// ServerAsyncReplyTerminatorSinkgetHours gives (1-1)*-1+44 = 44; anything else gives
			// 45.
			int target = ((state == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.ServerAsyncReplyTerminatorSinkgetHours).GetHashCode() + -1) * -1 * 1 + 44; 
			next = target;
		}

		/// <summary>
		/// Takes the same 37/38 branch as SelectDeviceAndLog without calling Restore or logging.
		/// </summary>
		private static void CheckStateForDeviceSelection(ref int next, ref int running, ref int reserved, ref Object buffer, ref string deviceId, PlayEmptyStruct self, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, string settingText, int settingValue, int level)
		{
			int target = ((state == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.MethodImplAttributeCounterSetSection).GetHashCode() + -1) * -1 * 1 + 37; 
			next = target;
		}

		/// <summary>
		/// Takes the same 42/43 branch as ResumeMediaAndLog without calling mediaController or
		/// logging.
		/// </summary>
		private static void CheckStateForResume(ref int next, ref int running, ref int reserved, ref Object buffer, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID state, PlayEmptyStruct self, string settingText, int settingValue)
		{
			int target = ((state == MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.RelativeSearchPathgetContextID.setDefaultRequestSetgetOffsetLow).GetHashCode() + -1) * -1 * 1 + 42; 
			next = target;
		}


		/// <summary>
		/// The static constructor runs SatelliteSetImplementationFlags once, before the first
		/// instance is created or any static member is used. If that call throws, every later use
		/// of the type fails with TypeInitializationException.
		/// </summary>
		static PlayEmptyStruct() { SatelliteSetImplementationFlags(); }
    }
}
