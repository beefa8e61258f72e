/*
 * Collects the IDs of the devices that an audio device's topology connectors connect to. The work
 * is split into step methods that share their working values through ref parameters. A run creates
 * the list, activates the topology interface with the parsed IID, wraps the returned pointer and
 * reads the connector count. It then walks connector indexes from 0 up to the count and adds each
 * non-null connected ID. Each list-returning step either stores the next step number in state and
 * returns default, or sets exitState to 15 and returns the list collected so far. Problems are
 * logged through LogWriter.LogError, and the run then either skips a connector or ends.
 */
using System;
using System.Runtime.InteropServices;
using System.Collections.Generic;

namespace NAudio.CoreAudioApi.getCharSetModuleRef {
    internal partial class DNMObjectWithMapAssemId {
        /// <summary>
        /// The interface ID that ActivateTopology passes to ActivateNative. It is filled by
        /// InitializeTopologyIid, which must run before ActivateTopology reads it.
        /// </summary>
        private static Guid topologyIid;
        private static IntPtr[] handles;

        /// <summary>
        /// Moves past the connector that was just handled and re-tests the loop bound, using the
        /// same test as CheckConnectorIndex.
        /// </summary>
        private static List<string> AdvanceConnector(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            // i is the shared loop index, and this increment is what lets the walk reach its end.
            i++;

            // Example: with connectorCount 3, handling the third connector makes i 3, so 3 < 3
            // fails and state becomes 14, leaving the loop. Smaller values of i give state 7 and
            // the loop continues.
            state = (i < connectorCount) ? 7 : 14;

            return default(List<string>);
        }

        /// <summary>
        /// Asks connector i which device it is connected to and stores the answer in the shared
        /// connectedId slot.
        /// </summary>
        private static List<string> ReadConnectedId(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            connector.GetDeviceIdConnectedTo(out connectedId);

            // A null ID is routed to state 10 and is not added. A non-null ID goes to state 9.
            state = (connectedId == null) ? 10 : 9;

            return default(List<string>);
        }

        /// <summary>
        /// Logs a fixed message and then ends the run, returning deviceIds as it stands at that
        /// point.
        /// </summary>
        private static List<string> LogMessageAndFinish(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            // Each character of the message is the XOR of two constants. It is written through the
            // shared chars reference, which points at messageChars.
            char[] messageChars = new char[24];
            chars = messageChars;
            ((char[])chars)[0] = (char)(1384214649U ^ 1384214537U);
            ((char[])chars)[1] = (char)(1675358298U ^ 1675358238U);
            ((char[])chars)[2] = (char)(529428900U ^ 529428929U);
            ((char[])chars)[3] = (char)(1191375612U ^ 1191375498U);
            ((char[])chars)[4] = (char)(971037783U ^ 971037758U);
            ((char[])chars)[5] = (char)(472935294U ^ 472935197U);
            ((char[])chars)[6] = (char)(362242800U ^ 362242709U);
            ((char[])chars)[7] = (char)(1808113770U ^ 1808113726U);
            ((char[])chars)[8] = (char)(1769060936U ^ 1769060903U);
            ((char[])chars)[9] = (char)(1129162229U ^ 1129162117U);
            ((char[])chars)[10] = (char)(1589885800U ^ 1589885703U);
            ((char[])chars)[11] = (char)(559527460U ^ 559527496U);
            ((char[])chars)[12] = (char)(2008555065U ^ 2008555094U);
            ((char[])chars)[13] = (char)(1434349942U ^ 1434349841U);
            ((char[])chars)[14] = (char)(1843899296U ^ 1843899353U);
            ((char[])chars)[15] = (char)(486613813U ^ 486613781U);
            ((char[])chars)[16] = (char)(1928452467U ^ 1928452356U);
            ((char[])chars)[17] = (char)(1729174309U ^ 1729174340U);
            ((char[])chars)[18] = (char)(432617724U ^ 432617615U);
            ((char[])chars)[19] = (char)(247849870U ^ 247849902U);
            ((char[])chars)[20] = (char)(373039456U ^ 373039374U);
            ((char[])chars)[21] = (char)(843333790U ^ 843333867U);
            ((char[])chars)[22] = (char)(1830627729U ^ 1830627837U);
            ((char[])chars)[23] = (char)(2091914749U ^ 2091914641U);
            // new string copies the filled array, so reusing chars for the next array does not
            // change message.
            string message = new string(messageChars);
            // The nullable integer passed to LogError is null, and the same null is also stored in
            // the shared noValue slot.
            int? pad = (int?)(noValue = default(int?));

            char[] sourceChars = new char[10];
            chars = sourceChars;
            ((char[])chars)[0] = (char)(637578524U ^ 637578580U);
            ((char[])chars)[1] = (char)(2030202176U ^ 2030202145U);
            ((char[])chars)[2] = (char)(2010778903U ^ 2010778981U);
            ((char[])chars)[3] = (char)(1660247578U ^ 1660247678U);
            ((char[])chars)[4] = (char)(100940054U ^ 100940129U);
            ((char[])chars)[5] = (char)(415048411U ^ 415048378U);
            ((char[])chars)[6] = (char)(1905792650U ^ 1905792760U);
            ((char[])chars)[7] = (char)(1443313249U ^ 1443313156U);
            ((char[])chars)[8] = (char)(266120526U ^ 266120455U);
            ((char[])chars)[9] = (char)(1979646529U ^ 1979646501U);
            // Logs the message with a null second argument, the null integer and a 10-character
            // source text built the same way.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, pad, new string(sourceChars));

            // Returns the list instance that the earlier steps filled. Assigning it copies only
            // the reference.
            var stateful = deviceIds;

            // exitState 15 marks the run as finished. The list returned here is the result, unlike
            // the default returned by steps that only set state.
            exitState = 15;

            return stateful;
        }

