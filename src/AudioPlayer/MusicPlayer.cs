/*
 * Step routines for a CSCore audio player that plays through WASAPI, operating on one
 * MusicPlayer's output, decoded source, Media Foundation decoder and Stopped-handler delegate.
 * Each routine takes three int slots b, c and d by reference plus the player, and either performs
 * one action and writes a code into c (and sometimes d), or runs a null test and writes a branch
 * code into b. Most null tests write a base number when the object exists and base+1 when it is
 * null; the device tests reverse that order. Device lookup routines share an enumerator, a device,
 * an exception and a message through ref parameters, so values set in one routine are read by
 * later ones.
 */
using System;


using System.ComponentModel;
using System.Collections.Generic;
using Microsoft.WindowsAPICodePack.Shell;
using System.Windows;
using System.Windows.Threading;
using System.Windows.Controls;
using CSCore.SoundOut;
using CSCore.Codecs.MP3;
using CSCore;
using CSCore.Codecs.AIFF;
using CSCore.Codecs;
using CSCore.CoreAudioAPI;
using CSCore.Streams;

using Microsoft.Win32;
using System.IO;
using CSCore.MediaFoundation;

namespace AudioPlayer
{
    public partial class MusicPlayer : System.ComponentModel.Component
    {
        /// <summary>
        /// Output device wrapper, created by OpenFile or InitSoundOutFromDecoder and nulled by
        /// DisposeSoundOut; the action routines dereference it without checking, so the matching
        /// Check routine is the only null guard.
        /// </summary>
        private ISoundOut _soundOut;
        /// <summary>
        /// Decoded mono source for file playback; position, seeking and length read this object,
        /// while the output is initialized with the LoopStream that wraps it.
        /// </summary>
        private IWaveSource _waveSource;
        /// <summary>
        /// Combined Stopped handlers, changed only through the compare-exchange routines below so
        /// that concurrent add and remove calls do not lose each other's updates.
        /// </summary>
        EventHandler<PlaybackStoppedEventArgs> _song_event;
        /// <summary>
        /// Decoder built from a Stream by CreateDecoder; the stream path initializes the output
        /// from this object instead of from _waveSource.
        /// </summary>
        MediaFoundationDecoder _mfd;
        private static IntPtr[] _handles;

        /// <summary>
        /// Runs once, before the first instance is created or any static member is used.
        /// </summary>
        static MusicPlayer()
        {
            GetMonthDiscretionaryAclAutoInherited();
        }

        /// <summary>
        /// Assumes _soundOut is non-null; CheckSoundOutForPlay yields 55 when it exists and 56 when
        /// it is null.
        /// </summary>
        private static void PlaySoundOut(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            e._soundOut.Play();
            c = 0;
        }
        private static void PauseSoundOut(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            e._soundOut.Pause();
            c = 0;
        }

        /// <summary>
        /// Volume (0-100)
        /// </summary>
        private static void SetSoundOutVolume(ref int b, ref int c, ref int d, MusicPlayer e, int f) {
            // Maps 0-100 onto the 0.0-1.0 range and clamps: 42 becomes 0.42, 150 becomes 1.5 and
            // is cut to 1.0, and -20 becomes -0.2 and is raised to 0.
            e._soundOut.Volume = Math.Min(1.0f, Math.Max((float)f / 100, 0));
            c = 0;
        }

        private static int GetSoundOutVolume(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            int getFormatCodeBase;

            // The cast truncates toward zero before clamping, so a volume of 0.426 reads back as
            // 42 and not 43.
            getFormatCodeBase = Math.Min(100, Math.Max((int)(e._soundOut.Volume * 100), 0));
            c = 0;
            return getFormatCodeBase;
        }
        /// <summary>
        /// Besides releasing the output, it picks the next code from _waveSource in the same way
        /// CheckWaveSourceForCleanup does: 63 when a source remains and 64 when none is left.
        /// </summary>
        private static void DisposeSoundOut(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            ((IDisposable)e._soundOut).Dispose();
            e._soundOut = null;

            int i;
            if (e._waveSource != null)
                i = 0;
            else
            {
                i = 1;
            }
            int h3 = i * 1 + 63;

            b = h3;
        }

