/*
 * Simulates presses of the media keys (mute, volume down, volume up, play/pause) by sending each
 * key's virtual-key code and its scan code through user32's keybd_event as a key-down followed by
 * a key-up. The scan code comes from MapVirtualKey. Each press method writes c before returning.
 */
using System;
using System.Runtime.InteropServices;

namespace NAudio.CoreAudioApi.Interfaces.Input
{
    internal partial class MediaKeys
    {
        /// <summary>
        /// Sent alone as dwFlags on key-down; combined with the key-up flag it gives 3 on key-up.
        /// </summary>
        private const uint KeyEventExtendedKey = 1 /* 0x00000001 */;
        private const uint KeyEventKeyUp = 2 /* 0x02 */;
        /// <summary>
        /// Windows virtual-key codes; the press methods pass these same numbers as literals.
        /// </summary>
        private const byte VolumeMuteKey = 173 /* 0xAD */;
        private const byte VolumeDownKey = 174 /* 0xAE */;
        private const byte VolumeUpKey = 175 /* 0xAF */;
        private const byte PlayPauseKey = 179 /* 0xB3 */;
        private static nint[] handles;

        /// <summary>
        /// Map type 0 turns a virtual-key code into its scan code, which is passed as bScan.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "MapVirtualKey")]
        private static extern byte MapVirtualKey(uint uCode, uint uMapType);

        [DllImport("user32.dll", EntryPoint = "keybd_event")]
        private static extern void KeybdEvent(
          byte bVk,
          byte bScan,
          uint dwFlags,
          uint dwExtraInfo);

        private static void PressVolumeMute(
          ref int b,
          ref int c,
          ref int d)
        {
            // Flags 1 is extended key-down and 3 is extended key-up; without the second call the
            // key would stay held.
            MediaKeys.KeybdEvent((byte)173, MediaKeys.MapVirtualKey(173U, 0U), 1U, 0U);
            MediaKeys.KeybdEvent((byte)173, MediaKeys.MapVirtualKey(173U, 0U), 3U, 0U);
            c = 0;
        }

        private static void PressVolumeDown(
          ref int b,
          ref int c,
          ref int d)
        {
            MediaKeys.KeybdEvent((byte)174, MediaKeys.MapVirtualKey(174U, 0U), 1U, 0U);
            MediaKeys.KeybdEvent((byte)174, MediaKeys.MapVirtualKey(174U, 0U), 3U, 0U);
            c = 0;
        }

        private static void PressPlayPause(ref int b, ref int c, ref int d)
        {
            MediaKeys.KeybdEvent((byte)179, MediaKeys.MapVirtualKey(179U, 0U), 1U, 0U);
            MediaKeys.KeybdEvent((byte)179, MediaKeys.MapVirtualKey(179U, 0U), 3U, 0U);
            c = 0;
        }

        private static void PressVolumeUp(
          ref int b,
          ref int c,
          ref int d)
        {
            MediaKeys.KeybdEvent((byte)175, MediaKeys.MapVirtualKey(175U, 0U), 1U, 0U);
            MediaKeys.KeybdEvent((byte)175, MediaKeys.MapVirtualKey(175U, 0U), 3U, 0U);
            // Unlike the other press methods, this one sets c to 1 rather than 0.
            c = 1;
        }

        static MediaKeys() => InitializeStatics();
    }
}
