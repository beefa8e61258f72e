/*
 * Carries a device id string and a ValueSet as event arguments, both fixed at construction. The
 * type initializer fills a static table with function pointers to two private readers. Each
 * property getter calls its table entry by index and passes its own instance. A getter keeps
 * calling while its action value stays -1, and both readers set it to 0, so each getter makes one
 * call and returns the stored field.
 */
using System;
using Windows.Foundation.Collections;

// Joined: the HeadphonesChanged event args that callers name
// NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.RemoveFullTrustAssemblyPUBLICKEYTOKEN
// (formerly NAudio.CoreAudioApi.AppService.ValueSetEventArgs).
namespace NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo
{
    internal unsafe partial class RemoveFullTrustAssemblyPUBLICKEYTOKEN : EventArgs
    {
        private readonly string message;
        private readonly ValueSet valueSet;
        /// <summary>
        /// Index 0 reads the message and index 1 reads the ValueSet, and the getters rely on this
        /// order.
        /// </summary>
        private static nint[] handles;

        private static ValueSet GetValueSet(ref int state, ref int result, ref int reserved, RemoveFullTrustAssemblyPUBLICKEYTOKEN args)
        {
            var value = args.valueSet;
            // Result is zero even when valueSet is null; state and reserved stay untouched.
            result = 0;
            return value;
        }

        /// <summary>
        /// Works like GetValueSet: it returns message and sets result to 0, which ends the DeviceId
        /// loop after one call.
        /// </summary>
        private static string GetMessage(ref int state, ref int result, ref int reserved, RemoveFullTrustAssemblyPUBLICKEYTOKEN args)
        {
            var value = args.message;
            result = 0;
            return value;
        }
        /// <summary>
        /// The type initializer runs this once per application domain, before any static member is
        /// first used.
        /// </summary>
        static RemoveFullTrustAssemblyPUBLICKEYTOKEN() => CreatorOwnerSidGetAdjustmentRules();

        private static void CreatorOwnerSidGetAdjustmentRules() => handles = new nint[]
        {
            (nint)(delegate*<ref int, ref int, ref int, RemoveFullTrustAssemblyPUBLICKEYTOKEN, string>)(&GetMessage),
            (nint)(delegate*<ref int, ref int, ref int, RemoveFullTrustAssemblyPUBLICKEYTOKEN, ValueSet>)(&GetValueSet),
        };

        /// <summary>
        /// Neither argument is checked for null, so either getter may return null.
        /// </summary>
        public RemoveFullTrustAssemblyPUBLICKEYTOKEN(string deviceId, ValueSet headphoneUiInfo)
        {
            message = deviceId;
            valueSet = headphoneUiInfo;
        }

        public string DeviceId
        {
            // next starts at 0 to select GetMessage, and the loop ends once the reader writes
            // something other than -1 to action.
            get { int next = 0, action, target = 0; string r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, RemoveFullTrustAssemblyPUBLICKEYTOKEN, string>)handles[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }
        }

        public ValueSet HeadphoneUiInfo
        {
            // next starts at 1 to select GetValueSet, and the cast must name the ValueSet return
            // type to match that entry.
            get { int next = 1, action, target = 0; ValueSet r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, RemoveFullTrustAssemblyPUBLICKEYTOKEN, ValueSet>)handles[next])(ref next, ref action, ref target, this); } while (action == -1); return r; }
        }
    }
}