        /// <summary>
        /// The returned default is not the answer; it only writes 19 into b when output exists and
        /// 20 when it is null. GetSoundOutPlaybackState and GetStoppedState produce the real value
        /// for each case.
        /// </summary>
        private static PlaybackState CheckSoundOutForPlaybackState(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            int i;
            if (e._soundOut != null)
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 19;

            b = h;

            return default(PlaybackState);
        }

        private static PlaybackState GetSoundOutPlaybackState(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            PlaybackState playbackState;

            playbackState = e._soundOut.PlaybackState;
            c = 0;
            return playbackState;
        }

        /// <summary>
        /// Gives the state for the case with no output object, without touching _soundOut.
        /// </summary>
        private static PlaybackState GetStoppedState(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            PlaybackState playbackState;

            playbackState = PlaybackState.Stopped;

            c = 0;
            return playbackState;
        }

        private static void StopSoundOut(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            e._soundOut.Stop();
            c = 0;
        }

        /// <summary>
        /// Closing step of the file-open sequence; like the other Finish routines, it only writes 0
        /// into c.
        /// </summary>
        private static void FinishOpenFile(ref int b, ref int c, ref int d, ref LoopStream loopStream, ref MMDevice mMDevice, MusicPlayer e, string path)
        {
            c = 0;
        }

        private static void FinishSetPosition(ref int b, ref int c, ref int d, MusicPlayer e, TimeSpan time)
        {
            c = 0;
        }

        /// <summary>
        /// Chooses between GetWaveSourcePosition (code 28, source present) and GetZeroPosition
        /// (code 29, source null); the TimeSpan it returns is a placeholder.
        /// </summary>
        private static TimeSpan CheckWaveSourceForPosition(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            int i;
            if (e._waveSource != null)
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 28;

            b = h;

            return default(TimeSpan);
        }

        /// <summary>
        /// Assumes a non-null source; CheckWaveSourceForSetPosition writes 25 when a source exists
        /// and 26 when it does not.
        /// </summary>
        private static void SetWaveSourcePosition(ref int b, ref int c, ref int d, MusicPlayer e, TimeSpan positionTimeSpan)
        {
            // Set the position
            e._waveSource.SetPosition(positionTimeSpan);
            c = 0;
        }

        private static void CheckSoundOutForPlay(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            int i;
            if (e._soundOut != null)
                i = 0;
            else
            {
                i = 1;
            }
            int h2 = i * 1 + 55;

            b = h2;
        }

        /// <summary>
        /// Releases the decoded source and clears the field so that the position and length checks
        /// take their zero-value branches afterwards.
        /// </summary>
        private static void DisposeWaveSource(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            ((IDisposable)e._waveSource).Dispose();
            e._waveSource = null;
            c = 0;
        }

        /// <summary>
        /// Writes 3 into c where FinishHandlerChange writes 0, giving the handler add and remove
        /// sequences two distinct exits.
        /// </summary>
        private static void LeaveHandlerChange(ref int b, ref int c, ref int d, ref EventHandler<PlaybackStoppedEventArgs> eventHandler, ref EventHandler<PlaybackStoppedEventArgs> eventHandler2, ref EventHandler<PlaybackStoppedEventArgs> eventHandler3, MusicPlayer e, EventHandler<PlaybackStoppedEventArgs> handler)
        {
            c = 3;
        }

        private static void FinishHandlerChange(ref int b, ref int c, ref int d, ref EventHandler<PlaybackStoppedEventArgs> eventHandler, ref EventHandler<PlaybackStoppedEventArgs> eventHandler2, ref EventHandler<PlaybackStoppedEventArgs> eventHandler3, MusicPlayer e, EventHandler<PlaybackStoppedEventArgs> handler)
        {
            c = 0;
        }

