/*
 * Carries a device identifier string and a dictionary of integer readings as event data, both set
 * once by the constructor. Each property reads its field through a static table of function
 * pointers, filled in by the static constructor, and keeps calling until the callee sets the
 * action flag to something other than -1.
 */
using System;
using System.Collections.Generic;

// Joined: the battery event args that callers name
// NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle
// (formerly NAudio.CoreAudioApi.Messages.MessageEventArgs).
namespace NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights
{
    internal unsafe partial class FromHoursgetEventHandle : EventArgs
    {
        private readonly string message;

        private readonly Dictionary<string, int> values;

        /// <summary>
        /// Slot 0 reads the message and slot 1 the values; the getters use these fixed positions,
        /// so the order matters.
        /// </summary>
        private static nint[] handles;

        private static string GetMessage(ref int state, ref int result, ref int reserved, FromHoursgetEventHandle args)
        {
            var value = args.message;
            // Setting result to 0 ends the getter's do-while loop, which repeats while it stays
            // -1.
            result = 0;
            return value;
        }

        private static Dictionary<string, int> GetValues(ref int state, ref int result, ref int reserved, FromHoursgetEventHandle args)
        {
            var value = args.values;
            result = 0;
            return value;
        }
        /// <summary>
        /// Fills the table before any getter can index it.
        /// </summary>
        static FromHoursgetEventHandle() => ThreeLetterISOLanguageNameGetTagForElement();

        private static void ThreeLetterISOLanguageNameGetTagForElement() => handles = new nint[]
        {
            (nint)(delegate*<ref int, ref int, ref int, FromHoursgetEventHandle, string>)(&GetMessage),
            (nint)(delegate*<ref int, ref int, ref int, FromHoursgetEventHandle, Dictionary<string, int>>)(&GetValues),
        };

        public FromHoursgetEventHandle(string btDeviceId, Dictionary<string, int> battery)
        {
            message = btDeviceId;
            values = battery;
        }

        public string BtDeviceId
        {
            // Starts at slot 0, which is GetMessage.
            get { int next = 0, action, target = 0; string r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, FromHoursgetEventHandle, string>)handles[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }
        }

        public Dictionary<string, int> Battery
        {
            // Starts at slot 1, which is GetValues.
            get { int next = 1, action, target = 0; Dictionary<string, int> r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, FromHoursgetEventHandle, Dictionary<string, int>>)handles[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }
        }
    }
}
