/*
 * Handles one headphone event as a chain of static steps that share a set of ref locals (next,
 * exit, eventKind, text, number, level, result, buffer) and the owner instance's fields. Each step
 * reads or updates the owner's state, then either writes the number of the following step into
 * next or sets exit to 0 instead. One group checks for a headphone and copies the playback event
 * from the StepArgs. It compares that event with _lastEvent, loads a per-device text and number
 * setting, then branches on comparisons of the text against fixed strings to switch the audio
 * output or to call the owner's notify and refresh methods. A second group works on the ref result
 * string: it reads the audio sink's device id (or an empty string) and hands it to _controller. A
 * third group updates _view or MediaControl, and several steps pass Log a key made from the
 * headphone name plus a fixed suffix.
 */
using MagicPods.Interfaces;
using EventKind = MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.ChannelDataFree;
using HeadphoneDevice = MagicPods.Pages.ForkJoinOperationTypeGetEvent.TokenRestrictedSidsWriteKey.InTypeChainFlagProcessMessageStart;
using AudioSwitcher = ImageSequence.getSkipVerificationgetNumberGroupSeparator.NestedFamilyFlushFinalBlock;
using StepArgs = ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission;
using HeadphoneView = ImageSequence.DarkRedLevelFinal.ShadowCopyDirectoriesValueBle;
using HeadphoneController = MagicPods.Pages.BrowserStopIsVolatile.MessageDictionaryEnumeratorSetAuditRule;
using Log = global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;
using MediaControl = ImageSequence.DecoderExceptionFallbackBufferObjectArray.GetUIntConstructorBuilder;

namespace MagicPods.Pages.ICryptoTransformgetUniqueKeyContainerName
{
    internal partial class IEnumReferenceIdentityNeedToRevert
    {
        /// <summary>
        /// The headphone whose Name prefixes the keys passed to Log, whose DeviceId selects the
        /// per-device settings, and whose Features and AudioSink steer branches. Most steps read it
        /// through ?. and tolerate null, but CheckEarDetection and ReadAudioSinkId dereference it
        /// directly.
        /// </summary>
        private HeadphoneDevice _headphone;
        /// <summary>
        /// May be null: every step that uses it first copies it to a local and checks for null, so
        /// a missing switcher changes the step written or ends the chain instead of throwing.
        /// </summary>
        private AudioSwitcher _audioSwitcher;
        /// <summary>
        /// Receives the view calls made by the setting steps before they log; it is dereferenced
        /// without a null check, so it must be set before those steps run.
        /// </summary>
        private HeadphoneView _view;
        /// <summary>
        /// Receives the result string through FindMethodChangeId and LocationGetParent, and a
        /// GetIntCOMServerEntry call; used without a null check.
        /// </summary>
        private HeadphoneController _controller;
        /// <summary>
        /// Event kind recorded by ClearEventSetting, or CreateInstanceFromFaultActor set by
        /// MarkFaultAndSaveSetting; CheckRepeatedEvent compares each incoming kind with it. Until a
        /// step writes it, it holds the enum's default (zero) value.
        /// </summary>
        private EventKind _lastEvent;

        /// <summary>
        /// Compares the loaded text with two fixed strings using string ==, which is an ordinal,
        /// case-sensitive comparison. It writes 21 when text equals either string and 22 otherwise.
        /// A null text matches neither, so it also gives 22. buffer ends up holding the second
        /// array.
        /// </summary>
        private static void SelectByPrimaryText(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            var first = new[]
            {
                (char)(2115265063u ^ 2115265143u), (char)(35458831u ^ 35458926u), (char)(320845080u ^ 320845165u),
                (char)(140631177u ^ 140631290u), (char)(1384721416u ^ 1384721517u)
            };
            buffer = first;
            var second = new[]
            {
                (char)(991974109u ^ 991974044u), (char)(814676633u ^ 814676716u), (char)(399243588u ^ 399243568u),
                (char)(2105427675u ^ 2105427636u)
            };
            buffer = second;
            // The ternary yields 0 for a match and 1 otherwise, added to the base 21: text equal
            // to either string gives 21, and the empty text left by ResetTextAndNumber gives 22,
            // because both fixed strings are non-empty.
            next = (text == new string(first) || text == new string(second) ? 0 : 1) + 21;
        }

        /// <summary>
        /// Branches on the event kind alone: 44 for DESChangePermissions and 45 for any other kind,
        /// the same targets SaveSettingAfterViewUpdate writes after its own work.
        /// </summary>
        private static void CheckPermissionEvent(ref int next, ref int exit, ref int spare, ref object buffer,
            EventKind eventKind, IEnumReferenceIdentityNeedToRevert owner, string text, int number)
        {
            next = eventKind == EventKind.DESChangePermissions ? 44 : 45;
        }

        /// <summary>
        /// Switches the audio output with args.SwitchAudioOut when a switcher exists, then sets
        /// exit to 0. The null path and the normal path differ only in whether the switch call
        /// happens.
        /// </summary>
        private static void SwitchAudioOutput(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            var switcher = owner._audioSwitcher;
            if (switcher == null)
            {
                exit = 0;
                return;
            }

            // If this call throws, the exception propagates and exit is left as it was.
            switcher.HasThisFailContinueFilter(args.SwitchAudioOut);
            exit = 0;
        }