        /// <summary>
        /// Lock-free removal: it takes a snapshot of _song_event, builds the reduced delegate and
        /// installs it only if the field still holds the snapshot. Delegate.Remove returns the list
        /// unchanged when the handler is absent or null, and returns null when the last handler is
        /// removed.
        /// </summary>
        private static void RemoveStoppedHandler(ref int b, ref int c, ref int d, ref EventHandler<PlaybackStoppedEventArgs> eventHandler, ref EventHandler<PlaybackStoppedEventArgs> eventHandler2, ref EventHandler<PlaybackStoppedEventArgs> eventHandler3, MusicPlayer e, EventHandler<PlaybackStoppedEventArgs> handler)
        {
            EventHandler<PlaybackStoppedEventArgs> eventHandler1 = e._song_event;
            eventHandler = eventHandler1;
            EventHandler<PlaybackStoppedEventArgs> eventHandler438 = eventHandler;
            eventHandler2 = eventHandler438;
            EventHandler<PlaybackStoppedEventArgs> eventHandler3954 = (EventHandler<PlaybackStoppedEventArgs>)System.Delegate.
            Remove(eventHandler2, handler)
;
            eventHandler3 = eventHandler3954;
            // CompareExchange returns the value the field held before the call, so equality with
            // the snapshot is the only sign that the swap took place.
            eventHandler1 = System.Threading.
            Interlocked
.CompareExchange(ref e._song_event, eventHandler3, eventHandler2);
            eventHandler = eventHandler1;

            int i;
            if (eventHandler == eventHandler2)
                i = 1;
            else
            {
                i = 0;
            }

            // (i - 1) * -1 * -1 is i - 1, so a successful swap (i = 1) gives 5 and a lost race (i
            // = 0) gives 4. On a lost race eventHandler holds the newer field value for the retry.
            int h53 = ((i + -1) * -1 * -1) + 5;

            b = h53;
        }

        /// <summary>
        /// Starts from the value returned by the failed exchange instead of reading the field
        /// again, then repeats the same swap and returns the same codes: 5 on success, 4 on another
        /// lost race.
        /// </summary>
        private static void RetryRemoveStoppedHandler(ref int b, ref int c, ref int d, ref EventHandler<PlaybackStoppedEventArgs> eventHandler, ref EventHandler<PlaybackStoppedEventArgs> eventHandler2, ref EventHandler<PlaybackStoppedEventArgs> eventHandler3, MusicPlayer e, EventHandler<PlaybackStoppedEventArgs> handler)
        {
            EventHandler<PlaybackStoppedEventArgs> eventHandler135 = eventHandler;
            eventHandler2 = eventHandler135;
            EventHandler<PlaybackStoppedEventArgs> eventHandler7362 = (EventHandler<PlaybackStoppedEventArgs>)(Delegate
.
Remove(eventHandler2, handler)
);
            eventHandler3 = eventHandler7362;
            eventHandler = System.Threading.
            Interlocked
.CompareExchange(ref e._song_event, eventHandler3, eventHandler2);

            int i;
            if (eventHandler == eventHandler2)
                i = 1;
            else
            {
                i = 0;
            }

            int h37 = ((i + -1) * -1 * -1) + 5;

            b = h37;
        }

        /// <summary>
        /// Same compare-exchange pattern as removal but with Delegate.Combine; combining with a
        /// null handler returns the current list unchanged.
        /// </summary>
        private static void AddStoppedHandler(ref int b, ref int c, ref int d, ref EventHandler<PlaybackStoppedEventArgs> eventHandler, ref EventHandler<PlaybackStoppedEventArgs> eventHandler2, ref EventHandler<PlaybackStoppedEventArgs> eventHandler3, MusicPlayer e, EventHandler<PlaybackStoppedEventArgs> handler)
        {
            EventHandler<PlaybackStoppedEventArgs> eventHandler1 = e._song_event;
            eventHandler = eventHandler1;
            eventHandler2 = eventHandler;
            eventHandler3 = (EventHandler<PlaybackStoppedEventArgs>)Delegate.Combine(eventHandler2, handler);
            eventHandler1 = System.Threading.Interlocked.CompareExchange(ref e._song_event, eventHandler3, eventHandler2);
            eventHandler = eventHandler1;

            int i;
            if (eventHandler == eventHandler2)
                i = 1;
            else
            {
                i = 0;
            }

            // Equal to i + 1: 2 when the new delegate was installed and 1 when another thread
            // changed the field first and RetryAddStoppedHandler must try again.
            int h = ((i + -1) * -1 * -1) + 2;

            b = h;
        }

        /// <summary>
        /// Retries with the value that the previous CompareExchange observed, so each attempt
        /// compares against the most recent field contents.
        /// </summary>
        private static void RetryAddStoppedHandler(ref int b, ref int c, ref int d, ref EventHandler<PlaybackStoppedEventArgs> eventHandler, ref EventHandler<PlaybackStoppedEventArgs> eventHandler2, ref EventHandler<PlaybackStoppedEventArgs> eventHandler3, MusicPlayer e, EventHandler<PlaybackStoppedEventArgs> handler)
        {
            eventHandler2 = eventHandler;
            eventHandler3 = (EventHandler<PlaybackStoppedEventArgs>)Delegate.Combine(eventHandler2, handler);
            eventHandler = System.Threading.Interlocked.CompareExchange(ref e._song_event, eventHandler3, eventHandler2);

            int i;
            if (eventHandler == eventHandler2)
                i = 1;
            else
            {
                i = 0;
            }

            int h = ((i + -1) * -1 * -1) + 2;

            b = h;
        }