        /// <summary>
        /// Turns the HRESULT stored by ActivateTopology into an exception object without throwing
        /// it. It then logs that exception's code and message and ends the run.
        /// </summary>
        private static List<string> LogHResultAndFinish(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            // Marshal.GetExceptionForHR maps the HRESULT to a .NET exception instance, which is
            // kept in the shared error slot.
            error = Marshal.GetExceptionForHR(hresult);

            char[] formatChars = new char[7];
            chars = formatChars;
            ((char[])chars)[0] = (char)(903571533U ^ 903571510U);
            ((char[])chars)[1] = (char)(464974480U ^ 464974496U);
            ((char[])chars)[2] = (char)(1641827594U ^ 1641827703U);
            ((char[])chars)[3] = (char)(566031055U ^ 566031087U);
            ((char[])chars)[4] = (char)(275007654U ^ 275007709U);
            ((char[])chars)[5] = (char)(801280675U ^ 801280658U);
            ((char[])chars)[6] = (char)(1770348963U ^ 1770349022U);
            // The 7-character format text receives error.HResult and error.Message as its two
            // format arguments.
            string message = string.Format(new string(formatChars), error.HResult, error.Message);
            int? pad = (int?)(noValue = default(int?));

            char[] sourceChars = new char[10];
            chars = sourceChars;
            ((char[])chars)[0] = (char)(2097307268U ^ 2097307340U);
            ((char[])chars)[1] = (char)(364036056U ^ 364036025U);
            ((char[])chars)[2] = (char)(853973001U ^ 853973115U);
            ((char[])chars)[3] = (char)(2008741615U ^ 2008741515U);
            ((char[])chars)[4] = (char)(2062558863U ^ 2062558968U);
            ((char[])chars)[5] = (char)(550378100U ^ 550378005U);
            ((char[])chars)[6] = (char)(1017866824U ^ 1017866810U);
            ((char[])chars)[7] = (char)(1000628952U ^ 1000628925U);
            ((char[])chars)[8] = (char)(1447146281U ^ 1447146336U);
            ((char[])chars)[9] = (char)(464171600U ^ 464171572U);
            // Uses the same logging call shape as the other logging steps: a null second argument,
            // a null integer and a 10-character source text.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, pad, new string(sourceChars));

            var stateful = deviceIds;

            // Ending here stops the walk, and the caller gets the list as it was when the failure
            // was met.
            exitState = 15;

            return stateful;
        }

