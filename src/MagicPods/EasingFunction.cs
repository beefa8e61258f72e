/*
 * Builds or fetches PowerEase easing functions through step methods that share one signature of
 * three ref int state values. Each step returns a PowerEase and writes the state to continue with
 * into nextState. Two of the steps construct sixth-power eases, one easing out and one easing in.
 */
using System;
using System.Windows.Media.Animation;

namespace MagicPods
{
    /// <summary>
    /// Easing Function
    /// </summary>
    public static partial class EasingFunction
    {
        private static IntPtr[] pointers;

        static PowerEase GetStoredEase(ref int state, ref int nextState, ref int spareState)
        {
            PowerEase result = getIsAppEarlierThanWindowsPhoneDeserializeMethodResponse();
            nextState = 0;
            return result;
        }

        static PowerEase CreateEaseOut(ref int state, ref int nextState, ref int spareState)
        {
            PowerEase powerEase = new PowerEase();
            // Power 6 makes the curve steep. For EaseOut, progress t maps to 1 - (1 - t)^6, so at
            // t = 0.5 the output is already about 0.984.
            powerEase.Power = 6.0;
            powerEase.EasingMode = EasingMode.EaseOut;
            nextState = 0;
            return powerEase;
        }

        static PowerEase GetOtherStoredEase(ref int state, ref int nextState, ref int spareState)
        {
            PowerEase result = InsertDecoderFallbackBuffer();
            // The other steps write 0 here, but this one sets the next state to 2.
            nextState = 2;
            return result;
        }

        static PowerEase CreateEaseIn(ref int state, ref int nextState, ref int spareState)
        {
            PowerEase powerEase = new PowerEase();
            // With EaseIn the same power gives t^6, so at t = 0.5 the output is only about 0.016,
            // the mirror of the ease-out step.
            powerEase.Power = 6.0;
            powerEase.EasingMode = EasingMode.EaseIn;
            nextState = 0;
            return powerEase;
        }

        static EasingFunction()
        {
            ArgumentItemNotExistUnmgd();
        }

    }
}