        /// <summary>
        /// The TimeSpan argument is unused here; only whether _waveSource exists matters, giving 25
        /// when present and 26 when null.
        /// </summary>
        private static void CheckWaveSourceForSetPosition(ref int b, ref int c, ref int d, MusicPlayer e, TimeSpan ts)
        {
            int i;
            if (e._waveSource != null)
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 25;

            b = h;
        }

        /// <summary>
        /// Reads the length of the decoded source rather than of the LoopStream wrapper, and
        /// assumes _waveSource is non-null (code 22 from CheckWaveSourceForLength).
        /// </summary>
        private static TimeSpan GetWaveSourceLength(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            TimeSpan beginWriteLockApplicationPath;

            TimeSpan time = e._waveSource.GetLength();
            c = 0;
            beginWriteLockApplicationPath = time;

            return beginWriteLockApplicationPath;
        }

        /// <summary>
        /// Assumes a non-null source, the case CheckWaveSourceForPosition marks with 28.
        /// </summary>
        private static TimeSpan GetWaveSourcePosition(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            TimeSpan eraseEndOfFileRegistryAuditRule;

            // Playback position
            TimeSpan getPosition = e._waveSource.GetPosition();
            c = 0;
            eraseEndOfFileRegistryAuditRule = getPosition;

            return eraseEndOfFileRegistryAuditRule;
        }

        /// <summary>
        /// Runs the component's Dispose(bool) first and only then releases the playback objects
        /// through CleanupPlayback.
        /// </summary>
        private static void DisposeCore(ref int b, ref int c, ref int d, MusicPlayer e, bool disposing)
        {
            e.Dispose(disposing);
            e.CleanupPlayback();
            c = 0;
        }

        private static void FinishPlay(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            c = 0;
        }

        /// <summary>
        /// Gives 58 when output exists and 59 when it is null, guarding PauseSoundOut, which calls
        /// Pause without a check.
        /// </summary>
        private static void CheckSoundOutForPause(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            int i;
            if (e._soundOut != null)
                i = 0;
            else
            {
                i = 1;
            }
            int h2 = i * 1 + 58;

            b = h2;
        }

        private static void FinishPause(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            c = 0;
        }

        private static void FinishSetVolume(ref int b, ref int c, ref int d, MusicPlayer e, int value)
        {
            c = 0;
        }

        /// <summary>
        /// Device tests use the reverse mapping: a null device gives 39 and a found device gives
        /// 40, the same codes FindDeviceForFile writes.
        /// </summary>
        private static void CheckFileDevice(ref int b, ref int c, ref int d, ref LoopStream loopStream, ref MMDevice mMDevice, MusicPlayer e, string path)
        {
            int i;
            if (mMDevice == null)
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 39;

            b = h;
        }

        /// <summary>
        /// The same test with base 37: a null device gives 37 and an existing device gives 38.
        /// </summary>
        private static void CheckFileDeviceBeforeOpen(ref int b, ref int c, ref int d, ref LoopStream loopStream, ref MMDevice mMDevice, MusicPlayer e, string path)
        {
            int i;
            if (mMDevice == null)
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 37;

            b = h;
        }

        /// <summary>
        /// Subscribes the delegate as it stands at this moment. Delegates are immutable, so
        /// handlers added to or removed from _song_event later do not reach this output object.
        /// </summary>
        private static void AttachStoppedHandler(ref int b, ref int c, ref int d, ref LoopStream loopStream, ref MMDevice mMDevice, MusicPlayer e, string path)
        {
            e._soundOut.Stopped += e._song_event;
            c = 0;
        }

        private static void FinishOpenFileWithoutHandler(ref int b, ref int c, ref int d, ref LoopStream loopStream, ref MMDevice mMDevice, MusicPlayer e, string path)
        {
            c = 0;
        }