        /// <summary>
        /// Passes result to _controller.FindMethodChangeId, then logs a name-plus-suffix key with
        /// the current text and number. It branches to 37 when eventKind is
        /// pFqbnIsCompatibilitySwitchSet and to 38 otherwise, the same targets as CheckSwitchEvent.
        /// </summary>
        private static void SaveModeSetting(ref int next, ref int exit, ref int spare, ref object buffer,
            ref string result, IEnumReferenceIdentityNeedToRevert owner, EventKind eventKind, string text, int number,
            int extra)
        {
            // result here is whatever the result steps left in it: the sink's DeviceId from
            // ReadAudioSinkId, or the empty string from ClearResult.
            owner._controller.FindMethodChangeId(result);
            var keySuffix = new[]
            {
                (char)(1947458538u ^ 1947458506u), (char)(1669841208u ^ 1669841258u),
                (char)(1297916635u ^ 1297916606u), (char)(999799005u ^ 999798958u),
                (char)(2000561562u ^ 2000561646u), (char)(329770772u ^ 329770875u),
                (char)(1465747450u ^ 1465747336u), (char)(489048729u ^ 489048828u),
                (char)(1265191248u ^ 1265191174u), (char)(1791552294u ^ 1791552329u),
                (char)(816654951u ^ 816654859u), (char)(1038510358u ^ 1038510435u),
                (char)(1969604348u ^ 1969604241u), (char)(1358950478u ^ 1358950443u)
            };
            buffer = keySuffix;
            // string.Concat treats a null argument as empty. With no headphone, the key is just
            // the fixed suffix. With a Name of "X", it is "X" followed by the suffix.
            var key = string.Concat(owner._headphone?.Name, new string(keySuffix));
            var valueName = new[]
            {
                (char)(1294002979u ^ 1294003046u), (char)(1653119812u ^ 1653119781u),
                (char)(1160359628u ^ 1160359614u), (char)(573000259u ^ 573000199u),
                (char)(69191781u ^ 69191680u), (char)(946909370u ^ 946909390u),
                (char)(1059785626u ^ 1059785727u), (char)(655009480u ^ 655009451u),
                (char)(215331829u ^ 215331713u), (char)(1138237814u ^ 1138237727u),
                (char)(1952733005u ^ 1952732962u), (char)(1855022914u ^ 1855022892u),
                (char)(683446644u ^ 683446578u), (char)(1396445365u ^ 1396445392u),
                (char)(29317495u ^ 29317398u), (char)(1638156397u ^ 1638156313u),
                (char)(1810807151u ^ 1810807066u), (char)(68534029u ^ 68534143u),
                (char)(1434518536u ^ 1434518637u)
            };
            buffer = valueName;
            // number is wrapped in a new int?, so the logged number is never null here.
            // ClearEventSetting and MarkFaultAndSaveSetting pass a null level instead.
            Log.LogDebug(key, text, new int?(number), new string(valueName));
            // For example, eventKind pFqbnIsCompatibilitySwitchSet writes 37, and every other
            // kind, including the default, writes 38.
            next = eventKind == EventKind.pFqbnIsCompatibilitySwitchSet ? 37 : 38;
        }

        /// <summary>
        /// Reads one application-wide setting, not a per-device one, and stores its negation in
        /// MediaControl.DisableManualMediaPlayerControl. It then writes 40 for
        /// pFqbnIsCompatibilitySwitchSet and 41 otherwise.
        /// </summary>
        private static void LoadMediaPlayerControlSetting(ref int next, ref int exit, ref int spare, ref object buffer,
            EventKind eventKind, IEnumReferenceIdentityNeedToRevert owner, string text, int number)
        {
            var settingName = new[]
            {
                (char)(1340531248u ^ 1340531281u), (char)(2040706548u ^ 2040706448u),
                (char)(424807862u ^ 424807890u), (char)(1664228986u ^ 1664228883u),
                (char)(1878153332u ^ 1878153216u), (char)(741291212u ^ 741291173u),
                (char)(1936667780u ^ 1936667883u), (char)(1336977010u ^ 1336976924u),
                (char)(485475338u ^ 485475435u), (char)(1063271434u ^ 1063271526u),
                (char)(1740044679u ^ 1740044760u), (char)(2021571113u ^ 2021571140u),
                (char)(1754672914u ^ 1754673015u), (char)(537753852u ^ 537753752u),
                (char)(740008974u ^ 740009063u), (char)(856343149u ^ 856343052u),
                (char)(887779183u ^ 887779120u), (char)(891213240u ^ 891213256u),
                (char)(1420742059u ^ 1420742087u), (char)(1232656351u ^ 1232656318u),
                (char)(1891945386u ^ 1891945427u), (char)(1686552938u ^ 1686552847u),
                (char)(1838982308u ^ 1838982358u), (char)(781757756u ^ 781757775u)
            };
            buffer = settingName;
            // The loaded object is unboxed to bool, so a null or non-bool value throws before the
            // property changes. A stored true gives DisableManualMediaPlayerControl = false, and a
            // stored false gives true.
            MediaControl.DisableManualMediaPlayerControl =
                !(bool)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(settingName));
            next = eventKind == EventKind.pFqbnIsCompatibilitySwitchSet ? 40 : 41;
        }

        /// <summary>
        /// Calls the view method, logs with the name-plus-suffix key, text and number, then writes
        /// 42 for RightToLeftIsolateMaskGenerationMethod and 43 otherwise, matching
        /// CheckSettingIsolateEvent.
        /// </summary>
        private static void SaveSettingAfterViewRefresh(ref int next, ref int exit, ref int spare, ref object buffer,
            EventKind eventKind, IEnumReferenceIdentityNeedToRevert owner, string text, int number)
        {
            // The view call comes first, so it has already happened if building the key or logging
            // throws.
            owner._view.IIDIEnumSTORECATEGORYINSTANCEMultiProducerMultiConsumerQueue();
            var keySuffix = new[]
            {
                (char)(449150946u ^ 449150914u), (char)(794048750u ^ 794048650u),
                (char)(1395013766u ^ 1395013865u), (char)(1198149088u ^ 1198148997u),
                (char)(1305018735u ^ 1305018652u), (char)(1821373936u ^ 1821373904u),
                (char)(1571378434u ^ 1571378514u), (char)(365246810u ^ 365246779u),
                (char)(2138219806u ^ 2138219883u), (char)(1823550308u ^ 1823550231u),
                (char)(522530938u ^ 522530847u)
            };
            buffer = keySuffix;
            var key = string.Concat(owner._headphone?.Name, new string(keySuffix));
            var valueName = new[]
            {
                (char)(3403023u ^ 3403082u), (char)(324655383u ^ 324655478u),
                (char)(494412836u ^ 494412886u), (char)(330194825u ^ 330194893u),
                (char)(1853842735u ^ 1853842762u), (char)(896690242u ^ 896690230u),
                (char)(1582804048u ^ 1582804021u), (char)(79976333u ^ 79976430u),
                (char)(10899988u ^ 10900064u), (char)(578875220u ^ 578875197u),
                (char)(226436603u ^ 226436500u), (char)(1703854281u ^ 1703854247u),
                (char)(687448436u ^ 687448370u), (char)(23892499u ^ 23892598u),
                (char)(1909964689u ^ 1909964784u), (char)(1117273264u ^ 1117273284u),
                (char)(783608931u ^ 783608854u), (char)(787977508u ^ 787977558u),
                (char)(2120613801u ^ 2120613836u)
            };
            buffer = valueName;
            Log.LogDebug(key, text, new int?(number), new string(valueName));
            next = eventKind == EventKind.RightToLeftIsolateMaskGenerationMethod ? 42 : 43;
        }

