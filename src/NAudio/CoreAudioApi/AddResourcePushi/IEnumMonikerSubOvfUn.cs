/*
 * Decides whether a headphone should be auto-connected, using static step methods that each test
 * one condition and write the number of the next step into nextState. All the steps share one
 * signature, so the scratch buffer, the loaded threshold and setting, and logValue pass between
 * steps by ref, while instance supplies the headphone and the autoConnectTriggered flag. Branch
 * steps return false and only pick a successor. Terminal steps set exitState to 0 and return the
 * final answer. Each branch sends its blocking outcome to step 9, and the triggered flag keeps the
 * trigger from firing again until ResetAutoConnect clears it.
 */
using System;
using static NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.getReplacementFallbackNativeRegister;
using System.Runtime.CompilerServices;
using System.Configuration.Assemblies;
using System.Runtime.ExceptionServices;
using static NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice;
using static NAudio.CoreAudioApi.setAppDomainManagerAssemblyQueueUserWorkItem.getNumberFormatMethodCall;
using static NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;
using System.Linq;
using static MagicPodsUI.GlobalSettings;
using NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata;
using static NAudio.CoreAudioApi.FieldTypessetNegativeSign.LocalSiteStringAllGroups;

namespace NAudio.CoreAudioApi.AddResourcePushi
{
    partial class IEnumMonikerSubOvfUn
    {
        /// <summary>
        /// The headphone being evaluated. It can be null, which BranchOnHeadphonePresent routes to
        /// step 9; BranchOnAutoConnectSupported reads Features without a null guard.
        /// </summary>
        private readonly Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice headphone;

        /// <summary>
        /// TriggerAutoConnect sets this and ResetAutoConnect clears it. While it is true,
        /// BranchOnAutoConnectTriggered routes every run to step 9, so a connection is requested
        /// only once per reset.
        /// </summary>
        private bool autoConnectTriggered;

        private static IntPtr[] stateHandlers;

        static IEnumMonikerSubOvfUn()
        {
            setFrameworkDisplayNameUseSpacesInMonthNames();
        }

        /// <summary>
        /// Example: with the flag set, 1 * 4 + 5 gives step 9; with it clear, 0 * 4 + 5 gives step
        /// 5.
        /// </summary>
        private static bool BranchOnAutoConnectTriggered(ref int nextState, ref int exitState, ref int state, ref object buffer, ref int threshold, ref object setting, ref int? logValue, IEnumMonikerSubOvfUn instance, AppDomainInitializerArgumentsExclusive args, short level)
        {
            int num = ((instance.autoConnectTriggered ? 1 : 0) * 4) + 5;
            nextState = num;
            return false;
        }

        /// <summary>
        /// Terminal step that reports no action by returning false and sets exitState to 0, as the
        /// other terminal steps do; it leaves autoConnectTriggered unchanged.
        /// </summary>
        private static bool FinishWithoutAction(ref int nextState, ref int exitState, ref int state, ref object buffer, ref int threshold, ref object setting, ref int? logValue, IEnumMonikerSubOvfUn instance, AppDomainInitializerArgumentsExclusive args, short level)
        {
            bool result = false;
            exitState = 0;
            return result;
        }

        private static bool BranchOnConnectionState(ref int nextState, ref int exitState, ref int state, ref object buffer, ref int threshold, ref object setting, ref int? logValue, IEnumMonikerSubOvfUn instance, AppDomainInitializerArgumentsExclusive args, short level)
        {
            // A matching args.AutoConnect yields (1 - 1) * -1 * 5 + 4 = 4, and any other value
            // yields (0 - 1) * -1 * 5 + 4 = 9.
            int num = (((args.AutoConnect == FieldTypessetNegativeSign.LocalSiteStringAllGroups.GetInternalAppIdgetManifestModule) ? 1 : 0) + -1) * -1 * 5 + 4;
            nextState = num;
            return false;
        }

        private static bool BranchOnHeadphonePresent(ref int nextState, ref int exitState, ref int state, ref object buffer, ref int threshold, ref object setting, ref int? logValue, IEnumMonikerSubOvfUn instance, AppDomainInitializerArgumentsExclusive args, short level)
        {
            // A null headphone gives 1 * 7 + 2 = 9; otherwise the result is step 2.
            int num = ((instance.headphone == null) ? 1 : 0) * 7 + 2;
            nextState = num;
            return false;
        }