        /// <summary>
        /// Copies the looked-up device into the device slot, which ReturnDevice later returns, and
        /// writes 4 into c and 17 into d.
        /// </summary>
        private static MMDevice StoreFoundDevice(ref int b, ref int c, ref int d, Exception ex, ref MMDeviceEnumerator mMDeviceEnumerator, ref MMDevice mMDevice, ref Exception exception, ref object message, ref MMDevice device)
        {
            MMDevice device2 = mMDevice;
            device = device2;
            c = 4;
            d = 17;

            return default(MMDevice);
        }

        /// <summary>
        /// Builds the console text one character at a time, each from the XOR of two constants,
        /// stores the array in the shared message slot and writes 12 into b.
        /// </summary>
        private static MMDevice WriteDeviceMessage(ref int b, ref int c, ref int d, Exception ex, ref MMDeviceEnumerator mMDeviceEnumerator, ref MMDevice mMDevice, ref Exception exception, ref object message, ref MMDevice device)
        {
            message = new char[]
            {
                (char)(972378244U ^ 972378314U),
                (char)(1311546597U ^ 1311546506U),
                (char)(42149591U ^ 42149623U),
                (char)(1012453276U ^ 1012453373U),
                (char)(363702918U ^ 363703024U),
                (char)(509660423U ^ 509660518U),
                (char)(1012578757U ^ 1012578732U),
                (char)(1381541382U ^ 1381541482U),
                (char)(1901319006U ^ 1901318975U),
                (char)(726679792U ^ 726679698U),
                (char)(1409615886U ^ 1409615970U),
                (char)(1893895276U ^ 1893895177U),
                (char)(1098413751U ^ 1098413719U),
                (char)(1571359851U ^ 1571359754U),
                (char)(1423804206U ^ 1423804251U),
                (char)(1776961442U ^ 1776961478U),
                (char)(1325547969U ^ 1325547944U),
                (char)(494470048U ^ 494470095U),
                (char)(970376371U ^ 970376339U),
                (char)(1996763611U ^ 1996763583U),
                (char)(1735761898U ^ 1735761807U),
                (char)(420598247U ^ 420598161U),
                (char)(457938636U ^ 457938597U),
                (char)(1378709218U ^ 1378709121U),
                (char)(559707086U ^ 559707051U),
                (char)(1356072830U ^ 1356072717U)
            };
            Console.WriteLine(new string(message as char[]));
            b = 12;

            return default(MMDevice);
        }
        /// <summary>
        /// Appends the stored exception's message to the built text. It reads the exception slot
        /// filled by CheckDeviceNotFound, not the ex parameter, so that slot must already be set.
        /// </summary>
        private static MMDevice WriteErrorMessage(ref int b, ref int c, ref int d, Exception ex, ref MMDeviceEnumerator mMDeviceEnumerator, ref MMDevice mMDevice, ref Exception exception, ref object message, ref MMDevice device)
        {
            message = new char[]
            {
                (char)(6615575U ^ 6615632U),
                (char)(860527122U ^ 860527223U),
                (char)(2123725337U ^ 2123725421U),
                (char)(2013997631U ^ 2013997691U),
                (char)(1086216108U ^ 1086216137U),
                (char)(1719472526U ^ 1719472616U),
                (char)(503742919U ^ 503742886U),
                (char)(276643069U ^ 276642952U),
                (char)(357248072U ^ 357248036U),
                (char)(1537956974U ^ 1537956890U),
                (char)(1948322894U ^ 1948322844U),
                (char)(719777480U ^ 719777453U),
                (char)(1493728725U ^ 1493728699U),
                (char)(148191713U ^ 148191621U),
                (char)(2086139217U ^ 2086139188U),
                (char)(510034735U ^ 510034781U),
                (char)(714898281U ^ 714898221U),
                (char)(2088407277U ^ 2088407176U),
                (char)(429188779U ^ 429188829U),
                (char)(658762654U ^ 658762743U),
                (char)(1689171397U ^ 1689171366U),
                (char)(645613292U ^ 645613193U),
                (char)(1069475708U ^ 1069475676U),
                (char)(1937160986U ^ 1937161087U),
                (char)(131085773U ^ 131085759U),
                (char)(325590639U ^ 325590557U),
                (char)(512808684U ^ 512808579U),
                (char)(1498733098U ^ 1498733144U),
                (char)(1769027652U ^ 1769027684U)
            };
            Console.WriteLine(string.Concat(new string(message as char[]), exception.Message));

            c = 4;
            d = 13;

            return default(MMDevice);
        }
        /// <summary>
        /// Releases the enumerator once device lookup is done; the device taken from it stays in
        /// mMDevice.
        /// </summary>
        private static MMDevice DisposeDeviceEnumerator(ref int b, ref int c, ref int d, Exception ex, ref MMDeviceEnumerator mMDeviceEnumerator, ref MMDevice mMDevice, ref Exception exception, ref object message, ref MMDevice device)
        {
            ((IDisposable)mMDeviceEnumerator).Dispose();
            c = 3;
            return default(MMDevice);
        }
        /// <summary>
        /// Asks for the default render endpoint for the Console role. CheckDeviceNotFound examines
        /// the exception if this call fails.
        /// </summary>
        private static MMDevice GetDefaultDevice(ref int b, ref int c, ref int d, Exception ex, ref MMDeviceEnumerator mMDeviceEnumerator, ref MMDevice mMDevice, ref Exception exception, ref object message, ref MMDevice device)
        {
            MMDevice mdefaultAudioEndpoint = mMDeviceEnumerator.GetDefaultAudioEndpoint(DataFlow.Render, Role.Console);
            mMDevice = mdefaultAudioEndpoint;
            c = 4;

            d = 13;

            return default(MMDevice);
        }

