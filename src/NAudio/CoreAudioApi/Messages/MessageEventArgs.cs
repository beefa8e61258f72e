using System;
using System.Collections.Generic;

namespace NAudio.CoreAudioApi.Messages
{
    internal partial class MessageEventArgs : EventArgs
    {
        private readonly string message;

        private readonly Dictionary<string, int> values;

        private static nint[] handles;

        private static string GetMessage(ref int state, ref int result, ref int reserved, MessageEventArgs args)
        {
            var value = args.message;
            // Always reports zero through result, even when message is null; state and reserved
            // are neither read nor written.
            result = 0;
            return value;
        }

        private static Dictionary<string, int> GetValues(ref int state, ref int result, ref int reserved, MessageEventArgs args)
        {
            var value = args.values;
            result = 0;
            return value;
        }
        /// <summary>
        /// Runs once, before the first access to any static member of this type.
        /// </summary>
        static MessageEventArgs() => ThreeLetterISOLanguageNameGetTagForElement();
    }
}