        /// <summary>
        /// Unlike the other steps, it returns nothing and takes no buffers. It only re-arms the
        /// trigger by clearing the flag, then sets exitState to 0.
        /// </summary>
        private static void ResetAutoConnect(ref int nextState, ref int exitState, ref int state, IEnumMonikerSubOvfUn instance)
        {
            instance.autoConnectTriggered = false;
            exitState = 0;
        }

        private static bool BranchOnAutoConnectSupported(ref int nextState, ref int exitState, ref int state, ref object buffer, ref int threshold, ref object setting, ref int? logValue, IEnumMonikerSubOvfUn instance, AppDomainInitializerArgumentsExclusive args, short level)
        {
            // This line needs a non-null headphone because it dereferences Features directly. A
            // missing AutoConnect feature gives 1 * 6 + 3 = 9, and a present one gives 3.
            int num = ((!instance.headphone.Features.Contains(MagicPods.Interfaces.HeadphoneFeaturesName.AutoConnect)) ? 1 : 0) * 6 + 3;
            nextState = num;
            return false;
        }

        private static bool BranchOnLevelThreshold(ref int nextState, ref int exitState, ref int state, ref object buffer, ref int threshold, ref object setting, ref int? logValue, IEnumMonikerSubOvfUn instance, AppDomainInitializerArgumentsExclusive args, short level)
        {
            buffer = new char[14]
            {
                (char)(770924624u ^ 770924593u),
                (char)(406576124u ^ 406576018u),
                (char)(481845704u ^ 481845665u),
                (char)(229251628u ^ 229251649u),
                (char)(730285289u ^ 730285192u),
                (char)(1299490286u ^ 1299490202u),
                (char)(615189578u ^ 615189539u),
                (char)(645351204u ^ 645351243u),
                (char)(1887088028u ^ 1887088114u),
                (char)(1439653125u ^ 1439653210u),
                (char)(1697105311u ^ 1697105389u),
                (char)(499800085u ^ 499800166u),
                (char)(1697298476u ^ 1697298527u),
                (char)(315876446u ^ 315876407u)
            };
            // Reads an application setting keyed by the string built from the char array and
            // unboxes it to int. The cast throws if the stored value is null or is not a boxed
            // int.
            threshold = (int)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[])buffer));
            // level is a short widened to int for the comparison. Level 20 against threshold 30
            // gives 1 * 3 + 6 = 9, while a level of 30 or more gives 6, so equality passes.
            int num = (((level < threshold) ? 1 : 0) * 3) + 6;
            nextState = num;
            return false;
        }

        private static bool BranchOnAutoConnectEnabled(ref int nextState, ref int exitState, ref int state, ref object buffer, ref int threshold, ref object setting, ref int? logValue, IEnumMonikerSubOvfUn instance, AppDomainInitializerArgumentsExclusive args, short level)
        {
            // Unboxes setting, which must hold a bool. False gives 1 + 8 = 9, and true gives 8.
            int num = (((!(bool)setting) ? 1 : 0) * 1) + 8;
            nextState = num;
            return false;
        }

        /// <summary>
        /// Terminal step: it logs a debug message naming the headphone, marks the trigger as fired
        /// and returns the loaded setting.
        /// </summary>
        private static bool TriggerAutoConnect(ref int nextState, ref int exitState, ref int state, ref object buffer, ref int threshold, ref object setting, ref int? logValue, IEnumMonikerSubOvfUn instance, AppDomainInitializerArgumentsExclusive args, short level)
        {
            buffer = new char[19]
            {
                (char)(1420798245u ^ 1420798308u),
                (char)(153292707u ^ 153292758u),
                (char)(1604739211u ^ 1604739327u),
                (char)(472187730u ^ 472187709u),
                (char)(281142751u ^ 281142783u),
                (char)(1634618560u ^ 1634618531u),
                (char)(1060295401u ^ 1060295302u),
                (char)(756645068u ^ 756645026u),
                (char)(111821600u ^ 111821646u),
                (char)(1050945098u ^ 1050945071u),
                (char)(2111474394u ^ 2111474361u),
                (char)(1127129213u ^ 1127129097u),
                (char)(742241417u ^ 742241504u),
                (char)(321525845u ^ 321525818u),
                (char)(812927544u ^ 812927574u),
                (char)(220073834u ^ 220073802u),
                (char)(854016483u ^ 854016407u),
                (char)(1537939578u ^ 1537939477u),
                (char)(882558245u ^ 882558213u)
            };
            string prefix = new string((char[])buffer);
            // With a null headphone, ?. gives a null name, and string concatenation treats null as
            // empty, so the message is still built.
            string headphoneName = instance.headphone?.Name;
            buffer = new char[8]
            {
                (char)(657981413u ^ 657981381u),
                (char)(1113767623u ^ 1113767590u),
                (char)(135520986u ^ 135520950u),
                (char)(1317678100u ^ 1317678200u),
                (char)(1508432890u ^ 1508432789u),
                (char)(1881767890u ^ 1881767845u),
                (char)(1681108101u ^ 1681108192u),
                (char)(1119305627u ^ 1119305727u)
            };
            string message = prefix + headphoneName + new string((char[])buffer);
            // logValue is reset to null and passed as LogDebug's nullable int argument.
            logValue = null;
            int? noValue = logValue;
            buffer = new char[18]
            {
                (char)(1413668162u ^ 1413668099u),
                (char)(819364215u ^ 819364098u),
                (char)(1324615618u ^ 1324615606u),
                (char)(1867538435u ^ 1867538540u),
                (char)(1249290632u ^ 1249290699u),
                (char)(1108519309u ^ 1108519394u),
                (char)(1807895141u ^ 1807895051u),
                (char)(2026175688u ^ 2026175654u),
                (char)(461896871u ^ 461896898u),
                (char)(1188095640u ^ 1188095739u),
                (char)(1414900298u ^ 1414900286u),
                (char)(1158510374u ^ 1158510432u),
                (char)(62486751u ^ 62486714u),
                (char)(1586988331u ^ 1586988362u),
                (char)(940653408u ^ 940653332u),
                (char)(204054846u ^ 204054859u),
                (char)(116603646u ^ 116603532u),
                (char)(1911445176u ^ 1911445213u)
            };
            LogDebug(message, null, noValue, new string((char[])buffer));
            // The flag is set after logging, so a later run is stopped at
            // BranchOnAutoConnectTriggered until ResetAutoConnect clears it.
            instance.autoConnectTriggered = true;
            // The result is the loaded setting rather than a constant true. Unboxing throws if
            // setting is null or not a bool.
            bool result = (bool)setting;
            exitState = 0;
            return result;
        }

        /// <summary>
        /// Loads the per-device setting keyed by DeviceId and a name built from a char array. A
        /// null result gives 1 * 2 + 7 = 9; otherwise the result is 7.
        /// </summary>
        private static bool LoadAutoConnectSetting(ref int nextState, ref int exitState, ref int state, ref object buffer, ref int threshold, ref object setting, ref int? logValue, IEnumMonikerSubOvfUn instance, AppDomainInitializerArgumentsExclusive args, short level)
        {
            // Read with ?. so that a null headphone passes a null id to LoadHeadphoneSetting
            // instead of throwing here.
            string inputDeviceId = instance.headphone?.DeviceId;
            buffer = new char[12]
            {
                (char)(1167548744u ^ 1167548713u),
                (char)(1875435923u ^ 1875436006u),
                (char)(867449309u ^ 867449257u),
                (char)(364628218u ^ 364628117u),
                (char)(105703722u ^ 105703797u),
                (char)(2017710620u ^ 2017710719u),
                (char)(193996970u ^ 193996997u),
                (char)(1593792653u ^ 1593792739u),
                (char)(686521336u ^ 686521238u),
                (char)(1380038719u ^ 1380038746u),
                (char)(1268215966u ^ 1268216061u),
                (char)(1069873795u ^ 1069873911u)
            };
            setting = MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(inputDeviceId, new string((char[])buffer));
            int num = ((setting == null) ? 1 : 0) * 2 + 7;
            nextState = num;
            return false;
        }
    }
}