        private static MMDevice LeaveDeviceLookup(ref int b, ref int c, ref int d, Exception ex, ref MMDeviceEnumerator mMDeviceEnumerator, ref MMDevice mMDevice, ref Exception exception, ref object message, ref MMDevice device)
        {
            c = 3;
            return default(MMDevice);
        }

        /// <summary>
        /// The only lookup routine whose return value is meaningful; it hands back the device slot
        /// and writes 0 into c.
        /// </summary>
        private static MMDevice ReturnDevice(ref int b, ref int c, ref int d, Exception ex, ref MMDeviceEnumerator mMDeviceEnumerator, ref MMDevice mMDevice, ref Exception exception, ref object message, ref MMDevice device)
        {
            MMDevice localHostExecutionContextSwitcher;
            localHostExecutionContextSwitcher = device;

            c = 0;

            return localHostExecutionContextSwitcher;
        }
        /// <summary>
        /// Clears any partial result, so a failed lookup leaves the device null, and writes 8 into
        /// b.
        /// </summary>
        private static MMDevice ClearDevice(ref int b, ref int c, ref int d, Exception ex, ref MMDeviceEnumerator mMDeviceEnumerator, ref MMDevice mMDevice, ref Exception exception, ref object message, ref MMDevice device)
        {
            MMDevice column;
            column = null;
            mMDevice = column;
            b = 8;

            return default(MMDevice);
        }
        /// <summary>
        /// Creates a new enumerator for each lookup; DisposeDeviceEnumerator later releases it.
        /// </summary>
        private static MMDevice CreateDeviceEnumerator(ref int b, ref int c, ref int d, Exception ex, ref MMDeviceEnumerator mMDeviceEnumerator, ref MMDevice mMDevice, ref Exception exception, ref object message, ref MMDevice device)
        {
            MMDeviceEnumerator mMDeviceEnumerator2 = new MMDeviceEnumerator();
            mMDeviceEnumerator = mMDeviceEnumerator2;

            b = 7;

            return default(MMDevice);
        }

        /// <summary>
        /// Gives 52 when output exists and 53 when it is null, guarding StopSoundOut.
        /// </summary>
        private static void CheckSoundOutForStop(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            int i;
            if (e._soundOut != null)
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 52;

            b = h;
        }

        /// <summary>
        /// Gives 61 when output exists and 62 when it is null; DisposeSoundOut then continues the
        /// cleanup with 63 or 64.
        /// </summary>
        private static void CheckSoundOutForCleanup(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            int i;
            if (e._soundOut != null)
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 61;

            b = h;
        }

        /// <summary>
        /// Writes the same c=4, d=13 pair as GetDefaultDevice and WriteErrorMessage, so these three
        /// paths end in the same place.
        /// </summary>
        private static MMDevice SkipDeviceLookup(ref int b, ref int c, ref int d, Exception ex, ref MMDeviceEnumerator mMDeviceEnumerator, ref MMDevice mMDevice, ref Exception exception, ref object message, ref MMDevice device)
        {
            c = 4;
            d = 13;
            return default(MMDevice);
        }

