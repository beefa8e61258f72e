using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NAudio.CoreAudioApi.FieldTypessetNegativeSign;

namespace NAudio.CoreAudioApi.ImpersonationQueryResultResourceManagerGetSatelliteAssemblySucceeded
{
    using unsafe TextStep = delegate*<ref int, ref int, ref int, ref object, NotifyIcon, Dictionary<string, int>, void>;
    using unsafe StateStep = delegate*<ref int, ref int, ref int, ref object, IAppDomainSetupgetDependentAssembly, NotifyIcon, string, void>;
    using unsafe LevelStep = delegate*<ref int, ref int, ref int, ref Icon, ref string, ref object, ref int?, Dictionary<string, int>, NotifyIcon, void>;

    // Runners for the tray icon drawer. Slot i = step i: 0 tooltip from the
    // levels; 9-19 icon of a tray state (switch on the state 0-7 to 11-18, other -> 19 -> 10); 20-22 and
    // 23-25 the two battery icons (drawn icon, or a logged miss). The state order of 11-18 follows the
    // shared TrayIconState comments (0 idle, 1-4 themed with the caller's text or searching, 5 error,
    // 6 Bluetooth off, 7 no adapter). Steps 1-8 are not in the file.
    internal unsafe partial class EnvoySinksUsers
    {
        private static void JAPANGetContextNameObject() => dispatchTable = new IntPtr[]
        {
            (IntPtr)(TextStep)(&SetLevelTextWithDefaultIcon),                                                              // 0
            IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero, IntPtr.Zero,        // 1-8
            (IntPtr)(StateStep)(&SelectStatusBranch), (IntPtr)(StateStep)(&SetPlainDefaultIcon),                           // 9-10
            (IntPtr)(StateStep)(&SetDefaultIcon), (IntPtr)(StateStep)(&SetFirstTextIcon), (IntPtr)(StateStep)(&SetSecondTextIcon), // 11-13
            (IntPtr)(StateStep)(&SetThirdTextIcon), (IntPtr)(StateStep)(&SetSearchIcon), (IntPtr)(StateStep)(&SetErrorIcon),     // 14-16
            (IntPtr)(StateStep)(&SetBluetoothOffIcon), (IntPtr)(StateStep)(&SetBluetoothNotFoundIcon), (IntPtr)(StateStep)(&GoToBranchTen), // 17-19
            (IntPtr)(LevelStep)(&ResolveAlternateLevelIcon), (IntPtr)(LevelStep)(&ApplyAlternateIconAndText), (IntPtr)(LevelStep)(&LogSecondMessage), // 20-22
            (IntPtr)(LevelStep)(&ResolveLevelIcon), (IntPtr)(LevelStep)(&ApplyIconAndText), (IntPtr)(LevelStep)(&LogFirstMessage),                // 23-25
        };

        /// <summary>Battery levels in the tooltip; the default icon.</summary>
        public static void VARFLAGFDEFAULTCOLLELEMCONNECTDATA(NotifyIcon notifyIcon, Dictionary<string, int> levels)
        {
            int next = 0, action, target = 0; object buffer = null;
            do { action = -1; ((TextStep)dispatchTable[next])(ref next, ref action, ref target, ref buffer, notifyIcon, levels); } while (action == -1);
        }

        /// <summary>The icon and tooltip of a tray state.</summary>
        public static void DoNotVerifyExecuteMessage(NotifyIcon notifyIcon, IAppDomainSetupgetDependentAssembly state, string text)
        {
            int next = 9, action, target = 0; object buffer = null;
            do { action = -1; ((StateStep)dispatchTable[next])(ref next, ref action, ref target, ref buffer, state, notifyIcon, text); } while (action == -1);
        }

        /// <summary>Battery levels drawn into the icon.</summary>
        public static void IsServerGCNotOnFaulted(NotifyIcon notifyIcon, Dictionary<string, int> levels) => DrawLevels(23, notifyIcon, levels);

        /// <summary>Battery levels drawn into the icon (the other drawing).</summary>
        public static void getTaskSchedulerLeftToRight(NotifyIcon notifyIcon, Dictionary<string, int> levels) => DrawLevels(20, notifyIcon, levels);

        private static void DrawLevels(int next, NotifyIcon notifyIcon, Dictionary<string, int> levels)
        {
            int action, target = 0; Icon icon = null; string text = null; object buffer = null; int? value = null;
            do { action = -1; ((LevelStep)dispatchTable[next])(ref next, ref action, ref target, ref icon, ref text, ref buffer, ref value, levels, notifyIcon); } while (action == -1);
        }
    }
}