        /// <summary>
        /// Fetches connector number i from the topology into the shared connector slot.
        /// </summary>
        private static List<string> GetConnector(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            topology.GetConnector(i, out connector);

            // A null connector goes to state 11 instead of the ID lookup, because calling
            // GetDeviceIdConnectedTo on null would throw.
            state = (connector == null) ? 11 : 8;

            return default(List<string>);
        }

        /// <summary>
        /// Starts the connector loop by reading how many connectors the topology reports and
        /// resetting the index.
        /// </summary>
        private static List<string> ReadConnectorCount(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            // connectorCount is unsigned, so the bound test i < connectorCount has no negative
            // case. A count of 0 makes that test fail immediately, leaving the list empty.
            topology.GetConnectorCount(out connectorCount);

            // Resetting i here makes each run begin at connector 0.
            i = 0;

            state = 13;

            return default(List<string>);
        }

        /// <summary>
        /// Logs a fixed 28-character message and continues at state 12 instead of ending. This is
        /// the same state that follows a successful add, so one null connector does not stop the
        /// walk.
        /// </summary>
        private static List<string> LogAndSkipConnector(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            char[] messageChars = new char[28];
            chars = messageChars;
            ((char[])chars)[0] = (char)(1745549432U ^ 1745549340U);
            ((char[])chars)[1] = (char)(80452453U ^ 80452352U);
            ((char[])chars)[2] = (char)(124532516U ^ 124532562U);
            ((char[])chars)[3] = (char)(426011164U ^ 426011253U);
            ((char[])chars)[4] = (char)(2080017397U ^ 2080017302U);
            ((char[])chars)[5] = (char)(2139522833U ^ 2139522932U);
            ((char[])chars)[6] = (char)(1279584794U ^ 1279584851U);
            ((char[])chars)[7] = (char)(905400932U ^ 905400832U);
            ((char[])chars)[8] = (char)(653430365U ^ 653430302U);
            ((char[])chars)[9] = (char)(1819602093U ^ 1819602114U);
            ((char[])chars)[10] = (char)(180463163U ^ 180463189U);
            ((char[])chars)[11] = (char)(1537779808U ^ 1537779726U);
            ((char[])chars)[12] = (char)(502964638U ^ 502964731U);
            ((char[])chars)[13] = (char)(1567106706U ^ 1567106801U);
            ((char[])chars)[14] = (char)(164842319U ^ 164842299U);
            ((char[])chars)[15] = (char)(1575945050U ^ 1575945023U);
            ((char[])chars)[16] = (char)(769409280U ^ 769409380U);
            ((char[])chars)[17] = (char)(1436176162U ^ 1436176246U);
            ((char[])chars)[18] = (char)(568011228U ^ 568011187U);
            ((char[])chars)[19] = (char)(1199296411U ^ 1199296443U);
            ((char[])chars)[20] = (char)(91132144U ^ 91132039U);
            ((char[])chars)[21] = (char)(540880859U ^ 540880826U);
            ((char[])chars)[22] = (char)(1992214216U ^ 1992214203U);
            ((char[])chars)[23] = (char)(584997798U ^ 584997766U);
            ((char[])chars)[24] = (char)(553797088U ^ 553797006U);
            ((char[])chars)[25] = (char)(1088319254U ^ 1088319331U);
            ((char[])chars)[26] = (char)(609640038U ^ 609639946U);
            ((char[])chars)[27] = (char)(849478869U ^ 849478841U);
            // The message is fixed, so the log entry does not say which index was skipped.
            string message = new string(messageChars);
            int? pad = (int?)(noValue = default(int?));

            char[] sourceChars = new char[10];
            chars = sourceChars;
            ((char[])chars)[0] = (char)(1707173716U ^ 1707173660U);
            ((char[])chars)[1] = (char)(1354012525U ^ 1354012428U);
            ((char[])chars)[2] = (char)(1370853226U ^ 1370853144U);
            ((char[])chars)[3] = (char)(146572551U ^ 146572643U);
            ((char[])chars)[4] = (char)(293406934U ^ 293406881U);
            ((char[])chars)[5] = (char)(28908536U ^ 28908441U);
            ((char[])chars)[6] = (char)(1836284157U ^ 1836284047U);
            ((char[])chars)[7] = (char)(1763446843U ^ 1763446878U);
            ((char[])chars)[8] = (char)(362081297U ^ 362081368U);
            ((char[])chars)[9] = (char)(1502441303U ^ 1502441267U);
            // The arguments have the same shape as in the finishing log steps; only the next state
            // differs.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, pad, new string(sourceChars));

            // State 12 is shared with AddConnectedId.
            state = 12;

            return default(List<string>);
        }

