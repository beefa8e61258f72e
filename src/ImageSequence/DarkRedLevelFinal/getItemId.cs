/*
 * Holds the steps of small state machines that log a start message and then either clear a tile or
 * push an updated tile payload, gated on the read-only _enabled flag. Each static step gets the
 * machine's shared variables by reference (state, exitCode, pending, a scratch buffer, the log
 * source and the log id) together with the instance, and reports its outcome only by writing those
 * references. The check steps turn _enabled into the next state number. The action steps send a
 * connection message through XMLSpaceIsMarshalByRef, write a log line tagged with _source, and set
 * exitCode. The update path also takes a tile key and a string-to-int dictionary of counts, which
 * become the message payload.
 */
using System;

namespace ImageSequence.DarkRedLevelFinal
{
    internal partial class getItemId
    {
        /// <summary>
        /// Read only by the two check steps. True selects the higher of each pair of next states (5
        /// over 4, 8 over 7). Being readonly, it can only be assigned during construction.
        /// </summary>
        private readonly bool _enabled;

        /// <summary>
        /// Passed as the source argument of every log call in this class. It is first copied into
        /// the caller's source reference, so the caller holds the same value the log used.
        /// </summary>
        private string _source;

        /// <summary>
        /// Builds a 63-character message one character at a time, each character being the XOR of
        /// two constants, and logs it at debug level with _source and a null log id. It ends with
        /// exitCode 3, the same code StartDone sets, whereas the clear and update end steps set 0.
        /// </summary>
        private static void LogStart(ref int state, ref int exitCode, ref int pending, ref object buffer, ref string source, ref System.Nullable<int> logId, getItemId self)
        {
            {
            char[] chars = new char[63];
            object array;
            // The caller's buffer reference now points at this same array, so every write through
            // buffer fills chars, which new string then copies.
            buffer = array = (char[])chars;
            ((char[])buffer)[0] = (char)(1216241823u^1216241875u);
            ((char[])buffer)[1] = (char)(1703471433u^1703471392u);
            ((char[])buffer)[2] = (char)(1604760847u^1604760953u);
            ((char[])buffer)[3] = (char)(2124365657u^2124365628u);
            ((char[])buffer)[4] = (char)(362793827u^362793783u);
            ((char[])buffer)[5] = (char)(2040417636u^2040417549u);
            ((char[])buffer)[6] = (char)(276814302u^276814258u);
            ((char[])buffer)[7] = (char)(1399731076u^1399731169u);
            ((char[])buffer)[8] = (char)(603969053u^603969085u);
            ((char[])buffer)[9] = (char)(1250156695u^1250156768u);
            ((char[])buffer)[10] = (char)(424909875u^424909906u);
            ((char[])buffer)[11] = (char)(230308267u^230308312u);
            ((char[])buffer)[12] = (char)(997828168u^997828200u);
            ((char[])buffer)[13] = (char)(245198679u^245198627u);
            ((char[])buffer)[14] = (char)(734344828u^734344713u);
            ((char[])buffer)[15] = (char)(2021490430u^2021490316u);
            ((char[])buffer)[16] = (char)(1807004112u^1807004094u);
            ((char[])buffer)[17] = (char)(2145870612u^2145870705u);
            ((char[])buffer)[18] = (char)(452111835u^452111807u);
            ((char[])buffer)[19] = (char)(1811931930u^1811931962u);
            ((char[])buffer)[20] = (char)(1586529026u^1586529133u);
            ((char[])buffer)[21] = (char)(1881298879u^1881298905u);
            ((char[])buffer)[22] = (char)(424137620u^424137714u);
            ((char[])buffer)[23] = (char)(1809167557u^1809167595u);
            ((char[])buffer)[24] = (char)(1519968973u^1519969005u);
            ((char[])buffer)[25] = (char)(998210579u^998210628u);
            ((char[])buffer)[26] = (char)(1401188942u^1401188903u);
            ((char[])buffer)[27] = (char)(97809743u^97809697u);
            ((char[])buffer)[28] = (char)(1032598875u^1032598847u);
            ((char[])buffer)[29] = (char)(1843741383u^1843741352u);
            ((char[])buffer)[30] = (char)(188691381u^188691394u);
            ((char[])buffer)[31] = (char)(1318279023u^1318278940u);
            ((char[])buffer)[32] = (char)(1700355452u^1700355420u);
            ((char[])buffer)[33] = (char)(1401188102u^1401188151u);
            ((char[])buffer)[34] = (char)(695037493u^695037444u);
            ((char[])buffer)[35] = (char)(864055097u^864055065u);
            ((char[])buffer)[36] = (char)(1961996771u^1961996679u);
            ((char[])buffer)[37] = (char)(1291345429u^1291345530u);
            ((char[])buffer)[38] = (char)(10980304u^10980277u);
            ((char[])buffer)[39] = (char)(364498463u^364498540u);
            ((char[])buffer)[40] = (char)(973789938u^973789906u);
            ((char[])buffer)[41] = (char)(320077108u^320077146u);
            ((char[])buffer)[42] = (char)(382874188u^382874147u);
            ((char[])buffer)[43] = (char)(2127285040u^2127285060u);
            ((char[])buffer)[44] = (char)(1877935331u^1877935299u);
            ((char[])buffer)[45] = (char)(1961448798u^1961448749u);
            ((char[])buffer)[46] = (char)(522285564u^522285449u);
            ((char[])buffer)[47] = (char)(1209721483u^1209721595u);
            ((char[])buffer)[48] = (char)(600520449u^600520561u);
            ((char[])buffer)[49] = (char)(1394056313u^1394056214u);
            ((char[])buffer)[50] = (char)(1195793637u^1195793559u);
            ((char[])buffer)[51] = (char)(169985109u^169985057u);
            ((char[])buffer)[52] = (char)(500727215u^500727183u);
            ((char[])buffer)[53] = (char)(1354386102u^1354386138u);
            ((char[])buffer)[54] = (char)(26292211u^26292122u);
            ((char[])buffer)[55] = (char)(1482426591u^1482426537u);
            ((char[])buffer)[56] = (char)(1279333813u^1279333840u);
            ((char[])buffer)[57] = (char)(1943076937u^1943076969u);
            ((char[])buffer)[58] = (char)(604396684u^604396792u);
            ((char[])buffer)[59] = (char)(1512066895u^1512066854u);
            ((char[])buffer)[60] = (char)(639228694u^639228794u);
            ((char[])buffer)[61] = (char)(179004559u^179004650u);
            ((char[])buffer)[62] = (char)(367132201u^367132250u);
            string message = new string(chars);
            // Assigning the ref source before logging keeps the caller's source and the logged
            // source the same string.
            string current = source = self._source;
            // A null log id is handed to LogDebug; this step never supplies a real id.
            logId = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logId, source);
            exitCode = 3;
            }
        }

