/*
 * Simulates presses of the multimedia keys through the Win32 keybd_event call. Each Send method
 * sends two events for one key, one with flags 0x1 and one with 0x1|0x2. It then writes a fixed
 * value to its by-ref c: 2 for volume up and 0 for the other three keys.
 */
using System;
using System.Runtime.InteropServices;

namespace ImageSequence.PhiFormatException
{
    internal partial class getPriorityIsFinalizingForUnload
    {
        [DllImport("user32.dll")]
        static extern void keybd_event(byte bVk, byte bScan, uint dwFlags, uint dwExtraInfo);
        /// <summary>
        /// With map type 0, MapVirtualKey turns a virtual-key code into a hardware scan code, which
        /// is passed as bScan to keybd_event.
        /// </summary>
        [DllImport("user32.dll")]
        static extern byte MapVirtualKey(uint uCode, uint uMapType);

        const byte VK_VOLUME_MUTE = 0xad;
        const byte VK_VOLUME_DOWN = 0xae;
        const byte VK_VOLUME_UP = 0xaf;
        const byte VK_MEDIA_PLAY_PAUSE = 0xb3;
        //キーボードを押すときの定数。
        private const UInt32 KEYEVENTF_KEYDOWN = 0x1;
        //キーボードを押しあげるときの定数。
        private const UInt32 KEYEVENTF_KEYUP = 0x2;

        private static IntPtr[] handlerTable;

        private static void SendPlayPause(ref int b, ref int c, ref int d)
        {
            keybd_event(VK_MEDIA_PLAY_PAUSE, MapVirtualKey(VK_MEDIA_PLAY_PAUSE, 0), KEYEVENTF_KEYDOWN, 0);
            // The flags combine to 0x3, so this event carries the key-up bit and releases the key
            // the previous call pressed.
            keybd_event(VK_MEDIA_PLAY_PAUSE, MapVirtualKey(VK_MEDIA_PLAY_PAUSE, 0), KEYEVENTF_KEYDOWN | KEYEVENTF_KEYUP, 0);
            c = 0;
        }
        private static void SendVolumeUp(ref int b, ref int c, ref int d)
        {
            keybd_event(VK_VOLUME_UP, MapVirtualKey(VK_VOLUME_UP, 0), KEYEVENTF_KEYDOWN, 0);
            keybd_event(VK_VOLUME_UP, MapVirtualKey(VK_VOLUME_UP, 0), KEYEVENTF_KEYDOWN | KEYEVENTF_KEYUP, 0);
            // This is the only sender that reports 2 through c.
            c = 2;
        }
        private static void SendVolumeDown(ref int b, ref int c, ref int d)
        {
            keybd_event(VK_VOLUME_DOWN, MapVirtualKey(VK_VOLUME_DOWN, 0), KEYEVENTF_KEYDOWN, 0);
            keybd_event(VK_VOLUME_DOWN, MapVirtualKey(VK_VOLUME_DOWN, 0), KEYEVENTF_KEYDOWN | KEYEVENTF_KEYUP, 0);
            c = 0;
        }
        private static void SendVolumeMute(ref int b, ref int c, ref int d)
        {
            keybd_event(VK_VOLUME_MUTE, MapVirtualKey(VK_VOLUME_MUTE, 0), KEYEVENTF_KEYDOWN, 0);
            keybd_event(VK_VOLUME_MUTE, MapVirtualKey(VK_VOLUME_MUTE, 0), KEYEVENTF_KEYDOWN | KEYEVENTF_KEYUP, 0);
            c = 0;
        }

        /// <summary>
        /// The static constructor runs FileMuiMappingMetadataSectionUsagePatterns once, before any
        /// static member of this class is first used.
        /// </summary>
        static getPriorityIsFinalizingForUnload() => FileMuiMappingMetadataSectionUsagePatterns();
    }
}