        /// <summary>
        /// Logs a fixed 16-character message and ends the run, returning deviceIds unchanged.
        /// </summary>
        private static List<string> LogNoticeAndFinish(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            char[] messageChars = new char[16];
            chars = messageChars;
            ((char[])chars)[0] = (char)(157405900U ^ 157405857U);
            ((char[])chars)[1] = (char)(269146729U ^ 269146669U);
            ((char[])chars)[2] = (char)(1452226400U ^ 1452226309U);
            ((char[])chars)[3] = (char)(1140575229U ^ 1140575115U);
            ((char[])chars)[4] = (char)(1398355596U ^ 1398355685U);
            ((char[])chars)[5] = (char)(485262195U ^ 485262096U);
            ((char[])chars)[6] = (char)(897592204U ^ 897592297U);
            ((char[])chars)[7] = (char)(1889677464U ^ 1889677496U);
            ((char[])chars)[8] = (char)(939070511U ^ 939070552U);
            ((char[])chars)[9] = (char)(1118341444U ^ 1118341413U);
            ((char[])chars)[10] = (char)(484424757U ^ 484424774U);
            ((char[])chars)[11] = (char)(1714780065U ^ 1714780033U);
            ((char[])chars)[12] = (char)(587402145U ^ 587402191U);
            ((char[])chars)[13] = (char)(246754585U ^ 246754668U);
            ((char[])chars)[14] = (char)(717268257U ^ 717268301U);
            ((char[])chars)[15] = (char)(1521505546U ^ 1521505638U);
            string message = new string(messageChars);
            int? pad = (int?)(noValue = default(int?));

            char[] sourceChars = new char[10];
            chars = sourceChars;
            ((char[])chars)[0] = (char)(16015270U ^ 16015342U);
            ((char[])chars)[1] = (char)(965426511U ^ 965426478U);
            ((char[])chars)[2] = (char)(776175827U ^ 776175777U);
            ((char[])chars)[3] = (char)(296458554U ^ 296458590U);
            ((char[])chars)[4] = (char)(1713266807U ^ 1713266688U);
            ((char[])chars)[5] = (char)(296334482U ^ 296334579U);
            ((char[])chars)[6] = (char)(982280434U ^ 982280320U);
            ((char[])chars)[7] = (char)(1755810751U ^ 1755810778U);
            ((char[])chars)[8] = (char)(653961416U ^ 653961345U);
            ((char[])chars)[9] = (char)(1617386776U ^ 1617386876U);
            // The source text is another 10-character array, built into the same shared chars
            // slot.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, pad, new string(sourceChars));

            var stateful = deviceIds;

            // exitState 15 ends the run here like the other finishing steps.
            exitState = 15;

            return stateful;
        }

