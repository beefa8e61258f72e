/*
 * Step methods that scale a level by a percentage and later put the saved level back; the level is
 * read and written through LevelControl for a given name. A per-instance flag records whether a
 * scaled level is in effect. A static float holds the level seen before scaling, so all instances
 * share that one saved value. The Choose and Compare methods only set state, and the other methods
 * set result.
 */
using System;

namespace MagicPods.Pages
{
    namespace BrowserStopIsVolatile
    {


        using LevelControl = global::MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.ToValueTupleNameCache;

        internal partial class MessageDictionaryEnumeratorSetAuditRule
        {
            private bool TryUpdateBinaryParser;
            /// <summary>
            /// Level saved by ApplyScaledLevel and written back by RestoreLevel; ClearStoredLevel
            /// resets it to -1.
            /// </summary>
            private static float IsGenericTypeCModReqd;
            private static System.IntPtr[] DestroyScoutprocessorCount;

            private static void SetFlag(ref int state, ref int result, ref int unused, MessageDictionaryEnumeratorSetAuditRule instance)
            {
                instance.TryUpdateBinaryParser = true;
                result = 0;
            }

            private static void CompareWithStored(ref int state, ref int result, ref int unused, MessageDictionaryEnumeratorSetAuditRule instance, string name)
            {
                // State is 4 when the saved level is at or below the current level for name, and 3
                // otherwise; after ClearStoredLevel, the saved -1 is at or below any level of -1
                // or more.
                state = (IsGenericTypeCModReqd <= LevelControl.SettersetCompoundAceType(name) ? 1 : 0) + 3;
            }

            private static void SkipStep(ref int state, ref int result, ref int unused, MessageDictionaryEnumeratorSetAuditRule instance, string name)
            {
                result = 5;
            }

            private static void EndStep(ref int state, ref int result, ref int unused, ref float scale, MessageDictionaryEnumeratorSetAuditRule instance, int percent, string name)
            {
                result = 0;
            }

            private static void ClearStoredLevel(ref int state, ref int result, ref int unused)
            {
                IsGenericTypeCModReqd = -1f;
                result = 0;
            }

            private static void ChooseScaleState(ref int state, ref int result, ref int unused, ref float scale, MessageDictionaryEnumeratorSetAuditRule instance, int percent, string name)
            {
                // A set flag gives state 6, and a clear flag gives 7.
                state = (instance.TryUpdateBinaryParser ? 0 : 1) + 6;
            }

            private static void RestoreLevel(ref int state, ref int result, ref int unused, MessageDictionaryEnumeratorSetAuditRule instance, string name)
            {
                LevelControl.RemoveInheritedAcesHaveMonth(IsGenericTypeCModReqd, name);
                result = 5;
            }

            private static void ChooseRestoreState(ref int state, ref int result, ref int unused, MessageDictionaryEnumeratorSetAuditRule instance, string name)
            {
                // A set flag gives state 1, and a clear flag gives 2.
                state = (instance.TryUpdateBinaryParser ? 0 : 1) + 1;
            }

            private static void ClearFlag(ref int state, ref int result, ref int unused, MessageDictionaryEnumeratorSetAuditRule instance, string name)
            {
                instance.TryUpdateBinaryParser = false;
                result = 5;
            }

            private static void ApplyScaledLevel(ref int state, ref int result, ref int unused, ref float scale, MessageDictionaryEnumeratorSetAuditRule instance, int percent, string name)
            {
                // Percent becomes a factor: 50 gives 0.5, so a current level of 0.8 is saved and
                // 0.4 is written.
                scale = percent * 0.01f;
                IsGenericTypeCModReqd = LevelControl.SettersetCompoundAceType(name);
                LevelControl.RemoveInheritedAcesHaveMonth(IsGenericTypeCModReqd * scale, name);
                result = 0;
            }
        }
    }
}
