// Runners of setWindowLeftSetInterfaceConstraints: one step, slot 0.
using System;
using MagicPods.cSharpCodeProvider.CodeCompiletionUserType;

namespace MagicPods.Interfaces.FromMinutesStoreLocation
{
    using unsafe CharStep = delegate*<ref int, ref int, ref int, setWindowLeftSetInterfaceConstraints, nint, char, void>;

    unsafe partial class setWindowLeftSetInterfaceConstraints
    {
        // Its process name is not in the code either (see PlayerHooks.cs).
        public setWindowLeftSetInterfaceConstraints() : base(string.Empty) { }

        private static void MuiResourceIdLookupMapEntryFieldIdcount() => PureAttributeReflectionOnlyLoadFrom = new nint[]
        {
            (nint)(CharStep)(&AsymmetricKeyExchangeDeformatterLockAssemblyPath),  // 0
        };

        // Posts a character to the player's window.
        public void SendKey(nint window, char key)
        { int next = 0, action, target = 0; do { action = -1; ((CharStep)PureAttributeReflectionOnlyLoadFrom[next])(ref next, ref action, ref target, this, window, key); } while (action == -1); }
    }
}
