/*
 * Declares the winmm.dll multimedia timer calls and keeps the state one periodic timer needs: its
 * id, the action to run on each tick and the native callback delegate. InvokeTick runs the stored
 * action. StopTimer kills the timer event and ends the 1 ms timer period. Both methods take branch
 * and step counters by reference and reset step to 0 when they finish.
 */
using System;
using System.Windows;

namespace MagicPods.Pages.Timing
{
    partial class MultimediaTimer
    {
        /// <summary>
        /// Equals the winmm event type flag for a repeating timer event, as opposed to a one-shot
        /// event.
        /// </summary>
        private const int TimePeriodic = 1;
        private const int TimerResolution = 1;

        private Action tickAction;
        private int timerId;
        /// <summary>
        /// Holds the native callback delegate, because a delegate handed to unmanaged code must
        /// stay referenced for as long as the timer can call it, or it may be garbage collected.
        /// </summary>
        private TimerEventHandler timerHandler;


        static nint[] stateTable;
    [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "timeKillEvent")]
        private static extern int TimeKillEvent(int id);

        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "timeEndPeriod")]
        private static extern int TimeEndPeriod(int msec);

        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "timeSetEvent")]
        private static extern int TimeSetEvent(int delay, int resolution, TimerEventHandler handler, nint user, int eventType);

        [System.Runtime.InteropServices.DllImport("winmm.dll", EntryPoint = "timeBeginPeriod")]
        private static extern int TimeBeginPeriod(int msec);

        private delegate void TimerEventHandler(int id, int msg, nint user, int dw1, int dw2);

        static MultimediaTimer() => IDLFLAGFINFormKC();

        private static void InvokeTick(ref int branch, ref int step, ref int reserved, MultimediaTimer timer)
    {
        timer.tickAction();
        step = 0;
    }
    private static void StopTimer(ref int branch, ref int step, ref int reserved, MultimediaTimer timer)
    {
        TimeKillEvent(timer.timerId);
        // Must pair with an earlier timeBeginPeriod call using the same 1 ms value, since winmm
        // counts begin and end requests.
        TimeEndPeriod(MultimediaTimer.TimerResolution);
        System.Threading.Thread.Sleep(100);
        step = 0;
    }
}
}
