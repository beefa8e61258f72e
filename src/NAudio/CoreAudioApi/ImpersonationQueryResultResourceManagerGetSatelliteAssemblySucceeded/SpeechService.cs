/*
 * Queues text, turns each item into speech with the Windows SpeechSynthesizer and plays the
 * resulting audio through a MusicPlayer on a background worker thread. Speak adds text under
 * _syncRoot and starts a worker when none is running. ProcessQueue then drains the queue one item
 * at a time and waits for playback to end before taking the next item. The queue and the worker
 * reference are shared between callers and the worker, and both are guarded by _syncRoot. Stop
 * empties the queue and halts the current sound, and Shutdown also disposes the synthesizer.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using Windows.Media.SpeechSynthesis;
using NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH;

namespace NAudio.CoreAudioApi.ImpersonationQueryResultResourceManagerGetSatelliteAssemblySucceeded
{
    internal partial class SpeechService
    {
        /// <summary>
        /// Texts waiting to be spoken, in arrival order; Speak, Stop and the worker's dequeue all
        /// touch it under _syncRoot.
        /// </summary>
        private Queue<string> _speechQueue;

        /// <summary>
        /// Null when construction failed or after Shutdown; SetVoice, GetVoices and SynthesizeAsync
        /// each check for null and back off instead of throwing.
        /// </summary>
        private SpeechSynthesizer _synthesizer;

        private AudioPlayer.MusicPlayer _player;

        /// <summary>
        /// Value returned by the AudioDeviceManager call at the start of a worker run, passed back
        /// to AudioDeviceManager when that run finds the queue empty.
        /// </summary>
        private List<string> _pendingItems;

        private readonly string _logSource;

        private readonly object _syncRoot;

        /// <summary>
        /// Non-null while a worker drains the queue; the worker clears it itself, under the lock,
        /// at the moment it sees an empty queue, which is how Speak knows to start a new one.
        /// </summary>
        private Thread _workerThread;

        /// <summary>
        /// Created empty here and passed to the AudioDeviceManager call each time a worker starts.
        /// </summary>
        private List<string> _sourceItems;

        /// <summary>
        /// The synthesizer is created last, and its failures are logged rather than thrown, so the
        /// service can exist with a null synthesizer and simply produce no audio.
        /// </summary>
        public SpeechService()
        {
            _speechQueue = new Queue<string>();
            _syncRoot = new object();
            _sourceItems = new List<string>();
            _player = new AudioPlayer.MusicPlayer();
            InitializeSynthesizer();
        }

        /// <summary>
        /// Stop runs first so the queue is emptied and playback halted before disposal; nulling the
        /// field makes SynthesizeAsync return null, so any item the worker still dequeues is
        /// skipped.
        /// </summary>
        private void ActivationTypeNameIBindableIterable()
        {
            Stop();
            _synthesizer?.Dispose();
            _synthesizer = null;
        }

        private void InitializeSynthesizer()
        {
            try
            {
                _synthesizer = new SpeechSynthesizer();
                _synthesizer.Voice = SpeechSynthesizer.DefaultVoice;
            }
            catch (Exception ex)
            {
                // The exception's HResult and message are formatted into the log text and the
                // exception is swallowed, so the constructor still completes.
                string message = string.Format(new string(new char[] { (char)(1237096347u ^ 1237096405u),
(char)(537801020u ^ 537801043u), (char)(94130328u ^ 94130360u), (char)(601955914u ^ 601955875u), (char)(991304228u ^ 991304266u), (char)(821365737u ^ 821365658u),
(char)(1178316369u ^ 1178316325u), (char)(1268901039u ^ 1268901070u), (char)(147066672u ^ 147066716u), (char)(309704343u ^ 309704443u), (char)(362855960u ^ 362856061u), (char)(79556768u ^ 79556804u),
(char)(540120891u ^ 540120859u), (char)(703755639u ^ 703755521u), (char)(1961857780u ^ 1961857691u), (char)(606585240u ^ 606585329u), (char)(1212548666u ^ 1212548697u), (char)(1431686269u ^ 1431686168u),
(char)(536353347u ^ 536353328u), (char)(1636706468u ^ 1636706436u), (char)(1324087212u ^ 1324087242u), (char)(911378558u ^ 911378449u), (char)(2078462029u ^ 2078462015u), (char)(788819042u ^ 788819010u),
(char)(1861833750u ^ 1861833792u), (char)(471635095u ^ 471635192u), (char)(160134126u ^ 160134023u), (char)(1628213677u ^ 1628213710u), (char)(499013845u ^ 499013808u), (char)(17151030u ^ 17151097u),
(char)(1241186197u ^ 1241186275u), (char)(38076742u ^ 38076707u), (char)(680931231u ^ 680931309u), (char)(652779266u ^ 652779298u), (char)(6882695u ^ 6882735u), (char)(1992244948u ^ 1992244911u),
(char)(212113215u ^ 212113167u), (char)(981171244u ^ 981171281u), (char)(828310243u ^ 828310233u), (char)(513164073u ^ 513164041u), (char)(2087992319u ^ 2087992196u), (char)(81021939u ^ 81021890u),
(char)(1237301896u ^ 1237302005u), (char)(214023175u ^ 214023214u)}), ex.HResult, ex.Message);
                LogWriter.LogError(message, null, null, null);
            }
        }

        public void Speak(string text)
        {
            lock (_syncRoot)
            {
                // An empty string is dropped without queuing. Null passes this test and is queued,
                // but the worker skips it through its IsNullOrEmpty check.
                if (text != string.Empty)
                {
                    _speechQueue.Enqueue(text);
                    string queuedMessage = new string(new char[]
            {(char)(2007624275u ^ 2007624210u), (char)(2029653360u ^ 2029653268u), (char)(488854675u ^ 488854775u),
(char)(1493348221u ^ 1493348120u), (char)(1471850587u ^ 1471850559u), (char)(783494663u ^ 783494695u),
(char)(1541041736u ^ 1541041724u), (char)(1326776679u ^ 1326776578u), (char)(102972834u ^ 102972890u),
(char)(94993693u ^ 94993769u), (char)(2054404019u ^ 2054403987u), (char)(1134897068u ^ 1134897112u),
(char)(538439286u ^ 538439193u), (char)(1399721391u ^ 1399721359u), (char)(242904176u ^ 242904065u),
(char)(590123362u ^ 590123287u), (char)(623590801u ^ 623590900u), (char)(1259864455u ^ 1259864562u),
(char)(1466484739u ^ 1466484838u)});
                    LogWriter.LogInfo(queuedMessage, null, null, _logSource);

                    // A worker that is still running sees any text enqueued before its empty-queue
                    // check, because both happen under the same lock. Once it has nulled this
                    // field, the next Speak starts a fresh thread, so no item is left without a
                    // worker.
                    if (_workerThread == null || _workerThread.ThreadState == ThreadState.Stopped)
                    {
                        _workerThread = new Thread(ProcessQueue);
                        _workerThread.Start();
                        string startedMessage = new string(new char[]
            {(char)(2056063034u ^ 2056063081u), (char)(1594516846u ^ 1594516762u), (char)(751148706u ^ 751148739u),
(char)(1442979024u ^ 1442978978u), (char)(2054833815u ^ 2054833891u), (char)(934317128u ^ 934317101u),
(char)(1096398577u ^ 1096398485u), (char)(1784145915u ^ 1784145883u), (char)(1442944583u ^ 1442944563u),
(char)(1399685529u ^ 1399685611u), (char)(1919292082u ^ 1919292119u), (char)(1041134923u ^ 1041134890u),
(char)(498731642u ^ 498731550u), (char)(1612903621u ^ 1612903653u), (char)(1514199330u ^ 1514199377u),
(char)(1267150604u ^ 1267150712u), (char)(1333844213u ^ 1333844116u), (char)(756691228u ^ 756691304u),
(char)(774972199u ^ 774972242u), (char)(270030086u ^ 270030197u), (char)(695376466u ^ 695376488u),
(char)(548536732u ^ 548536764u)});
                        // The new thread's state is appended to the startup message.
                        LogWriter.LogInfo(startedMessage + _workerThread?.ThreadState.ToString(), null, null, _logSource);
                    }
                }
            }
        }

        public void SetVoice(string voiceId)
        {
            if (_synthesizer == null)
                return;

            // Ids are compared with exact string equality; the first match sets the voice and
            // returns, so the language ordering only affects which duplicate would win.
            foreach (VoiceInformation voice in SpeechSynthesizer.AllVoices.OrderBy(v => v.Language))
            {
                if (voice.Id == voiceId)
                {
                    string selectedMessage = string.Format(new string(new char[] { (char)(279296665u ^ 279296719u),
(char)(88279063u ^ 88279160u), (char)(1924721737u ^ 1924721696u), (char)(670283985u ^ 670283954u), (char)(1463385062u ^ 1463384963u), (char)(978554913u ^ 978554881u),
(char)(1304298039u ^ 1304298060u), (char)(365168908u ^ 365168956u), (char)(1896589214u ^ 1896589283u), (char)(1021169088u ^ 1021169120u), (char)(1707899729u ^ 1707899703u), (char)(1569006164u ^ 1569006139u),
(char)(1206269816u ^ 1206269709u), (char)(1674413212u ^ 1674413298u), (char)(1744269774u ^ 1744269738u)}), voice.DisplayName);
                    LogWriter.LogInfo(selectedMessage, null, null, _logSource);
                    _synthesizer.Voice = voice;
                    return;
                }
            }

            // Reached when no installed voice has the id, including a null id; the error is logged
            // and the synthesizer falls back to the default voice.
            string notFoundMessage = string.Format(new string(new char[] { (char)(1363534841u ^ 1363534767u),
(char)(690444489u ^ 690444454u), (char)(1732266058u ^ 1732266019u), (char)(1121130664u ^ 1121130699u), (char)(2063260013u ^ 2063259912u), (char)(1850038806u ^ 1850038838u),
(char)(2051316103u ^ 2051316201u), (char)(1956561165u ^ 1956561250u), (char)(1689165151u ^ 1689165099u), (char)(1016301864u ^ 1016301832u), (char)(964700544u ^ 964700646u), (char)(1038354646u ^ 1038354617u),
(char)(1889292081u ^ 1889292100u), (char)(460382358u ^ 460382456u), (char)(1846593988u ^ 1846593952u), (char)(1995712859u ^ 1995712891u), (char)(854379599u ^ 854379572u), (char)(465810112u ^ 465810160u),
(char)(1035717057u ^ 1035717052u), (char)(890347391u ^ 890347345u), (char)(2071458708u ^ 2071458740u), (char)(66980665u ^ 66980716u), (char)(1046550189u ^ 1046550238u), (char)(933192745u ^ 933192780u),
(char)(1987937073u ^ 1987937109u), (char)(115978363u ^ 115978331u), (char)(204975484u ^ 204975416u), (char)(1003000340u ^ 1003000433u), (char)(898443467u ^ 898443437u), (char)(1411885764u ^ 1411885733u),
(char)(1409132919u ^ 1409132802u), (char)(70250237u ^ 70250129u), (char)(545820771u ^ 545820695u), (char)(82895517u ^ 82895563u), (char)(424601380u ^ 424601419u), (char)(1430798449u ^ 1430798360u),
(char)(977854079u ^ 977853980u), (char)(2002294238u ^ 2002294203u), (char)(1010226682u ^ 1010226650u), (char)(1835093214u ^ 1835093175u), (char)(375464209u ^ 375464319u), (char)(279201545u ^ 279201658u),
(char)(235556586u ^ 235556510u), (char)(1801465768u ^ 1801465805u), (char)(498684518u ^ 498684423u), (char)(2087683914u ^ 2087683886u)}), voiceId);
            LogWriter.LogError(notFoundMessage, null, null, _logSource);
            _synthesizer.Voice = SpeechSynthesizer.DefaultVoice;
        }

        /// <summary>
        /// Keys are the display name, a separator, the language and a suffix; values are voice ids
        /// suitable for SetVoice. Dictionary.Add throws ArgumentException if two voices yield the
        /// same key. An empty dictionary comes back when there is no synthesizer.
        /// </summary>
        public Dictionary<string, string> GetVoices()
        {
            Dictionary<string, string> voices = new Dictionary<string, string>();

            if (_synthesizer == null)
                return voices;

            foreach (VoiceInformation voice in SpeechSynthesizer.AllVoices.OrderBy(v => v.Language))
            {
                string separator = new string(new char[] { (char)(698452702u ^ 698452734u),
(char)(294388413u ^ 294388373u)});
                string suffix = new string(new char[] { (char)(1213105152u ^ 1213105193u)});

                voices.Add(voice.DisplayName + separator + voice.Language + suffix, voice.Id);
            }

            return voices;
        }

        public string CurrentVoiceId
        {
            // Null when there is no synthesizer or it has no voice.
            get { return _synthesizer?.Voice?.Id; }
        }

        /// <summary>
        /// Only the queue is cleared under the lock; the player is stopped outside it. The worker's
        /// polling loop then sees Stopped, finds the queue empty and exits.
        /// </summary>
        public void Stop()
        {
            lock (_syncRoot)
            {
                _speechQueue.Clear();
            }
            _player.Stop();
        }

        public void Shutdown()
        {
            ActivationTypeNameIBindableIterable();
        }

        private void ProcessQueue()
        {
            // The value taken here before the loop is handed back once the queue is empty. Each
            // item's exceptions are caught inside the loop, so the closing call still runs after
            // failed items. It runs under the lock before the worker is cleared, so a next worker
            // takes the value only after this one has handed it back.
            _pendingItems = MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager.ReleaseFuncDescHasExtension(_sourceItems);

            while (true)
            {
                string text;
                lock (_syncRoot)
                {
                    if (_speechQueue.Count == 0)
                    {
                        MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager.WindowsUserClaimRecordDelayedFixup(_pendingItems);
                        _workerThread = null;
                        break;
                    }
                    text = _speechQueue.Dequeue();
                }
                // Null entries queued by Speak are skipped here.
                if (string.IsNullOrEmpty(text))
                    continue;

                try
                {
                    // Result blocks the worker until synthesis finishes; a failure surfaces as an
                    // AggregateException, which the catch below logs.
                    Stream stream = SynthesizeAsync(text).Result;
                    // SynthesizeAsync returns null when the synthesizer is gone, so the item is
                    // dropped silently.
                    if (stream == null)
                        continue;

                    _player.OpenStream(stream, null);
                    _player.Play();

                    // Polls every 100 ms, so the next item never starts before this one ends and
                    // items play strictly in queue order; Stop ends this wait early.
                    while (_player.PlaybackState != CSCore.SoundOut.PlaybackState.Stopped)
                        Thread.Sleep(100);

                    // The count of items still queued is formatted into an info message after
                    // playback finishes.
                    string remainingMessage = string.Format(new string(new char[] { (char)(630668556u ^ 630668588u),
(char)(1374022053u ^ 1374022135u), (char)(883579022u ^ 883579115u), (char)(237256881u ^ 237256912u), (char)(1952396946u ^ 1952397046u), (char)(745623589u ^ 745623557u),
(char)(1903767103u ^ 1903767121u), (char)(1384652319u ^ 1384652400u), (char)(58878996u ^ 58879072u), (char)(2027766690u ^ 2027766731u), (char)(1598468431u ^ 1598468393u), (char)(42753721u ^ 42753744u),
(char)(536757681u ^ 536757714u), (char)(2095687143u ^ 2095687046u), (char)(671434219u ^ 671434143u), (char)(573661484u ^ 573661509u), (char)(34632935u ^ 34632840u), (char)(1088042641u ^ 1088042751u),
(char)(249132484u ^ 249132516u), (char)(327935953u ^ 327935922u), (char)(1864946480u ^ 1864946527u), (char)(590918854u ^ 590918827u), (char)(807496019u ^ 807495971u), (char)(1173364941u ^ 1173364897u),
(char)(6800506u ^ 6800415u), (char)(1721162059u ^ 1721162047u), (char)(1260674057u ^ 1260674156u), (char)(1257675489u ^ 1257675471u), (char)(152873566u ^ 152873598u), (char)(1673949487u ^ 1673949566u),
(char)(841083649u ^ 841083764u), (char)(959386542u ^ 959386571u), (char)(397392364u ^ 397392281u), (char)(228135747u ^ 228135718u), (char)(379934866u ^ 379934898u), (char)(675443478u ^ 675443578u),
(char)(1301269241u ^ 1301269148u), (char)(568773154u ^ 568773188u), (char)(1859233576u ^ 1859233628u), (char)(877588859u ^ 877588827u), (char)(1156564792u ^ 1156564803u), (char)(1993061499u ^ 1993061451u),
(char)(1900217978u ^ 1900217863u)}), _speechQueue.Count);
                    LogWriter.LogInfo(remainingMessage, null, null, _logSource);
                }
                catch (Exception ex)
                {
                    // A failing item is logged with its HResult and message, and the loop moves on
                    // to the next item instead of ending the worker.
                    string errorMessage = string.Format(new string(new char[] { (char)(1548143146u ^ 1548143225u),
(char)(1608295340u ^ 1608295384u), (char)(959022400u ^ 959022369u), (char)(1995855839u ^ 1995855789u), (char)(41186976u ^ 41187028u), (char)(1230928166u ^ 1230928240u),
(char)(462095229u ^ 462095122u), (char)(1983366393u ^ 1983366288u), (char)(1492161783u ^ 1492161684u), (char)(66632088u ^ 66632189u), (char)(890174443u ^ 890174372u), (char)(1827695250u ^ 1827695332u),
(char)(39749702u ^ 39749667u), (char)(566526034u ^ 566525984u), (char)(1857697728u ^ 1857697681u), (char)(230456375u ^ 230456386u), (char)(231234887u ^ 231234850u), (char)(1632433179u ^ 1632433262u),
(char)(646091614u ^ 646091579u), (char)(1231778753u ^ 1231778811u), (char)(532413156u ^ 532413124u), (char)(1186683041u ^ 1186683098u), (char)(639081889u ^ 639081873u), (char)(1792845004u ^ 1792844977u),
(char)(308621934u ^ 308621908u), (char)(1715752277u ^ 1715752309u), (char)(2143474388u ^ 2143474351u), (char)(1419875890u ^ 1419875843u), (char)(1613343429u ^ 1613343416u)}), ex.HResult, ex.Message);
                    LogWriter.LogError(errorMessage, null, null, _logSource);
                }
            }
        }

        /// <summary>
        /// Returns null rather than throwing when there is no synthesizer; AsStream wraps the WinRT
        /// speech stream as a .NET Stream that the player can open.
        /// </summary>
        private async Task<Stream> SynthesizeAsync(string text)
        {
            if (_synthesizer == null)
                return null;

            SpeechSynthesisStream speech = await _synthesizer.SynthesizeTextToStreamAsync(text);
            return speech.AsStream();
        }
    }
}
