/*
 * Decides whether to auto-pause for a headphone. Each static step checks one condition, writes the
 * next step number into nextState and returns false, while terminal steps set exitState to 0 and
 * return the answer. buffer, setting and logValue pass between steps by ref, and instance carries
 * the headphone and the autoPauseTriggered flag. Each blocking outcome routes to step 7. Once
 * TriggerAutoPause sets the flag, LoadAutoPauseSetting diverts later runs to step 7 until
 * ResetAutoPause clears it.
 */
using System;
using static NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.getReplacementFallbackNativeRegister;
using System.Runtime.CompilerServices;
using System.Configuration.Assemblies;
using System.Runtime.ExceptionServices;
using static NAudio.CoreAudioApi.setAppDomainManagerAssemblyQueueUserWorkItem.getNumberFormatMethodCall;
using static NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;
using System.Linq;
using static MagicPodsUI.GlobalSettings;

namespace NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute
{
    partial class getReplacementFallbackNativeRegister
    {
        /// <summary>
        /// Source of DeviceId, Name and Features. It may be null, which BranchOnHeadphonePresent
        /// routes to step 7.
        /// </summary>
        private readonly getCharSetModuleRef.setFeatureCodePageHeader headphone;

        /// <summary>
        /// Set by TriggerAutoPause and cleared only by ResetAutoPause. While it is true,
        /// LoadAutoPauseSetting routes to step 7, so the pause fires once per reset.
        /// </summary>
        private bool autoPauseTriggered;

        private static IntPtr[] stateHandlers;

        static getReplacementFallbackNativeRegister()
        {
            NothingXKeyStorageFlags();
        }

        private static bool BranchOnSettingLoaded(ref int nextState, ref int exitState, ref int state, ref object buffer, ref object setting, ref int? logValue, getReplacementFallbackNativeRegister instance)
        {
            // LoadAutoPauseSetting does not test for null itself, so this is where a null setting
            // is rejected: null gives 1 * 2 + 5 = 7, and a loaded value gives 5.
            int num = ((setting == null) ? 1 : 0) * 2 + 5;
            nextState = num;
            return false;
        }

        /// <summary>
        /// Re-arms the trigger by clearing the flag and ends with exitState 0. It takes no buffers
        /// and returns nothing.
        /// </summary>
        private static void ResetAutoPause(ref int nextState, ref int exitState, ref int state, getReplacementFallbackNativeRegister instance)
        {
            instance.autoPauseTriggered = false;
            exitState = 0;
        }

        private static bool BranchOnAutoPauseEnabled(ref int nextState, ref int exitState, ref int state, ref object buffer, ref object setting, ref int? logValue, getReplacementFallbackNativeRegister instance)
        {
            // Unboxes setting as a bool, which throws if setting is null. False gives 1 + 6 = 7,
            // and true gives 6.
            int num = (((!(bool)setting) ? 1 : 0) * 1) + 6;
            nextState = num;
            return false;
        }

        private static bool BranchOnHeadphonePresent(ref int nextState, ref int exitState, ref int state, ref object buffer, ref object setting, ref int? logValue, getReplacementFallbackNativeRegister instance)
        {
            // A null headphone gives 1 * 5 + 2 = 7; otherwise the result is step 2.
            int num = ((instance.headphone == null) ? 1 : 0) * 5 + 2;
            nextState = num;
            return false;
        }

