/*
 * Tracks connected audio devices and whether media playback has been paused here, and drives
 * pausing, resuming and a one-shot release timer through many small static step methods. Each step
 * reads or changes the shared static fields: the device-id list, the paused flag, the active
 * player name, the timer and the enabled flag. Steps that log call LogWriter.LogInfo with
 * logSource as the source, and every step reports where control goes next by writing integers into
 * b and, in some steps, c and d. Branching steps compute b as a 0-or-1 condition times a
 * multiplier plus a base, so each can yield only two fixed numbers. InitializeFields must run
 * before the others, because they dereference connectedDeviceIds and read logSource. The nested
 * class supplies the single object whose method handles the timer's Elapsed event.
 */
namespace NAudio.CoreAudioApi.setAppDomainManagerAssemblyQueueUserWorkItem {
    using System;
    using System.Collections.Generic;
    using System.Threading;
    using System.Timers;
    using Timer = System.Timers.Timer;
    
    static partial class getNumberFormatMethodCall {
        
        /// <summary>
        /// Source name passed as the last argument to every LogWriter.LogInfo call in this class.
        /// It is built once in InitializeFields from a character table and is not reassigned
        /// anywhere else here.
        /// </summary>
        static string logSource;
        
        /// <summary>
        /// Set to true only in TakeMediaControl, after MediaControl.Pause returns, and set back to
        /// false in ReleaseMediaControl and ClearStateAndLog. CheckMediaControlActive branches on
        /// it, and every state log passes it as the first format argument.
        /// </summary>
        static bool mediaControlActive;
        
        /// <summary>
        /// Name of the player last acted on. The empty string means none, and every emptiness test
        /// here compares it with a string built from a zero-length char array, which equals "". The
        /// HandleXPlayer steps set it, and ClearPlayerAndLogState, ReleasePlayerAndLogState and
        /// ClearStateAndLog empty it.
        /// </summary>
        static string activePlayerName;
        
        /// <summary>
        /// Null until CreateTimer builds it. CheckTimerMissing, CheckTimerExists and StopTimer test
        /// it for null first. CheckTimerEnabled and StartTimer dereference it directly, so they
        /// throw NullReferenceException if they run before a timer exists.
        /// </summary>
        static Timer releaseTimer;
        
        /// <summary>
        /// Device ids taken from the DeviceId property. AddDevice appends an id and RemoveDevice
        /// removes its first occurrence. On the connect path, CheckDeviceKnownOnConnect sends an id
        /// that is already listed to a different outcome from a new one. The list is created in
        /// InitializeFields, and any step that touches it before then throws
        /// NullReferenceException.
        /// </summary>
        static List<string> connectedDeviceIds;
        
        /// <summary>
        /// Plain flag read by GetEnabled and written by SetEnabled. No other step in this class
        /// consults it.
        /// </summary>
        static bool isEnabled;
        
        static IntPtr[] stateHandlers;
        
        /// <summary>
        /// Passes the result of MediaControl.ImpersonationgetIsGenericParameter straight into
        /// MediaControl.DefaultCategoryGetMilliseconds and branches on the boolean that comes back.
        /// True gives b = 0*1+9 = 9 and false gives 1*1+9 = 10. Only b is written; the remaining
        /// parameters belong to the signature shared with the player-loop steps and are left
        /// untouched.
        /// </summary>
        static void CheckMediaState(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref List<string>.Enumerator g, ref string h, ref int? i) {
            if (MagicPods.Interfaces.MediaControls.MediaControl.DefaultCategoryGetMilliseconds(MagicPods.Interfaces.MediaControls.MediaControl.ImpersonationgetIsGenericParameter())) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 9;
        }
        
        /// <summary>
        /// Calls LPTStrInterfaceIsIDispatch and then logs the current state without changing any
        /// field. It differs from ClearPlayerAndLogState and ReleasePlayerAndLogState only in
        /// leaving activePlayerName as it is, so the logged name is whatever is current. Like those
        /// two steps, it ends by writing 8 into c.
        /// </summary>
        static void ResetControlAndLogState(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            LPTStrInterfaceIsIDispatch();
            // The 33-element array is filled one character at a time, each character being the XOR
            // of two constants. ClearPlayerAndLogState and ReleasePlayerAndLogState build the
            // identical table, so any change to this message has to be made in all three places.
            // The array is also stored into e, so the caller's slot refers to it afterwards.
            char[] l = new char[33];
            object j = l;
            e = j;
            ((char[])(e))[0] = ((char)(((uint)(1183157841)) ^ ((uint)(1183157761))));
            ((char[])(e))[1] = ((char)(((uint)(231773987)) ^ ((uint)(231774031))));
            ((char[])(e))[2] = ((char)(((uint)(1200009916)) ^ ((uint)(1200009949))));
            ((char[])(e))[3] = ((char)(((uint)(650617159)) ^ ((uint)(650617150))));
            ((char[])(e))[4] = ((char)(((uint)(1693301604)) ^ ((uint)(1693301572))));
            ((char[])(e))[5] = ((char)(((uint)(1127491745)) ^ ((uint)(1127491794))));
            ((char[])(e))[6] = ((char)(((uint)(923806964)) ^ ((uint)(923806873))));
            ((char[])(e))[7] = ((char)(((uint)(872493029)) ^ ((uint)(872492934))));
            ((char[])(e))[8] = ((char)(((uint)(576555081)) ^ ((uint)(576555033))));
            ((char[])(e))[9] = ((char)(((uint)(275605430)) ^ ((uint)(275605463))));
            ((char[])(e))[10] = ((char)(((uint)(1100376998)) ^ ((uint)(1100377043))));
            ((char[])(e))[11] = ((char)(((uint)(2143154844)) ^ ((uint)(2143154927))));
            ((char[])(e))[12] = ((char)(((uint)(595184195)) ^ ((uint)(595184166))));
            ((char[])(e))[13] = ((char)(((uint)(2108813859)) ^ ((uint)(2108813895))));
            ((char[])(e))[14] = ((char)(((uint)(859333888)) ^ ((uint)(859333949))));
            ((char[])(e))[15] = ((char)(((uint)(15342638)) ^ ((uint)(15342677))));
            ((char[])(e))[16] = ((char)(((uint)(1501991014)) ^ ((uint)(1501990998))));
            ((char[])(e))[17] = ((char)(((uint)(663040297)) ^ ((uint)(663040340))));
            ((char[])(e))[18] = ((char)(((uint)(1990953159)) ^ ((uint)(1990953191))));
            ((char[])(e))[19] = ((char)(((uint)(2030494748)) ^ ((uint)(2030494833))));
            ((char[])(e))[20] = ((char)(((uint)(1376664811)) ^ ((uint)(1376664710))));
            ((char[])(e))[21] = ((char)(((uint)(597083455)) ^ ((uint)(597083471))));
            ((char[])(e))[22] = ((char)(((uint)(1654501781)) ^ ((uint)(1654501878))));
            ((char[])(e))[23] = ((char)(((uint)(173314647)) ^ ((uint)(173314567))));
            ((char[])(e))[24] = ((char)(((uint)(441088471)) ^ ((uint)(441088438))));
            ((char[])(e))[25] = ((char)(((uint)(1078715389)) ^ ((uint)(1078715272))));
            ((char[])(e))[26] = ((char)(((uint)(1541914123)) ^ ((uint)(1541914232))));
            ((char[])(e))[27] = ((char)(((uint)(1299004548)) ^ ((uint)(1299004641))));
            ((char[])(e))[28] = ((char)(((uint)(104732219)) ^ ((uint)(104732255))));
            ((char[])(e))[29] = ((char)(((uint)(238727965)) ^ ((uint)(238727968))));
            ((char[])(e))[30] = ((char)(((uint)(534473475)) ^ ((uint)(534473592))));
            ((char[])(e))[31] = ((char)(((uint)(540161705)) ^ ((uint)(540161688))));
            ((char[])(e))[32] = ((char)(((uint)(1244498141)) ^ ((uint)(1244498080))));
            // The assembled text is used as a composite format string with two arguments:
            // mediaControlActive, boxed as a bool, fills any {0} placeholder and activePlayerName
            // fills any {1}. A placeholder index above 1 in the table would make string.Format
            // throw FormatException.
            string k = string.Format(new string(l), (object)(mediaControlActive), (object)(activePlayerName));
            string i = logSource;
            f = i;
            g = default(int?);
            // The second argument is always null and the third is an int? with no value. logSource
            // reaches the call through f, which is left holding it for the caller.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(k, default(string), g, f);
            c = 8;
        }
        
