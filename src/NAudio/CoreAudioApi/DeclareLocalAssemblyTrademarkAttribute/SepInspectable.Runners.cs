// Runner of SepInspectable: its one step (slot 0) is the flattened static
// constructor body, which creates the five player hooks.
using System;

namespace NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute
{
    using unsafe InitStep = delegate*<ref int, ref int, ref int, void>;

    unsafe static partial class SepInspectable
    {
        static SepInspectable()
        {
            SafeCspHandlegetPermissionSet = new nint[] { (nint)(InitStep)(&ScavengeCheckTypeSecurity) };  // 0
            int next = 0, action, target = 0;
            do { action = -1; ((InitStep)SafeCspHandlegetPermissionSet[next])(ref next, ref action, ref target); } while (action == -1);
        }
    }
}
