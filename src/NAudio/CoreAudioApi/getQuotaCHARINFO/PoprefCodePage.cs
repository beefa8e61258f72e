/*
 * Turns a headphone device's low-latency audio mode on or off by playing a silent MP3 through a
 * player, or stopping it. The work is split into static steps that share ref slots (state, next,
 * resume, value, code, error) and the owning instance. Each check writes the next state number: on
 * success the values rise from 2 to 6 (device present, feature supported, setting loaded, setting
 * true, log the start), and every failed check writes 8. Start, failure and stop steps end with a
 * next value instead.
 */
namespace NAudio.CoreAudioApi.getQuotaCHARINFO
{
    using System;
    using System.Linq;
    using AudioPlayer;
    using NAudio.CoreAudioApi.getCharSetModuleRef;

    internal partial class PoprefCodePage
    {
        /// <summary>
        /// CheckFeature reads this without a null check, so it relies on CheckDevice having routed
        /// a null device to 8 first.
        /// </summary>
        private readonly setFeatureCodePageHeader device;

        /// <summary>
        /// Opened and played in StartLatency, then stopped and cleaned up in StopLatency.
        /// </summary>
        private MusicPlayer player;

        private static IntPtr[] handles;

        private static void Finish(ref int state, ref int next, ref int resume, System.Exception exception, ref object temp, ref object value, ref System.Nullable<int> code, ref System.Exception error, PoprefCodePage owner)
        {
            // Zero is also what StopLatency writes, so both steps end the same way.
            next = 0;
        }

        private static void CheckDevice(ref int state, ref int next, ref int resume, System.Exception exception, ref object temp, ref object value, ref System.Nullable<int> code, ref System.Exception error, PoprefCodePage owner)
        {
            var num = default(int);
            if ((owner.device != null))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            // A non-null device gives 0*6+2 = 2, and a null one gives 1*6+2 = 8.
            var num2 = ((num * 6) + 2);
            state = num2;
        }

        private static void CheckPlaying(ref int state, ref int next, ref int resume, System.Exception exception, ref object temp, ref object value, ref System.Nullable<int> code, ref System.Exception error, PoprefCodePage owner)
        {
            var num = default(int);
            // The cast assumes value holds a boxed bool from LoadLatencySetting. True gives 0*3+5
            // = 5, and false gives 1*3+5 = 8.
            if ((bool)value)
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            var num2 = ((num * 3) + 5);
            state = num2;
        }

        private static void StopLatency(ref int state, ref int next, ref int resume, ref object temp, ref System.Nullable<int> code, PoprefCodePage owner)
        {
            // Playback is stopped before its resources are cleaned up.
            owner.player.Stop();
            owner.player.CleanupPlayback();
            var message = string.Concat(owner.device?.Name, " stopped LowAudioLatency");
            // The code slot is reset to null before each log call.
            code = default(System.Nullable<int>);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, "LowAudioLatencyFeature");
            next = 0;
        }

        private static void LoadLatencySetting(ref int state, ref int next, ref int resume, System.Exception exception, ref object temp, ref object value, ref System.Nullable<int> code, ref System.Exception error, PoprefCodePage owner)
        {
            // The setting is looked up by device id under the "low_latency" key and left in value
            // for CheckPlaying.
            value = MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(owner.device?.DeviceId, "low_latency");
            var num = default(int);
            if ((value != null))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            // A found setting gives 4, and a missing one gives 1*4+4 = 8.
            var num2 = ((num * 4) + 4);
            state = num2;
        }

        private static void LogStarting(ref int state, ref int next, ref int resume, System.Exception exception, ref object temp, ref object value, ref System.Nullable<int> code, ref System.Exception error, PoprefCodePage owner)
        {
            var message = string.Concat(owner.device?.Name, " is trying to start");
            code = default(System.Nullable<int>);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, "LowAudioLatencyFeature");
            // The state is set to 6 whatever happens.
            state = 6;
        }

        private static void CheckFeature(ref int state, ref int next, ref int resume, System.Exception exception, ref object temp, ref object value, ref System.Nullable<int> code, ref System.Exception error, PoprefCodePage owner)
        {
            var num = default(int);
            if ((owner.device.Features.Contains(MagicPods.Interfaces.HeadphoneFeaturesName.LowAudioLatency)))
            {
                num = 0;
            }
            else
            {
                num = 1;
            }

            // A supported feature gives 3, and an unsupported one gives 1*5+3 = 8.
            var num2 = ((num * 5) + 3);
            state = num2;
        }

        private static void StartLatency(ref int state, ref int next, ref int resume, System.Exception exception, ref object temp, ref object value, ref System.Nullable<int> code, ref System.Exception error, PoprefCodePage owner)
        {
            // The file path is the application base directory joined with "/Media/silence.mp3".
            owner.player.Open(string.Concat(System.AppDomain.CurrentDomain.BaseDirectory, "/Media/silence.mp3"), null);
            owner.player.Play();
            var message = string.Concat(owner.device?.Name, " started LowAudioLatency");
            code = default(System.Nullable<int>);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, "LowAudioLatencyFeature");
            // These are the same next and resume values as LogStartFailure, so success and failure
            // carry on from the same point.
            next = 11;
            resume = 8;
        }

        private static void LogStartFailure(ref int state, ref int next, ref int resume, System.Exception exception, ref object temp, ref object value, ref System.Nullable<int> code, ref System.Exception error, PoprefCodePage owner)
        {
            // The caught exception is kept in error, and its HResult and Message go into the
            // logged text.
            error = exception;
            var message = string.Format("Can't turn on Low latency: {0} {1}", (object)error.HResult, (object)error.Message);
            code = default(System.Nullable<int>);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, code, "LowAudioLatencyFeature");
            next = 11;
            resume = 8;
        }

        #region Type cctor

        static PoprefCodePage ()
        {
            GetFieldsEventArgs();
        }

        #endregion
    }
}