        /// <summary>
        /// Sets result to an empty string, never null, built from a zero-length array. It then
        /// writes 33 for DESChangePermissions and 34 otherwise, the same choice ReadAudioSinkId
        /// makes, so both ways of filling result continue at the same step numbers.
        /// </summary>
        private static void ClearResult(ref int next, ref int exit, ref int spare, ref object buffer,
            ref string result, IEnumReferenceIdentityNeedToRevert owner, EventKind eventKind, string text, int number,
            int extra)
        {
            var empty = new char[0];
            buffer = empty;
            result = new string(empty);
            next = eventKind == EventKind.DESChangePermissions ? 33 : 34;
        }

        /// <summary>
        /// Loads two per-device settings keyed by the headphone's DeviceId: a string into text and
        /// an int into number. text feeds the fixed-string comparisons, and number feeds the
        /// refresh calls and logs. It then branches on args.Playback: 11 for DESChangePermissions
        /// and 16 otherwise.
        /// </summary>
        private static void LoadDeviceSettings(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            // With a null headphone, the device id passed on is null, and the outcome is decided
            // by LoadHeadphoneSetting.
            var textDevice = owner._headphone?.DeviceId;
            var textSetting = new[]
            {
                (char)(101170875u ^ 101170910u), (char)(1892541458u ^ 1892541555u),
                (char)(593072997u ^ 593072919u), (char)(1598417561u ^ 1598417606u),
                (char)(222351393u ^ 222351429u), (char)(2055472651u ^ 2055472750u),
                (char)(1542953568u ^ 1542953492u), (char)(1716981184u ^ 1716981157u),
                (char)(35873308u ^ 35873407u), (char)(1279912478u ^ 1279912554u),
                (char)(307600394u ^ 307600483u), (char)(1287388445u ^ 1287388530u),
                (char)(1110711156u ^ 1110711066u)
            };
            buffer = textSetting;
            // The cast to string throws InvalidCastException if the stored object is some other
            // type; a null result simply makes text null.
            text = (string)MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(textDevice, new string(textSetting));
            var numberDevice = owner._headphone?.DeviceId;
            var numberSetting = new[]
            {
                (char)(1738614673u ^ 1738614759u), (char)(378000159u ^ 378000240u),
                (char)(1358660188u ^ 1358660144u), (char)(2010225738u ^ 2010225727u),
                (char)(1322956872u ^ 1322956837u), (char)(2032468564u ^ 2032468529u),
                (char)(199275163u ^ 199275204u), (char)(796521520u ^ 796521556u),
                (char)(1611139169u ^ 1611139086u), (char)(549117619u ^ 549117636u),
                (char)(693422443u ^ 693422341u), (char)(97658839u ^ 97658760u),
                (char)(505211896u ^ 505211784u), (char)(1381255078u ^ 1381255107u),
                (char)(1575172152u ^ 1575172170u), (char)(1681522353u ^ 1681522386u),
                (char)(1862511875u ^ 1862511974u), (char)(1139281301u ^ 1139281403u),
                (char)(1070362625u ^ 1070362741u)
            };
            buffer = numberSetting;
            // Unboxing to int throws for a null or non-int value. In that case text already holds
            // its newly loaded value while number keeps its old one.
            number = (int)MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(numberDevice, new string(numberSetting));
            // Reads args.Playback rather than the eventKind local; ReadPlaybackEvent copies one
            // into the other, so they agree unless another step rewrites eventKind.
            next = args.Playback == EventKind.DESChangePermissions ? 11 : 16;
        }

        /// <summary>
        /// Performs the same double comparison as SelectByPrimaryText with its own pair of strings,
        /// writing 26 on a match and 27 otherwise.
        /// </summary>
        private static void SelectBySecondaryText(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            var first = new[]
            {
                (char)(1495738054u ^ 1495738006u), (char)(1183056637u ^ 1183056540u),
                (char)(231744782u ^ 231744891u), (char)(1430527606u ^ 1430527493u),
                (char)(1610648170u ^ 1610648079u)
            };
            buffer = first;
            var second = new[]
            {
                (char)(1392826253u ^ 1392826316u), (char)(1608379918u ^ 1608380027u),
                (char)(105767873u ^ 105767861u), (char)(1075299098u ^ 1075299189u)
            };
            buffer = second;
            next = (text == new string(first) || text == new string(second) ? 0 : 1) + 26;
        }

        /// <summary>
        /// Passes eventKind, args.Mac and args.Rssi to the owner's
        /// DebuggerStepThroughAttributeBrfalse. It then writes 23 when args.Playback is
        /// pFqbnIsCompatibilitySwitchSet and 28 otherwise, the same choice CheckPlaybackSwitchEvent
        /// makes without the call.
        /// </summary>
        private static void NotifyEvent(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            owner.DebuggerStepThroughAttributeBrfalse(eventKind, args.Mac, args.Rssi);
            next = args.Playback == EventKind.pFqbnIsCompatibilitySwitchSet ? 23 : 28;
        }

        /// <summary>
        /// Calls the view's getIsMethodSpecgetOriginalIssuer, logs with its own suffix, then writes
        /// 44 for DESChangePermissions and 45 otherwise, matching CheckPermissionEvent.
        /// </summary>
        private static void SaveSettingAfterViewUpdate(ref int next, ref int exit, ref int spare, ref object buffer,
            EventKind eventKind, IEnumReferenceIdentityNeedToRevert owner, string text, int number)
        {
            owner._view.getIsMethodSpecgetOriginalIssuer();
            var keySuffix = new[]
            {
                (char)(337168736u ^ 337168704u), (char)(1801461957u ^ 1801461921u),
                (char)(201724240u ^ 201724223u), (char)(1790533753u ^ 1790533660u),
                (char)(1215078040u ^ 1215078123u), (char)(1084104582u ^ 1084104614u),
                (char)(1493761093u ^ 1493761045u), (char)(738518692u ^ 738518728u),
                (char)(31958275u ^ 31958370u), (char)(811585049u ^ 811585120u)
            };
            buffer = keySuffix;
            var key = string.Concat(owner._headphone?.Name, new string(keySuffix));
            var valueName = new[]
            {
                (char)(1639376647u ^ 1639376706u), (char)(1374797869u ^ 1374797900u),
                (char)(2030834954u ^ 2030835064u), (char)(2078606253u ^ 2078606313u),
                (char)(15222913u ^ 15223012u), (char)(736605951u ^ 736605835u),
                (char)(531687766u ^ 531687731u), (char)(393366347u ^ 393366312u),
                (char)(561018415u ^ 561018459u), (char)(1714382971u ^ 1714382866u),
                (char)(335966109u ^ 335966194u), (char)(309141338u ^ 309141300u),
                (char)(1606576605u ^ 1606576539u), (char)(1828082320u ^ 1828082421u),
                (char)(202882536u ^ 202882441u), (char)(222714343u ^ 222714259u),
                (char)(1237678116u ^ 1237678161u), (char)(707565330u ^ 707565408u),
                (char)(1174256589u ^ 1174256552u)
            };
            buffer = valueName;
            Log.LogDebug(key, text, new int?(number), new string(valueName));
            next = eventKind == EventKind.DESChangePermissions ? 44 : 45;
        }