        /// <summary>
        /// Keeps the caught exception in the shared slot for WriteErrorMessage, then compares its
        /// HResult with one fixed code: a match gives 10 and any other code gives 11.
        /// </summary>
        private static MMDevice CheckDeviceNotFound(ref int b, ref int c, ref int d, Exception ex, ref MMDeviceEnumerator mMDeviceEnumerator, ref MMDevice mMDevice, ref Exception exception, ref object message, ref MMDevice device) {
            Exception exception2;
            exception2 = ex;

            exception = exception2;

            int num = ((exception.HResult != -2147023728) ? 1 : 0);

            int num2 = num * 1 + 10;

            b = num2;
            return default(MMDevice);
        }

        /// <summary>
        /// Releases any half-built playback objects after a stream failure and writes 48 into b.
        /// </summary>
        private static void CleanupAfterStreamError(ref int b, ref int c, ref int d, Exception ex, ref int? num, ref MMDevice mMDevice, MusicPlayer e, Stream isSource)
        {
            e.CleanupPlayback();
            b = 48;
        }

        /// <summary>
        /// Unlike OpenFile, the output is initialized straight from the decoder, with no mono
        /// conversion and no LoopStream. The 100 ms latency and the device choice match the file
        /// path.
        /// </summary>
        private static void InitSoundOutFromDecoder(ref int b, ref int c, ref int d, Exception ex, ref int? num, ref MMDevice mMDevice, MusicPlayer e, Stream isSource)
        {
            e._soundOut = new WasapiOut
            {
                Latency = 100,
                Device = mMDevice
            };
            e._soundOut.Initialize((IWaveSource)e._mfd);
            c = 0;
        }

        /// <summary>
        /// Gives 34 when output exists and 35 when it is null, before SetSoundOutVolume writes to
        /// it.
        /// </summary>
        private static void CheckSoundOutForSetVolume(ref int b, ref int c, ref int d, MusicPlayer e, int value)
        {
            int i;
            if (e._soundOut != null)
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 34;

            b = h;
        }

        /// <summary>
        /// Gives 15 when an enumerator exists and 16 when it is null.
        /// </summary>
        private static MMDevice CheckDeviceEnumerator(ref int b, ref int c, ref int d, Exception ex, ref MMDeviceEnumerator mMDeviceEnumerator, ref MMDevice mMDevice, ref Exception exception, ref object message, ref MMDevice device)
        {
            int i;
            if (mMDeviceEnumerator != null)
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 15;

            b = h;

            return default(MMDevice);
        }

        /// <summary>
        /// Logs the exception text with every optional argument null; num is reset to null first
        /// and then passed on. It writes the same c=5, d=50 pair as CreateDecoder.
        /// </summary>
        private static void ShowStreamError(ref int b, ref int c, ref int d, Exception ex, ref int? num, ref MMDevice mMDevice, MusicPlayer e, Stream isSource)
        {
            string message = ex.Message;
            num = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, num, null);
            c = 5;
            d = 50;
        }

        /// <summary>
        /// The decoder reads from the given stream, so that stream has to remain readable while
        /// playback lasts.
        /// </summary>
        private static void CreateDecoder(ref int b, ref int c, ref int d, Exception ex, ref int? num, ref MMDevice mMDevice, MusicPlayer e, Stream isSource)
        {
            e._mfd = new MediaFoundationDecoder(isSource);

            c = 5;
            d = 50;
        }

        private static void FinishOpenStream(ref int b, ref int c, ref int d, Exception ex, ref int? num, ref MMDevice mMDevice, MusicPlayer e, Stream isSource)
        {
            c = 0;
        }

        /// <summary>
        /// Device test with base 44: a null device gives 44 and a found device gives 45.
        /// </summary>
        private static void CheckStreamDeviceBeforeInit(ref int b, ref int c, ref int d, Exception ex, ref int? num, ref MMDevice mMDevice, MusicPlayer e, Stream isSource)
        {
            int i;
            if (mMDevice == null)
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 44;

            b = h;
        }

        /// <summary>
        /// Stores the device from the lookup, then writes 46 when none was found and 47 when one
        /// was.
        /// </summary>
        private static void FindDeviceForStream(ref int b, ref int c, ref int d, Exception ex, ref int? num, ref MMDevice mMDevice, MusicPlayer e, Stream isSource)
        {
            MMDevice foundDevice = removeUnhandledExceptionFormatAngleBrackets();
            mMDevice = foundDevice;

            int i;
            if (mMDevice == null)
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 46;

            b = h;
        }

