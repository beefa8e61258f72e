/*
 * Runs a caller-supplied action on a periodic winmm multimedia timer and shuts that timer down on
 * request. The constructor raises the system timer resolution to 1 ms and registers OnTimerEvent
 * as the periodic callback. Each tick, and the public Stop, dispatch through the static s_handles
 * table of function pointers, from slot 0 and slot 1 respectively. A dispatched step ends its loop
 * by setting its status argument to anything but -1, which InvokeTick and the static Stop both do
 * after one call. Stop should follow construction, because it undoes the timeBeginPeriod and
 * timeSetEvent calls made there.
 */
namespace MagicPods.Interfaces.Timing
{
    using MagicPods.Interfaces;
    using System;
    using System.Runtime.InteropServices;
    using System.Threading;
    using System.Timers;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Media.Animation;

    internal unsafe partial class MultimediaTimer
    {
        private const int PeriodicEvent = 1;

        private const int TimerResolution = 1;

        private Action _tick;

        private int _timerId;

        /// <summary>
        /// Keeps the delegate handed to timeSetEvent reachable, so the garbage collector cannot
        /// reclaim it while the native timer can still call it.
        /// </summary>
        private TimerEventHandler _handler;

        private static nint[] s_handles;

        [DllImport("winmm.dll", EntryPoint = "timeBeginPeriod")]
        private static extern int TimeBeginPeriod(int msec);

        [DllImport("winmm.dll", EntryPoint = "timeKillEvent")]
        private static extern int TimeKillEvent(int id);

        [DllImport("winmm.dll", EntryPoint = "timeEndPeriod")]
        private static extern int TimeEndPeriod(int msec);

        [DllImport("winmm.dll", EntryPoint = "timeSetEvent")]
        private static extern int TimeSetEvent(int delay, int resolution, TimerEventHandler handler, nint user, int eventType);

        /// <summary>
        /// Fills the pointer table before any instance can tick or stop, since both index into it.
        /// </summary>
        static MultimediaTimer() => getMutexLeaseState();

        private static void InvokeTick(ref int state, ref int status, ref int reserved, MultimediaTimer timer)
        {
            // Runs on the winmm timer thread, not the WPF dispatcher thread, so the action has to
            // marshal any UI work itself.
            timer._tick();
            status = 0;
        }

        private static void Stop(ref int state, ref int status, ref int reserved, MultimediaTimer timer)
        {
            TimeKillEvent(timer._timerId);
            // The value 1 must equal TimerResolution so this cancels the constructor's
            // TimeBeginPeriod call.
            TimeEndPeriod(1);
            System.Threading.Thread.Sleep(100);
            status = 0;
        }

        private delegate void TimerEventHandler(int id, int msg, nint user, int dw1, int dw2);

        private static void getMutexLeaseState() => s_handles = new nint[]
        {
            (nint)(delegate*<ref int, ref int, ref int, MultimediaTimer, void>)(&InvokeTick),
            (nint)(delegate*<ref int, ref int, ref int, MultimediaTimer, void>)(&Stop),
        };

        /// <summary>
        /// Starts a periodic winmm timer at 1 ms resolution that runs tick every periodMs.
        /// </summary>
        public MultimediaTimer(Action tick, int periodMs)
        {
            _tick = tick;
            _handler = OnTimerEvent;
            TimeBeginPeriod(TimerResolution);
            // Period and resolution are in milliseconds, and PeriodicEvent makes winmm repeat the
            // callback until timeKillEvent is called with this id.
            _timerId = TimeSetEvent(periodMs, TimerResolution, _handler, 0, PeriodicEvent);
        }

        private void OnTimerEvent(int id, int msg, nint user, int dw1, int dw2)
        {
            int next = 0, action, target = 0;
            do { action = -1; ((delegate*<ref int, ref int, ref int, MultimediaTimer, void>)s_handles[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        public void Stop()
        {
            int next = 1, action, target = 0;
            do { action = -1; ((delegate*<ref int, ref int, ref int, MultimediaTimer, void>)s_handles[next])(ref next, ref action, ref target, this); } while (action == -1);
        }
    }
}
