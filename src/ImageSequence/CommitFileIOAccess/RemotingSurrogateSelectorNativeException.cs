using System;

namespace ImageSequence.CommitFileIOAccess
{
    internal partial class RemotingSurrogateSelectorNativeException : EventArgs
    {
        /// <summary>
        /// The three readonly strings are assigned only at construction, so each getter below
        /// always returns the same value for a given instance.
        /// </summary>
        private readonly string SiteIdentityPermissionExtraInfo;
        private readonly string getMutexRightsStoreCategoryInstanceEnumeration;
        private readonly string AnalyticCryptoConfig;
        private static IntPtr[] SetExceptionGetEra;

        /// <summary>
        /// The getters read from the event arguments and never change them. Only exit is written,
        /// to tell the caller which path was taken.
        /// </summary>
        private static string ResourceLocatorgetDayNames(ref int next, ref int exit, ref int handler, RemotingSurrogateSelectorNativeException instance)
        {
            var value = instance.AnalyticCryptoConfig;
            exit = 0;
            return value;
        }
        private static string SoapAssertgetCurrencyPositivePattern(ref int next, ref int exit, ref int handler, RemotingSurrogateSelectorNativeException instance)
        {
            var value = instance.SiteIdentityPermissionExtraInfo;
            // This getter reports exit code 2 while its siblings report 0. Code that reads exit
            // after the call must allow for both values.
            exit = 2;
            return value;
        }
        private static string NextBytesGetHostSuppliedAppDomainEvidenceTypes(ref int next, ref int exit, ref int handler, RemotingSurrogateSelectorNativeException instance)
        {
            var value = instance.getMutexRightsStoreCategoryInstanceEnumeration;
            exit = 0;
            return value;
        }
        /// <summary>
        /// Runs once before the first use of the type, whether that is an instance or a static
        /// member.
        /// </summary>
        static RemotingSurrogateSelectorNativeException()
        {
            ApplicationExceptionSoapMessageSurrogate();
        }
    }
}
