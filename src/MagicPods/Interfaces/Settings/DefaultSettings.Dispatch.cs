// Runner of DefaultSettings' single step: the flattened static
// constructor fills the table (slot 0 = CreateDefaults) and builds the defaults once.
using System;

namespace MagicPods.Interfaces.Settings
{
    internal unsafe partial class DefaultSettings
    {
        static DefaultSettings()
        {
            InitializeHandles();
            int next = 0, action, target = 0; object buffer = null;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, void>)Handles[next])(ref next, ref action, ref target, ref buffer); } while (action == -1);
        }

        private static void InitializeHandles() => Handles = new IntPtr[]
        {
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, void>)(&CreateDefaults), // 0
        };
    }
}