        /// <summary>
        /// Writes 2 when owner._headphone is null and 3 otherwise; nothing else is read or changed.
        /// </summary>
        private static void CheckHeadphonePresent(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            next = owner._headphone == null ? 2 : 3;
        }

        /// <summary>
        /// Passes extra and result, in that order, to _controller.LocationGetParent, logs with the
        /// name-plus-suffix key, then sets exit to 0 instead of choosing another step.
        /// </summary>
        private static void SaveSettingAfterLocate(ref int next, ref int exit, ref int spare, ref object buffer,
            ref string result, IEnumReferenceIdentityNeedToRevert owner, EventKind eventKind, string text, int number,
            int extra)
        {
            // extra arrives only in this step family's parameter list and is used nowhere else in
            // these steps.
            owner._controller.LocationGetParent(extra, result);
            var keySuffix = new[]
            {
                (char)(1542090995u ^ 1542090963u), (char)(1197535052u ^ 1197535002u),
                (char)(2126371874u ^ 2126371917u), (char)(1266316236u ^ 1266316192u),
                (char)(1617938395u ^ 1617938350u), (char)(69240496u ^ 69240541u),
                (char)(686198226u ^ 686198199u), (char)(693854610u ^ 693854678u),
                (char)(265822711u ^ 265822616u), (char)(293752711u ^ 293752816u),
                (char)(372567154u ^ 372567068u)
            };
            buffer = keySuffix;
            var key = string.Concat(owner._headphone?.Name, new string(keySuffix));
            var valueName = new[]
            {
                (char)(439580705u ^ 439580772u), (char)(1852467810u ^ 1852467715u),
                (char)(2115155970u ^ 2115156080u), (char)(2011939585u ^ 2011939653u),
                (char)(1830674639u ^ 1830674602u), (char)(1154963502u ^ 1154963546u),
                (char)(1762408815u ^ 1762408714u), (char)(1350809472u ^ 1350809571u),
                (char)(1412784455u ^ 1412784435u), (char)(1383388918u ^ 1383388831u),
                (char)(112139522u ^ 112139629u), (char)(1292449058u ^ 1292449100u),
                (char)(1454509379u ^ 1454509317u), (char)(159678821u ^ 159678720u),
                (char)(1194549647u ^ 1194549742u), (char)(145538648u ^ 145538604u),
                (char)(1793807775u ^ 1793807850u), (char)(69302085u ^ 69302071u),
                (char)(459731234u ^ 459731271u)
            };
            buffer = valueName;
            Log.LogDebug(key, text, new int?(number), new string(valueName));
            exit = 0;
        }

        /// <summary>
        /// Sets only exit. Finish, FinishEvent, FinishPlayback, FinishSetting and FinishWithResult
        /// all do just this and differ only in their parameter lists, which match the step family
        /// they belong to.
        /// </summary>
        private static void Finish(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            exit = 0;
        }

        /// <summary>
        /// Reads args.Playback: 23 for pFqbnIsCompatibilitySwitchSet and 28 for any other value.
        /// </summary>
        private static void CheckPlaybackSwitchEvent(ref int next, ref int exit, ref int spare,
            ref EventKind eventKind, ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            next = args.Playback == EventKind.pFqbnIsCompatibilitySwitchSet ? 23 : 28;
        }

        /// <summary>
        /// Calls FindMethodChangeId(result) and then GetIntCOMServerEntry on _controller, in that
        /// order. It logs with a longer suffix and writes 35 for
        /// RightToLeftIsolateMaskGenerationMethod and 36 otherwise, the same targets as
        /// CheckIsolateEvent.
        /// </summary>
        private static void SaveSettingAfterControllerUpdate(ref int next, ref int exit, ref int spare,
            ref object buffer, ref string result, IEnumReferenceIdentityNeedToRevert owner, EventKind eventKind,
            string text, int number, int extra)
        {
            owner._controller.FindMethodChangeId(result);
            owner._controller.GetIntCOMServerEntry();
            var keySuffix = new[]
            {
                (char)(1691903139u ^ 1691903107u), (char)(1178965891u ^ 1178965969u),
                (char)(1531148794u ^ 1531148703u), (char)(1231201882u ^ 1231201833u),
                (char)(219681569u ^ 219681621u), (char)(508359888u ^ 508359871u),
                (char)(388653197u ^ 388653311u), (char)(208976774u ^ 208976867u),
                (char)(795248767u ^ 795248681u), (char)(2069869036u ^ 2069868931u),
                (char)(1630613381u ^ 1630613481u), (char)(495318670u ^ 495318779u),
                (char)(1085160779u ^ 1085160742u), (char)(959027783u ^ 959027746u),
                (char)(1814657066u ^ 1814657034u), (char)(66469792u ^ 66469825u),
                (char)(231967630u ^ 231967712u), (char)(246989823u ^ 246989723u),
                (char)(548743879u ^ 548743911u), (char)(1644815938u ^ 1644815920u),
                (char)(1906853060u ^ 1906853025u), (char)(226155689u ^ 226155738u),
                (char)(689917162u ^ 689917071u), (char)(265957546u ^ 265957598u),
                (char)(1587133235u ^ 1587133203u), (char)(1550510265u ^ 1550510282u),
                (char)(1617333177u ^ 1617333197u), (char)(566532496u ^ 566532593u),
                (char)(997509943u ^ 997509955u), (char)(1648729435u ^ 1648729406u)
            };
            buffer = keySuffix;
            var key = string.Concat(owner._headphone?.Name, new string(keySuffix));
            var valueName = new[]
            {
                (char)(416749224u ^ 416749293u), (char)(470253753u ^ 470253784u),
                (char)(2069802058u ^ 2069802040u), (char)(1015968998u ^ 1015968930u),
                (char)(12118413u ^ 12118504u), (char)(754871440u ^ 754871524u),
                (char)(1558943959u ^ 1558943922u), (char)(16635801u ^ 16635898u),
                (char)(1256235656u ^ 1256235772u), (char)(743494521u ^ 743494416u),
                (char)(1937276671u ^ 1937276560u), (char)(1223406416u ^ 1223406398u),
                (char)(977193971u ^ 977193909u), (char)(660599667u ^ 660599574u),
                (char)(775284796u ^ 775284829u), (char)(1923809731u ^ 1923809719u),
                (char)(1481976236u ^ 1481976281u), (char)(182814641u ^ 182814659u),
                (char)(1171925148u ^ 1171925241u)
            };
            buffer = valueName;
            Log.LogDebug(key, text, new int?(number), new string(valueName));
            next = eventKind == EventKind.RightToLeftIsolateMaskGenerationMethod ? 35 : 36;
        }

