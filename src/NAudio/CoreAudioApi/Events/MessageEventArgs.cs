/*
 * Holds three read-only strings and exposes each through a static getter that takes the instance
 * plus three ref ints; each getter returns its field and writes a value into exit.
 */
using System;

namespace NAudio.CoreAudioApi.Events
{
    internal partial class MessageEventArgs : EventArgs
    {
        private readonly string firstText;

        private readonly string secondText;

        private readonly string thirdText;

        private static IntPtr[] handlerTable;

        private static string GetSecondText(ref int state, ref int exit, ref int handler, MessageEventArgs args)
        {
            string value = args.secondText;
            exit = 0;
            return value;
        }

        private static string GetFirstText(ref int state, ref int exit, ref int handler, MessageEventArgs args)
        {
            string value = args.firstText;
            // GetFirstText is the only getter that writes 1 to exit; the other two write 0.
            exit = 1;
            return value;
        }

        private static string GetThirdText(ref int state, ref int exit, ref int handler, MessageEventArgs args)
        {
            string value = args.thirdText;
            exit = 0;
            return value;
        }

        static MessageEventArgs() => SwallowUnhandledExceptionsDWord();
    }
}