        /// <summary>
        /// Tests whether activePlayerName is non-empty. A non-empty name gives b = 0*4+3 = 3 and an
        /// empty one gives 1*4+3 = 7. ReleaseMediaControl produces the same pair from the same
        /// test, so both steps lead to the same two continuations.
        /// </summary>
        static void CheckPlayerNameEmpty(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            string j = activePlayerName;
            char[] k = new char[0];
            object h = k;
            e = h;
            // The != operator compares string values, so a null name also counts as non-empty and
            // takes the 3 branch.
            if ((j != new string(k))) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 4)) + 3;
        }
        
        /// <summary>
        /// Looks up the device's DeviceId in connectedDeviceIds. A known id gives b = 0*5+46 = 46
        /// and an unknown one gives 1*5+46 = 51. CastDevice gives 51 for a non-device argument and
        /// CheckDeviceKnownOnConnect gives 51 for an already known id, so all three converge on one
        /// value. e must be non-null, because its DeviceId is read without a check.
        /// </summary>
        static void CheckDeviceKnown(ref int b, ref int c, ref int d, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap e, ref object f, ref string g, ref int? h, object i) {
            if (((bool)(connectedDeviceIds.Contains(((MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap)(e)).DeviceId)))) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 5)) + 46;
        }
        
        /// <summary>
        /// Advances the enumerator held by reference in g. List&lt;string&gt;.Enumerator is a
        /// struct, so g has to stay a ref for the advance to persist in the caller's copy. A
        /// further element gives b = 1*-3+17 = 14 and exhaustion gives 0*-3+17 = 17. MoveNext
        /// throws InvalidOperationException if the underlying list has been modified since
        /// GetEnumerator was called.
        /// </summary>
        static void MoveToNextPlayer(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref List<string>.Enumerator g, ref string h, ref int? i) {
            if (((bool)(g.MoveNext()))) {
                b = 1;
            }
            else {
                b = 0;
            }
            b = ((int)(((int)(b)) * -3)) + 17;
        }
        
        /// <summary>
        /// Logs a fixed 32-character message that carries no device detail and writes 0 into c.
        /// LogNamedDeviceNotice builds the same table but puts the device's Name in front of it.
        /// </summary>
        static void LogDeviceNotice(ref int b, ref int c, ref int d, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap e, ref object f, ref string g, ref int? h, object i) {
            char[] l = new char[32];
            object j = l;
            f = j;
            ((char[])(f))[0] = ((char)(((uint)(995886087)) ^ ((uint)(995886119))));
            ((char[])(f))[1] = ((char)(((uint)(1274104370)) ^ ((uint)(1274104403))));
            ((char[])(f))[2] = ((char)(((uint)(1277842019)) ^ ((uint)(1277841927))));
            ((char[])(f))[3] = ((char)(((uint)(1610337537)) ^ ((uint)(1610337637))));
            ((char[])(f))[4] = ((char)(((uint)(498445150)) ^ ((uint)(498445182))));
            ((char[])(f))[5] = ((char)(((uint)(1246809847)) ^ ((uint)(1246809731))));
            ((char[])(f))[6] = ((char)(((uint)(1412514001)) ^ ((uint)(1412513982))));
            ((char[])(f))[7] = ((char)(((uint)(26636538)) ^ ((uint)(26636506))));
            ((char[])(f))[8] = ((char)(((uint)(134500138)) ^ ((uint)(134500169))));
            ((char[])(f))[9] = ((char)(((uint)(772359527)) ^ ((uint)(772359432))));
            ((char[])(f))[10] = ((char)(((uint)(1989485179)) ^ ((uint)(1989485077))));
            ((char[])(f))[11] = ((char)(((uint)(392977246)) ^ ((uint)(392977200))));
            ((char[])(f))[12] = ((char)(((uint)(1259651517)) ^ ((uint)(1259651544))));
            ((char[])(f))[13] = ((char)(((uint)(1627953537)) ^ ((uint)(1627953634))));
            ((char[])(f))[14] = ((char)(((uint)(1070275925)) ^ ((uint)(1070275873))));
            ((char[])(f))[15] = ((char)(((uint)(755830361)) ^ ((uint)(755830332))));
            ((char[])(f))[16] = ((char)(((uint)(390928980)) ^ ((uint)(390928944))));
            ((char[])(f))[17] = ((char)(((uint)(791798272)) ^ ((uint)(791798344))));
            ((char[])(f))[18] = ((char)(((uint)(1358378221)) ^ ((uint)(1358378120))));
            ((char[])(f))[19] = ((char)(((uint)(728921222)) ^ ((uint)(728921319))));
            ((char[])(f))[20] = ((char)(((uint)(25562392)) ^ ((uint)(25562492))));
            ((char[])(f))[21] = ((char)(((uint)(1576791148)) ^ ((uint)(1576791068))));
            ((char[])(f))[22] = ((char)(((uint)(897117912)) ^ ((uint)(897117872))));
            ((char[])(f))[23] = ((char)(((uint)(192191888)) ^ ((uint)(192191999))));
            ((char[])(f))[24] = ((char)(((uint)(815523610)) ^ ((uint)(815523700))));
            ((char[])(f))[25] = ((char)(((uint)(49060673)) ^ ((uint)(49060644))));
            ((char[])(f))[26] = ((char)(((uint)(1896662797)) ^ ((uint)(1896662910))));
            ((char[])(f))[27] = ((char)(((uint)(1374813858)) ^ ((uint)(1374813826))));
            ((char[])(f))[28] = ((char)(((uint)(966772416)) ^ ((uint)(966772396))));
            ((char[])(f))[29] = ((char)(((uint)(1822828328)) ^ ((uint)(1822828353))));
            ((char[])(f))[30] = ((char)(((uint)(1088948863)) ^ ((uint)(1088948748))));
            ((char[])(f))[31] = ((char)(((uint)(1817119462)) ^ ((uint)(1817119378))));
            // string.Concat treats the null first argument as empty, so m is exactly the text
            // built from the table.
            string m = string.Concat(((string)(null)), ((string)(new string(l))));
            string k = logSource;
            g = k;
            h = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(m, default(string), h, g);
            c = 0;
        }
        
        /// <summary>
        /// Passes the enumerator's current name to getConsumptionScopegetModuleHandle, then
        /// branches on activePlayerName. A non-empty name gives b = 0*1+15 = 15, and an empty one
        /// gives 16, the value ContinuePlayerLoop writes unconditionally. The name is read after
        /// the call, so any change that call makes to activePlayerName is seen here. Current comes
        /// from the ref'd struct, so it reflects the last MoveNext made through g.
        /// </summary>
        static void HandleListedPlayer(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref List<string>.Enumerator g, ref string h, ref int? i) {
            getConsumptionScopegetModuleHandle(((List<string>.Enumerator)(g)).Current);
            string l = activePlayerName;
            char[] m = new char[0];
            object j = m;
            f = j;
            if ((l != new string(m))) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 15;
        }
        
        /// <summary>
        /// Writes 16 into b unconditionally, the same value HandleListedPlayer produces when
        /// activePlayerName is empty.
        /// </summary>
        static void ContinuePlayerLoop(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref List<string>.Enumerator g, ref string h, ref int? i) {
            b = 16;
        }
        
        /// <summary>
        /// Writes 5 into c and 19 into d and leaves b alone. LeavePlayerLoop performs exactly the
        /// same two assignments.
        /// </summary>
        static void ExitPlayerLoop(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref List<string>.Enumerator g, ref string h, ref int? i) {
            c = 5;
            d = 19;
        }
        
        /// <summary>
        /// Disposes the enumerator that BeginPlayerEnumeration stored in g, pairing GetEnumerator
        /// with Dispose as a foreach loop would, and writes 3 into c. After this, g must not be
        /// advanced again.
        /// </summary>
        static void DisposePlayerEnumerator(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref List<string>.Enumerator g, ref string h, ref int? i) {
            g.Dispose();
            c = 3;
        }
        
        /// <summary>
        /// Reads e.Name and puts it in front of the same 32-character table that LogDeviceNotice
        /// uses; e must therefore be non-null. If Name is null, string.Concat treats it as empty
        /// and the result matches LogDeviceNotice's message. c becomes 0.
        /// </summary>
        static void LogNamedDeviceNotice(ref int b, ref int c, ref int d, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap e, ref object f, ref string g, ref int? h, object i) {
            string l = ((MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap)(e)).Name;
            char[] m = new char[32];
            object j = m;
            f = j;
            ((char[])(f))[0] = ((char)(((uint)(995886087)) ^ ((uint)(995886119))));
            ((char[])(f))[1] = ((char)(((uint)(1274104370)) ^ ((uint)(1274104403))));
            ((char[])(f))[2] = ((char)(((uint)(1277842019)) ^ ((uint)(1277841927))));
            ((char[])(f))[3] = ((char)(((uint)(1610337537)) ^ ((uint)(1610337637))));
            ((char[])(f))[4] = ((char)(((uint)(498445150)) ^ ((uint)(498445182))));
            ((char[])(f))[5] = ((char)(((uint)(1246809847)) ^ ((uint)(1246809731))));
            ((char[])(f))[6] = ((char)(((uint)(1412514001)) ^ ((uint)(1412513982))));
            ((char[])(f))[7] = ((char)(((uint)(26636538)) ^ ((uint)(26636506))));
            ((char[])(f))[8] = ((char)(((uint)(134500138)) ^ ((uint)(134500169))));
            ((char[])(f))[9] = ((char)(((uint)(772359527)) ^ ((uint)(772359432))));
            ((char[])(f))[10] = ((char)(((uint)(1989485179)) ^ ((uint)(1989485077))));
            ((char[])(f))[11] = ((char)(((uint)(392977246)) ^ ((uint)(392977200))));
            ((char[])(f))[12] = ((char)(((uint)(1259651517)) ^ ((uint)(1259651544))));
            ((char[])(f))[13] = ((char)(((uint)(1627953537)) ^ ((uint)(1627953634))));
            ((char[])(f))[14] = ((char)(((uint)(1070275925)) ^ ((uint)(1070275873))));
            ((char[])(f))[15] = ((char)(((uint)(755830361)) ^ ((uint)(755830332))));
            ((char[])(f))[16] = ((char)(((uint)(390928980)) ^ ((uint)(390928944))));
            ((char[])(f))[17] = ((char)(((uint)(791798272)) ^ ((uint)(791798344))));
            ((char[])(f))[18] = ((char)(((uint)(1358378221)) ^ ((uint)(1358378120))));
            ((char[])(f))[19] = ((char)(((uint)(728921222)) ^ ((uint)(728921319))));
            ((char[])(f))[20] = ((char)(((uint)(25562392)) ^ ((uint)(25562492))));
            ((char[])(f))[21] = ((char)(((uint)(1576791148)) ^ ((uint)(1576791068))));
            ((char[])(f))[22] = ((char)(((uint)(897117912)) ^ ((uint)(897117872))));
            ((char[])(f))[23] = ((char)(((uint)(192191888)) ^ ((uint)(192191999))));
            ((char[])(f))[24] = ((char)(((uint)(815523610)) ^ ((uint)(815523700))));
            ((char[])(f))[25] = ((char)(((uint)(49060673)) ^ ((uint)(49060644))));
            ((char[])(f))[26] = ((char)(((uint)(1896662797)) ^ ((uint)(1896662910))));
            ((char[])(f))[27] = ((char)(((uint)(1374813858)) ^ ((uint)(1374813826))));
            ((char[])(f))[28] = ((char)(((uint)(966772416)) ^ ((uint)(966772396))));
            ((char[])(f))[29] = ((char)(((uint)(1822828328)) ^ ((uint)(1822828353))));
            ((char[])(f))[30] = ((char)(((uint)(1088948863)) ^ ((uint)(1088948748))));
            ((char[])(f))[31] = ((char)(((uint)(1817119462)) ^ ((uint)(1817119378))));
            string n = string.Concat(((string)(l)), ((string)(new string(m))));
            string k = logSource;
            g = k;
            h = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(n, default(string), h, g);
            c = 0;
        }
        
        static void LogTimerStopped(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            // Logs the same 22-character message that StopTimer writes after calling Stop, but
            // performs no timer operation itself, then writes 0 into c. This table differs from
            // the one used by StartTimer and CreateTimer only at indices 17 to 19.
            char[] j = new char[22];
            object h = j;
            e = h;
            ((char[])(e))[0] = ((char)(((uint)(1602313878)) ^ ((uint)(1602313926))));
            ((char[])(e))[1] = ((char)(((uint)(437883337)) ^ ((uint)(437883301))));
            ((char[])(e))[2] = ((char)(((uint)(488393325)) ^ ((uint)(488393228))));
            ((char[])(e))[3] = ((char)(((uint)(1975036570)) ^ ((uint)(1975036643))));
            ((char[])(e))[4] = ((char)(((uint)(1684836079)) ^ ((uint)(1684835981))));
            ((char[])(e))[5] = ((char)(((uint)(1322551995)) ^ ((uint)(1322552026))));
            ((char[])(e))[6] = ((char)(((uint)(687063267)) ^ ((uint)(687063168))));
            ((char[])(e))[7] = ((char)(((uint)(2058368905)) ^ ((uint)(2058368994))));
            ((char[])(e))[8] = ((char)(((uint)(222687814)) ^ ((uint)(222687846))));
            ((char[])(e))[9] = ((char)(((uint)(1201780827)) ^ ((uint)(1201780783))));
            ((char[])(e))[10] = ((char)(((uint)(753872708)) ^ ((uint)(753872685))));
            ((char[])(e))[11] = ((char)(((uint)(429780293)) ^ ((uint)(429780264))));
            ((char[])(e))[12] = ((char)(((uint)(1263014727)) ^ ((uint)(1263014690))));
            ((char[])(e))[13] = ((char)(((uint)(236022033)) ^ ((uint)(236022115))));
            ((char[])(e))[14] = ((char)(((uint)(213215839)) ^ ((uint)(213215871))));
            ((char[])(e))[15] = ((char)(((uint)(788754117)) ^ ((uint)(788754102))));
            ((char[])(e))[16] = ((char)(((uint)(1568844710)) ^ ((uint)(1568844754))));
            ((char[])(e))[17] = ((char)(((uint)(1135441900)) ^ ((uint)(1135441795))));
            ((char[])(e))[18] = ((char)(((uint)(1645599084)) ^ ((uint)(1645599004))));
            ((char[])(e))[19] = ((char)(((uint)(2037691737)) ^ ((uint)(2037691689))));
            ((char[])(e))[20] = ((char)(((uint)(1632186771)) ^ ((uint)(1632186870))));
            ((char[])(e))[21] = ((char)(((uint)(1897250852)) ^ ((uint)(1897250880))));
            string k = new string(j);
            string i = logSource;
            f = i;
            g = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(k, default(string), g, f);
            c = 0;
        }
        
        /// <summary>
        /// Removes the first matching DeviceId from connectedDeviceIds. List.Remove returns false
        /// without throwing for an id that is not present, so removing an unknown id is harmless.
        /// An empty list afterwards gives b = 0*1+47 = 47, and any remaining device gives 48, so
        /// the emptiness of the list after removal selects the branch.
        /// </summary>
        static void RemoveDevice(ref int b, ref int c, ref int d, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap e, ref object f, ref string g, ref int? h, object i) {
            connectedDeviceIds.Remove(((MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap)(e)).DeviceId);
            if ((connectedDeviceIds.Count == default(int))) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 47;
        }
        
        /// <summary>
        /// Compares the name in e with HoursDefineLabel.ProccessName using ordinal string equality.
        /// A match gives 31 and a miss gives 32. HandleFirstPlayer ends with this same comparison
        /// and the same 31/32 pair, so its result leads wherever IsSecondPlayer's would.
        /// </summary>
        static void IsSecondPlayer(ref int b, ref int c, ref int d, string e) {
            if ((e == NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.HoursDefineLabel.ProccessName)) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 31;
        }
        
        /// <summary>
        /// Empties activePlayerName before calling LPTStrInterfaceIsIDispatch and logging, so the
        /// logged name is always empty. Unlike ReleasePlayerAndLogState, it does not first pass the
        /// old name to getConsumptionScopegetModuleHandle. mediaControlActive is left untouched,
        /// and c becomes 8.
        /// </summary>
        static void ClearPlayerAndLogState(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            char[] j = new char[0];
            object h = j;
            e = h;
            activePlayerName = new string(j);
            LPTStrInterfaceIsIDispatch();
            char[] k = new char[33];
            // The ref slot e first briefly holds the zero-length array used to empty the name and
            // is then replaced by the 33-character table shared with ResetControlAndLogState.
            h = k;
            e = h;
            ((char[])(e))[0] = ((char)(((uint)(1183157841)) ^ ((uint)(1183157761))));
            ((char[])(e))[1] = ((char)(((uint)(231773987)) ^ ((uint)(231774031))));
            ((char[])(e))[2] = ((char)(((uint)(1200009916)) ^ ((uint)(1200009949))));
            ((char[])(e))[3] = ((char)(((uint)(650617159)) ^ ((uint)(650617150))));
            ((char[])(e))[4] = ((char)(((uint)(1693301604)) ^ ((uint)(1693301572))));
            ((char[])(e))[5] = ((char)(((uint)(1127491745)) ^ ((uint)(1127491794))));
            ((char[])(e))[6] = ((char)(((uint)(923806964)) ^ ((uint)(923806873))));
            ((char[])(e))[7] = ((char)(((uint)(872493029)) ^ ((uint)(872492934))));
            ((char[])(e))[8] = ((char)(((uint)(576555081)) ^ ((uint)(576555033))));
            ((char[])(e))[9] = ((char)(((uint)(275605430)) ^ ((uint)(275605463))));
            ((char[])(e))[10] = ((char)(((uint)(1100376998)) ^ ((uint)(1100377043))));
            ((char[])(e))[11] = ((char)(((uint)(2143154844)) ^ ((uint)(2143154927))));
            ((char[])(e))[12] = ((char)(((uint)(595184195)) ^ ((uint)(595184166))));
            ((char[])(e))[13] = ((char)(((uint)(2108813859)) ^ ((uint)(2108813895))));
            ((char[])(e))[14] = ((char)(((uint)(859333888)) ^ ((uint)(859333949))));
            ((char[])(e))[15] = ((char)(((uint)(15342638)) ^ ((uint)(15342677))));
            ((char[])(e))[16] = ((char)(((uint)(1501991014)) ^ ((uint)(1501990998))));
            ((char[])(e))[17] = ((char)(((uint)(663040297)) ^ ((uint)(663040340))));
            ((char[])(e))[18] = ((char)(((uint)(1990953159)) ^ ((uint)(1990953191))));
            ((char[])(e))[19] = ((char)(((uint)(2030494748)) ^ ((uint)(2030494833))));
            ((char[])(e))[20] = ((char)(((uint)(1376664811)) ^ ((uint)(1376664710))));
            ((char[])(e))[21] = ((char)(((uint)(597083455)) ^ ((uint)(597083471))));
            ((char[])(e))[22] = ((char)(((uint)(1654501781)) ^ ((uint)(1654501878))));
            ((char[])(e))[23] = ((char)(((uint)(173314647)) ^ ((uint)(173314567))));
            ((char[])(e))[24] = ((char)(((uint)(441088471)) ^ ((uint)(441088438))));
            ((char[])(e))[25] = ((char)(((uint)(1078715389)) ^ ((uint)(1078715272))));
            ((char[])(e))[26] = ((char)(((uint)(1541914123)) ^ ((uint)(1541914232))));
            ((char[])(e))[27] = ((char)(((uint)(1299004548)) ^ ((uint)(1299004641))));
            ((char[])(e))[28] = ((char)(((uint)(104732219)) ^ ((uint)(104732255))));
            ((char[])(e))[29] = ((char)(((uint)(238727965)) ^ ((uint)(238727968))));
            ((char[])(e))[30] = ((char)(((uint)(534473475)) ^ ((uint)(534473592))));
            ((char[])(e))[31] = ((char)(((uint)(540161705)) ^ ((uint)(540161688))));
            ((char[])(e))[32] = ((char)(((uint)(1244498141)) ^ ((uint)(1244498080))));
            string l = string.Format(new string(k), (object)(mediaControlActive), (object)(activePlayerName));
            string i = logSource;
            f = i;
            g = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(l, default(string), g, f);
            c = 8;
        }
        
        /// <summary>
        /// Converts the untyped argument i with as, so null or an object of another type yields
        /// null instead of throwing. A device gives b = 0*11+40 = 40 and anything else gives
        /// 1*11+40 = 51. The typed value is stored in e, and every later device step reads e rather
        /// than i.
        /// </summary>
        static void CastDevice(ref int b, ref int c, ref int d, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap e, ref object f, ref string g, ref int? h, object i) {
            e = (i as MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap);
            if ((e != default(MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap))) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 11)) + 40;
        }
        
        /// <summary>
        /// Compares e with RegistryHiveWindowLeft.ProccessName. A match gives 37 and a miss gives
        /// 38, the same pair HandleFourthPlayer produces from the same comparison.
        /// </summary>
        static void IsFifthPlayer(ref int b, ref int c, ref int d, string e) {
            if ((e == NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.RegistryHiveWindowLeft.ProccessName)) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 37;
        }
        
        /// <summary>
        /// Calls GlobalizationAssemblyMuiResourceIdLookupMapEntryFieldId on
        /// MarshalManagedToNativeAuditRuleType and stores that type's ProccessName in
        /// activePlayerName. It then tests e against the fifth name, RegistryHiveWindowLeft's,
        /// giving 37 on a match and 38 otherwise. The call runs before the assignment, so anything
        /// it reads from activePlayerName is still the previous value.
        /// </summary>
        static void HandleFourthPlayer(ref int b, ref int c, ref int d, string e) {
            NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.MarshalManagedToNativeAuditRuleType.GlobalizationAssemblyMuiResourceIdLookupMapEntryFieldId();
            activePlayerName = NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.MarshalManagedToNativeAuditRuleType.ProccessName;
            if ((e == NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.RegistryHiveWindowLeft.ProccessName)) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 37;
        }
        
        static void StopTimer(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            // The field is copied into j once, so the null test and the Stop call act on the same
            // instance even if releaseTimer is reassigned in between.
            Timer j = releaseTimer;
            // With no timer, b becomes 27 and the step returns before logging, leaving c
            // unchanged. CheckTimerExists gives 27 for a null timer and CheckTimerEnabled gives 27
            // for a stopped one, so all three share that outcome.
            if ((j == default(Timer))) {
                b = 27;
                return ;
            }
            ((Timer)(j)).Stop();
            // Stop sets Enabled to false but does not dispose the timer, so StartTimer can later
            // restart the same instance. The message logged here uses the same table as
            // LogTimerStopped.
            char[] k = new char[22];
            object h = k;
            e = h;
            ((char[])(e))[0] = ((char)(((uint)(1602313878)) ^ ((uint)(1602313926))));
            ((char[])(e))[1] = ((char)(((uint)(437883337)) ^ ((uint)(437883301))));
            ((char[])(e))[2] = ((char)(((uint)(488393325)) ^ ((uint)(488393228))));
            ((char[])(e))[3] = ((char)(((uint)(1975036570)) ^ ((uint)(1975036643))));
            ((char[])(e))[4] = ((char)(((uint)(1684836079)) ^ ((uint)(1684835981))));
            ((char[])(e))[5] = ((char)(((uint)(1322551995)) ^ ((uint)(1322552026))));
            ((char[])(e))[6] = ((char)(((uint)(687063267)) ^ ((uint)(687063168))));
            ((char[])(e))[7] = ((char)(((uint)(2058368905)) ^ ((uint)(2058368994))));
            ((char[])(e))[8] = ((char)(((uint)(222687814)) ^ ((uint)(222687846))));
            ((char[])(e))[9] = ((char)(((uint)(1201780827)) ^ ((uint)(1201780783))));
            ((char[])(e))[10] = ((char)(((uint)(753872708)) ^ ((uint)(753872685))));
            ((char[])(e))[11] = ((char)(((uint)(429780293)) ^ ((uint)(429780264))));
            ((char[])(e))[12] = ((char)(((uint)(1263014727)) ^ ((uint)(1263014690))));
            ((char[])(e))[13] = ((char)(((uint)(236022033)) ^ ((uint)(236022115))));
            ((char[])(e))[14] = ((char)(((uint)(213215839)) ^ ((uint)(213215871))));
            ((char[])(e))[15] = ((char)(((uint)(788754117)) ^ ((uint)(788754102))));
            ((char[])(e))[16] = ((char)(((uint)(1568844710)) ^ ((uint)(1568844754))));
            ((char[])(e))[17] = ((char)(((uint)(1135441900)) ^ ((uint)(1135441795))));
            ((char[])(e))[18] = ((char)(((uint)(1645599084)) ^ ((uint)(1645599004))));
            ((char[])(e))[19] = ((char)(((uint)(2037691737)) ^ ((uint)(2037691689))));
            ((char[])(e))[20] = ((char)(((uint)(1632186771)) ^ ((uint)(1632186870))));
            ((char[])(e))[21] = ((char)(((uint)(1897250852)) ^ ((uint)(1897250880))));
            string l = new string(k);
            string i = logSource;
            f = i;
            g = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(l, default(string), g, f);
            c = 0;
        }
        
        /// <summary>
        /// Writes 0 into c and does nothing else. It carries out no device work itself.
        /// </summary>
        static void FinishDeviceEvent(ref int b, ref int c, ref int d, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap e, ref object f, ref string g, ref int? h, object i) {
            c = 0;
        }
        
        /// <summary>
        /// A non-null timer gives b = 0*2+25 = 25 and a null one gives 1*2+25 = 27.
        /// CheckTimerMissing tests the same condition in the opposite sense and maps it to 22 and
        /// 23.
        /// </summary>
        static void CheckTimerExists(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            if ((releaseTimer != default(Timer))) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 2)) + 25;
        }
        
        /// <summary>
        /// Obtains a List&lt;string&gt;.Enumerator over the list returned by
        /// AudioDeviceManager.IsLeapMonthBITONLY and stores it in g, then writes 13 into b
        /// unconditionally. The enumerator starts before the first element, so MoveToNextPlayer
        /// must run before Current is read. The list is fetched once here, whereas
        /// CheckPlayerListed calls IsLeapMonthBITONLY again each time.
        /// </summary>
        static void BeginPlayerEnumeration(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref List<string>.Enumerator g, ref string h, ref int? i) {
            List<string>.Enumerator j = MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager.IsLeapMonthBITONLY().GetEnumerator();
            g = j;
            b = 13;
        }
        
        /// <summary>
        /// Compares e with MbcsXmlgetIsSealed.ProccessName: a match gives 29 and a miss gives 30.
        /// The IsXPlayer and HandleXPlayer steps test five fixed names in this order:
        /// MbcsXmlgetIsSealed, HoursDefineLabel, XDistinguishedNameGetCultureInfo,
        /// MarshalManagedToNativeAuditRuleType and RegistryHiveWindowLeft. Because the comparison
        /// is string equality, a null e matches only a null ProccessName.
        /// </summary>
        static void IsFirstPlayer(ref int b, ref int c, ref int d, string e) {
            if ((e == NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.MbcsXmlgetIsSealed.ProccessName)) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 29;
        }
        
        /// <summary>
        /// Branches on DisableManualMediaPlayerControl. Here true stores 1 and gives b = 1*7+12 =
        /// 19, and false gives 0*7+12 = 12, the reverse of the if/else steps in which true stores
        /// 0. CheckManualControl reads the same flag but maps it to 7 and 4.
        /// </summary>
        static void CheckManualControlDisabled(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref List<string>.Enumerator g, ref string h, ref int? i) {
            if (((bool)(DisableManualMediaPlayerControl))) {
                b = 1;
            }
            else {
                b = 0;
            }
            b = ((int)(((int)(b)) * 7)) + 12;
        }
        
        /// <summary>
        /// Calls the method on XDistinguishedNameGetCultureInfo, stores that type's ProccessName in
        /// activePlayerName, and then tests e against the fourth name. A match gives 35 and a miss
        /// gives 36, the same pair IsFourthPlayer produces.
        /// </summary>
        static void HandleThirdPlayer(ref int b, ref int c, ref int d, string e) {
            NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.XDistinguishedNameGetCultureInfo.GlobalizationAssemblyMuiResourceIdLookupMapEntryFieldId();
            activePlayerName = NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.XDistinguishedNameGetCultureInfo.ProccessName;
            if ((e == NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.MarshalManagedToNativeAuditRuleType.ProccessName)) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 35;
        }
        
        /// <summary>
        /// Passes the current activePlayerName to getConsumptionScopegetModuleHandle before
        /// clearing it; swapping these two steps would pass an empty name instead. It then calls
        /// LPTStrInterfaceIsIDispatch, logs the state with the now-empty name, and writes 8 into c.
        /// </summary>
        static void ReleasePlayerAndLogState(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            getConsumptionScopegetModuleHandle(activePlayerName);
            char[] j = new char[0];
            object h = j;
            e = h;
            activePlayerName = new string(j);
            LPTStrInterfaceIsIDispatch();
            char[] k = new char[33];
            h = k;
            e = h;
            ((char[])(e))[0] = ((char)(((uint)(1183157841)) ^ ((uint)(1183157761))));
            ((char[])(e))[1] = ((char)(((uint)(231773987)) ^ ((uint)(231774031))));
            ((char[])(e))[2] = ((char)(((uint)(1200009916)) ^ ((uint)(1200009949))));
            ((char[])(e))[3] = ((char)(((uint)(650617159)) ^ ((uint)(650617150))));
            ((char[])(e))[4] = ((char)(((uint)(1693301604)) ^ ((uint)(1693301572))));
            ((char[])(e))[5] = ((char)(((uint)(1127491745)) ^ ((uint)(1127491794))));
            ((char[])(e))[6] = ((char)(((uint)(923806964)) ^ ((uint)(923806873))));
            ((char[])(e))[7] = ((char)(((uint)(872493029)) ^ ((uint)(872492934))));
            ((char[])(e))[8] = ((char)(((uint)(576555081)) ^ ((uint)(576555033))));
            ((char[])(e))[9] = ((char)(((uint)(275605430)) ^ ((uint)(275605463))));
            ((char[])(e))[10] = ((char)(((uint)(1100376998)) ^ ((uint)(1100377043))));
            ((char[])(e))[11] = ((char)(((uint)(2143154844)) ^ ((uint)(2143154927))));
            ((char[])(e))[12] = ((char)(((uint)(595184195)) ^ ((uint)(595184166))));
            ((char[])(e))[13] = ((char)(((uint)(2108813859)) ^ ((uint)(2108813895))));
            ((char[])(e))[14] = ((char)(((uint)(859333888)) ^ ((uint)(859333949))));
            ((char[])(e))[15] = ((char)(((uint)(15342638)) ^ ((uint)(15342677))));
            ((char[])(e))[16] = ((char)(((uint)(1501991014)) ^ ((uint)(1501990998))));
            ((char[])(e))[17] = ((char)(((uint)(663040297)) ^ ((uint)(663040340))));
            ((char[])(e))[18] = ((char)(((uint)(1990953159)) ^ ((uint)(1990953191))));
            ((char[])(e))[19] = ((char)(((uint)(2030494748)) ^ ((uint)(2030494833))));
            ((char[])(e))[20] = ((char)(((uint)(1376664811)) ^ ((uint)(1376664710))));
            ((char[])(e))[21] = ((char)(((uint)(597083455)) ^ ((uint)(597083471))));
            ((char[])(e))[22] = ((char)(((uint)(1654501781)) ^ ((uint)(1654501878))));
            ((char[])(e))[23] = ((char)(((uint)(173314647)) ^ ((uint)(173314567))));
            ((char[])(e))[24] = ((char)(((uint)(441088471)) ^ ((uint)(441088438))));
            ((char[])(e))[25] = ((char)(((uint)(1078715389)) ^ ((uint)(1078715272))));
            ((char[])(e))[26] = ((char)(((uint)(1541914123)) ^ ((uint)(1541914232))));
            ((char[])(e))[27] = ((char)(((uint)(1299004548)) ^ ((uint)(1299004641))));
            ((char[])(e))[28] = ((char)(((uint)(104732219)) ^ ((uint)(104732255))));
            ((char[])(e))[29] = ((char)(((uint)(238727965)) ^ ((uint)(238727968))));
            ((char[])(e))[30] = ((char)(((uint)(534473475)) ^ ((uint)(534473592))));
            ((char[])(e))[31] = ((char)(((uint)(540161705)) ^ ((uint)(540161688))));
            ((char[])(e))[32] = ((char)(((uint)(1244498141)) ^ ((uint)(1244498080))));
            // activePlayerName has just been emptied, so the {1} argument is always "" in this
            // message.
            string l = string.Format(new string(k), (object)(mediaControlActive), (object)(activePlayerName));
            string i = logSource;
            f = i;
            g = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(l, default(string), g, f);
            c = 8;
        }
        
        /// <summary>
        /// Works like HandleFirstPlayer, but for HoursDefineLabel: it calls that type's method and
        /// stores its ProccessName. It then tests e against XDistinguishedNameGetCultureInfo's
        /// name, giving 33 or 34, the same pair IsThirdPlayer produces.
        /// </summary>
        static void HandleSecondPlayer(ref int b, ref int c, ref int d, string e) {
            NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.HoursDefineLabel.GlobalizationAssemblyMuiResourceIdLookupMapEntryFieldId();
            activePlayerName = NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.HoursDefineLabel.ProccessName;
            if ((e == NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.XDistinguishedNameGetCultureInfo.ProccessName)) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 33;
        }
        
        /// <summary>
        /// Resets both the paused flag and the player name before calling
        /// LPTStrInterfaceIsIDispatch and logging. The message therefore always reports false and
        /// an empty name, formatted through a longer 48-character table with the same two
        /// arguments. Unlike the three state-logging steps that end with c = 8, this one writes 0
        /// into c.
        /// </summary>
        static void ClearStateAndLog(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            mediaControlActive = default(bool);
            char[] j = new char[0];
            object h = j;
            e = h;
            activePlayerName = new string(j);
            LPTStrInterfaceIsIDispatch();
            char[] k = new char[48];
            h = k;
            e = h;
            ((char[])(e))[0] = ((char)(((uint)(1602313878)) ^ ((uint)(1602313924))));
            ((char[])(e))[1] = ((char)(((uint)(437883337)) ^ ((uint)(437883308))));
            ((char[])(e))[2] = ((char)(((uint)(488393325)) ^ ((uint)(488393246))));
            ((char[])(e))[3] = ((char)(((uint)(1975036570)) ^ ((uint)(1975036671))));
            ((char[])(e))[4] = ((char)(((uint)(1684836079)) ^ ((uint)(1684835995))));
            ((char[])(e))[5] = ((char)(((uint)(1322551995)) ^ ((uint)(1322552043))));
            ((char[])(e))[6] = ((char)(((uint)(687063267)) ^ ((uint)(687063183))));
            ((char[])(e))[7] = ((char)(((uint)(2058368905)) ^ ((uint)(2058369000))));
            ((char[])(e))[8] = ((char)(((uint)(222687814)) ^ ((uint)(222687807))));
            ((char[])(e))[9] = ((char)(((uint)(1201780827)) ^ ((uint)(1201780747))));
            ((char[])(e))[10] = ((char)(((uint)(753872708)) ^ ((uint)(753872677))));
            ((char[])(e))[11] = ((char)(((uint)(429780293)) ^ ((uint)(429780272))));
            ((char[])(e))[12] = ((char)(((uint)(1263014727)) ^ ((uint)(1263014708))));
            ((char[])(e))[13] = ((char)(((uint)(236022033)) ^ ((uint)(236022132))));
            ((char[])(e))[14] = ((char)(((uint)(213215839)) ^ ((uint)(213215756))));
            ((char[])(e))[15] = ((char)(((uint)(788754117)) ^ ((uint)(788754097))));
            ((char[])(e))[16] = ((char)(((uint)(1568844710)) ^ ((uint)(1568844743))));
            ((char[])(e))[17] = ((char)(((uint)(1135441900)) ^ ((uint)(1135441816))));
            ((char[])(e))[18] = ((char)(((uint)(1645599084)) ^ ((uint)(1645598985))));
            ((char[])(e))[19] = ((char)(((uint)(2037691737)) ^ ((uint)(2037691769))));
            ((char[])(e))[20] = ((char)(((uint)(1632186771)) ^ ((uint)(1632186848))));
            ((char[])(e))[21] = ((char)(((uint)(1897250852)) ^ ((uint)(1897250889))));
            ((char[])(e))[22] = ((char)(((uint)(20600275)) ^ ((uint)(20600240))));
            ((char[])(e))[23] = ((char)(((uint)(1955129636)) ^ ((uint)(1955129716))));
            ((char[])(e))[24] = ((char)(((uint)(523073207)) ^ ((uint)(523073238))));
            ((char[])(e))[25] = ((char)(((uint)(947017356)) ^ ((uint)(947017465))));
            ((char[])(e))[26] = ((char)(((uint)(796122866)) ^ ((uint)(796122753))));
            ((char[])(e))[27] = ((char)(((uint)(1745352046)) ^ ((uint)(1745351947))));
            ((char[])(e))[28] = ((char)(((uint)(1312912695)) ^ ((uint)(1312912723))));
            ((char[])(e))[29] = ((char)(((uint)(166029871)) ^ ((uint)(166029842))));
            ((char[])(e))[30] = ((char)(((uint)(1489051411)) ^ ((uint)(1489051496))));
            ((char[])(e))[31] = ((char)(((uint)(895809662)) ^ ((uint)(895809614))));
            ((char[])(e))[32] = ((char)(((uint)(97404632)) ^ ((uint)(97404581))));
            ((char[])(e))[33] = ((char)(((uint)(1962336647)) ^ ((uint)(1962336679))));
            ((char[])(e))[34] = ((char)(((uint)(120128055)) ^ ((uint)(120128090))));
            ((char[])(e))[35] = ((char)(((uint)(1882859298)) ^ ((uint)(1882859343))));
            ((char[])(e))[36] = ((char)(((uint)(254341560)) ^ ((uint)(254341576))));
            ((char[])(e))[37] = ((char)(((uint)(1997149414)) ^ ((uint)(1997149317))));
            ((char[])(e))[38] = ((char)(((uint)(1248000299)) ^ ((uint)(1248000379))));
            ((char[])(e))[39] = ((char)(((uint)(307047561)) ^ ((uint)(307047656))));
            ((char[])(e))[40] = ((char)(((uint)(1723894669)) ^ ((uint)(1723894776))));
            ((char[])(e))[41] = ((char)(((uint)(1091985992)) ^ ((uint)(1091985979))));
            ((char[])(e))[42] = ((char)(((uint)(526504704)) ^ ((uint)(526504805))));
            ((char[])(e))[43] = ((char)(((uint)(620519863)) ^ ((uint)(620519891))));
            ((char[])(e))[44] = ((char)(((uint)(836113861)) ^ ((uint)(836113912))));
            ((char[])(e))[45] = ((char)(((uint)(2053457966)) ^ ((uint)(2053458005))));
            ((char[])(e))[46] = ((char)(((uint)(833017840)) ^ ((uint)(833017793))));
            ((char[])(e))[47] = ((char)(((uint)(1683388692)) ^ ((uint)(1683388777))));
            string l = string.Format(new string(k), (object)(mediaControlActive), (object)(activePlayerName));
            string i = logSource;
            f = i;
            g = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(l, default(string), g, f);
            c = 0;
        }
        
        /// <summary>
        /// Appends the DeviceId to connectedDeviceIds without a duplicate check of its own;
        /// CheckDeviceKnownOnConnect makes that test earlier on the connect path. DeviceId is read
        /// before the null test, so a null e throws at that read. Whenever the test is reached, e
        /// is non-null and b becomes 1*1+43 = 44.
        /// </summary>
        static void AddDevice(ref int b, ref int c, ref int d, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap e, ref object f, ref string g, ref int? h, object i) {
            connectedDeviceIds.Add(((MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap)(e)).DeviceId);
            if ((e == default(MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap))) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 43;
        }
        
        /// <summary>
        /// Calls MediaControl.Play, clears mediaControlActive, then branches on the name exactly as
        /// CheckPlayerNameEmpty does: a non-empty name gives 3 and an empty one gives 7. Play is
        /// called before the flag is cleared, so if Play throws, the flag stays true.
        /// </summary>
        static void ReleaseMediaControl(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            MagicPods.Interfaces.MediaControls.MediaControl.Play();
            mediaControlActive = default(bool);
            string j = activePlayerName;
            char[] k = new char[0];
            object h = k;
            e = h;
            if ((j != new string(k))) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 4)) + 3;
        }
        
        /// <summary>
        /// Calls IsLeapMonthBITONLY again and checks whether the returned list contains
        /// activePlayerName. Here the boolean maps directly, so listed gives b = 1*1+5 = 6 and not
        /// listed gives 5. An empty name counts as listed only if the list itself holds an empty
        /// string.
        /// </summary>
        static void CheckPlayerListed(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            b = ((int)(((int)(((bool)(MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager.IsLeapMonthBITONLY().Contains(activePlayerName))) ? 1 : 0) * 1)) + 5);
        }
        
        /// <summary>
        /// Final link of the name chain. It calls the method on RegistryHiveWindowLeft, stores that
        /// type's ProccessName and writes 0 into c without setting b, because there is no further
        /// name to test.
        /// </summary>
        static void HandleFifthPlayer(ref int b, ref int c, ref int d, string e) {
            NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.RegistryHiveWindowLeft.GlobalizationAssemblyMuiResourceIdLookupMapEntryFieldId();
            activePlayerName = NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.RegistryHiveWindowLeft.ProccessName;
            c = 0;
        }
        
        /// <summary>
        /// Compares e with MarshalManagedToNativeAuditRuleType.ProccessName. A match gives 35 and a
        /// miss gives 36, the same pair HandleThirdPlayer produces.
        /// </summary>
        static void IsFourthPlayer(ref int b, ref int c, ref int d, string e) {
            if ((e == NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.MarshalManagedToNativeAuditRuleType.ProccessName)) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 35;
        }
        
        /// <summary>
        /// Writes 5 into c and 19 into d, identical to ExitPlayerLoop, and leaves b unchanged.
        /// </summary>
        static void LeavePlayerLoop(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref List<string>.Enumerator g, ref string h, ref int? i) {
            c = 5;
            d = 19;
        }
        
        /// <summary>
        /// Tests the same membership as CheckDeviceKnown, but with the opposite sense. A known id
        /// gives b = 1*9+42 = 51 and an unknown one gives 0*9+42 = 42, so an id already in the list
        /// takes the shared 51 outcome rather than 42.
        /// </summary>
        static void CheckDeviceKnownOnConnect(ref int b, ref int c, ref int d, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap e, ref object f, ref string g, ref int? h, object i) {
            if (((bool)(connectedDeviceIds.Contains(((MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap)(e)).DeviceId)))) {
                b = 1;
            }
            else {
                b = 0;
            }
            b = ((int)(((int)(b)) * 9)) + 42;
        }
        
        /// <summary>
        /// Writes 0 into c, as HandleFifthPlayer does, but ignores e and leaves activePlayerName
        /// unchanged.
        /// </summary>
        static void SkipPlayer(ref int b, ref int c, ref int d, string e) {
            c = 0;
        }
        
        static void LogDeviceWarning(ref int b, ref int c, ref int d, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap e, ref object f, ref string g, ref int? h, object i) {
            // Builds a 38-character message that carries no device detail and logs it, then writes
            // 0 into c. LogNamedDeviceWarning uses the same table with the device's Name in front
            // of it.
            char[] l = new char[38];
            object j = l;
            f = j;
            ((char[])(f))[0] = ((char)(((uint)(1961349412)) ^ ((uint)(1961349380))));
            ((char[])(f))[1] = ((char)(((uint)(1537693128)) ^ ((uint)(1537693114))));
            ((char[])(f))[2] = ((char)(((uint)(493180226)) ^ ((uint)(493180199))));
            ((char[])(f))[3] = ((char)(((uint)(566057828)) ^ ((uint)(566057737))));
            ((char[])(f))[4] = ((char)(((uint)(1343497586)) ^ ((uint)(1343497501))));
            ((char[])(f))[5] = ((char)(((uint)(1584751324)) ^ ((uint)(1584751274))));
            ((char[])(f))[6] = ((char)(((uint)(131439985)) ^ ((uint)(131439892))));
            ((char[])(f))[7] = ((char)(((uint)(671472347)) ^ ((uint)(671472319))));
            ((char[])(f))[8] = ((char)(((uint)(792467142)) ^ ((uint)(792467174))));
            ((char[])(f))[9] = ((char)(((uint)(856541905)) ^ ((uint)(856541879))));
            ((char[])(f))[10] = ((char)(((uint)(1189420786)) ^ ((uint)(1189420672))));
            ((char[])(f))[11] = ((char)(((uint)(1954639834)) ^ ((uint)(1954639797))));
            ((char[])(f))[12] = ((char)(((uint)(560272342)) ^ ((uint)(560272315))));
            ((char[])(f))[13] = ((char)(((uint)(293547787)) ^ ((uint)(293547819))));
            ((char[])(f))[14] = ((char)(((uint)(590529787)) ^ ((uint)(590529688))));
            ((char[])(f))[15] = ((char)(((uint)(612457141)) ^ ((uint)(612457178))));
            ((char[])(f))[16] = ((char)(((uint)(1933730751)) ^ ((uint)(1933730769))));
            ((char[])(f))[17] = ((char)(((uint)(1063232509)) ^ ((uint)(1063232403))));
            ((char[])(f))[18] = ((char)(((uint)(1986522801)) ^ ((uint)(1986522836))));
            ((char[])(f))[19] = ((char)(((uint)(881666929)) ^ ((uint)(881666834))));
            ((char[])(f))[20] = ((char)(((uint)(1290290517)) ^ ((uint)(1290290465))));
            ((char[])(f))[21] = ((char)(((uint)(1414373266)) ^ ((uint)(1414373367))));
            ((char[])(f))[22] = ((char)(((uint)(1613412351)) ^ ((uint)(1613412251))));
            ((char[])(f))[23] = ((char)(((uint)(1566578586)) ^ ((uint)(1566578642))));
            ((char[])(f))[24] = ((char)(((uint)(376986458)) ^ ((uint)(376986431))));
            ((char[])(f))[25] = ((char)(((uint)(1085650131)) ^ ((uint)(1085650098))));
            ((char[])(f))[26] = ((char)(((uint)(794813927)) ^ ((uint)(794813827))));
            ((char[])(f))[27] = ((char)(((uint)(449384477)) ^ ((uint)(449384557))));
            ((char[])(f))[28] = ((char)(((uint)(1497630697)) ^ ((uint)(1497630593))));
            ((char[])(f))[29] = ((char)(((uint)(37700143)) ^ ((uint)(37700160))));
            ((char[])(f))[30] = ((char)(((uint)(1207347769)) ^ ((uint)(1207347799))));
            ((char[])(f))[31] = ((char)(((uint)(459155457)) ^ ((uint)(459155556))));
            ((char[])(f))[32] = ((char)(((uint)(1830894311)) ^ ((uint)(1830894228))));
            ((char[])(f))[33] = ((char)(((uint)(172365717)) ^ ((uint)(172365749))));
            ((char[])(f))[34] = ((char)(((uint)(579111481)) ^ ((uint)(579111509))));
            ((char[])(f))[35] = ((char)(((uint)(1869442036)) ^ ((uint)(1869441949))));
            ((char[])(f))[36] = ((char)(((uint)(1134773311)) ^ ((uint)(1134773324))));
            ((char[])(f))[37] = ((char)(((uint)(504218097)) ^ ((uint)(504217989))));
            // The null first argument is treated as empty by string.Concat, so m is the table text
            // alone.
            string m = string.Concat(((string)(null)), ((string)(new string(l))));
            string k = logSource;
            g = k;
            h = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(m, default(string), h, g);
            c = 0;
        }
        
        /// <summary>
        /// Returns isEnabled and writes 0 into c; b and d are not touched.
        /// </summary>
        static bool GetEnabled(ref int b, ref int c, ref int d) {
            bool e = isEnabled;
            c = 0;
            return e;
        }
        
        /// <summary>
        /// Starts the existing timer with no null check, so releaseTimer must already have been
        /// created by CreateTimer. Start sets Enabled to true, and because AutoReset is false,
        /// Elapsed is raised once after the interval. The step logs the 22-character message that
        /// CreateTimer also uses and writes 0 into c.
        /// </summary>
        static void StartTimer(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            ((Timer)(releaseTimer)).Start();
            char[] j = new char[22];
            object h = j;
            e = h;
            ((char[])(e))[0] = ((char)(((uint)(1602313878)) ^ ((uint)(1602313926))));
            ((char[])(e))[1] = ((char)(((uint)(437883337)) ^ ((uint)(437883301))));
            ((char[])(e))[2] = ((char)(((uint)(488393325)) ^ ((uint)(488393228))));
            ((char[])(e))[3] = ((char)(((uint)(1975036570)) ^ ((uint)(1975036643))));
            ((char[])(e))[4] = ((char)(((uint)(1684836079)) ^ ((uint)(1684835981))));
            ((char[])(e))[5] = ((char)(((uint)(1322551995)) ^ ((uint)(1322552026))));
            ((char[])(e))[6] = ((char)(((uint)(687063267)) ^ ((uint)(687063168))));
            ((char[])(e))[7] = ((char)(((uint)(2058368905)) ^ ((uint)(2058368994))));
            ((char[])(e))[8] = ((char)(((uint)(222687814)) ^ ((uint)(222687846))));
            ((char[])(e))[9] = ((char)(((uint)(1201780827)) ^ ((uint)(1201780783))));
            ((char[])(e))[10] = ((char)(((uint)(753872708)) ^ ((uint)(753872685))));
            ((char[])(e))[11] = ((char)(((uint)(429780293)) ^ ((uint)(429780264))));
            ((char[])(e))[12] = ((char)(((uint)(1263014727)) ^ ((uint)(1263014690))));
            ((char[])(e))[13] = ((char)(((uint)(236022033)) ^ ((uint)(236022115))));
            ((char[])(e))[14] = ((char)(((uint)(213215839)) ^ ((uint)(213215871))));
            ((char[])(e))[15] = ((char)(((uint)(788754117)) ^ ((uint)(788754102))));
            ((char[])(e))[16] = ((char)(((uint)(1568844710)) ^ ((uint)(1568844754))));
            ((char[])(e))[17] = ((char)(((uint)(1135441900)) ^ ((uint)(1135441805))));
            ((char[])(e))[18] = ((char)(((uint)(1645599084)) ^ ((uint)(1645599006))));
            ((char[])(e))[19] = ((char)(((uint)(2037691737)) ^ ((uint)(2037691693))));
            ((char[])(e))[20] = ((char)(((uint)(1632186771)) ^ ((uint)(1632186870))));
            ((char[])(e))[21] = ((char)(((uint)(1897250852)) ^ ((uint)(1897250880))));
            string k = new string(j);
            string i = logSource;
            f = i;
            g = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(k, default(string), g, f);
            c = 0;
        }
        
        /// <summary>
        /// Blocks the calling thread for 200 ms, then branches on the name. An empty name gives b =
        /// 0*8+11 = 11 and a non-empty one gives 1*8+11 = 19. TakeMediaControl ends with the
        /// identical wait and branch.
        /// </summary>
        static void WaitAfterPlayer(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref List<string>.Enumerator g, ref string h, ref int? i) {
            Thread.Sleep(200);
            string l = activePlayerName;
            char[] m = new char[0];
            object j = m;
            f = j;
            if ((l == new string(m))) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 8)) + 11;
        }
        
        /// <summary>
        /// Calls MediaControl.Pause and only then sets mediaControlActive, so an exception from
        /// Pause leaves the flag false. It then sleeps 200 ms and branches on the name exactly as
        /// WaitAfterPlayer does: empty gives 11 and non-empty gives 19.
        /// </summary>
        static void TakeMediaControl(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref List<string>.Enumerator g, ref string h, ref int? i) {
            MagicPods.Interfaces.MediaControls.MediaControl.Pause();
            mediaControlActive = true;
            Thread.Sleep(200);
            string l = activePlayerName;
            char[] m = new char[0];
            object j = m;
            f = j;
            if ((l == new string(m))) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 8)) + 11;
        }
        
        /// <summary>
        /// Calls VARFLAGFSOURCEgetCapacity, the same call that RefreshDevices in the nested class
        /// makes, then branches on e as CheckDeviceNull does. A null e gives b = 0*1+49 = 49 and a
        /// device gives 50.
        /// </summary>
        static void RefreshAndCheckDevice(ref int b, ref int c, ref int d, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap e, ref object f, ref string g, ref int? h, object i) {
            getNumberFormatMethodCall.VARFLAGFSOURCEgetCapacity();
            if ((e == default(MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap))) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 49;
        }
        
        /// <summary>
        /// Calls HashElementDigestValueSAKA, then formats a 34-character table with
        /// mediaControlActive and activePlayerName and logs the result. Unlike the 33-character
        /// steps, it does not call LPTStrInterfaceIsIDispatch, and it writes 0 into c. In this
        /// signature the log text's array goes through f and the source through h, because those
        /// are the object and string slots.
        /// </summary>
        static void UpdateAndLogState(ref int b, ref int c, ref int d, System.Exception e, ref object f, ref List<string>.Enumerator g, ref string h, ref int? i) {
            getNumberFormatMethodCall.HashElementDigestValueSAKA();
            char[] l = new char[34];
            object j = l;
            f = j;
            ((char[])(f))[0] = ((char)(((uint)(1953685769)) ^ ((uint)(1953685849))));
            ((char[])(f))[1] = ((char)(((uint)(1723626327)) ^ ((uint)(1723626294))));
            ((char[])(f))[2] = ((char)(((uint)(1594734257)) ^ ((uint)(1594734276))));
            ((char[])(f))[3] = ((char)(((uint)(1542009466)) ^ ((uint)(1542009353))));
            ((char[])(f))[4] = ((char)(((uint)(26364316)) ^ ((uint)(26364409))));
            ((char[])(f))[5] = ((char)(((uint)(1089620671)) ^ ((uint)(1089620639))));
            ((char[])(f))[6] = ((char)(((uint)(1286532331)) ^ ((uint)(1286532248))));
            ((char[])(f))[7] = ((char)(((uint)(930368669)) ^ ((uint)(930368752))));
            ((char[])(f))[8] = ((char)(((uint)(532461243)) ^ ((uint)(532461272))));
            ((char[])(f))[9] = ((char)(((uint)(60894782)) ^ ((uint)(60894830))));
            ((char[])(f))[10] = ((char)(((uint)(644441410)) ^ ((uint)(644441379))));
            ((char[])(f))[11] = ((char)(((uint)(1051011497)) ^ ((uint)(1051011548))));
            ((char[])(f))[12] = ((char)(((uint)(593502592)) ^ ((uint)(593502707))));
            ((char[])(f))[13] = ((char)(((uint)(657295964)) ^ ((uint)(657295929))));
            ((char[])(f))[14] = ((char)(((uint)(1287863931)) ^ ((uint)(1287863839))));
            ((char[])(f))[15] = ((char)(((uint)(2146364407)) ^ ((uint)(2146364362))));
            ((char[])(f))[16] = ((char)(((uint)(913033157)) ^ ((uint)(913033150))));
            ((char[])(f))[17] = ((char)(((uint)(491218483)) ^ ((uint)(491218435))));
            ((char[])(f))[18] = ((char)(((uint)(773600904)) ^ ((uint)(773601013))));
            ((char[])(f))[19] = ((char)(((uint)(302367677)) ^ ((uint)(302367645))));
            ((char[])(f))[20] = ((char)(((uint)(1647094445)) ^ ((uint)(1647094464))));
            ((char[])(f))[21] = ((char)(((uint)(436853603)) ^ ((uint)(436853518))));
            ((char[])(f))[22] = ((char)(((uint)(1019018776)) ^ ((uint)(1019018856))));
            ((char[])(f))[23] = ((char)(((uint)(1439329426)) ^ ((uint)(1439329521))));
            ((char[])(f))[24] = ((char)(((uint)(1661055496)) ^ ((uint)(1661055576))));
            ((char[])(f))[25] = ((char)(((uint)(1703478871)) ^ ((uint)(1703478838))));
            ((char[])(f))[26] = ((char)(((uint)(1018442277)) ^ ((uint)(1018442320))));
            ((char[])(f))[27] = ((char)(((uint)(1113735454)) ^ ((uint)(1113735533))));
            ((char[])(f))[28] = ((char)(((uint)(1005403903)) ^ ((uint)(1005403802))));
            ((char[])(f))[29] = ((char)(((uint)(2140869017)) ^ ((uint)(2140869117))));
            ((char[])(f))[30] = ((char)(((uint)(334422201)) ^ ((uint)(334422148))));
            ((char[])(f))[31] = ((char)(((uint)(1000816605)) ^ ((uint)(1000816550))));
            ((char[])(f))[32] = ((char)(((uint)(28986883)) ^ ((uint)(28986930))));
            ((char[])(f))[33] = ((char)(((uint)(1154755337)) ^ ((uint)(1154755444))));
            string m = string.Format(new string(l), (object)(mediaControlActive), (object)(activePlayerName));
            string k = logSource;
            h = k;
            i = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(m, default(string), i, h);
            c = 0;
        }
        
        /// <summary>
        /// A null e gives b = 0*1+49 = 49 and a device gives 50. This is the same mapping
        /// RefreshAndCheckDevice uses, but without the preceding call.
        /// </summary>
        static void CheckDeviceNull(ref int b, ref int c, ref int d, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap e, ref object f, ref string g, ref int? h, object i) {
            if ((e == default(MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap))) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 49;
        }
        
        /// <summary>
        /// Gives every field a known starting value: logSource from an 18-character table, the
        /// paused flag false, an empty name, no timer, a fresh empty device list and isEnabled
        /// false. Running it again starts from empty state: the old list is replaced, and
        /// releaseTimer is set to null with no call to Stop. c becomes 0.
        /// </summary>
        static void InitializeFields(ref int b, ref int c, ref int d, ref object e) {
            char[] g = new char[18];
            object f = g;
            e = f;
            ((char[])(e))[0] = ((char)(((uint)(1415042124)) ^ ((uint)(1415042059))));
            ((char[])(e))[1] = ((char)(((uint)(1480213720)) ^ ((uint)(1480213684))));
            ((char[])(e))[2] = ((char)(((uint)(566225434)) ^ ((uint)(566225525))));
            ((char[])(e))[3] = ((char)(((uint)(787273301)) ^ ((uint)(787273271))));
            ((char[])(e))[4] = ((char)(((uint)(489979625)) ^ ((uint)(489979528))));
            ((char[])(e))[5] = ((char)(((uint)(1441870097)) ^ ((uint)(1441870205))));
            ((char[])(e))[6] = ((char)(((uint)(1175770304)) ^ ((uint)(1175770253))));
            ((char[])(e))[7] = ((char)(((uint)(1212512414)) ^ ((uint)(1212512507))));
            ((char[])(e))[8] = ((char)(((uint)(1928116518)) ^ ((uint)(1928116546))));
            ((char[])(e))[9] = ((char)(((uint)(1698534922)) ^ ((uint)(1698535011))));
            ((char[])(e))[10] = ((char)(((uint)(1642980889)) ^ ((uint)(1642980984))));
            ((char[])(e))[11] = ((char)(((uint)(827086342)) ^ ((uint)(827086405))));
            ((char[])(e))[12] = ((char)(((uint)(1927482047)) ^ ((uint)(1927482064))));
            ((char[])(e))[13] = ((char)(((uint)(1902645358)) ^ ((uint)(1902645248))));
            ((char[])(e))[14] = ((char)(((uint)(424157876)) ^ ((uint)(424157888))));
            ((char[])(e))[15] = ((char)(((uint)(1529241840)) ^ ((uint)(1529241730))));
            ((char[])(e))[16] = ((char)(((uint)(457782668)) ^ ((uint)(457782755))));
            ((char[])(e))[17] = ((char)(((uint)(1264199875)) ^ ((uint)(1264199855))));
            logSource = new string(g);
            mediaControlActive = default(bool);
            char[] h = new char[0];
            f = h;
            e = f;
            // The empty name is built from a zero-length array, so it equals "" and passes the
            // emptiness tests used elsewhere.
            activePlayerName = new string(h);
            releaseTimer = default(Timer);
            connectedDeviceIds = new List<string>();
            isEnabled = default(bool);
            c = 0;
        }
        
        /// <summary>
        /// Stores e in isEnabled and writes 0 into c. No other state changes.
        /// </summary>
        static void SetEnabled(ref int b, ref int c, ref int d, bool e) {
            isEnabled = e;
            c = 0;
        }
        
        /// <summary>
        /// An active flag gives b = 0*1+1 = 1 and an inactive one gives 2.
        /// </summary>
        static void CheckMediaControlActive(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            if (mediaControlActive) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 1;
        }
        
        /// <summary>
        /// Compares e with XDistinguishedNameGetCultureInfo.ProccessName. A match gives 33 and a
        /// miss gives 34, the same pair HandleSecondPlayer produces.
        /// </summary>
        static void IsThirdPlayer(ref int b, ref int c, ref int d, string e) {
            if ((e == NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.XDistinguishedNameGetCultureInfo.ProccessName)) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 33;
        }
        
        /// <summary>
        /// Calls GlobalizationAssemblyMuiResourceIdLookupMapEntryFieldId on MbcsXmlgetIsSealed,
        /// stores that type's ProccessName in activePlayerName, and then tests e against
        /// HoursDefineLabel's name. For example, if e equals the first name and the second name
        /// differs from it, b becomes 1*1+31 = 32, the same as IsSecondPlayer's miss.
        /// </summary>
        static void HandleFirstPlayer(ref int b, ref int c, ref int d, string e) {
            NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.MbcsXmlgetIsSealed.GlobalizationAssemblyMuiResourceIdLookupMapEntryFieldId();
            activePlayerName = NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.MbcsXmlgetIsSealed.ProccessName;
            if ((e == NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.SepInspectable.HoursDefineLabel.ProccessName)) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 31;
        }
        
        /// <summary>
        /// Reads e.Name and puts it in front of the 38-character table shared with
        /// LogDeviceWarning, so e must be non-null. A null Name leaves just the table text. c
        /// becomes 0.
        /// </summary>
        static void LogNamedDeviceWarning(ref int b, ref int c, ref int d, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap e, ref object f, ref string g, ref int? h, object i) {
            string l = ((MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap)(e)).Name;
            char[] m = new char[38];
            object j = m;
            f = j;
            ((char[])(f))[0] = ((char)(((uint)(1961349412)) ^ ((uint)(1961349380))));
            ((char[])(f))[1] = ((char)(((uint)(1537693128)) ^ ((uint)(1537693114))));
            ((char[])(f))[2] = ((char)(((uint)(493180226)) ^ ((uint)(493180199))));
            ((char[])(f))[3] = ((char)(((uint)(566057828)) ^ ((uint)(566057737))));
            ((char[])(f))[4] = ((char)(((uint)(1343497586)) ^ ((uint)(1343497501))));
            ((char[])(f))[5] = ((char)(((uint)(1584751324)) ^ ((uint)(1584751274))));
            ((char[])(f))[6] = ((char)(((uint)(131439985)) ^ ((uint)(131439892))));
            ((char[])(f))[7] = ((char)(((uint)(671472347)) ^ ((uint)(671472319))));
            ((char[])(f))[8] = ((char)(((uint)(792467142)) ^ ((uint)(792467174))));
            ((char[])(f))[9] = ((char)(((uint)(856541905)) ^ ((uint)(856541879))));
            ((char[])(f))[10] = ((char)(((uint)(1189420786)) ^ ((uint)(1189420672))));
            ((char[])(f))[11] = ((char)(((uint)(1954639834)) ^ ((uint)(1954639797))));
            ((char[])(f))[12] = ((char)(((uint)(560272342)) ^ ((uint)(560272315))));
            ((char[])(f))[13] = ((char)(((uint)(293547787)) ^ ((uint)(293547819))));
            ((char[])(f))[14] = ((char)(((uint)(590529787)) ^ ((uint)(590529688))));
            ((char[])(f))[15] = ((char)(((uint)(612457141)) ^ ((uint)(612457178))));
            ((char[])(f))[16] = ((char)(((uint)(1933730751)) ^ ((uint)(1933730769))));
            ((char[])(f))[17] = ((char)(((uint)(1063232509)) ^ ((uint)(1063232403))));
            ((char[])(f))[18] = ((char)(((uint)(1986522801)) ^ ((uint)(1986522836))));
            ((char[])(f))[19] = ((char)(((uint)(881666929)) ^ ((uint)(881666834))));
            ((char[])(f))[20] = ((char)(((uint)(1290290517)) ^ ((uint)(1290290465))));
            ((char[])(f))[21] = ((char)(((uint)(1414373266)) ^ ((uint)(1414373367))));
            ((char[])(f))[22] = ((char)(((uint)(1613412351)) ^ ((uint)(1613412251))));
            ((char[])(f))[23] = ((char)(((uint)(1566578586)) ^ ((uint)(1566578642))));
            ((char[])(f))[24] = ((char)(((uint)(376986458)) ^ ((uint)(376986431))));
            ((char[])(f))[25] = ((char)(((uint)(1085650131)) ^ ((uint)(1085650098))));
            ((char[])(f))[26] = ((char)(((uint)(794813927)) ^ ((uint)(794813827))));
            ((char[])(f))[27] = ((char)(((uint)(449384477)) ^ ((uint)(449384557))));
            ((char[])(f))[28] = ((char)(((uint)(1497630697)) ^ ((uint)(1497630593))));
            ((char[])(f))[29] = ((char)(((uint)(37700143)) ^ ((uint)(37700160))));
            ((char[])(f))[30] = ((char)(((uint)(1207347769)) ^ ((uint)(1207347799))));
            ((char[])(f))[31] = ((char)(((uint)(459155457)) ^ ((uint)(459155556))));
            ((char[])(f))[32] = ((char)(((uint)(1830894311)) ^ ((uint)(1830894228))));
            ((char[])(f))[33] = ((char)(((uint)(172365717)) ^ ((uint)(172365749))));
            ((char[])(f))[34] = ((char)(((uint)(579111481)) ^ ((uint)(579111509))));
            ((char[])(f))[35] = ((char)(((uint)(1869442036)) ^ ((uint)(1869441949))));
            ((char[])(f))[36] = ((char)(((uint)(1134773311)) ^ ((uint)(1134773324))));
            ((char[])(f))[37] = ((char)(((uint)(504218097)) ^ ((uint)(504217989))));
            string n = string.Concat(((string)(l)), ((string)(new string(m))));
            string k = logSource;
            g = k;
            h = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(n, default(string), h, g);
            c = 0;
        }
        
        /// <summary>
        /// Reads IsConnected from the device in e. Connected gives b = 0*4+41 = 41 and disconnected
        /// gives 1*4+41 = 45.
        /// </summary>
        static void CheckDeviceConnected(ref int b, ref int c, ref int d, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap e, ref object f, ref string g, ref int? h, object i) {
            if (((bool)(((MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap)(e)).IsConnected))) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 4)) + 41;
        }
        
        /// <summary>
        /// Builds a System.Timers.Timer with a 60000 ms (one minute) interval and AutoReset false,
        /// so Elapsed fires once per Start rather than every minute. With no SynchronizingObject
        /// set, Elapsed is raised on a thread-pool thread, so its handler can run alongside these
        /// steps. The handler delegate is created only when setAsUiPurgeAuditRules.ElapsedHandler
        /// is null and is reused afterwards. It binds to Instance, so CreateInstance must have run
        /// before the first CreateTimer. The step logs the 22-character start message and writes 0
        /// into c.
        /// </summary>
        static void CreateTimer(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            releaseTimer = new Timer(60000);
            ((Timer)(releaseTimer)).AutoReset = default(bool);
            ((Timer)(releaseTimer)).Elapsed += getNumberFormatMethodCall.setAsUiPurgeAuditRules.ElapsedHandler ?? (getNumberFormatMethodCall.setAsUiPurgeAuditRules.ElapsedHandler = new ElapsedEventHandler(getNumberFormatMethodCall.setAsUiPurgeAuditRules.Instance.GetActiveObjectgetRole));
            ((Timer)(releaseTimer)).Start();
            char[] l = new char[22];
            object h = l;
            e = h;
            ((char[])(e))[0] = ((char)(((uint)(1602313878)) ^ ((uint)(1602313926))));
            ((char[])(e))[1] = ((char)(((uint)(437883337)) ^ ((uint)(437883301))));
            ((char[])(e))[2] = ((char)(((uint)(488393325)) ^ ((uint)(488393228))));
            ((char[])(e))[3] = ((char)(((uint)(1975036570)) ^ ((uint)(1975036643))));
            ((char[])(e))[4] = ((char)(((uint)(1684836079)) ^ ((uint)(1684835981))));
            ((char[])(e))[5] = ((char)(((uint)(1322551995)) ^ ((uint)(1322552026))));
            ((char[])(e))[6] = ((char)(((uint)(687063267)) ^ ((uint)(687063168))));
            ((char[])(e))[7] = ((char)(((uint)(2058368905)) ^ ((uint)(2058368994))));
            ((char[])(e))[8] = ((char)(((uint)(222687814)) ^ ((uint)(222687846))));
            ((char[])(e))[9] = ((char)(((uint)(1201780827)) ^ ((uint)(1201780783))));
            ((char[])(e))[10] = ((char)(((uint)(753872708)) ^ ((uint)(753872685))));
            ((char[])(e))[11] = ((char)(((uint)(429780293)) ^ ((uint)(429780264))));
            ((char[])(e))[12] = ((char)(((uint)(1263014727)) ^ ((uint)(1263014690))));
            ((char[])(e))[13] = ((char)(((uint)(236022033)) ^ ((uint)(236022115))));
            ((char[])(e))[14] = ((char)(((uint)(213215839)) ^ ((uint)(213215871))));
            ((char[])(e))[15] = ((char)(((uint)(788754117)) ^ ((uint)(788754102))));
            ((char[])(e))[16] = ((char)(((uint)(1568844710)) ^ ((uint)(1568844754))));
            ((char[])(e))[17] = ((char)(((uint)(1135441900)) ^ ((uint)(1135441805))));
            ((char[])(e))[18] = ((char)(((uint)(1645599084)) ^ ((uint)(1645599006))));
            ((char[])(e))[19] = ((char)(((uint)(2037691737)) ^ ((uint)(2037691693))));
            ((char[])(e))[20] = ((char)(((uint)(1632186771)) ^ ((uint)(1632186870))));
            ((char[])(e))[21] = ((char)(((uint)(1897250852)) ^ ((uint)(1897250880))));
            string m = new string(l);
            string i = logSource;
            f = i;
            g = default(int?);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(m, default(string), g, f);
            c = 0;
        }
        
        /// <summary>
        /// An enabled timer gives b = 0*1+26 = 26 and a stopped one gives 27. Unlike
        /// CheckTimerExists, it dereferences releaseTimer, so it throws NullReferenceException if
        /// it runs while no timer exists.
        /// </summary>
        static void CheckTimerEnabled(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            if ((releaseTimer.Enabled)) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 26;
        }
        
        /// <summary>
        /// Maps DisableManualMediaPlayerControl directly: true gives b = 1*3+4 = 7 and false gives
        /// 4. CheckManualControlDisabled reads the same flag but uses other values.
        /// </summary>
        static void CheckManualControl(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            b = ((int)(((int)(((bool)(DisableManualMediaPlayerControl)) ? 1 : 0) * 3)) + 4);
        }
        
        /// <summary>
        /// A null timer gives b = 0*1+22 = 22 and an existing one gives 23. This is the opposite
        /// sense of CheckTimerExists, with its own pair of values.
        /// </summary>
        static void CheckTimerMissing(ref int b, ref int c, ref int d, ref object e, ref string f, ref int? g) {
            if ((releaseTimer == default(Timer))) {
                b = 0;
            }
            else {
                b = 1;
            }
            b = ((int)(((int)(b)) * 1)) + 22;
        }
        
        [System.SerializableAttribute()]
        private sealed partial class setAsUiPurgeAuditRules {
            
            /// <summary>
            /// Single object whose GetActiveObjectgetRole method receives the timer's Elapsed
            /// events. CreateInstance sets it, and CreateTimer reads it when it first builds the
            /// handler.
            /// </summary>
            public static getNumberFormatMethodCall.setAsUiPurgeAuditRules Instance;
            
            /// <summary>
            /// Cached delegate that CreateTimer creates on first use through the ?? test and reuses
            /// afterwards, so every timer it builds is subscribed with this same delegate instance.
            /// </summary>
            public static ElapsedEventHandler ElapsedHandler;
            
            static IntPtr[] stateHandlers;
            
            /// <summary>
            /// Creates a new instance, stores it in Instance and writes 2 into c. A delegate
            /// already cached in ElapsedHandler keeps pointing at the earlier object, because
            /// CreateTimer builds the handler only while that cache is null.
            /// </summary>
            static void CreateInstance(ref int b, ref int c, ref int d) {
                getNumberFormatMethodCall.setAsUiPurgeAuditRules.Instance = new getNumberFormatMethodCall.setAsUiPurgeAuditRules();
                c = 2;
            }
            
            /// <summary>
            /// Calls the outer class's VARFLAGFSOURCEgetCapacity, the same call
            /// RefreshAndCheckDevice begins with, and writes 0 into c.
            /// </summary>
            static void RefreshDevices(ref int b, ref int c, ref int d) {
                getNumberFormatMethodCall.VARFLAGFSOURCEgetCapacity();
                c = 0;
            }
        }
    }
}