        /// <summary>
        /// Writes 6 when the incoming event equals _lastEvent and 5 when it differs.
        /// ReadPlaybackEvent also writes 6 for the zero event, so a zero event and a repeated event
        /// reach the same step number.
        /// </summary>
        private static void CheckRepeatedEvent(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            // Example: after ClearEventSetting records DESChangePermissions, a second
            // DESChangePermissions event gives 6, while any other kind gives 5.
            next = owner._lastEvent == eventKind ? 6 : 5;
        }

        private static void FinishWithResult(ref int next, ref int exit, ref int spare, ref object buffer,
            ref string result, IEnumReferenceIdentityNeedToRevert owner, EventKind eventKind, string text, int number,
            int extra)
        {
            exit = 0;
        }

        /// <summary>
        /// When a switcher exists, switches the output and then runs the same comparison as
        /// SelectByModeText, writing 19 or 20. With no switcher, it writes 18 and does no
        /// comparison.
        /// </summary>
        private static void SwitchOutputThenSelectByModeText(ref int next, ref int exit, ref int spare,
            ref EventKind eventKind, ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            var switcher = owner._audioSwitcher;
            if (switcher == null)
            {
                next = 18;
                return;
            }

            switcher.HasThisFailContinueFilter(args.SwitchAudioOut);
            var first = new[]
            {
                (char)(1893938695u ^ 1893938769u), (char)(1609466354u ^ 1609466269u),
                (char)(189646463u ^ 189646355u), (char)(1368219072u ^ 1368219061u),
                (char)(637515353u ^ 637515316u), (char)(1343423839u ^ 1343423802u)
            };
            buffer = first;
            var second = new[]
            {
                (char)(2047134201u ^ 2047134136u), (char)(1500758722u ^ 1500758711u),
                (char)(1864623144u ^ 1864623196u), (char)(674217573u ^ 674217482u)
            };
            buffer = second;
            next = (text == new string(first) || text == new string(second) ? 0 : 1) + 19;
        }

        /// <summary>
        /// Writes 9 when the headphone's Features contain EarDetection and 10 otherwise. _headphone
        /// is dereferenced directly, so a null headphone throws NullReferenceException.
        /// ResetTextAndNumber writes 8 only for a non-null headphone.
        /// </summary>
        private static void CheckEarDetection(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            next = owner._headphone.Features.Contains(HeadphoneFeaturesName.EarDetection) ? 9 : 10;
        }

        /// <summary>
        /// Builds a key from the headphone name, a fixed suffix and the event kind's name, and
        /// passes it to Log.LogInfo with null text and level. It then records the event in
        /// _lastEvent and always writes 7.
        /// </summary>
        private static void ClearEventSetting(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            var keySuffix = new[]
            {
                (char)(1272747102u ^ 1272747134u), (char)(972856541u ^ 972856494u),
                (char)(95281732u ^ 95281701u), (char)(2054266118u ^ 2054266224u),
                (char)(228147094u ^ 228147187u), (char)(313299638u ^ 313299666u),
                (char)(625396894u ^ 625396926u), (char)(1170584545u ^ 1170584461u),
                (char)(1149116034u ^ 1149116131u), (char)(1143693641u ^ 1143693626u),
                (char)(1977117671u ^ 1977117587u), (char)(61209574u ^ 61209525u),
                (char)(417330249u ^ 417330237u), (char)(684335962u ^ 684335931u),
                (char)(313291468u ^ 313291448u), (char)(1440541960u ^ 1440542061u),
                (char)(165113942u ^ 165113974u)
            };
            buffer = keySuffix;
            // Enum ToString gives the member name for a defined value, so DESChangePermissions
            // appends "DESChangePermissions"; an undefined numeric value appends its digits
            // instead.
            var key = string.Concat(owner._headphone?.Name, new string(keySuffix), eventKind.ToString());
            // level is a shared ref, so clearing it here also leaves it null for any step that
            // reads it afterwards.
            level = null;
            var valueName = new[]
            {
                (char)(1922071867u ^ 1922071934u), (char)(894097954u ^ 894097987u),
                (char)(1637618959u ^ 1637619069u), (char)(1651331100u ^ 1651331160u),
                (char)(1073471939u ^ 1073471910u), (char)(176335021u ^ 176335065u),
                (char)(631626210u ^ 631626119u), (char)(1505148499u ^ 1505148464u),
                (char)(1682208298u ^ 1682208350u), (char)(215640799u ^ 215640758u),
                (char)(120184998u ^ 120185033u), (char)(1936813114u ^ 1936813140u),
                (char)(1721427529u ^ 1721427471u), (char)(1609654935u ^ 1609655026u),
                (char)(114605796u ^ 114605701u), (char)(1069411920u ^ 1069411876u),
                (char)(1494451271u ^ 1494451250u), (char)(388921626u ^ 388921704u),
                (char)(17256945u ^ 17256852u)
            };
            buffer = valueName;
            Log.LogInfo(key, null, level, new string(valueName));
            // Because _lastEvent is updated after logging, a LogInfo exception leaves the previous
            // value in place. On success, the next CheckRepeatedEvent with the same kind writes 6.
            owner._lastEvent = eventKind;
            next = 7;
        }