        /// <summary>
        /// End step that reports exitCode 0 and leaves every other shared variable untouched.
        /// </summary>
        private static void ClearDone(ref int state, ref int exitCode, ref int pending, ref object buffer, ref string source, ref System.Nullable<int> logId, getItemId self)
        {
            {
            exitCode = 0;
            }
        }

        /// <summary>
        /// Has the same parameters as UpdateTile and UpdateCheckEnabled but only sets exitCode to
        /// 0; the ValueSet, key and counts keep whatever values they had.
        /// </summary>
        private static void UpdateDone(ref int state, ref int exitCode, ref int pending, ref Windows.Foundation.Collections.ValueSet message, ref string key, ref object buffer, ref string source, ref System.Nullable<int> logId, getItemId self, string tileKey, System.Collections.Generic.Dictionary<string, int> counts)
        {
            {
            exitCode = 0;
            }
        }

        /// <summary>
        /// Sends the ClearTile connection message with no payload, then logs a fixed 17-character
        /// text at info level under _source and returns exitCode 0. The send comes first, so if it
        /// throws, no log line is written and exitCode is not set.
        /// </summary>
        private static void ClearTile(ref int state, ref int exitCode, ref int pending, ref object buffer, ref string source, ref System.Nullable<int> logId, getItemId self)
        {
            global::MagicPods.Pages.AccountSchemaAdminsSidFAggregatable.DivideByZeroExceptionVersioningHelper.XMLSpaceIsMarshalByRef(MagicPods.UwpConnectionMessages.ClearTile, null);
            {
            char[] chars = new char[17];
            object array;
            buffer = array = (char[])chars;
            ((char[])buffer)[0] = (char)(1268227439u^1268227363u);
            ((char[])buffer)[1] = (char)(373774131u^373774170u);
            ((char[])buffer)[2] = (char)(257432452u^257432562u);
            ((char[])buffer)[3] = (char)(1250604240u^1250604213u);
            ((char[])buffer)[4] = (char)(1719808184u^1719808152u);
            ((char[])buffer)[5] = (char)(986843241u^986843165u);
            ((char[])buffer)[6] = (char)(1229958088u^1229958049u);
            ((char[])buffer)[7] = (char)(155361559u^155361659u);
            ((char[])buffer)[8] = (char)(44273418u^44273519u);
            ((char[])buffer)[9] = (char)(1520113732u^1520113764u);
            ((char[])buffer)[10] = (char)(1454920162u^1454920065u);
            ((char[])buffer)[11] = (char)(1334865277u^1334865169u);
            ((char[])buffer)[12] = (char)(1268063096u^1268063005u);
            ((char[])buffer)[13] = (char)(855314102u^855314135u);
            ((char[])buffer)[14] = (char)(168372074u^168371992u);
            ((char[])buffer)[15] = (char)(952839050u^952839151u);
            ((char[])buffer)[16] = (char)(1018834385u^1018834357u);
            string message = new string(chars);
            string current = source = self._source;
            logId = null;
            // Info level here, unlike the debug level that LogStart and UpdateTile use.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logId, source);
            exitCode = 0;
            }
        }

