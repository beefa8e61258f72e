/*
 * Runs a set of small static steps over one headphone device, each taking shared ref slots and the
 * owning instance so that a driver can carry state from one step to the next. Check steps only
 * compute the next state number as flag * k + base from one condition and never touch exitCode.
 * Action steps log a message, call into the instance or flip isNotifying, then set exitCode to 0
 * without touching nextState. The value slot carries a setting loaded by one check to the step
 * that compares or unboxes it, and isNotifying links the first notice step, ClearNotifying and
 * CheckNotifying.
 */
using System;
using System.CodeDom;
using System.CodeDom.Compiler;
using System.Linq;
using System.Configuration.Assemblies;
using System.Security.Cryptography;
using MagicPods.Interfaces.RunImpersonatedQuestionmark;
using MagicPodsUI;

namespace MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid
{
    internal partial class EvidenceDns
    {
        /// <summary>
        /// Device every step works on; read-only once the instance is built. Name and DeviceId
        /// reads use the null-conditional operator, but the feature checks dereference it directly
        /// and throw NullReferenceException when it is null, so a null check must route around them
        /// first.
        /// </summary>
        private readonly NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader device;
        /// <summary>
        /// Raised by ShowFirstNotice, lowered by ClearNotifying and read by CheckNotifying to
        /// choose between states 19 and 15; no other shown step changes it.
        /// </summary>
        private bool isNotifying;
        private static IntPtr[] handlerTable;
        /// <summary>
        /// The runtime runs this once per type, before the first instance is created or any static
        /// member is used, so its setup is done before any step runs.
        /// </summary>
        static EvidenceDns() => getFrameworkNameCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNAL();
        /// <summary>
        /// Raises isNotifying, calls MediaKeys.PlayPause, then logs the device name joined to a
        /// fixed suffix with a fixed caption, and finishes with exitCode 0. The ref slots it does
        /// not use stay in the signature so it matches the other steps.
        /// </summary>
        private static void ShowFirstNotice(ref int nextState, ref int exitCode, ref int reserved, ref object temp,
            ref object value, ref int? number, EvidenceDns self)
        {
            // Set before the media key call so the flag is already true if that call throws;
            // CheckNotifying later sees it and picks state 19.
            self.isNotifying = true;
            NAudio.CoreAudioApi.Interfaces.Input.MediaKeys.PlayPause();
            // With no device the name is null, and string.Concat treats null as empty, so the
            // message is then just the suffix.
            string deviceName = self.device?.Name;
            char[] suffix =
            {
                unchecked((char)(1010231825u ^ 1010231857u)), unchecked((char)(785234135u ^ 785234084u)),
                unchecked((char)(462997038u ^ 462997067u)), unchecked((char)(1693935266u ^ 1693935308u)),
                unchecked((char)(1707807950u ^ 1707807930u)), unchecked((char)(2024608830u ^ 2024608798u)),
                unchecked((char)(1842512167u ^ 1842512215u)), unchecked((char)(1837017226u ^ 1837017318u)),
                unchecked((char)(20984590u ^ 20984687u)), unchecked((char)(1965966506u ^ 1965966547u)),
                unchecked((char)(708940105u ^ 708940137u)), unchecked((char)(734856238u ^ 734856269u)),
                unchecked((char)(1273332949u ^ 1273332922u)), unchecked((char)(1563038973u ^ 1563038864u)),
                unchecked((char)(1764584618u ^ 1764584647u)), unchecked((char)(1560666369u ^ 1560666464u)),
                unchecked((char)(171917112u ^ 171917142u)), unchecked((char)(373854529u ^ 373854501u))
            };
            // temp ends up holding the last character array built, so after this step it holds the
            // caption, not the suffix.
            temp = suffix;
            string message = string.Concat(deviceName, new string(suffix));
            // The shared number slot is cleared to null and that null is passed on as the option
            // argument; later steps see number as null.
            number = default(int?);
            int? option = number;
            char[] caption =
            {
                unchecked((char)(1930238166u ^ 1930238103u)), unchecked((char)(1258598932u ^ 1258599009u)),
                unchecked((char)(2128986187u ^ 2128986175u)), unchecked((char)(2028523850u ^ 2028523813u)),
                unchecked((char)(408444713u ^ 408444793u)), unchecked((char)(776756534u ^ 776756570u)),
                unchecked((char)(332001549u ^ 332001644u)), unchecked((char)(484873771u ^ 484873810u)),
                unchecked((char)(1881627275u ^ 1881627341u)), unchecked((char)(1053146773u ^ 1053146864u)),
                unchecked((char)(714731123u ^ 714731026u)), unchecked((char)(1773164750u ^ 1773164730u)),
                unchecked((char)(685950631u ^ 685950674u)), unchecked((char)(2028983664u ^ 2028983554u)),
                unchecked((char)(2132113394u ^ 2132113303u))
            };
            temp = caption;
            // Arguments go in this order: message, null, the null option, then the caption text.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter
                .LogDebug(message, null, option, new string(caption));
            // Only exitCode is set; nextState keeps whatever value it had before.
            exitCode = 0;
        }
        /// <summary>
        /// Ends a path: sets exitCode to 0 and changes no other slot, flag or device state.
        /// </summary>
        private static void ExitStep(ref int nextState, ref int exitCode, ref int reserved, ref object temp,
            ref object value, ref int? number, EvidenceDns self)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Loads a per-device setting by DeviceId and a fixed key, keeps the result in value for
        /// CompareFirstSetting, and routes on whether it exists.
        /// </summary>
        private static void CheckFirstSetting(ref int nextState, ref int exitCode, ref int reserved, ref object temp,
            ref object value, ref int? number, EvidenceDns self)
        {
            string deviceId = self.device?.DeviceId;
            char[] key =
            {
                unchecked((char)(164496833u ^ 164496800u)), unchecked((char)(1242797157u ^ 1242797072u)),
                unchecked((char)(1271294398u ^ 1271294410u)), unchecked((char)(2012036242u ^ 2012036349u)),
                unchecked((char)(1691378007u ^ 1691377928u)), unchecked((char)(1223748138u ^ 1223748185u)),
                unchecked((char)(1340640312u ^ 1340640335u)), unchecked((char)(761102484u ^ 761102589u)),
                unchecked((char)(1798900352u ^ 1798900468u)), unchecked((char)(1010231825u ^ 1010231922u)),
                unchecked((char)(785234135u ^ 785234111u)), unchecked((char)(462997038u ^ 462997105u)),
                unchecked((char)(1693935266u ^ 1693935309u)), unchecked((char)(1707807950u ^ 1707807931u)),
                unchecked((char)(2024608830u ^ 2024608842u)), unchecked((char)(1842512167u ^ 1842512215u)),
                unchecked((char)(1837017226u ^ 1837017343u)), unchecked((char)(20984590u ^ 20984698u)),
                unchecked((char)(1965966506u ^ 1965966581u)), unchecked((char)(708940105u ^ 708940078u)),
                unchecked((char)(734856238u ^ 734856283u)), unchecked((char)(1273332949u ^ 1273332924u)),
                unchecked((char)(1563038973u ^ 1563038873u))
            };
            temp = key;
            // value may be null when nothing is stored; with a null device, deviceId is null too,
            // and the load is still made.
            value = MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(deviceId, new string(key));
            int flag;
            if (value != null) flag = 0;
            else
            {
                flag = 1;
            }

            // Found gives flag 0, so 0 * 2 + 4 = 4; missing gives flag 1, so 1 * 2 + 4 = 6.
            int next = flag * 2 + 4;
            nextState = next;
        }
        /// <summary>
        /// Expects value to hold a string or null from CheckFirstSetting; any other type makes the
        /// cast throw InvalidCastException.
        /// </summary>
        private static void CompareFirstSetting(ref int nextState, ref int exitCode, ref int reserved,
            ref object temp, ref object value, ref int? number, EvidenceDns self)
        {
            string text = (string)value;
            char[] expected =
            {
                unchecked((char)(1764584618u ^ 1764584686u)), unchecked((char)(1560666369u ^ 1560666472u)),
                unchecked((char)(171917112u ^ 171917131u)), unchecked((char)(373854529u ^ 373854496u)),
                unchecked((char)(1930238166u ^ 1930238132u)), unchecked((char)(1258598932u ^ 1258599032u)),
                unchecked((char)(2128986187u ^ 2128986158u)), unchecked((char)(2028523850u ^ 2028523822u))
            };
            temp = expected;
            int flag;
            // The comparison is ordinal and case-sensitive, and a null text counts as different,
            // giving flag 0.
            if (text != new string(expected)) flag = 0;
            else
            {
                flag = 1;
            }

            // A different text goes to 0 + 5 = 5; an equal text goes to 1 + 5 = 6, the same state
            // CheckFirstSetting picks when the setting is missing.
            int next = flag * 1 + 5;
            nextState = next;
        }
        /// <summary>
        /// Calls the instance's OidGroupgetAsBool and sets exitCode to 0; any return value is
        /// ignored and nextState is not changed.
        /// </summary>
        private static void RunActionStep(ref int nextState, ref int exitCode, ref int reserved, ref object temp,
            ref object value, ref int? number, EvidenceDns self)
        {
            self.OidGroupgetAsBool();
            exitCode = 0;
        }
        /// <summary>
        /// Ends a path the same way ExitStep does, setting only exitCode.
        /// </summary>
        private static void ExitStepSecond(ref int nextState, ref int exitCode, ref int reserved, ref object temp,
            ref object value, ref int? number, EvidenceDns self)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Unboxes value as a bool: a null value throws NullReferenceException and a boxed value of
        /// any other type throws InvalidCastException, so a step that stores a boxed bool must run
        /// first.
        /// </summary>
        private static void CheckFlag(ref int nextState, ref int exitCode, ref int reserved, ref object temp,
            ref object value, ref int? number, EvidenceDns self)
        {
            int flag;
            if ((bool)value) flag = 0;
            else
            {
                flag = 1;
            }

            // True gives flag 0, so the state is 16; false gives 1 * 3 + 16 = 19.
            int next = flag * 3 + 16;
            nextState = next;
        }
        private static void CheckAutoPlaySupport(ref int nextState, ref int exitCode, ref int reserved,
            ref object temp, ref object value, ref int? number, EvidenceDns self)
        {
            // Supported gives 1 * 1 + 11 = 12; unsupported gives 11. Unlike the other checks the
            // flag here is 1 when the condition holds.
            int next =
                (self.device.Features.Contains(
                    HeadphoneFeaturesName.AutoPlay)
                    ? 1
                    : 0) * 1 + 11;
            nextState = next;
        }
        /// <summary>
        /// Logs the device name joined to a second fixed suffix under a fixed caption and sets
        /// exitCode to 0; unlike ShowFirstNotice it leaves isNotifying alone and makes no media key
        /// call.
        /// </summary>
        private static void ShowSecondNotice(ref int nextState, ref int exitCode, ref int reserved, ref object temp,
            ref object value, ref int? number, EvidenceDns self)
        {
            string deviceName = self.device?.Name;
            char[] suffix =
            {
                unchecked((char)(408444713u ^ 408444681u)), unchecked((char)(776756534u ^ 776756549u)),
                unchecked((char)(332001549u ^ 332001638u)), unchecked((char)(484873771u ^ 484873794u)),
                unchecked((char)(1881627275u ^ 1881627387u)), unchecked((char)(1053146773u ^ 1053146853u)),
                unchecked((char)(714731123u ^ 714731030u)), unchecked((char)(1773164750u ^ 1773164714u)),
                unchecked((char)(685950631u ^ 685950599u)), unchecked((char)(2028983664u ^ 2028983555u)),
                unchecked((char)(2132113394u ^ 2132113303u)), unchecked((char)(1516932565u ^ 1516932539u)),
                unchecked((char)(724575902u ^ 724575994u)), unchecked((char)(606716726u ^ 606716767u)),
                unchecked((char)(1045554881u ^ 1045554863u)), unchecked((char)(871279570u ^ 871279541u)),
                unchecked((char)(1212073082u ^ 1212073050u)), unchecked((char)(1588687735u ^ 1588687623u)),
                unchecked((char)(2001108318u ^ 2001108274u)), unchecked((char)(1275618582u ^ 1275618679u)),
                unchecked((char)(440752756u ^ 440752653u)), unchecked((char)(1669578802u ^ 1669578780u)),
                unchecked((char)(381289417u ^ 381289449u)), unchecked((char)(1694139997u ^ 1694139918u)),
                unchecked((char)(1038647531u ^ 1038647452u)), unchecked((char)(1827241831u ^ 1827241742u)),
                unchecked((char)(1654193427u ^ 1654193511u)), unchecked((char)(451369873u ^ 451369970u)),
                unchecked((char)(1519460895u ^ 1519460983u)), unchecked((char)(849893609u ^ 849893544u)),
                unchecked((char)(1557885793u ^ 1557885716u)), unchecked((char)(1649987199u ^ 1649987099u)),
                unchecked((char)(1817397812u ^ 1817397853u)), unchecked((char)(1129191622u ^ 1129191593u)),
                unchecked((char)(376789422u ^ 376789473u)), unchecked((char)(1833724151u ^ 1833724034u)),
                unchecked((char)(1361933717u ^ 1361933793u)), unchecked((char)(1222934179u ^ 1222934227u)),
                unchecked((char)(142981555u ^ 142981574u)), unchecked((char)(789365394u ^ 789365478u)),
                unchecked((char)(1122286103u ^ 1122286161u)), unchecked((char)(395303487u ^ 395303514u)),
                unchecked((char)(1280015875u ^ 1280015970u)), unchecked((char)(827440088u ^ 827440044u)),
                unchecked((char)(750226491u ^ 750226510u)), unchecked((char)(1903884031u ^ 1903883917u)),
                unchecked((char)(838463071u ^ 838463034u)), unchecked((char)(1157867892u ^ 1157867860u)),
                unchecked((char)(515111487u ^ 515111510u)), unchecked((char)(1448121189u ^ 1448121110u)),
                unchecked((char)(1309265094u ^ 1309265126u)), unchecked((char)(341550431u ^ 341550379u)),
                unchecked((char)(1404974261u ^ 1404974272u)), unchecked((char)(853367605u ^ 853367623u)),
                unchecked((char)(1587771094u ^ 1587771064u)), unchecked((char)(886349558u ^ 886349526u)),
                unchecked((char)(395467117u ^ 395467010u)), unchecked((char)(785345199u ^ 785345217u)),
                unchecked((char)(1593709887u ^ 1593709855u)), unchecked((char)(54385444u ^ 54385483u)),
                unchecked((char)(1546436993u ^ 1546437107u)), unchecked((char)(263361250u ^ 263361218u)),
                unchecked((char)(253703855u ^ 253703900u)), unchecked((char)(1983540669u ^ 1983540696u)),
                unchecked((char)(471097871u ^ 471097979u)), unchecked((char)(482126195u ^ 482126087u)),
                unchecked((char)(1847018400u ^ 1847018441u)), unchecked((char)(1742867927u ^ 1742867897u)),
                unchecked((char)(229927304u ^ 229927407u)), unchecked((char)(1359314377u ^ 1359314409u)),
                unchecked((char)(1656829500u ^ 1656829522u)), unchecked((char)(2136622550u ^ 2136622521u)),
                unchecked((char)(1445706180u ^ 1445706160u)), unchecked((char)(1211742924u ^ 1211742956u)),
                unchecked((char)(153332479u ^ 153332382u)), unchecked((char)(45449269u ^ 45449283u)),
                unchecked((char)(389562927u ^ 389562958u)), unchecked((char)(1701332976u ^ 1701332889u)),
                unchecked((char)(943913506u ^ 943913550u)), unchecked((char)(1282247147u ^ 1282247050u)),
                unchecked((char)(988778760u ^ 988778858u)), unchecked((char)(496325535u ^ 496325619u)),
                unchecked((char)(2083742032u ^ 2083742005u)), unchecked((char)(71339706u ^ 71339668u))
            };
            // As in the first notice, temp finishes with the caption array.
            temp = suffix;
            string message = string.Concat(deviceName, new string(suffix));
            // number is cleared again, so the log call gets a null option.
            number = default(int?);
            int? option = number;
            char[] caption =
            {
                unchecked((char)(1688112162u ^ 1688112227u)), unchecked((char)(1216335362u ^ 1216335479u)),
                unchecked((char)(245012938u ^ 245012926u)), unchecked((char)(964030207u ^ 964030096u)),
                unchecked((char)(1688904175u ^ 1688904127u)), unchecked((char)(1637923511u ^ 1637923547u)),
                unchecked((char)(1438257034u ^ 1438257131u)), unchecked((char)(576588518u ^ 576588447u)),
                unchecked((char)(1776707939u ^ 1776707877u)), unchecked((char)(88596111u ^ 88596202u)),
                unchecked((char)(1390412048u ^ 1390412145u)), unchecked((char)(858924853u ^ 858924865u)),
                unchecked((char)(141599632u ^ 141599717u)), unchecked((char)(1443958853u ^ 1443958839u)),
                unchecked((char)(356342217u ^ 356342188u))
            };
            temp = caption;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter
                .LogDebug(message, null, option, new string(caption));
            exitCode = 0;
        }
        /// <summary>
        /// Asks AudioDeviceManager for the collection from IsLeapMonthBITONLY and routes only on
        /// whether it has any entries.
        /// </summary>
        private static void CheckPendingItems(ref int nextState, ref int exitCode, ref int reserved,
            ref object temp, ref object value, ref int? number, EvidenceDns self)
        {
            int flag;
            if (MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager
                .IsLeapMonthBITONLY().Count == 0) flag = 0;
            else
            {
                flag = 1;
            }

            // An empty collection gives 0 + 17 = 17; one or more entries give 1 + 17 = 18.
            int next = flag * 1 + 17;
            nextState = next;
        }
        /// <summary>
        /// Takes a shorter signature than the other steps, so a driver must call it with only
        /// nextState, exitCode, reserved and the instance. It lowers isNotifying, so CheckNotifying
        /// then picks state 15.
        /// </summary>
        private static void ClearNotifying(ref int nextState, ref int exitCode, ref int reserved, EvidenceDns self)
        {
            self.isNotifying = false;
            exitCode = 0;
        }
        /// <summary>
        /// Same null test as CheckDevicePresent but with other targets.
        /// </summary>
        private static void CheckDeviceAvailable(ref int nextState, ref int exitCode, ref int reserved,
            ref object temp, ref object value, ref int? number, EvidenceDns self)
        {
            int flag;
            if (self.device != null) flag = 0;
            else
            {
                flag = 1;
            }

            // Device present gives 10; device null gives 1 + 10 = 11, the same state
            // CheckAutoPlaySupport picks when AutoPlay is absent.
            int next = flag * 1 + 10;
            nextState = next;
        }
        /// <summary>
        /// Needs a non-null device, since Features is read without a null guard.
        /// </summary>
        private static void CheckSwitchAudioOutputSupport(ref int nextState, ref int exitCode, ref int reserved,
            ref object temp, ref object value, ref int? number, EvidenceDns self)
        {
            int flag;
            if (self.device.Features.Contains(
                HeadphoneFeaturesName.SwitchAudioOutput)) flag = 0;
            else
            {
                flag = 1;
            }

            // Supported gives 0 * 3 + 3 = 3; unsupported gives 1 * 3 + 3 = 6.
            int next = flag * 3 + 3;
            nextState = next;
        }
        /// <summary>
        /// First null test on the device; its null branch shares target 6 with the missing-setting
        /// and unsupported branches.
        /// </summary>
        private static void CheckDevicePresent(ref int nextState, ref int exitCode, ref int reserved,
            ref object temp, ref object value, ref int? number, EvidenceDns self)
        {
            int flag;
            if (self.device != null) flag = 0;
            else
            {
                flag = 1;
            }

            // Device present gives 2; device null gives 1 * 4 + 2 = 6.
            int next = flag * 4 + 2;
            nextState = next;
        }
        /// <summary>
        /// Loads a second per-device setting under another fixed key into value; on the non-null
        /// path CheckFlag can later unbox it.
        /// </summary>
        private static void CheckSecondSetting(ref int nextState, ref int exitCode, ref int reserved,
            ref object temp, ref object value, ref int? number, EvidenceDns self)
        {
            string deviceId = self.device?.DeviceId;
            char[] key =
            {
                unchecked((char)(164496833u ^ 164496818u)), unchecked((char)(1242797157u ^ 1242797056u)),
                unchecked((char)(1271294398u ^ 1271294416u)), unchecked((char)(2012036242u ^ 2012036342u)),
                unchecked((char)(1691378007u ^ 1691377928u)), unchecked((char)(1223748138u ^ 1223748186u)),
                unchecked((char)(1340640312u ^ 1340640340u)), unchecked((char)(761102484u ^ 761102581u)),
                unchecked((char)(1798900352u ^ 1798900473u))
            };
            temp = key;
            // As in CheckFirstSetting, a null device gives a null deviceId, and a missing setting
            // gives null.
            value = MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(deviceId, new string(key));
            int flag;
            // The test is the reverse of CheckFirstSetting: here a missing setting sets flag 0.
            if (value == null) flag = 0;
            else
            {
                flag = 1;
            }

            // Missing gives 13; found gives 1 + 13 = 14.
            int next = flag * 1 + 13;
            nextState = next;
        }
        /// <summary>
        /// Third path end; sets exitCode to 0 and nothing else.
        /// </summary>
        private static void ExitStepThird(ref int nextState, ref int exitCode, ref int reserved, ref object temp,
            ref object value, ref int? number, EvidenceDns self)
        {
            exitCode = 0;
        }
        /// <summary>
        /// Does the same as RunActionStep, but with the shorter signature also used by
        /// ClearNotifying.
        /// </summary>
        private static void RunActionShortStep(ref int nextState, ref int exitCode, ref int reserved,
            EvidenceDns self)
        {
            self.OidGroupgetAsBool();
            exitCode = 0;
        }
        /// <summary>
        /// Routes on isNotifying alone and reads no other slot.
        /// </summary>
        private static void CheckNotifying(ref int nextState, ref int exitCode, ref int reserved, ref object temp,
            ref object value, ref int? number, EvidenceDns self)
        {
            // Notifying gives 1 * 4 + 15 = 19, the same state CheckFlag picks for false; not
            // notifying gives 15.
            int next = (self.isNotifying ? 1 : 0) * 4 + 15;
            nextState = next;
        }
        /// <summary>
        /// Logs the device name joined to a third fixed suffix under a fixed caption and sets
        /// exitCode to 0; like the second notice it neither sets isNotifying nor calls the media
        /// key.
        /// </summary>
        private static void ShowThirdNotice(ref int nextState, ref int exitCode, ref int reserved, ref object temp,
            ref object value, ref int? number, EvidenceDns self)
        {
            string deviceName = self.device?.Name;
            char[] suffix =
            {
                unchecked((char)(1516932565u ^ 1516932597u)), unchecked((char)(724575902u ^ 724575981u)),
                unchecked((char)(606716726u ^ 606716765u)), unchecked((char)(1045554881u ^ 1045554856u)),
                unchecked((char)(871279570u ^ 871279522u)), unchecked((char)(1212073082u ^ 1212072970u)),
                unchecked((char)(1588687735u ^ 1588687634u)), unchecked((char)(2001108318u ^ 2001108282u)),
                unchecked((char)(1275618582u ^ 1275618614u)), unchecked((char)(440752756u ^ 440752647u)),
                unchecked((char)(1669578802u ^ 1669578839u)), unchecked((char)(381289417u ^ 381289383u)),
                unchecked((char)(1694139997u ^ 1694139961u)), unchecked((char)(1038647531u ^ 1038647426u)),
                unchecked((char)(1827241831u ^ 1827241737u)), unchecked((char)(1654193427u ^ 1654193524u)),
                unchecked((char)(451369873u ^ 451369905u)), unchecked((char)(1519460895u ^ 1519460975u)),
                unchecked((char)(849893609u ^ 849893509u)), unchecked((char)(1557885793u ^ 1557885696u)),
                unchecked((char)(1649987199u ^ 1649987078u)), unchecked((char)(1817397812u ^ 1817397786u)),
                unchecked((char)(1129191622u ^ 1129191654u)), unchecked((char)(376789422u ^ 376789501u)),
                unchecked((char)(1833724151u ^ 1833724056u)), unchecked((char)(1361933717u ^ 1361933816u)),
                unchecked((char)(1222934179u ^ 1222934214u)), unchecked((char)(142981555u ^ 142981575u)),
                unchecked((char)(789365394u ^ 789365498u)), unchecked((char)(1122286103u ^ 1122286206u)),
                unchecked((char)(395303487u ^ 395303505u)), unchecked((char)(1280015875u ^ 1280015972u)),
                unchecked((char)(827440088u ^ 827440120u)), unchecked((char)(750226491u ^ 750226522u)),
                unchecked((char)(1903884031u ^ 1903883923u)), unchecked((char)(838463071u ^ 838463021u)),
                unchecked((char)(1157867892u ^ 1157867793u)), unchecked((char)(515111487u ^ 515111518u)),
                unchecked((char)(1448121189u ^ 1448121089u)), unchecked((char)(1309265094u ^ 1309265087u)),
                unchecked((char)(341550431u ^ 341550463u)), unchecked((char)(1404974261u ^ 1404974277u)),
                unchecked((char)(853367605u ^ 853367641u)), unchecked((char)(1587771094u ^ 1587771063u)),
                unchecked((char)(886349558u ^ 886349455u)), unchecked((char)(395467117u ^ 395467016u)),
                unchecked((char)(785345199u ^ 785345227u)), unchecked((char)(1593709887u ^ 1593709841u))
            };
            // temp takes the suffix here and is overwritten by the caption before the log call.
            temp = suffix;
            string message = string.Concat(deviceName, new string(suffix));
            // The shared number slot is set to null again and handed to the log call as the
            // option.
            number = default(int?);
            int? option = number;
            char[] caption =
            {
                unchecked((char)(54385444u ^ 54385509u)), unchecked((char)(1546436993u ^ 1546437108u)),
                unchecked((char)(263361250u ^ 263361174u)), unchecked((char)(253703855u ^ 253703872u)),
                unchecked((char)(1983540669u ^ 1983540717u)), unchecked((char)(471097871u ^ 471097955u)),
                unchecked((char)(482126195u ^ 482126098u)), unchecked((char)(1847018400u ^ 1847018457u)),
                unchecked((char)(1742867927u ^ 1742867857u)), unchecked((char)(229927304u ^ 229927405u)),
                unchecked((char)(1359314377u ^ 1359314344u)), unchecked((char)(1656829500u ^ 1656829512u)),
                unchecked((char)(2136622550u ^ 2136622499u)), unchecked((char)(1445706180u ^ 1445706166u)),
                unchecked((char)(1211742924u ^ 1211742889u))
            };
            temp = caption;
            // Same argument order as the other notices: message, null, the null option, then the
            // caption.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter
                .LogDebug(message, null, option, new string(caption));
            exitCode = 0;
        }
    }
}