        /// <summary>
        /// Writes 19 when text equals either of its two fixed strings and 20 otherwise; a null or
        /// empty text gives 20.
        /// </summary>
        private static void SelectByModeText(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            var first = new[]
            {
                (char)(1893938695u ^ 1893938769u), (char)(1609466354u ^ 1609466269u),
                (char)(189646463u ^ 189646355u), (char)(1368219072u ^ 1368219061u),
                (char)(637515353u ^ 637515316u), (char)(1343423839u ^ 1343423802u)
            };
            buffer = first;
            var second = new[]
            {
                (char)(2047134201u ^ 2047134136u), (char)(1500758722u ^ 1500758711u),
                (char)(1864623144u ^ 1864623196u), (char)(674217573u ^ 674217482u)
            };
            buffer = second;
            next = (text == new string(first) || text == new string(second) ? 0 : 1) + 19;
        }

        /// <summary>
        /// Writes 12 on a match with either string and 13 otherwise, the base being 12; for
        /// example, the empty text left by ResetTextAndNumber gives 13.
        /// </summary>
        private static void SelectByStatusText(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            var first = new[]
            {
                (char)(295414335u ^ 295414383u), (char)(296034523u ^ 296034490u),
                (char)(1339371085u ^ 1339371064u), (char)(420056131u ^ 420056112u),
                (char)(1328998870u ^ 1328998835u)
            };
            buffer = first;
            var second = new[]
            {
                (char)(1443164040u ^ 1443164105u), (char)(1415267566u ^ 1415267483u),
                (char)(1743342096u ^ 1743342180u), (char)(1678002018u ^ 1678001933u)
            };
            buffer = second;
            next = (text == new string(first) || text == new string(second) ? 0 : 1) + 12;
        }

        /// <summary>
        /// With no switcher, writes 16, the same value LoadDeviceSettings writes for a
        /// non-DESChangePermissions event. Otherwise it switches the output and writes 17 for
        /// RightToLeftIsolateMaskGenerationMethod or 22 for any other args.Playback.
        /// </summary>
        private static void SwitchAudioOutputForPlayback(ref int next, ref int exit, ref int spare,
            ref EventKind eventKind, ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            var switcher = owner._audioSwitcher;
            if (switcher == null)
            {
                next = 16;
                return;
            }

            switcher.HasThisFailContinueFilter(args.SwitchAudioOut);
            next = args.Playback == EventKind.RightToLeftIsolateMaskGenerationMethod ? 17 : 22;
        }

        private static void FinishEvent(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            exit = 0;
        }

        /// <summary>
        /// Writes 24 when text equals either of its fixed strings and 25 otherwise.
        /// </summary>
        private static void SelectByStateText(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            var first = new[]
            {
                (char)(29661318u ^ 29661392u), (char)(567061698u ^ 567061677u),
                (char)(2055172953u ^ 2055172917u), (char)(289126468u ^ 289126449u),
                (char)(668756792u ^ 668756821u), (char)(189684036u ^ 189684001u)
            };
            buffer = first;
            var second = new[]
            {
                (char)(1015386267u ^ 1015386330u), (char)(323881598u ^ 323881483u),
                (char)(1466298186u ^ 1466298174u), (char)(1169406485u ^ 1169406586u)
            };
            buffer = second;
            next = (text == new string(first) || text == new string(second) ? 0 : 1) + 24;
        }

        /// <summary>
        /// The notify call runs before the switcher null check, so it happens even when no switcher
        /// exists. Both paths end by setting exit to 0.
        /// </summary>
        private static void NotifyAndSwitchAudioOutput(ref int next, ref int exit, ref int spare,
            ref EventKind eventKind, ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            owner.DebuggerStepThroughAttributeBrfalse(eventKind, args.Mac, args.Rssi);
            var switcher = owner._audioSwitcher;
            if (switcher == null)
            {
                exit = 0;
                return;
            }

            switcher.HasThisFailContinueFilter(args.SwitchAudioOut);
            exit = 0;
        }

        private static void FinishSetting(ref int next, ref int exit, ref int spare, ref object buffer,
            EventKind eventKind, IEnumReferenceIdentityNeedToRevert owner, string text, int number)
        {
            exit = 0;
        }

        /// <summary>
        /// Clears text and number before any settings are loaded. Any path that does not load them
        /// therefore compares an empty text, which matches none of the fixed strings, and passes
        /// number 0. It then writes 8 for a present headphone and 10 otherwise.
        /// </summary>
        private static void ResetTextAndNumber(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            text = string.Empty;
            number = 0;
            next = owner._headphone != null ? 8 : 10;
        }

        /// <summary>
        /// 35 for RightToLeftIsolateMaskGenerationMethod and 36 for any other kind, matching the
        /// tail of SaveSettingAfterControllerUpdate.
        /// </summary>
        private static void CheckIsolateEvent(ref int next, ref int exit, ref int spare, ref object buffer,
            ref string result, IEnumReferenceIdentityNeedToRevert owner, EventKind eventKind, string text, int number,
            int extra)
        {
            next = eventKind == EventKind.RightToLeftIsolateMaskGenerationMethod ? 35 : 36;
        }

        /// <summary>
        /// Calls the owner's setForegroundColorICriticalNotifyCompletion with number, eventKind,
        /// Mac and Rssi, then repeats SelectBySecondaryText's comparison, writing 26 or 27.
        /// </summary>
        private static void RefreshThenSelectBySecondaryText(ref int next, ref int exit, ref int spare,
            ref EventKind eventKind, ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            owner.setForegroundColorICriticalNotifyCompletion(number, eventKind, args.Mac, args.Rssi);
            var first = new[]
            {
                (char)(1495738054u ^ 1495738006u), (char)(1183056637u ^ 1183056540u),
                (char)(231744782u ^ 231744891u), (char)(1430527606u ^ 1430527493u),
                (char)(1610648170u ^ 1610648079u)
            };
            buffer = first;
            var second = new[]
            {
                (char)(1392826253u ^ 1392826316u), (char)(1608379918u ^ 1608380027u),
                (char)(105767873u ^ 105767861u), (char)(1075299098u ^ 1075299189u)
            };
            buffer = second;
            next = (text == new string(first) || text == new string(second) ? 0 : 1) + 26;
        }

