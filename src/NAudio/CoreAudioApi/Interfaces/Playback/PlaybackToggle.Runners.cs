// Runners of the pause-and-remember toggle that the ear-detection actions hold as their media controller.
// Slot 0: pause; resume 1..3 (1 choose, 2 nothing was paused, 3 give control back).
using System;

namespace NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType
{
    using unsafe ToggleStep = delegate*<ref int, ref int, ref int, PlaybackToggle, void>;

    unsafe partial class PlaybackToggle
    {
        private static void GenitivegetDecoderFallback() => stateHandlers = new IntPtr[]
        {
            (IntPtr)(ToggleStep)(&Activate), (IntPtr)(ToggleStep)(&SelectNextState),   // 0-1
            (IntPtr)(ToggleStep)(&Finish), (IntPtr)(ToggleStep)(&Deactivate),          // 2-3
        };

        private void Run(int entry)
        { int state = entry, result, reserved = 0; do { result = -1; ((ToggleStep)stateHandlers[state])(ref state, ref result, ref reserved, this); } while (result == -1); }

        // Resume media if this paused it (the ear actions call it when both buds are in).
        public void NotEscapedMethodCodeType() => Run(1);

        // Pause media (take media control) and remember it (one bud or none in).
        public void TryGetBuffersetAMDesignator() => Run(0);
    }
}
