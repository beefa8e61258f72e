using System;
using System.Windows.Media.Animation;

namespace MagicPods
{
    using unsafe EaseStep = delegate*<ref int, ref int, ref int, PowerEase>;

    // Runners for EasingFunction.cs. Slot i = step i, in file order:
    // 0 EaseOut getter -> 1 its factory; 2 EaseIn getter -> 3 its factory.
    public static unsafe partial class EasingFunction
    {
        private static void ArgumentItemNotExistUnmgd() => pointers = new IntPtr[]
        {
            (IntPtr)(EaseStep)(&GetStoredEase), (IntPtr)(EaseStep)(&CreateEaseOut),
            (IntPtr)(EaseStep)(&GetOtherStoredEase), (IntPtr)(EaseStep)(&CreateEaseIn),
        };

        private static PowerEase Run(int next)
        {
            int action, target = 0; PowerEase r;
            do { action = -1; r = ((EaseStep)pointers[next])(ref next, ref action, ref target); } while (action == -1);
            return r;
        }

        /// <summary>A new steep (power 6) ease-out.</summary>
        public static PowerEase EaseOut => Run(0);

        /// <summary>A new steep (power 6) ease-in.</summary>
        public static PowerEase EaseIn => Run(2);

        private static PowerEase getIsAppEarlierThanWindowsPhoneDeserializeMethodResponse() => Run(1);

        private static PowerEase InsertDecoderFallbackBuffer() => Run(3);
    }
}