        /// <summary>
        /// Copies the audio sink's DeviceId into result, then writes 33 or 34 like ClearResult.
        /// _headphone and AudioSink are both dereferenced without checks; CheckAudioSink writes 31
        /// when either is null and 32 otherwise.
        /// </summary>
        private static void ReadAudioSinkId(ref int next, ref int exit, ref int spare, ref object buffer,
            ref string result, IEnumReferenceIdentityNeedToRevert owner, EventKind eventKind, string text, int number,
            int extra)
        {
            result = owner._headphone.AudioSink.DeviceId;
            next = eventKind == EventKind.DESChangePermissions ? 33 : 34;
        }

        /// <summary>
        /// Records CreateInstanceFromFaultActor as the last event, so a later CheckRepeatedEvent
        /// compares against that kind. It then logs the name-plus-suffix key with null text, level
        /// and value, and ends the chain with exit = 0.
        /// </summary>
        private static void MarkFaultAndSaveSetting(ref int next, ref int exit, ref int spare, ref object buffer,
            ref int? level, IEnumReferenceIdentityNeedToRevert owner)
        {
            owner._lastEvent = EventKind.CreateInstanceFromFaultActor;
            var keySuffix = new[]
            {
                (char)(1691903139u ^ 1691903107u), (char)(1178965891u ^ 1178966001u),
                (char)(1531148794u ^ 1531148703u), (char)(1231201882u ^ 1231201833u),
                (char)(219681569u ^ 219681604u), (char)(508359888u ^ 508359844u),
                (char)(388653197u ^ 388653229u), (char)(208976774u ^ 208976835u),
                (char)(795248767u ^ 795248670u), (char)(2069869036u ^ 2069868958u),
                (char)(1630613381u ^ 1630613441u), (char)(495318670u ^ 495318763u),
                (char)(1085160779u ^ 1085160767u), (char)(959027783u ^ 959027746u),
                (char)(1814657066u ^ 1814657097u), (char)(66469792u ^ 66469844u),
                (char)(231967630u ^ 231967719u), (char)(246989823u ^ 246989712u),
                (char)(548743879u ^ 548743849u), (char)(1644815938u ^ 1644815876u),
                (char)(1906853060u ^ 1906853025u), (char)(226155689u ^ 226155720u),
                (char)(689917162u ^ 689917086u), (char)(265957546u ^ 265957599u),
                (char)(1587133235u ^ 1587133249u), (char)(1550510265u ^ 1550510300u)
            };
            buffer = keySuffix;
            var key = string.Concat(owner._headphone?.Name, new string(keySuffix));
            level = null;
            // Unlike the other log calls, this passes null for both the text and the final
            // argument as well as the level.
            Log.LogDebug(key, null, level, null);
            exit = 0;
        }

        /// <summary>
        /// Reads args.Playback: 11 for DESChangePermissions and 16 otherwise, the same choice
        /// LoadDeviceSettings makes after loading.
        /// </summary>
        private static void CheckPlaybackPermissionEvent(ref int next, ref int exit, ref int spare,
            ref EventKind eventKind, ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            next = args.Playback == EventKind.DESChangePermissions ? 11 : 16;
        }

        /// <summary>
        /// 42 for RightToLeftIsolateMaskGenerationMethod and 43 otherwise, matching
        /// SaveSettingAfterViewRefresh's targets.
        /// </summary>
        private static void CheckSettingIsolateEvent(ref int next, ref int exit, ref int spare, ref object buffer,
            EventKind eventKind, IEnumReferenceIdentityNeedToRevert owner, string text, int number)
        {
            next = eventKind == EventKind.RightToLeftIsolateMaskGenerationMethod ? 42 : 43;
        }

        /// <summary>
        /// Copies args.Playback into the shared eventKind so later steps compare, notify and log
        /// the same value. The enum's zero value writes 6 and any other value writes 4.
        /// </summary>
        private static void ReadPlaybackEvent(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            eventKind = args.Playback;
            next = eventKind != default(EventKind) ? 4 : 6;
        }

        /// <summary>
        /// Writes 14 when text equals either of its two fixed strings and 15 otherwise.
        /// </summary>
        private static void SelectByLevelText(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            var first = new[]
            {
                (char)(606837484u ^ 606837434u), (char)(595752902u ^ 595752873u),
                (char)(225236021u ^ 225236057u), (char)(1374607904u ^ 1374607957u),
                (char)(1075736001u ^ 1075735980u), (char)(1156957489u ^ 1156957524u)
            };
            buffer = first;
            var second = new[]
            {
                (char)(198198441u ^ 198198504u), (char)(1343427370u ^ 1343427423u),
                (char)(250994747u ^ 250994767u), (char)(251863705u ^ 251863798u)
            };
            buffer = second;
            next = (text == new string(first) || text == new string(second) ? 0 : 1) + 14;
        }

        /// <summary>
        /// 37 for pFqbnIsCompatibilitySwitchSet and 38 otherwise, the same targets as
        /// SaveModeSetting.
        /// </summary>
        private static void CheckSwitchEvent(ref int next, ref int exit, ref int spare, ref object buffer,
            ref string result, IEnumReferenceIdentityNeedToRevert owner, EventKind eventKind, string text, int number,
            int extra)
        {
            next = eventKind == EventKind.pFqbnIsCompatibilitySwitchSet ? 37 : 38;
        }

        /// <summary>
        /// Calls setForegroundColorICriticalNotifyCompletion first, then repeats
        /// SelectByPrimaryText's comparison, writing 21 on a match and 22 otherwise.
        /// </summary>
        private static void RefreshThenSelectByPrimaryText(ref int next, ref int exit, ref int spare,
            ref EventKind eventKind, ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            owner.setForegroundColorICriticalNotifyCompletion(number, eventKind, args.Mac, args.Rssi);
            var first = new[]
            {
                (char)(2115265063u ^ 2115265143u), (char)(35458831u ^ 35458926u), (char)(320845080u ^ 320845165u),
                (char)(140631177u ^ 140631290u), (char)(1384721416u ^ 1384721517u)
            };
            buffer = first;
            var second = new[]
            {
                (char)(991974109u ^ 991974044u), (char)(814676633u ^ 814676716u), (char)(399243588u ^ 399243568u),
                (char)(2105427675u ^ 2105427636u)
            };
            buffer = second;
            next = (text == new string(first) || text == new string(second) ? 0 : 1) + 21;
        }

