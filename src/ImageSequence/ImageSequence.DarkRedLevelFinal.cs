/*
 * Step methods for a small state machine on one instance: each takes the shared state and result
 * by reference along with the instance, and works with a per-instance flag. ChooseNextState only
 * routes on that flag. Activate and Deactivate flip it, pair each flip with a call into
 * GetUIntConstructorBuilder, and report the outcome through result.
 */
using System;

namespace ImageSequence
{
    namespace DarkRedLevelFinal
    {



        internal partial class ShadowCopyDirectoriesValueBle
        {
            /// <summary>
            /// Per-instance flag, set to true by Activate and to false by Deactivate.
            /// </summary>
            private bool OriginSchemeHashtable;
            private static System.IntPtr[] EnumNestedTypesDesktopDirectory;

            private static void ClearResult(ref int state, ref int result, ref int unused, ShadowCopyDirectoriesValueBle instance)
            {
                result = 0;
            }

            private static void ChooseNextState(ref int state, ref int result, ref int unused, ShadowCopyDirectoriesValueBle instance)
            {
                // A true flag gives state 3, and a false flag gives state 2.
                state = (instance.OriginSchemeHashtable ? 1 : 0) + 2;
            }

            private static void Deactivate(ref int state, ref int result, ref int unused, ShadowCopyDirectoriesValueBle instance)
            {
                instance.OriginSchemeHashtable = false;
                global::ImageSequence.DecoderExceptionFallbackBufferObjectArray.GetUIntConstructorBuilder.ResolvedAssembliesGetIUnknownForObjectInContext();
                result = 1;
            }

            private static void Activate(ref int state, ref int result, ref int unused, ShadowCopyDirectoriesValueBle instance)
            {
                global::ImageSequence.DecoderExceptionFallbackBufferObjectArray.GetUIntConstructorBuilder.Unpinnedqueue();
                instance.OriginSchemeHashtable = true;
                result = 0;
            }

            static ShadowCopyDirectoriesValueBle() => EvidenceTypeGeneratedClaimsIdentity();
        }
    }
}