        /// <summary>
        /// Fills topologyIid from a 36-character text built from XOR pairs. Unlike the other steps,
        /// it takes only the state slots and chars, returns nothing and reports completion with
        /// exitState 0.
        /// </summary>
        private static void InitializeTopologyIid(ref int state, ref int exitState, ref int reserved, ref object chars) {
            char[] guidChars = new char[36];
            chars = guidChars;
            ((char[])chars)[0] = (char)(927933828U ^ 927933878U);
            ((char[])chars)[1] = (char)(1760999069U ^ 1760999132U);
            ((char[])chars)[2] = (char)(1846950747U ^ 1846950763U);
            ((char[])chars)[3] = (char)(2031967536U ^ 2031967495U);
            ((char[])chars)[4] = (char)(1878901955U ^ 1878902007U);
            ((char[])chars)[5] = (char)(447391121U ^ 447391137U);
            ((char[])chars)[6] = (char)(1260317571U ^ 1260317620U);
            ((char[])chars)[7] = (char)(1947553104U ^ 1947553045U);
            ((char[])chars)[8] = (char)(894976673U ^ 894976652U);
            ((char[])chars)[9] = (char)(903630794U ^ 903630844U);
            ((char[])chars)[10] = (char)(28489169U ^ 28489189U);
            ((char[])chars)[11] = (char)(622636718U ^ 622636695U);
            ((char[])chars)[12] = (char)(585720540U ^ 585720555U);
            ((char[])chars)[13] = (char)(942720337U ^ 942720380U);
            ((char[])chars)[14] = (char)(1145798300U ^ 1145798312U);
            ((char[])chars)[15] = (char)(1505043668U ^ 1505043605U);
            ((char[])chars)[16] = (char)(1574541052U ^ 1574541005U);
            ((char[])chars)[17] = (char)(793604697U ^ 793604705U);
            ((char[])chars)[18] = (char)(1706307219U ^ 1706307262U);
            ((char[])chars)[19] = (char)(715815120U ^ 715815145U);
            ((char[])chars)[20] = (char)(1983696441U ^ 1983696398U);
            ((char[])chars)[21] = (char)(136104630U ^ 136104590U);
            ((char[])chars)[22] = (char)(346797429U ^ 346797378U);
            ((char[])chars)[23] = (char)(874341877U ^ 874341848U);
            ((char[])chars)[24] = (char)(1873928441U ^ 1873928394U);
            ((char[])chars)[25] = (char)(94666611U ^ 94666561U);
            ((char[])chars)[26] = (char)(380099675U ^ 380099613U);
            ((char[])chars)[27] = (char)(279705386U ^ 279705373U);
            ((char[])chars)[28] = (char)(395015631U ^ 395015670U);
            ((char[])chars)[29] = (char)(320688460U ^ 320688398U);
            ((char[])chars)[30] = (char)(74956380U ^ 74956312U);
            ((char[])chars)[31] = (char)(1261935575U ^ 1261935591U);
            ((char[])chars)[32] = (char)(554837706U ^ 554837646U);
            ((char[])chars)[33] = (char)(811243685U ^ 811243676U);
            ((char[])chars)[34] = (char)(1624303965U ^ 1624303973U);
            ((char[])chars)[35] = (char)(195572266U ^ 195572332U);
            // Guid.Parse throws FormatException if the text is not a valid GUID. Thirty-six
            // characters is the length of the hyphenated 32-digit form.
            topologyIid = Guid.Parse(new string(guidChars));

            // exitState 0 reports completion for this four-parameter step.
            exitState = 0;
        }

        /// <summary>
        /// Asks the device to activate the topology interface named by topologyIid, receiving a raw
        /// COM pointer in topologyPointer.
        /// </summary>
        private static List<string> ActivateTopology(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            // CLSCTX_ALL allows any class context for the activation, and no activation parameters
            // are passed (IntPtr.Zero).
            hresult = device.ActivateNative(topologyIid, CSCore.Win32.CLSCTX.CLSCTX_ALL, IntPtr.Zero, out topologyPointer);

            // Only an HRESULT of exactly 0 counts as success. Any other value, including positive
            // success codes, goes to state 3.
            state = (hresult == 0) ? 4 : 3;

            return default(List<string>);
        }

        /// <summary>
        /// Loop guard shared with the advance steps. It gives state 7 while i is below the count
        /// and state 14 once every index has been visited.
        /// </summary>
        private static List<string> CheckConnectorIndex(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            state = (i < connectorCount) ? 7 : 14;

            return default(List<string>);
        }

        /// <summary>
        /// First step of a run: creates a fresh list and then checks the device.
        /// </summary>
        private static List<string> CreateList(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            // Any list left in the deviceIds slot from earlier is replaced, not cleared.
            deviceIds = new List<string>();

            // A null device is routed to state 1 before ActivateNative is ever called on it.
            state = (device == null) ? 1 : 2;

            return default(List<string>);
        }

        /// <summary>
        /// Wraps the raw pointer in a runtime callable wrapper and casts it to the topology
        /// interface type.
        /// </summary>
        private static List<string> QueryTopology(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            // The as-cast yields null instead of throwing when the object is not of that interface
            // type.
            topology = Marshal.GetObjectForIUnknown(topologyPointer) as NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags;

            // A null result goes to state 5, and a usable topology goes to state 6.
            state = (topology == null) ? 5 : 6;

            return default(List<string>);
        }