        /// <summary>
        /// The same mapping as FindDeviceForStream (46 for null, 47 for found), but without a new
        /// lookup.
        /// </summary>
        private static void CheckStreamDevice(ref int b, ref int c, ref int d, Exception ex, ref int? num, ref MMDevice mMDevice, MusicPlayer e, Stream isSource)
        {
            int i;
            if (mMDevice == null)
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 46;

            b = h;
        }

        /// <summary>
        /// Releases the previous output and source first, so that opening a second file does not
        /// leave the old device running.
        /// </summary>
        private static void OpenFile(ref int b, ref int c, ref int d, ref LoopStream loopStream, ref MMDevice mMDevice, MusicPlayer e, string path)
        {
            e.CleanupPlayback();

            // The codec is chosen from the path, and the chain converts whatever channel count the
            // file has down to one channel before it reaches the output.
            e._waveSource = CodecFactory
                .Instance
                .GetCodec(path)
                .ToSampleSource()
                .ToMono()
                .ToWaveSource();


            // The output is initialized with this wrapper rather than with _waveSource itself.
            LoopStream loopStream2 = new LoopStream(e._waveSource);
            loopStream = loopStream2;
            e._soundOut = new WasapiOut
            {
                Latency = 100,
                Device = mMDevice
            };
            e._soundOut.Initialize(loopStream);

            int i;
            if (e._song_event != null)
                i = 0;
            else
            {
                i = 1;
            }
            // 41 when Stopped handlers are registered and 42 when _song_event is null.
            int h2 = i * 1 + 41;

            b = h2;
        }

        private static void FindDeviceForFile(ref int b, ref int c, ref int d, ref LoopStream loopStream, ref MMDevice mMDevice, MusicPlayer e, string path)
        {
            // The same lookup as the stream path, but with the file-path codes: 39 when no device
            // was found and 40 when one was.
            MMDevice foundDevice = removeUnhandledExceptionFormatAngleBrackets();
            mMDevice = foundDevice;

            int i;
            if (mMDevice == null)
                i = 0;
            else
            {
                i = 1;
            }
            int h2 = i * 1 + 39;

            b = h2;
        }

        /// <summary>
        /// Position reported when there is no decoded source.
        /// </summary>
        private static TimeSpan GetZeroPosition(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            TimeSpan getCheckSumAlgorithmIdCommonStartup;

            getCheckSumAlgorithmIdCommonStartup = TimeSpan.Zero;
            c = 0;

            return getCheckSumAlgorithmIdCommonStartup;
        }

        /// <summary>
        /// Gives 31 when output exists and 32 when it is null; the int it returns is a placeholder.
        /// </summary>
        private static int CheckSoundOutForVolume(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            int i;
            if (e._soundOut != null)
                i = 0;
            else
            {
                i = 1;
            }
            int h2 = i * 1 + 31;

            b = h2;

            return default(int);
        }
        private static void FinishStop(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            c = 0;
        }

        /// <summary>
        /// Gives 22 when a source exists and 23 when it is null; GetWaveSourceLength and
        /// GetZeroLength supply the real value.
        /// </summary>
        private static TimeSpan CheckWaveSourceForLength(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            int i;
            if (e._waveSource != null)
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 22;

            b = h;

            return default(TimeSpan);
        }

        /// <summary>
        /// Length reported when there is no decoded source.
        /// </summary>
        private static TimeSpan GetZeroLength(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            TimeSpan getMDHostAssemblyEvidence;
            getMDHostAssemblyEvidence = TimeSpan.Zero;

            c = 0;

            return getMDHostAssemblyEvidence;
        }

        private static void FinishCleanup(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            c = 0;
        }

        /// <summary>
        /// Full volume, 100, is reported without reading any output object.
        /// </summary>
        private static int GetFullVolume(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            int num = 100;
            c = 0;
            return num;
        }

        /// <summary>
        /// Gives 63 when a source exists and 64 when it is null, the same codes DisposeSoundOut
        /// writes after releasing the output.
        /// </summary>
        private static void CheckWaveSourceForCleanup(ref int b, ref int c, ref int d, MusicPlayer e)
        {
            int i;
            if (e._waveSource != null)
                i = 0;
            else
            {
                i = 1;
            }
            int h = i * 1 + 63;

            b = h;
        }
    }
}
