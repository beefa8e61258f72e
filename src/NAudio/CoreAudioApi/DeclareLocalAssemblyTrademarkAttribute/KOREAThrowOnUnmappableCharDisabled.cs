/*
 * Event arguments that hold three strings fixed by the constructor: a setting name, its data and
 * hotkey text. Each public property calls Get with its own slot number. Get runs the static step
 * table that the static constructor builds once. The step in each slot reads one field of this
 * instance and writes the exit code, so every property read takes exactly one step.
 */
using System;

namespace NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute
{
    internal partial class KOREAThrowOnUnmappableCharDisabled : EventArgs
    {
        /// <summary>
        /// Holds settingName; only the slot 0 step reads it, so SettingName returns it.
        /// </summary>
        private readonly string SiteIdentityPermissionExtraInfo;
        /// <summary>
        /// Holds data; only the slot 1 step reads it, so Data returns it.
        /// </summary>
        private readonly string getMutexRightsStoreCategoryInstanceEnumeration;
        /// <summary>
        /// Holds hotkeyText; only the slot 2 step reads it, so HotkeyText returns it.
        /// </summary>
        private readonly string AnalyticCryptoConfig;
        /// <summary>
        /// Static and shared by all instances. The static constructor fills it, so it is ready
        /// before any property is read. Its index is the entry passed to Get.
        /// </summary>
        private static IntPtr[] SetExceptionGetEra;

        /// <summary>
        /// The getters read from the event arguments and never change them. Only exit is written,
        /// which ends the run.
        /// </summary>
        private static string ResourceLocatorgetDayNames(ref int next, ref int exit, ref int handler, KOREAThrowOnUnmappableCharDisabled instance)
        {
            var value = instance.AnalyticCryptoConfig;
            // Any value other than -1 stops Get's loop, so this single call gives the result.
            exit = 0;
            return value;
        }
        private static string SoapAssertgetCurrencyPositivePattern(ref int next, ref int exit, ref int handler, KOREAThrowOnUnmappableCharDisabled instance)
        {
            var value = instance.SiteIdentityPermissionExtraInfo;
            // This getter reports exit code 2 while its siblings report 0. The runner ends on any
            // code, so both end the run alike.
            exit = 2;
            return value;
        }
        private static string NextBytesGetHostSuppliedAppDomainEvidenceTypes(ref int next, ref int exit, ref int handler, KOREAThrowOnUnmappableCharDisabled instance)
        {
            var value = instance.getMutexRightsStoreCategoryInstanceEnumeration;
            exit = 0;
            return value;
        }
        static KOREAThrowOnUnmappableCharDisabled()
        {
            // Building the table here means it exists before the first instance's property is
            // read.
            ApplicationExceptionSoapMessageSurrogate();
        }

        // Runners. The hotkey-pressed arguments: setting name, data, hotkey text.
        private static unsafe void ApplicationExceptionSoapMessageSurrogate() => SetExceptionGetEra = new IntPtr[]
        {
            (IntPtr)(delegate*<ref int, ref int, ref int, KOREAThrowOnUnmappableCharDisabled, string>)(&SoapAssertgetCurrencyPositivePattern),              // 0
            (IntPtr)(delegate*<ref int, ref int, ref int, KOREAThrowOnUnmappableCharDisabled, string>)(&NextBytesGetHostSuppliedAppDomainEvidenceTypes),    // 1
            (IntPtr)(delegate*<ref int, ref int, ref int, KOREAThrowOnUnmappableCharDisabled, string>)(&ResourceLocatorgetDayNames),                        // 2
        };

        public KOREAThrowOnUnmappableCharDisabled(string settingName, string data, string hotkeyText)
        {
            SiteIdentityPermissionExtraInfo = settingName;
            getMutexRightsStoreCategoryInstanceEnumeration = data;
            AnalyticCryptoConfig = hotkeyText;
        }

        /// <summary>
        /// next starts at entry. Example: Get(1) calls slot 1, which writes exit 0, so the loop
        /// stops after one pass and r is the data string.
        /// </summary>
        private unsafe string Get(int entry)
        { int next = entry, action, target = 0; string r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, KOREAThrowOnUnmappableCharDisabled, string>)SetExceptionGetEra[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }

        public string SettingName => Get(0);

        public string Data => Get(1);

        public string HotkeyText => Get(2);
    }
}