        private static bool LoadAutoPauseSetting(ref int nextState, ref int exitState, ref int state, ref object buffer, ref object setting, ref int? logValue, getReplacementFallbackNativeRegister instance)
        {
            // Read with ?. so that a null headphone yields a null id here instead of an exception.
            string deviceId = instance.headphone?.DeviceId;
            buffer = new char[10]
            {
                (char)(1541452552u ^ 1541452667u),
                (char)(1898428464u ^ 1898428501u),
                (char)(876570051u ^ 876570029u),
                (char)(1120643935u ^ 1120643899u),
                (char)(1210831648u ^ 1210831743u),
                (char)(1261619212u ^ 1261619324u),
                (char)(977914945u ^ 977914912u),
                (char)(703226844u ^ 703226793u),
                (char)(1842994190u ^ 1842994301u),
                (char)(1224942475u ^ 1224942574u)
            };
            setting = MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(deviceId, new string((char[])buffer));
            // The setting is stored now but tested later by BranchOnSettingLoaded. This branch
            // depends only on the flag: triggered gives 1 * 3 + 4 = 7, and not triggered gives 4.
            int num = ((instance.autoPauseTriggered ? 1 : 0) * 3) + 4;
            nextState = num;
            return false;
        }

        private static bool BranchOnAutoPauseSupported(ref int nextState, ref int exitState, ref int state, ref object buffer, ref object setting, ref int? logValue, getReplacementFallbackNativeRegister instance)
        {
            // This line needs a non-null headphone because it reads Features without a guard. A
            // missing AutoPause feature gives 1 * 4 + 3 = 7, and a present one gives 3.
            int num = ((!instance.headphone.Features.Contains(MagicPods.Interfaces.HeadphoneFeaturesName.AutoPause)) ? 1 : 0) * 4 + 3;
            nextState = num;
            return false;
        }

        private static bool TriggerAutoPause(ref int nextState, ref int exitState, ref int state, ref object buffer, ref object setting, ref int? logValue, getReplacementFallbackNativeRegister instance)
        {
            StrongNameSignatureGenerationExEventSourceSettings();
            // The flag is set before the message is built and logged, so a repeat run is stopped
            // by the flag check in LoadAutoPauseSetting.
            instance.autoPauseTriggered = true;
            string name = instance.headphone?.Name;
            buffer = new char[11]
            {
                (char)(1241169723u ^ 1241169691u),
                (char)(1555140385u ^ 1555140434u),
                (char)(1695616871u ^ 1695616770u),
                (char)(1011842198u ^ 1011842296u),
                (char)(1596078787u ^ 1596078775u),
                (char)(1858974045u ^ 1858974077u),
                (char)(278491444u ^ 278491460u),
                (char)(192806404u ^ 192806501u),
                (char)(1035835114u ^ 1035835039u),
                (char)(289583539u ^ 289583552u),
                (char)(464426604u ^ 464426505u)
            };
            // A null name from ?. concatenates as empty, so the message is still built.
            string message = name + new string((char[])buffer);
            logValue = null;
            int? noValue = logValue;
            buffer = new char[16]
            {
                (char)(1433562801u ^ 1433562864u),
                (char)(51038331u ^ 51038222u),
                (char)(498569845u ^ 498569729u),
                (char)(340699344u ^ 340699327u),
                (char)(1694637277u ^ 1694637197u),
                (char)(897326387u ^ 897326418u),
                (char)(2115507260u ^ 2115507273u),
                (char)(357927248u ^ 357927203u),
                (char)(226845135u ^ 226845098u),
                (char)(81091477u ^ 81091539u),
                (char)(2095273460u ^ 2095273361u),
                (char)(1992267791u ^ 1992267886u),
                (char)(1618065132u ^ 1618065048u),
                (char)(1372089509u ^ 1372089552u),
                (char)(392544363u ^ 392544281u),
                (char)(508568760u ^ 508568797u)
            };
            LogDebug(message, null, noValue, new string((char[])buffer));
            // This step always reports true, while FinishWithoutAction reports false; both set
            // exitState to 0.
            bool result = true;
            exitState = 0;
            return result;
        }

        private static bool FinishWithoutAction(ref int nextState, ref int exitState, ref int state, ref object buffer, ref object setting, ref int? logValue, getReplacementFallbackNativeRegister instance)
        {
            bool result = false;
            exitState = 0;
            return result;
        }
    }
}
