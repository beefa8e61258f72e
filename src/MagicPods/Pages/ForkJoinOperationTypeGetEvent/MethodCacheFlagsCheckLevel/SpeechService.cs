/*
 * Queues text for speech and plays each item in turn on a background thread. Speak adds text under
 * _syncRoot and starts a worker thread when none is running. The worker takes items under the same
 * lock, turns each into audio with the Windows speech synthesizer, hands the stream to _player and
 * polls until playback stops. When the queue is empty the worker clears _thread, so the next Speak
 * starts a new one. Stop empties the queue and halts the player. The voice and synthesis methods
 * check for a synthesizer that failed to initialize and then do nothing, return empty results or
 * skip the item.
 */
using System;
using System.IO;
using System.Threading;
using System.Linq;
using System.Collections.Generic;
using System.Threading.Tasks;
using Windows.Media.SpeechSynthesis;
using CSCore.SoundOut;
using AudioPlayer;
using ImageSequence.DarkRedLevelFinal;
using MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE;

namespace MagicPods.Pages.ForkJoinOperationTypeGetEvent.MethodCacheFlagsCheckLevel
{
    internal partial class SpeechService
    {
        /// <summary>
        /// Each message constant is built once, at type initialization, by Decode. This one is
        /// logged after every enqueue in Speak.
        /// </summary>
        private static readonly string EnqueuedMessage = Decode(
            631200872u, 631200809u, 273786963u, 273786935u, 2139604367u, 2139604459u, 1564043580u, 1564043609u,
            105652612u, 105652704u, 1582949373u, 1582949341u, 1112425470u, 1112425354u, 607109016u, 607109117u,
            863074769u, 863074729u, 1153122316u, 1153122424u, 1809853962u, 1809853994u, 1903279640u, 1903279724u,
            2144412646u, 2144412553u, 729598555u, 729598587u, 71619868u, 71619949u, 1620039754u, 1620039743u,
            1102019335u, 1102019426u, 1916291307u, 1916291230u, 1498712078u, 1498712171u);

        /// <summary>
        /// Formatted with the requested id when SetVoice finds no matching voice, just before it
        /// falls back to the default voice.
        /// </summary>
        private static readonly string VoiceNotFoundFormat = Decode(
            1035840943u, 1035841017u, 1824684576u, 1824684623u, 885432680u, 885432577u, 2025356183u, 2025356276u,
            845099148u, 845099241u, 779877182u, 779877150u, 283795584u, 283795694u, 1882020936u, 1882020903u,
            1605354897u, 1605354981u, 498229322u, 498229354u, 218613019u, 218613117u, 1523551733u, 1523551642u,
            2125515822u, 2125515867u, 987156800u, 987156782u, 615267302u, 615267202u, 950683815u, 950683783u,
            1712338519u, 1712338476u, 1055599783u, 1055599767u, 282717961u, 282718068u, 2056895726u, 2056895680u,
            759460092u, 759460060u, 1177688872u, 1177688957u, 484259114u, 484259161u, 346592630u, 346592531u,
            162300751u, 162300715u, 432366305u, 432366273u, 69580584u, 69580652u, 1340107997u, 1340107960u,
            1419655544u, 1419655454u, 458423697u, 458423792u, 1428479869u, 1428479752u, 1457618714u, 1457618806u,
            2112474322u, 2112474278u, 1687842169u, 1687842095u, 1217367426u, 1217367533u, 510537409u, 510537384u,
            358013390u, 358013357u, 852647679u, 852647578u, 1922289496u, 1922289528u, 162475489u, 162475400u,
            415189434u, 415189460u, 1607099681u, 1607099730u, 863775600u, 863775492u, 675777126u, 675777027u,
            1537045831u, 1537045798u, 487389214u, 487389306u);

        /// <summary>
        /// Formatted with the number of items still queued each time an item finishes playing.
        /// </summary>
        private static readonly string PlaybackFinishedFormat = Decode(
            1050356909u, 1050356877u, 479896313u, 479896235u, 1427987782u, 1427987747u, 740979344u, 740979441u,
            97187087u, 97187179u, 1778009623u, 1778009655u, 875681773u, 875681667u, 1792984892u, 1792984915u,
            509207502u, 509207482u, 2079297711u, 2079297734u, 1463349672u, 1463349710u, 189905089u, 189905064u,
            664759529u, 664759434u, 1004290376u, 1004290345u, 1572985466u, 1572985358u, 245967586u, 245967499u,
            1168873023u, 1168873040u, 241209263u, 241209281u, 1153358003u, 1153357971u, 1257258735u, 1257258636u,
            794784856u, 794784823u, 970881982u, 970882003u, 732955790u, 732955902u, 1089554687u, 1089554579u,
            1636211611u, 1636211710u, 975074534u, 975074450u, 1745871144u, 1745871181u, 1493899230u, 1493899248u,
            679648008u, 679648040u, 442622801u, 442622720u, 1943538252u, 1943538233u, 1817345462u, 1817345491u,
            987182035u, 987181990u, 1622620298u, 1622620399u, 1546483201u, 1546483233u, 1510928509u, 1510928401u,
            264493801u, 264493708u, 6482079u, 6482169u, 1272633461u, 1272633345u, 1199436184u, 1199436216u,
            1472952734u, 1472952805u, 1857666599u, 1857666583u, 89841988u, 89841977u);

