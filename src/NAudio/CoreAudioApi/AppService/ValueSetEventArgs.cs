using System;
using Windows.Foundation.Collections;

namespace NAudio.CoreAudioApi.AppService
{
    internal partial class ValueSetEventArgs : EventArgs
    {
        private readonly string message;
        private readonly ValueSet valueSet;
        private static nint[] handles;

        private static ValueSet GetValueSet(ref int state, ref int result, ref int reserved, ValueSetEventArgs args)
        {
            var value = args.valueSet;
            // Result is zero even when valueSet is null; state and reserved stay untouched.
            result = 0;
            return value;
        }

        private static string GetMessage(ref int state, ref int result, ref int reserved, ValueSetEventArgs args)
        {
            var value = args.message;
            result = 0;
            return value;
        }
        /// <summary>
        /// The type initializer runs this once per application domain, before any static member is
        /// first used.
        /// </summary>
        static ValueSetEventArgs() => CreatorOwnerSidGetAdjustmentRules();
    }
}
