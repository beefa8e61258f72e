/*
 * Drives the low-battery notice through one static table of function pointers. The reset, the
 * check and the lowest-level search each start at a fixed slot and hop from step to step through
 * next until a step sets action. The check carries a level, a setting and a code by ref across its
 * steps. The lowest-level search walks the level keys with an enumerator held in its own frame and
 * disposes it in a finally step. The headphone given to the constructor is kept on the instance,
 * which every step receives.
 */
using System;
using System.Collections.Generic;

namespace NAudio.CoreAudioApi.Interfaces.LineNumberInfogetIsNetFxLegacySecurityPolicy
{
    using unsafe ResetStep = delegate*<ref int, ref int, ref int, ref object, ref int?, DefineByValArraySetProfileRoot, void>;
    using unsafe CheckStep = delegate*<ref int, ref int, ref int, ref object, ref object, ref int, ref int?, DefineByValArraySetProfileRoot, void>;
    using unsafe LowestStep = delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref List<string>.Enumerator, ref string, Dictionary<string, int>, int, int>;

    // Runners for the low-battery notice. Slot i = step i: 0 reset, 1-9 the
    // check, 10-22 the lowest level at or under the threshold (try 11-18, finally 19).
    internal unsafe partial class DefineByValArraySetProfileRoot
    {
        /// <summary>
        /// Slot types must match the runner that reads them: 0 ResetStep, 1-9 CheckStep, 10-22
        /// LowestStep. The array must be filled before any runner indexes it.
        /// </summary>
        private static void StartOfTokenIEnumReferenceIdentity() => TypeRefArrayTypeInfo = new IntPtr[]
        {
            (IntPtr)(ResetStep)(&getFullPathHostExecutionContextSwitcher),                                                              // 0
            (IntPtr)(CheckStep)(&ViewAndModifyCheckSecuritySettings), (IntPtr)(CheckStep)(&DispatchExceptionAddMinutes),                // 1-2
            (IntPtr)(CheckStep)(&setHelpLinkDomainIsolationByRoamingUser), (IntPtr)(CheckStep)(&getKeyNameWaitAny),                    // 3-4
            (IntPtr)(CheckStep)(&NotSpecifiedIsValueType), (IntPtr)(CheckStep)(&ProgIDSetOnInvokeMres),                                 // 5-6
            (IntPtr)(CheckStep)(&CurrentIntoBufferFallback), (IntPtr)(CheckStep)(&IsUnknownSurrogateFUNCDISPATCH), (IntPtr)(CheckStep)(&infoCRMDictionary), // 7-9
            (IntPtr)(LowestStep)(&getResourceFallbackCultureSetImplementationFlags), (IntPtr)(LowestStep)(&MessageIdEventHandlerType),  // 10-11
            (IntPtr)(LowestStep)(&ToDoublegetAuditFlags), (IntPtr)(LowestStep)(&SetCheckSumIgnoreSymbolStoreSequencePoints),            // 12-13
            (IntPtr)(LowestStep)(&NevergetIsProperty), (IntPtr)(LowestStep)(&CapiNativeEndOfStreamException),                           // 14-15
            (IntPtr)(LowestStep)(&ReplaceIMethodCallMessage), (IntPtr)(LowestStep)(&getIsInheritedLocalApplicationData),                // 16-17
            (IntPtr)(LowestStep)(&GetILGeneratorNotPublic), (IntPtr)(LowestStep)(&GetResultGetHRForLastWinError),                       // 18-19
            (IntPtr)(LowestStep)(&DNNNotSupportedReadOnlyCollection), (IntPtr)(LowestStep)(&setBackgroundColorTypeIdentifierAttribute), // 20-21
            (IntPtr)(LowestStep)(&RandomDefineSequencePoints),                                                                          // 22
        };

        public DefineByValArraySetProfileRoot(TypeNameAccessRuleType.BleHeadphonesDevice headphone)
        {
            // The steps read the headphone through the instance they are handed.
            RevertAssertJitHelpers = headphone;
        }

        /// <summary>Allows the notice again (after a disconnect).</summary>
        public void getTwoLetterISORegionNameSafeSerializationEventArgs()
        {
            int next = 0, action, target = 0; object buffer = null; int? code = null;
            // The reset has a single entry at slot 0; buffer and code are scratch locals for its
            // steps.
            do { action = -1; ((ResetStep)TypeRefArrayTypeInfo[next])(ref next, ref action, ref target, ref buffer, ref code, this); } while (action == -1);
        }

        /// <summary>Sends the low-battery notice once when a level is at or under the headphone's threshold.</summary>
        public void YieldAwaitergetContentType()
        {
            int next = 1, action, target = 0, level = 0; object buffer = null, setting = null; int? code = null;
            // level starts at 0 and is passed by ref so the check steps can carry a level from one
            // step to the next.
            do { action = -1; ((CheckStep)TypeRefArrayTypeInfo[next])(ref next, ref action, ref target, ref buffer, ref setting, ref level, ref code, this); } while (action == -1);
        }

        // The lowest of the three levels, or -1 when it is above the threshold (steps 10-22).
        private int IsSynchronizedConvU(Dictionary<string, int> levels, int threshold)
        {
            // Slot 10 prepares the walk; keys and key live in this frame so the try steps share
            // them and the finally step can dispose the enumerator.
            int next = 10, action, target = 0, lowest = 0, r; object buffer = null; List<string>.Enumerator keys = default; string key = null;
            for (;;)
            {
                // Slots 11-18 run inside try, and the finally forces slot 19, so the key
                // enumerator is released even when a step throws.
                if (next == 11)
                {
                    try { do { action = -1; ((LowestStep)TypeRefArrayTypeInfo[next])(ref next, ref action, ref target, null, ref lowest, ref buffer, ref keys, ref key, levels, threshold); } while (action == -1); }
                    finally { next = 19; do { action = -1; ((LowestStep)TypeRefArrayTypeInfo[next])(ref next, ref action, ref target, null, ref lowest, ref buffer, ref keys, ref key, levels, threshold); } while (action == -1); }
                    // next was left on 19, so the run picks up at the slot a try step stored in
                    // target.
                    next = target; continue;
                }
                // Only an outer-loop step's int is returned; the values of steps inside try and
                // finally are discarded. Trace: if slot 10 writes next = 11 and leaves action at
                // -1, the next pass takes the try branch. After 19, next = target, and the outer
                // step that sets action supplies r.
                action = -1; r = ((LowestStep)TypeRefArrayTypeInfo[next])(ref next, ref action, ref target, null, ref lowest, ref buffer, ref keys, ref key, levels, threshold);
                if (action != -1) return r;
            }
        }
    }
}