        /// <summary>
        /// The refresh call runs before the switcher check, so it happens either way. With no
        /// switcher, it writes 16. Otherwise it switches and writes 17 or 22 exactly as
        /// SwitchAudioOutputForPlayback does.
        /// </summary>
        private static void RefreshAndSwitchAudioOutput(ref int next, ref int exit, ref int spare,
            ref EventKind eventKind, ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            owner.setForegroundColorICriticalNotifyCompletion(number, eventKind, args.Mac, args.Rssi);
            var switcher = owner._audioSwitcher;
            if (switcher == null)
            {
                next = 16;
                return;
            }

            switcher.HasThisFailContinueFilter(args.SwitchAudioOut);
            next = args.Playback == EventKind.RightToLeftIsolateMaskGenerationMethod ? 17 : 22;
        }

        /// <summary>
        /// The same 17/22 choice on args.Playback that SwitchAudioOutputForPlayback makes, without
        /// switching the output.
        /// </summary>
        private static void CheckPlaybackIsolateEvent(ref int next, ref int exit, ref int spare,
            ref EventKind eventKind, ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            next = args.Playback == EventKind.RightToLeftIsolateMaskGenerationMethod ? 17 : 22;
        }

        private static void FinishPlayback(ref int next, ref int exit, ref int spare, ref EventKind eventKind,
            ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            exit = 0;
        }

        /// <summary>
        /// Passes eventKind, Mac and Rssi to DebuggerStepThroughAttributeBrfalse, then repeats
        /// SelectByLevelText's comparison, writing 14 or 15.
        /// </summary>
        private static void NotifyThenSelectByLevelText(ref int next, ref int exit, ref int spare,
            ref EventKind eventKind, ref object buffer, ref int? level, ref string text, ref int number,
            IEnumReferenceIdentityNeedToRevert owner, StepArgs args)
        {
            owner.DebuggerStepThroughAttributeBrfalse(eventKind, args.Mac, args.Rssi);
            var first = new[]
            {
                (char)(606837484u ^ 606837434u), (char)(595752902u ^ 595752873u),
                (char)(225236021u ^ 225236057u), (char)(1374607904u ^ 1374607957u),
                (char)(1075736001u ^ 1075735980u), (char)(1156957489u ^ 1156957524u)
            };
            buffer = first;
            var second = new[]
            {
                (char)(198198441u ^ 198198504u), (char)(1343427370u ^ 1343427423u),
                (char)(250994747u ^ 250994767u), (char)(251863705u ^ 251863798u)
            };
            buffer = second;
            next = (text == new string(first) || text == new string(second) ? 0 : 1) + 14;
        }

        private static void CheckAudioSink(ref int next, ref int exit, ref int spare, ref object buffer,
            ref string result, IEnumReferenceIdentityNeedToRevert owner, EventKind eventKind, string text, int number,
            int extra)
        {
            // The ?. short-circuits to null when there is no headphone, so 31 covers both a
            // missing headphone and a missing sink; 32 means both exist.
            next = owner._headphone?.AudioSink == null ? 31 : 32;
        }

        /// <summary>
        /// Calls the view's refresh method, logs with its own suffix, text and number, and sets
        /// exit to 0 instead of branching on the event kind as SaveSettingAfterViewRefresh does.
        /// </summary>
        private static void SaveSettingAfterViewRefreshAndFinish(ref int next, ref int exit, ref int spare,
            ref object buffer, EventKind eventKind, IEnumReferenceIdentityNeedToRevert owner, string text, int number)
        {
            owner._view.IIDIEnumSTORECATEGORYINSTANCEMultiProducerMultiConsumerQueue();
            var keySuffix = new[]
            {
                (char)(1542537693u ^ 1542537725u), (char)(704100672u ^ 704100644u),
                (char)(787769503u ^ 787769584u), (char)(1724752949u ^ 1724752976u),
                (char)(17606005u ^ 17605894u), (char)(1486381572u ^ 1486381604u),
                (char)(868552628u ^ 868552676u), (char)(1949162430u ^ 1949162463u),
                (char)(681605277u ^ 681605352u), (char)(1426818443u ^ 1426818552u),
                (char)(1393573890u ^ 1393573991u), (char)(360081642u ^ 360081610u),
                (char)(158171550u ^ 158171647u), (char)(1550845773u ^ 1550845729u),
                (char)(1415874931u ^ 1415874847u), (char)(519006988u ^ 519007020u),
                (char)(1351560998u ^ 1351561033u), (char)(343085296u ^ 343085189u),
                (char)(1772731675u ^ 1772731759u), (char)(672225522u ^ 672225490u),
                (char)(1434770195u ^ 1434770300u), (char)(1378276923u ^ 1378276957u),
                (char)(723906917u ^ 723906885u), (char)(222590516u ^ 222590545u),
                (char)(1221078184u ^ 1221078217u), (char)(1784647692u ^ 1784647806u),
                (char)(28027398u ^ 28027509u)
            };
            buffer = keySuffix;
            var key = string.Concat(owner._headphone?.Name, new string(keySuffix));
            var valueName = new[]
            {
                (char)(194885352u ^ 194885293u), (char)(521125567u ^ 521125598u),
                (char)(1587651217u ^ 1587651299u), (char)(992363697u ^ 992363765u),
                (char)(1993910113u ^ 1993910020u), (char)(786195763u ^ 786195783u),
                (char)(1711745750u ^ 1711745715u), (char)(636904229u ^ 636904262u),
                (char)(107484377u ^ 107484333u), (char)(851607144u ^ 851607041u),
                (char)(1797528567u ^ 1797528472u), (char)(2013228949u ^ 2013229051u),
                (char)(592224681u ^ 592224751u), (char)(1294153933u ^ 1294153896u),
                (char)(934927168u ^ 934927137u), (char)(1997566136u ^ 1997566156u),
                (char)(1114031551u ^ 1114031562u), (char)(1314928172u ^ 1314928222u),
                (char)(1354301329u ^ 1354301428u)
            };
            buffer = valueName;
            Log.LogDebug(key, text, new int?(number), new string(valueName));
            exit = 0;
        }

        /// <summary>
        /// The runtime runs this static constructor, and so ReplicatorIMPLTYPEFLAGFDEFAULT, once
        /// before the first use of the type, whether that is a static step call or an instance
        /// creation.
        /// </summary>
        static IEnumReferenceIdentityNeedToRevert() => ReplicatorIMPLTYPEFLAGFDEFAULT();
    }
}
