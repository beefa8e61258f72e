/*
 * Event data pairing a name with a Windows ValueSet message; each static accessor returns one
 * field of the passed instance and writes zero into the caller's state argument.
 */
using System;
using Windows.Foundation.Collections;

namespace MagicPods.Pages.Messaging.Service
{
    internal partial class MessageEventArgs : EventArgs
    {
        private readonly string Name;
        private readonly ValueSet Message;
        private static IntPtr[] Handles;

        private static ValueSet GetMessage(ref int first, ref int state, ref int last, MessageEventArgs source)
        {
            var message = source.Message;
            state = 0;
            return message;
        }

        private static string GetName(ref int first, ref int state, ref int last, MessageEventArgs source)
        {
            var name = source.Name;
            state = 0;
            return name;
        }

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used.
        /// </summary>
        static MessageEventArgs() => TreatControlCAsInputDefaultThreadCurrentCulture();
    }
}
