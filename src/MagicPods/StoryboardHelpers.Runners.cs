/*
 * Fills a table of ten step functions and runs them for the public storyboard extension methods.
 * Each Add method passes the slot of its first step to Slide or Fade. Those runners call the step
 * at that slot, then keep calling whichever slot the step wrote into next, for as long as the step
 * leaves action at -1. The state a chain carries between steps lives in the runner's locals and is
 * passed by reference, so every Add call starts from fresh state. Slide and Fade read the array
 * that HashPropertyHasId assigns, so HashPropertyHasId must run before the first Add call.
 */
using System;
using System.Windows.Media.Animation;

namespace MagicPods
{
    using unsafe SlideStep = delegate*<ref int, ref int, ref int, ref ThicknessAnimation, ref object, float, double, Storyboard, void>;
    using unsafe FadeStep = delegate*<ref int, ref int, ref int, ref DoubleAnimation, ref object, float, Storyboard, void>;

    // Runners for StoryboardHelpers.cs: ten one-step members, slot i = step i
    // in file order. The names are the ones FrameworkElementAnimations calls.
    public static unsafe partial class StoryboardHelpers
    {
        /// <summary>
        /// Each slot stores a function pointer cast to the signature its runner casts it back to.
        /// Slots 2 and 8 hold FadeStep functions and are entered only through Fade; the other slots
        /// hold SlideStep functions and are entered only through Slide. The array is replaced as a
        /// whole each time this method runs.
        /// </summary>
        private static void HashPropertyHasId() => setCancelRealErrorObject = new IntPtr[]
        {
            (IntPtr)(SlideStep)(&IsAppEarlierThanWindowsPhoneFileExists),            // 0 slide from bottom
            (IntPtr)(SlideStep)(&AssemblyMetadataAttributebodyWithStateAndIndex),    // 1 slide from top
            (IntPtr)(FadeStep)(&EventItfInfoRefanytype),                             // 2 fade in
            (IntPtr)(SlideStep)(&SubOvfUnClear),                                     // 3 slide from left
            (IntPtr)(SlideStep)(&InvokeTypeInfoTransformNames),                      // 4 slide from right
            (IntPtr)(SlideStep)(&ZeroFreeCoTaskMemAnsiCurrentLeaseTime),             // 5 slide to right
            (IntPtr)(SlideStep)(&setAllowUnassignedIEnumSTOREDEPLOYMENTMETADATA),    // 6 slide to left
            (IntPtr)(SlideStep)(&getDiscretionaryAclVTLPWSTR),                       // 7 slide to bottom
            (IntPtr)(FadeStep)(&EphemerisCorrectionAlgorithmMapaddUnhandledException), // 8 fade out
            (IntPtr)(SlideStep)(&MemoryBarrierVerifyContext),                        // 9 slide to top
        };

        private static void Slide(int next, Storyboard storyboard, float seconds, double offset)
        {
            // target starts at 0 and animation and buffer start null; the steps hand them on to
            // each other by reference.
            int action, target = 0; ThicknessAnimation animation = null; object buffer = null;
            // action is reset to -1 before every call. A step continues the chain by writing the
            // next slot into next and leaving action alone; writing any other value to action ends
            // the loop. seconds, offset and storyboard are the same for every step.
            do { action = -1; ((SlideStep)setCancelRealErrorObject[next])(ref next, ref action, ref target, ref animation, ref buffer, seconds, offset, storyboard); } while (action == -1);
        }

        private static void Fade(int next, Storyboard storyboard, float seconds)
        {
            int action, target = 0; DoubleAnimation animation = null; object buffer = null;
            // This is the same loop as Slide but with the fade signature, which takes no offset.
            do { action = -1; ((FadeStep)setCancelRealErrorObject[next])(ref next, ref action, ref target, ref animation, ref buffer, seconds, storyboard); } while (action == -1);
        }

        /// <summary>
        /// The number passed here is the table slot where the chain starts, so moving an entry in
        /// the table means changing the matching number below. For example, AddSlideFromBottom
        /// starts at slot 0, IsAppEarlierThanWindowsPhoneFileExists.
        /// </summary>
        public static void AddSlideFromBottom(this Storyboard storyboard, float seconds, double offset) => Slide(0, storyboard, seconds, offset);
        public static void AddSlideFromTop(this Storyboard storyboard, float seconds, double offset) => Slide(1, storyboard, seconds, offset);
        /// <summary>
        /// Only slots 2 and 8 go through Fade, because they are the only FadeStep entries.
        /// </summary>
        public static void AddFadeIn(this Storyboard storyboard, float seconds) => Fade(2, storyboard, seconds);
        public static void AddSlideFromLeft(this Storyboard storyboard, float seconds, double offset) => Slide(3, storyboard, seconds, offset);
        public static void AddSlideFromRight(this Storyboard storyboard, float seconds, double offset) => Slide(4, storyboard, seconds, offset);
        public static void AddSlideToRight(this Storyboard storyboard, float seconds, double offset) => Slide(5, storyboard, seconds, offset);
        public static void AddSlideToLeft(this Storyboard storyboard, float seconds, double offset) => Slide(6, storyboard, seconds, offset);
        public static void AddSlideToBottom(this Storyboard storyboard, float seconds, double offset) => Slide(7, storyboard, seconds, offset);
        public static void AddFadeOut(this Storyboard storyboard, float seconds) => Fade(8, storyboard, seconds);
        public static void AddSlideToTop(this Storyboard storyboard, float seconds, double offset) => Slide(9, storyboard, seconds, offset);
    }
}