        /// <summary>
        /// Formatted with the exception's HResult and Message when synthesizing or playing an item
        /// throws.
        /// </summary>
        private static readonly string PlaybackErrorFormat = Decode(
            2069355223u, 2069355140u, 654833273u, 654833165u, 978369350u, 978369319u, 1235740669u, 1235740559u,
            1607840527u, 1607840635u, 688391171u, 688391253u, 1254861275u, 1254861236u, 1063105353u, 1063105312u,
            872321094u, 872321061u, 1064469176u, 1064469213u, 1802237257u, 1802237190u, 155077525u, 155077603u,
            79474927u, 79474826u, 1894424170u, 1894424088u, 338433095u, 338433046u, 1252251380u, 1252251265u,
            1269596200u, 1269596237u, 32138479u, 32138394u, 1529266190u, 1529266283u, 1113336884u, 1113336846u,
            66584701u, 66584669u, 135759459u, 135759384u, 1793487857u, 1793487809u, 1350206701u, 1350206608u,
            1189622878u, 1189622884u, 1605290822u, 1605290854u, 62056957u, 62056838u, 2128957432u, 2128957385u,
            1162390944u, 1162391005u);

        /// <summary>
        /// The new worker's ThreadState is appended directly to this text when Speak starts a
        /// thread.
        /// </summary>
        private static readonly string ThreadStartedMessage = Decode(
            1250061756u, 1250061807u, 539262896u, 539262916u, 1818198232u, 1818198201u, 219373649u, 219373603u,
            1455223351u, 1455223363u, 1554226875u, 1554226910u, 1106772567u, 1106772531u, 344178766u, 344178798u,
            1047551732u, 1047551616u, 1618951179u, 1618951289u, 515320895u, 515320922u, 988960316u, 988960349u,
            1461697505u, 1461697413u, 2134275544u, 2134275576u, 2101102571u, 2101102488u, 1923286414u, 1923286522u,
            773314014u, 773313983u, 954204364u, 954204344u, 1882387736u, 1882387821u, 609470802u, 609470753u,
            2054359224u, 2054359170u, 1905511103u, 1905511071u);

        /// <summary>
        /// Formatted with HResult and Message if creating the synthesizer or setting its default
        /// voice throws.
        /// </summary>
        private static readonly string SynthesizerErrorFormat = Decode(
            2008156591u, 2008156641u, 929418270u, 929418353u, 1744880020u, 1744880052u, 672651273u, 672651360u,
            1772589900u, 1772589858u, 1620820447u, 1620820396u, 749700103u, 749700211u, 549233376u, 549233281u,
            907168607u, 907168563u, 1367832966u, 1367833066u, 118305903u, 118305802u, 847939340u, 847939432u,
            2146094251u, 2146094219u, 33632803u, 33632853u, 1790573472u, 1790573519u, 1636501632u, 1636501737u,
            1690977200u, 1690977235u, 2088113121u, 2088113028u, 568580686u, 568580669u, 830705190u, 830705158u,
            268833262u, 268833160u, 1978428084u, 1978428123u, 854856654u, 854856636u, 189208578u, 189208610u,
            334259850u, 334259932u, 482009085u, 482008978u, 867650624u, 867650601u, 1232820826u, 1232820793u,
            718279495u, 718279458u, 760663490u, 760663437u, 1189011590u, 1189011696u, 1001042605u, 1001042632u,
            1202303154u, 1202303168u, 1239682507u, 1239682539u, 663018505u, 663018529u, 1431714749u, 1431714758u,
            409626351u, 409626335u, 2088586781u, 2088586848u, 1167750959u, 1167750933u, 1872146831u, 1872146863u,
            1297483043u, 1297483096u, 1733713054u, 1733713071u, 324143544u, 324143557u, 1384934931u, 1384934970u);

