// Runners of MediaKeys (the volume and play/pause media keys): step table and the four key presses.
using System;

namespace NAudio.CoreAudioApi.Interfaces.Input
{
    using unsafe KeyStep = delegate*<ref int, ref int, ref int, void>;

    internal unsafe partial class MediaKeys
    {
        /// <summary>
        /// The slot order is the entry point order: 0 mute, 1 volume down, 2 play/pause, 3 volume
        /// up. Each public method below starts at its own slot, so reordering this array changes
        /// which key each method presses.
        /// </summary>
        private static void InitializeStatics() => handles = new IntPtr[]
        {
            (IntPtr)(KeyStep)(&PressVolumeMute), (IntPtr)(KeyStep)(&PressVolumeDown), (IntPtr)(KeyStep)(&PressPlayPause), (IntPtr)(KeyStep)(&PressVolumeUp), // 0-3
        };

        /// <summary>
        /// Each key method runs the usual loop from its slot until a step sets action. No data
        /// travels beyond the three loop counters.
        /// </summary>
        public static void VolumeMute() { int next = 0, action, target = 0; do { action = -1; ((KeyStep)handles[next])(ref next, ref action, ref target); } while (action == -1); }

        public static void VolumeDown() { int next = 1, action, target = 0; do { action = -1; ((KeyStep)handles[next])(ref next, ref action, ref target); } while (action == -1); }

        public static void PlayPause() { int next = 2, action, target = 0; do { action = -1; ((KeyStep)handles[next])(ref next, ref action, ref target); } while (action == -1); }

        public static void VolumeUp() { int next = 3, action, target = 0; do { action = -1; ((KeyStep)handles[next])(ref next, ref action, ref target); } while (action == -1); }
    }
}