        /// <summary>
        /// Turns _enabled into the next state: 1*1+4 = 5 when enabled, 0*1+4 = 4 when not. state is
        /// first overwritten with 0 or 1 and then with the final number, so only the final number
        /// survives.
        /// </summary>
        private static void ClearCheckEnabled(ref int state, ref int exitCode, ref int pending, ref object buffer, ref string source, ref System.Nullable<int> logId, getItemId self)
        {
            int next = (int)(state = (self._enabled ? 1 : 0)) * 1 + 4;
            state = next;
        }

        /// <summary>
        /// Only sets exitCode 3, matching the code LogStart ends with.
        /// </summary>
        private static void StartDone(ref int state, ref int exitCode, ref int pending, ref object buffer, ref string source, ref System.Nullable<int> logId, getItemId self)
        {
            exitCode = 3;
        }

        /// <summary>
        /// Builds a ValueSet with one entry, keyed by tileKey, whose value is what
        /// getIsNotPublicPublicKeyToken returns for counts, and sends it as the UpdateTile message.
        /// It then logs a 17-character text at debug level and sets exitCode 0. That text is built
        /// from the same constants as ClearTile's except at four positions, so it differs from
        /// ClearTile's text.
        /// </summary>
        private static void UpdateTile(ref int state, ref int exitCode, ref int pending, ref Windows.Foundation.Collections.ValueSet message, ref string key, ref object buffer, ref string source, ref System.Nullable<int> logId, getItemId self, string tileKey, System.Collections.Generic.Dictionary<string, int> counts)
        {
            // A new set is made on each call and also written to the caller's message reference,
            // so no entries from an earlier update carry over.
            Windows.Foundation.Collections.ValueSet created = message = new Windows.Foundation.Collections.ValueSet();
            // The set is empty at this point, so Add cannot hit a duplicate key.
            key = tileKey;
            ((System.Collections.Generic.IDictionary<string, object>)message).Add(key, (object)MagicPods.Pages.ICryptoTransformgetUniqueKeyContainerName.FixedBufferAttributeAM.getIsNotPublicPublicKeyToken(counts));
            // The send happens before logging. If it throws, neither the debug line nor exitCode 0
            // is reached.
            global::MagicPods.Pages.AccountSchemaAdminsSidFAggregatable.DivideByZeroExceptionVersioningHelper.XMLSpaceIsMarshalByRef(MagicPods.UwpConnectionMessages.UpdateTile, message);
            {
            char[] chars = new char[17];
            object array;
            buffer = array = (char[])chars;
            ((char[])buffer)[0] = (char)(1268227439u^1268227363u);
            ((char[])buffer)[1] = (char)(373774131u^373774170u);
            ((char[])buffer)[2] = (char)(257432452u^257432562u);
            ((char[])buffer)[3] = (char)(1250604240u^1250604213u);
            ((char[])buffer)[4] = (char)(1719808184u^1719808152u);
            ((char[])buffer)[5] = (char)(986843241u^986843165u);
            ((char[])buffer)[6] = (char)(1229958088u^1229958049u);
            ((char[])buffer)[7] = (char)(155361559u^155361659u);
            ((char[])buffer)[8] = (char)(44273418u^44273519u);
            ((char[])buffer)[9] = (char)(1520113732u^1520113764u);
            ((char[])buffer)[10] = (char)(1454920162u^1454920087u);
            ((char[])buffer)[11] = (char)(1334865277u^1334865165u);
            ((char[])buffer)[12] = (char)(1268063096u^1268063004u);
            ((char[])buffer)[13] = (char)(855314102u^855314135u);
            ((char[])buffer)[14] = (char)(168372074u^168371998u);
            ((char[])buffer)[15] = (char)(952839050u^952839151u);
            ((char[])buffer)[16] = (char)(1018834385u^1018834357u);
            string text = new string(chars);
            string current = source = self._source;
            logId = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, logId, source);
            exitCode = 0;
            }
        }

        /// <summary>
        /// Same pattern as ClearCheckEnabled with base 7: enabled gives 1*1+7 = 8, and disabled
        /// gives 0*1+7 = 7.
        /// </summary>
        private static void UpdateCheckEnabled(ref int state, ref int exitCode, ref int pending, ref Windows.Foundation.Collections.ValueSet message, ref string key, ref object buffer, ref string source, ref System.Nullable<int> logId, getItemId self, string tileKey, System.Collections.Generic.Dictionary<string, int> counts)
        {
            int next = (int)(state = (self._enabled ? 1 : 0)) * 1 + 7;
            state = next;
        }

        /// <summary>
        /// Runs DYNEventBuilder once, before the first instance is created or any static member
        /// such as s_pointers is first used.
        /// </summary>
        static getItemId()
        {
            DYNEventBuilder();
        }

        private static nint[] s_pointers;
    }
}