        /// <summary>
        /// Formatted with the DisplayName of the voice that SetVoice picks.
        /// </summary>
        private static readonly string VoiceSelectedFormat = Decode(
            698985018u, 698985068u, 1341636970u, 1341636869u, 321646850u, 321646955u, 1174006448u, 1174006483u,
            1755658850u, 1755658759u, 2010940947u, 2010940979u, 276212709u, 276212638u, 773501481u, 773501465u,
            199434073u, 199434020u, 1072700109u, 1072700141u, 1572780970u, 1572781004u, 1716157532u, 1716157491u,
            1334271664u, 1334271685u, 583016445u, 583016339u, 498337374u, 498337338u);

        /// <summary>
        /// This prefix and the suffix below wrap the language tag inside each key that GetVoices
        /// builds.
        /// </summary>
        private static readonly string VoiceLanguagePrefix = Decode(
            1469512946u, 1469512914u, 686005663u, 686005687u);

        private static readonly string VoiceLanguageSuffix = Decode(
            716371197u, 716371156u);

        /// <summary>
        /// Pending texts in arrival order. Enqueue, Dequeue and Clear all run under _syncRoot.
        /// </summary>
        private Queue<string> _queue;
        /// <summary>
        /// Stays null if InitializeSynthesizer fails. SetVoice, GetVoices and SynthesizeAsync check
        /// for that case.
        /// </summary>
        private SpeechSynthesizer _synthesizer;
        private MusicPlayer _player;
        /// <summary>
        /// The worker sets this at startup from _targetNames and passes it to
        /// ToValueTupleNameCache.TokenHashValueKeyAlgorithm when the queue drains.
        /// </summary>
        private List<string> _savedNames;
        /// <summary>
        /// Passed as the source argument of every log call here except the synthesizer-creation
        /// error, which passes null.
        /// </summary>
        private readonly string _logSource;
        private readonly object _syncRoot;
        /// <summary>
        /// The current worker. A null value or a Stopped state tells Speak to start a new one. It
        /// is read and written under _syncRoot.
        /// </summary>
        private Thread _thread;
        private List<string> _targetNames;

        /// <summary>
        /// Each output char is the low 16 bits of pairs[2i] XOR pairs[2i+1]. For example, the pair
        /// (12, 9) gives 12^9 = 5, the char U+0005. The length is pairs.Length / 2, so an odd
        /// trailing element is ignored and no pairs give an empty string.
        /// </summary>
        private static string Decode(params uint[] pairs)
        {
            var chars = new char[pairs.Length / 2];
            for (int i = 0; i < chars.Length; i++)
                chars[i] = (char)(pairs[2 * i] ^ pairs[2 * i + 1]);
            return new string(chars);
        }

        /// <summary>
        /// Only the exact empty string is rejected. A null text is enqueued and later dropped by
        /// the worker. Enqueuing and checking the thread share one lock with the worker's
        /// empty-queue exit. So text added just as the worker finishes is either dequeued by that
        /// worker, or finds _thread null and starts a new worker.
        /// </summary>
        public void Speak(string text)
        {
            lock (_syncRoot)
            {
                if (text == string.Empty)
                    return;

                _queue.Enqueue(text);
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(EnqueuedMessage, null, null, _logSource);

                if (_thread == null || _thread.ThreadState == ThreadState.Stopped)
                {
                    _thread = new Thread(ProcessQueue);
                    _thread.Start();
                    global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(ThreadStartedMessage + _thread?.ThreadState.ToString(), null, null, _logSource);
                }
            }
        }

        /// <summary>
        /// Matches by exact Id against AllVoices in language order and takes the first hit. An
        /// unmatched id logs an error and resets the voice to DefaultVoice rather than keeping the
        /// current one. It does nothing when there is no synthesizer. It takes no lock, so the
        /// change applies to whatever the worker synthesizes next.
        /// </summary>
        public void SetVoice(string voiceId)
        {
            if (_synthesizer == null)
                return;

            foreach (VoiceInformation voice in SpeechSynthesizer.AllVoices.OrderBy(v => v.Language))
            {
                if (voice.Id == voiceId)
                {
                    global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(string.Format(VoiceSelectedFormat, voice.DisplayName), null, null, _logSource);
                    _synthesizer.Voice = voice;
                    return;
                }
            }

            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(string.Format(VoiceNotFoundFormat, voiceId), null, null, _logSource);
            _synthesizer.Voice = SpeechSynthesizer.DefaultVoice;
        }

        /// <summary>
        /// Null when there is no synthesizer or it has no voice set.
        /// </summary>
        public string GetCurrentVoiceId()
        {
            return _synthesizer?.Voice?.Id;
        }

