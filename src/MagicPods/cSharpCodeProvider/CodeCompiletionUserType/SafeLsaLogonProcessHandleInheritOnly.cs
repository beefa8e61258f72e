// Base of the player hooks that SepInspectable holds (declared nowhere; written from its users): a desktop media
// player known by its process name and driven through messages to its main window. The media controller reads
// ProccessName and calls GlobalizationAssemblyMuiResourceIdLookupMapEntryFieldId (play/pause); a hook sends its own
// messages through CurrentIdDSObjectAll.
using System;
using System.Diagnostics;
using System.Runtime.InteropServices;

namespace MagicPods.cSharpCodeProvider.CodeCompiletionUserType
{
    internal abstract class SafeLsaLogonProcessHandleInheritOnly
    {
        private const uint AppCommandMessage = 0x0319;  // WM_APPCOMMAND
        private const int MediaPlayPause = 14;          // APPCOMMAND_MEDIA_PLAY_PAUSE

        [DllImport("user32.dll", EntryPoint = "SendMessageW")]
        private static extern IntPtr SendMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        [DllImport("user32.dll", EntryPoint = "PostMessageW")]
        private static extern bool PostMessage(IntPtr hWnd, uint msg, IntPtr wParam, IntPtr lParam);

        protected SafeLsaLogonProcessHandleInheritOnly(string processName) => ProccessName = processName ?? string.Empty;

        public string ProccessName { get; }

        // Play/pause: the media app command to the player's main window, if the player runs.
        public virtual void GlobalizationAssemblyMuiResourceIdLookupMapEntryFieldId()
        {
            IntPtr window = MainWindow();
            if (window != IntPtr.Zero)
                CurrentIdDSObjectAll(window, AppCommandMessage, window, (IntPtr)(MediaPlayPause << 16), false);
        }

        // The main window of the first running process with ProccessName, or zero.
        protected IntPtr MainWindow()
        {
            if (ProccessName.Length == 0) return IntPtr.Zero;
            foreach (Process process in Process.GetProcessesByName(ProccessName))
                using (process)
                    if (process.MainWindowHandle != IntPtr.Zero) return process.MainWindowHandle;
            return IntPtr.Zero;
        }

        // Posts the message (returns at once) or sends it (waits for the window to handle it).
        public void CurrentIdDSObjectAll(IntPtr window, uint message, IntPtr wParam, IntPtr lParam, bool post)
        {
            if (post) PostMessage(window, message, wParam, lParam);
            else SendMessage(window, message, wParam, lParam);
        }
    }

    // Window messages the hooks send.
    internal static class DBCSCodePageEncodingGetUserStoreForSite
    {
        public const uint CheckSubKeyCreatePermissionAssemblyFileVersionAttribute = 0x0102;  // WM_CHAR: wParam is the character
    }
}