        /// <summary>
        /// Normal end of a run: returns the list with the non-null connected IDs in connector index
        /// order.
        /// </summary>
        private static List<string> ReturnIds(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            var stateful = deviceIds;

            // exitState 15 tells the caller that this returned list is final.
            exitState = 15;

            return stateful;
        }

        /// <summary>
        /// Appends the ID found for connector i and continues at state 12.
        /// </summary>
        private static List<string> AddConnectedId(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            // Duplicate IDs are kept, since List.Add does not check for them.
            deviceIds.Add(connectedId);

            state = 12;

            return default(List<string>);
        }

        /// <summary>
        /// Logs a fixed 18-character message, then advances and re-tests the bound itself instead
        /// of going through state 12.
        /// </summary>
        private static List<string> LogAndAdvanceConnector(ref int state, ref int exitState, ref int reserved, ref List<string> deviceIds, ref object chars, ref int? noValue, ref IntPtr topologyPointer, ref int hresult, ref Exception error, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology, ref uint connectorCount, ref uint i, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector, ref string connectedId, CSCore.CoreAudioAPI.MMDevice device) {
            char[] messageChars = new char[18];
            chars = messageChars;
            ((char[])chars)[0] = (char)(1796640559U ^ 1796640588U);
            ((char[])chars)[1] = (char)(440578538U ^ 440578437U);
            ((char[])chars)[2] = (char)(1115748723U ^ 1115748637U);
            ((char[])chars)[3] = (char)(1615122171U ^ 1615122069U);
            ((char[])chars)[4] = (char)(189903425U ^ 189903396U);
            ((char[])chars)[5] = (char)(11025636U ^ 11025543U);
            ((char[])chars)[6] = (char)(1911451586U ^ 1911451574U);
            ((char[])chars)[7] = (char)(1247282363U ^ 1247282388U);
            ((char[])chars)[8] = (char)(1527237538U ^ 1527237584U);
            ((char[])chars)[9] = (char)(443672197U ^ 443672229U);
            ((char[])chars)[10] = (char)(1495405259U ^ 1495405244U);
            ((char[])chars)[11] = (char)(672478651U ^ 672478682U);
            ((char[])chars)[12] = (char)(1793122778U ^ 1793122729U);
            ((char[])chars)[13] = (char)(469616488U ^ 469616456U);
            ((char[])chars)[14] = (char)(875302021U ^ 875302123U);
            ((char[])chars)[15] = (char)(1214307762U ^ 1214307783U);
            ((char[])chars)[16] = (char)(1888514385U ^ 1888514365U);
            ((char[])chars)[17] = (char)(1204668573U ^ 1204668657U);
            // new string copies the array, so the following reuse of chars for the source text
            // leaves message intact.
            string message = new string(messageChars);
            int? pad = (int?)(noValue = default(int?));

            char[] sourceChars = new char[10];
            chars = sourceChars;
            ((char[])chars)[0] = (char)(235721884U ^ 235721940U);
            ((char[])chars)[1] = (char)(1687018365U ^ 1687018268U);
            ((char[])chars)[2] = (char)(2019697723U ^ 2019697737U);
            ((char[])chars)[3] = (char)(991698143U ^ 991698107U);
            ((char[])chars)[4] = (char)(1529882795U ^ 1529882844U);
            ((char[])chars)[5] = (char)(430105925U ^ 430105892U);
            ((char[])chars)[6] = (char)(1345710863U ^ 1345710973U);
            ((char[])chars)[7] = (char)(1446901487U ^ 1446901386U);
            ((char[])chars)[8] = (char)(448748867U ^ 448748810U);
            ((char[])chars)[9] = (char)(33890612U ^ 33890640U);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, pad, new string(sourceChars));

            // Because of this increment, the connector that caused the log is skipped and not
            // retried.
            i++;

            // Same bound test as AdvanceConnector. For example, a count of 2 with i now 2 gives
            // state 14.
            state = (i < connectorCount) ? 7 : 14;

            return default(List<string>);
        }
    }
}