        /// <summary>
        /// Clearing under the lock stops the worker from dequeuing anything more. Stopping the
        /// player afterwards lets the current item's wait loop end once the player reports Stopped.
        /// The worker then finds the queue empty and exits.
        /// </summary>
        public void Stop()
        {
            lock (_syncRoot)
            {
                _queue.Clear();
            }
            _player.Stop();
        }

        /// <summary>
        /// Keys are DisplayName followed by the language wrapped in VoiceLanguagePrefix and
        /// VoiceLanguageSuffix. Values are voice Ids that SetVoice accepts. The indexer overwrites
        /// a duplicate key, so the later voice in language order wins instead of throwing. The
        /// result is empty when there is no synthesizer.
        /// </summary>
        public Dictionary<string, string> GetVoices()
        {
            var voices = new Dictionary<string, string>();
            if (_synthesizer != null)
            {
                foreach (VoiceInformation voice in SpeechSynthesizer.AllVoices.OrderBy(v => v.Language))
                    voices[voice.DisplayName + VoiceLanguagePrefix + voice.Language + VoiceLanguageSuffix] = voice.Id;
            }
            return voices;
        }

        public void Reload()
        {
            getCancellationPendingAddRule();
        }

        /// <summary>
        /// If the constructor throws, _synthesizer stays null. If only the Voice assignment throws,
        /// it keeps a synthesizer without the default voice set. The error is logged with a null
        /// source.
        /// </summary>
        private void InitializeSynthesizer()
        {
            try
            {
                _synthesizer = new SpeechSynthesizer();
                _synthesizer.Voice = SpeechSynthesizer.DefaultVoice;
            }
            catch (Exception ex)
            {
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(string.Format(SynthesizerErrorFormat, ex.HResult, ex.Message), null, null, null);
            }
        }

        /// <summary>
        /// Runs only on the worker thread. Each pass dequeues one text under the lock, then
        /// synthesizes and plays it outside the lock, so Speak and Stop are not blocked during
        /// playback.
        /// </summary>
        private void ProcessQueue()
        {
            // The result of this call on _targetNames is kept for the whole run and handed back to
            // TokenHashValueKeyAlgorithm when the queue drains.
            _savedNames = ToValueTupleNameCache.MuiResourceTypeIdStringEntrymsystemTimeZones(_targetNames);

            while (true)
            {
                string text;
                lock (_syncRoot)
                {
                    if (_queue.Count == 0)
                    {
                        // This is reached once the queue is drained. Exceptions inside the loop are
                        // caught, so a failing item does not skip this call. Clearing _thread under
                        // the same lock lets Speak start a new worker for any later text.
                        ToValueTupleNameCache.TokenHashValueKeyAlgorithm(_savedNames);
                        _thread = null;
                        break;
                    }
                    text = _queue.Dequeue();
                }
                // Null texts that Speak let through are dropped here without logging.
                if (string.IsNullOrEmpty(text))
                    continue;

                try
                {
                    // Blocking on Result keeps items strictly one at a time on this thread. A
                    // failure inside the task arrives as an AggregateException, and its HResult
                    // and Message are what the catch logs. A null stream means there is no
                    // synthesizer, so the item is skipped.
                    Stream stream = SynthesizeAsync(text).Result;
                    if (stream == null)
                        continue;

                    _player.OpenStream(stream, null);
                    _player.Play();

                    // The next item does not start until the player reports Stopped. The state is
                    // checked every 100 ms, whether the item ended on its own or Stop was called.
                    while (_player.PlaybackState != PlaybackState.Stopped)
                        Thread.Sleep(100);

                    global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(string.Format(PlaybackFinishedFormat, _queue.Count), null, null, _logSource);
                }
                catch (Exception ex)
                {
                    // Catching here stops one failing item from ending the worker. The loop goes
                    // on to the next text and still reaches the drain step when the queue empties.
                    global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(string.Format(PlaybackErrorFormat, ex.HResult, ex.Message), null, null, _logSource);
                }
            }
        }

        /// <summary>
        /// Returns null rather than throwing when there is no synthesizer. Otherwise it awaits the
        /// WinRT synthesis and wraps the resulting SpeechSynthesisStream as a .NET Stream with
        /// AsStream, so the player can open it.
        /// </summary>
        private async Task<Stream> SynthesizeAsync(string text)
        {
            if (_synthesizer == null)
                return null;

            SpeechSynthesisStream result = await _synthesizer?.SynthesizeTextToStreamAsync(text);
            return result.AsStream();
        }
    }
}
