using System;

namespace MagicPods.Interfaces.ReflectionOnlyTypeContextInline
{
    using unsafe TextStep = delegate*<ref int, ref int, ref int, ref string, ref object, CustomContextMenu.Icons, string>;

    // Runner for XCertificatesetAllLocalFiles.cs: the menu icon -> image
    // text lookup is steps 9-20: 9 entry, switch to 12-19 (one load each) or 20 (-> 10, the default load,
    // which returns itself); the loads go to 11, which returns the text. Which load answers which icon is
    // not written in the steps; they sit in file order. Steps 0-8 are not in the file.
    internal unsafe partial class XCertificatesetAllLocalFiles
    {
        private static void PARAMFLAGRemoveAuditRule() => pointers = new IntPtr[]
        {
            IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, // 0-8
            (IntPtr)(TextStep)(&SelectIconState), (IntPtr)(TextStep)(&LoadAndReturnText8), (IntPtr)(TextStep)(&ReturnText), // 9-11
            (IntPtr)(TextStep)(&LoadText1), (IntPtr)(TextStep)(&LoadText2), (IntPtr)(TextStep)(&LoadText3), (IntPtr)(TextStep)(&LoadText4), // 12-15
            (IntPtr)(TextStep)(&LoadText5), (IntPtr)(TextStep)(&LoadText6), (IntPtr)(TextStep)(&LoadText7), (IntPtr)(TextStep)(&LoadText9), // 16-19
            (IntPtr)(TextStep)(&SkipToDefault),                                                                                     // 20
        };

        /// <summary>The image of a tray menu icon.</summary>
        public static string GetIconPath(CustomContextMenu.Icons icon)
        {
            int next = 9, action, target = 0; string text = null; object buffer = null; string r;
            do { action = -1; r = ((TextStep)pointers[next])(ref next, ref action, ref target, ref text, ref buffer, icon); } while (action == -1);
            return r;
        }
    }
}
