// Runners of MediaKeys (shapes of shared/DISPATCH.md): four one-step members, slot i = step i.
using System;

namespace NAudio.CoreAudioApi.Interfaces.Input
{
    using unsafe KeyStep = delegate*<ref int, ref int, ref int, void>;

    internal unsafe partial class MediaKeys
    {
        private static void InitializeStatics() => handles = new nint[]
        {
            (nint)(KeyStep)(&PressVolumeMute), (nint)(KeyStep)(&PressVolumeDown),   // 0-1
            (nint)(KeyStep)(&PressPlayPause), (nint)(KeyStep)(&PressVolumeUp),      // 2-3
        };

        private static void Run(int entry)
        { int next = entry, action, target = 0; do { action = -1; ((KeyStep)handles[next])(ref next, ref action, ref target); } while (action == -1); }

        public static void VolumeMute() => Run(0);

        public static void VolumeDown() => Run(1);

        // Play/pause key. Named as the other version's autoplay step (out of the build) calls its twin; nothing in this
        // version calls the media keys.
        public static void CCMACPASCALgetNamespaceName() => Run(2);

        public static void VolumeUp() => Run(3);
    }
}
