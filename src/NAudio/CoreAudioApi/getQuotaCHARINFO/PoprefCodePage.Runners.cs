// Runners of the low-latency keeper. Slot 0: stop; start 1..8 (checks 1..5,
// try {6} catch {7}, 8 returns).
namespace NAudio.CoreAudioApi.getQuotaCHARINFO
{
    using System;
    using AudioPlayer;
    using NAudio.CoreAudioApi.getCharSetModuleRef;

    using unsafe StopStep = delegate*<ref int, ref int, ref int, ref object, ref int?, PoprefCodePage, void>;
    using unsafe StartStep = delegate*<ref int, ref int, ref int, System.Exception, ref object, ref object, ref int?, ref System.Exception, PoprefCodePage, void>;

    internal unsafe partial class PoprefCodePage
    {
        /// <summary>
        /// Keeps the device and gives each instance its own player; every step gets the instance as
        /// its last argument.
        /// </summary>
        public PoprefCodePage(setFeatureCodePageHeader device)
        {
            this.device = device;
            player = new MusicPlayer();
        }

        /// <summary>
        /// Fills the static table that both runners index. The slot number is the step number, so a
        /// step moves on by writing the next slot into next. It must have run before either runner
        /// is called.
        /// </summary>
        private static void GetFieldsEventArgs() => handles = new IntPtr[]
        {
            (IntPtr)(StopStep)(&StopLatency),                                                                                  // 0
            (IntPtr)(StartStep)(&CheckDevice), (IntPtr)(StartStep)(&CheckFeature), (IntPtr)(StartStep)(&LoadLatencySetting),   // 1-3
            (IntPtr)(StartStep)(&CheckPlaying), (IntPtr)(StartStep)(&LogStarting), (IntPtr)(StartStep)(&StartLatency),         // 4-6
            (IntPtr)(StartStep)(&LogStartFailure), (IntPtr)(StartStep)(&Finish),                                              // 7-8
        };

        // On connect: loop the silent sound while the headphone has LowAudioLatency and its "low_latency" setting is on.
        public void FromBaseStringInterfaceIsIInspectable()
        {
            // Starts at step 1. temp, value, code and error go to every step by reference, so they
            // carry data from one step to the next during a run.
            int next = 1, action, target = 0; object temp = null, value = null; int? code = null; Exception error = null;
            for (;;)
            {
                // Only step 6 runs under try. It and the steps it chains to run until one sets
                // action. An exception hands control to step 7, which gets the exception as its
                // argument.
                if (next == 6)
                {
                    try { do { action = -1; ((StartStep)handles[next])(ref next, ref action, ref target, null, ref temp, ref value, ref code, ref error, this); } while (action == -1); }
                    catch (Exception e) { next = 7; do { action = -1; ((StartStep)handles[next])(ref next, ref action, ref target, e, ref temp, ref value, ref code, ref error, this); } while (action == -1); }
                    // Whether the try body or the catch chain ran, the run picks up at target, the
                    // step chosen by the step that set action.
                    next = target; continue;
                }
                action = -1; ((StartStep)handles[next])(ref next, ref action, ref target, null, ref temp, ref value, ref code, ref error, this);
                // Outside the try, a step that sets action ends the run; leaving action at -1
                // means go on with next.
                if (action != -1) return;
            }
        }

        // On disconnect: stop and release the player.
        public void DeploymentMetadataEntrygetMonitoringTotalProcessorTime()
        { int next = 0, action, target = 0; object temp = null; int? code = null; do { action = -1; ((StopStep)handles[next])(ref next, ref action, ref target, ref temp, ref code, this); } while (action == -1); }
    }
}
