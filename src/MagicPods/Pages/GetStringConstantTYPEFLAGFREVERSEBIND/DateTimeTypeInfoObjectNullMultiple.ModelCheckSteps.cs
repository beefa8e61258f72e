/*
 * Each static method here is one step of an asynchronous state machine struct. It reads and writes
 * a shared set of locals passed by reference, then picks what runs next by storing a block number
 * in nextBlock, or in leaveBlock and finallyBlock. The steps load the saved state and owning
 * instance, and finish one audio endpoint await before starting another for the capture data flow.
 * Others test a string property against dictionary entries, finish a plain task await and fetch
 * the service GUIDs for a Bluetooth address, and branch on whether an item enumerator exists.
 * Because every step shares the same by-reference locals, a value one step stores, such as
 * serviceIdEnumerator or endpointAwaiter, is what the step at the chosen block number reads.
 */
using System;
using System.Collections.ObjectModel;
using System.Runtime.CompilerServices;
using System.Collections.Generic;

namespace MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND
{
  partial class DateTimeTypeInfoObjectNullMultiple
  {
    private partial struct RepeatSecurityLogonType : IAsyncStateMachine
    {
      /// <summary>
      /// Entry step: copies the machine's saved state field and its owning instance into the shared
      /// locals, so later steps can use state and owner without going back through machine, then
      /// hands control to block 1.
      /// </summary>
      private static void TypeIdentifierAttributeGetFolderPath(ref int nextBlock, ref int leaveBlock, ref int finallyBlock, Exception error, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object buffer, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception caughtError, ref String caller, ref int? line, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pending, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted matchedItem, ref KeyValuePair<String, String> pair, ref Exception innerError, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType machine)
      {
        // The saved state lives in the struct field GenericDelegateCacheWaitForPendingFinalizers;
        // the resume step further down writes -1 into this same field.
        int currentState = machine.GenericDelegateCacheWaitForPendingFinalizers;
        // The state local mirrors the field so later steps can test it without touching machine.
        state = currentState;
        DateTimeTypeInfoObjectNullMultiple self = machine.EastAsianLunisolarCalendarIgnoreSyncCtx;
        owner = self;
        // This step has no branch, so block 1 follows every time it runs.
        nextBlock = 1;
      }
      /// <summary>
      /// Completes the previous endpoint await, logs a fixed debug message tagged with the owner's
      /// caller name, and starts a new endpoint request for the capture data flow. It then chooses
      /// block 47 or block 45, depending on whether that new request has already finished.
      /// </summary>
      private static void PolicyStatementAttributeExceptionMessage(ref int nextBlock, ref int leaveBlock, ref int finallyBlock, Exception error, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object buffer, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception caughtError, ref String caller, ref int? line, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pending, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted matchedItem, ref KeyValuePair<String, String> pair, ref Exception innerError, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType machine)
      {
        // The result is discarded, but GetResult is still called so that a fault or cancellation
        // from the earlier request is rethrown here instead of being lost.
        endpointAwaiter.GetResult();
        // The message text is assembled one char at a time, each char being the XOR of two integer
        // constants; buffer is typed object, so every write casts it back to char[].
        object chars = new char[24];
        buffer = chars;
        ((char[])buffer)[0] = (char)(2022587610 ^ 2022587533);
        ((char[])buffer)[1] = (char)(547073801 ^ 547073896);
        ((char[])buffer)[2] = (char)(240171221 ^ 240171196);
        ((char[])buffer)[3] = (char)(1547609540 ^ 1547609520);
        ((char[])buffer)[4] = (char)(1301840515 ^ 1301840547);
        ((char[])buffer)[5] = (char)(1376876646 ^ 1376876565);
        ((char[])buffer)[6] = (char)(657531956 ^ 657531985);
        ((char[])buffer)[7] = (char)(1105060960 ^ 1105060865);
        ((char[])buffer)[8] = (char)(1534023709 ^ 1534023791);
        ((char[])buffer)[9] = (char)(2051701959 ^ 2051701924);
        ((char[])buffer)[10] = (char)(1991367571 ^ 1991367675);
        ((char[])buffer)[11] = (char)(811642667 ^ 811642690);
        ((char[])buffer)[12] = (char)(1757292252 ^ 1757292210);
        ((char[])buffer)[13] = (char)(297912309 ^ 297912210);
        ((char[])buffer)[14] = (char)(83020919 ^ 83020887);
        ((char[])buffer)[15] = (char)(1716933326 ^ 1716933254);
        ((char[])buffer)[16] = (char)(1189263647 ^ 1189263742);
        ((char[])buffer)[17] = (char)(692088540 ^ 692088498);
        ((char[])buffer)[18] = (char)(227636665 ^ 227636701);
        ((char[])buffer)[19] = (char)(6028652 ^ 6028575);
        ((char[])buffer)[20] = (char)(800710065 ^ 800710103);
        ((char[])buffer)[21] = (char)(881290479 ^ 881290397);
        ((char[])buffer)[22] = (char)(1819041484 ^ 1819041449);
        ((char[])buffer)[23] = (char)(1958055032 ^ 1958054941);
        // The String constructor copies the 24 chars, so later steps that reuse buffer for other
        // arrays do not alter this message.
        String message = new String((char[])buffer);
        // The caller name is stored in the shared caller local as well as passed to the logger, so
        // later steps see the same value.
        String callerName = owner.UseNewMaxArraySizeAnnotation;
        caller = callerName;
        // No line number is supplied, so the nullable line is cleared before logging rather than
        // carrying a value from an earlier step.
        line = null;
        global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, line, caller);
        // Requests endpoint info with two static arguments and the CSCore DataFlow.Capture value;
        // only the awaiter is kept, in endpointAwaiter, so a later step can read its result.
        TaskAwaiter<AudioEndpointInfo> nextAwaiter = owner.AsymmetricKeyExchangeDeformatterISTOREENUMASSEMBLIESFLAGMATCHSERVICING(machine.getItemPublicationOnly, MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.CallerResolvedReferencesListDirectory.getYearMonthPatternPeek, CSCore.CoreAudioAPI.DataFlow.Capture).GetAwaiter();
        endpointAwaiter = nextAwaiter;
        // Worked example: if the request has already finished, IsCompleted gives 1 and the target
        // is 1*2+45 = 47. Otherwise the target is 0*2+45 = 45, so blocks 47 and 45 split the
        // finished and still-pending cases.
        int target = (endpointAwaiter.IsCompleted ? 1 : 0) * 2 + 45;
        nextBlock = target;
      }
      /// <summary>
      /// Checks whether a string property reached through machine.InstantiationArgsCustomAce equals
      /// any of eight values looked up by key in a static dictionary. Control goes to block 55 if
      /// any comparison matches and to block 56 if none do.
      /// </summary>
      private static void EtwEnableCallbackLdsfld(ref int nextBlock, ref int leaveBlock, ref int finallyBlock, Exception error, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object buffer, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception caughtError, ref String caller, ref int? line, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pending, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted matchedItem, ref KeyValuePair<String, String> pair, ref Exception innerError, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType machine)
      {
        // Each of the eight comparisons rereads this property and the dictionary reference;
        // neither is cached between comparisons.
        String value1 = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
        // The dictionary indexer throws KeyNotFoundException if a built key is absent, so all
        // eight keys must exist in this static dictionary for the step to reach its branch.
        Dictionary<String, String> known1 = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords;
        object chars = new char[10];
        buffer = chars;
        ((char[])buffer)[0] = (char)(2007561885 ^ 2007561983);
        ((char[])buffer)[1] = (char)(1382866304 ^ 1382866405);
        ((char[])buffer)[2] = (char)(1320182255 ^ 1320182158);
        ((char[])buffer)[3] = (char)(155459238 ^ 155459282);
        ((char[])buffer)[4] = (char)(339635508 ^ 339635527);
        ((char[])buffer)[5] = (char)(157022760 ^ 157022843);
        ((char[])buffer)[6] = (char)(1209250070 ^ 1209250169);
        ((char[])buffer)[7] = (char)(1354031984 ^ 1354031900);
        ((char[])buffer)[8] = (char)(1076530108 ^ 1076530131);
        ((char[])buffer)[9] = (char)(1667339941 ^ 1667339926);
        // String == compares by value, ordinally; if both the property and the looked-up entry are
        // null they count as equal.
        bool match1 = value1 == known1[new String((char[])buffer)];
        String value2 = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
        Dictionary<String, String> known2 = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords;
        // A fresh array sized for the next key replaces the old one in buffer; the earlier key
        // string has already copied its chars, so it is unaffected.
        object chars2 = new char[12];
        chars = chars2;
        buffer = chars;
        ((char[])buffer)[0] = (char)(1934451651 ^ 1934451617);
        ((char[])buffer)[1] = (char)(28648762 ^ 28648799);
        ((char[])buffer)[2] = (char)(164543121 ^ 164543216);
        ((char[])buffer)[3] = (char)(2122208435 ^ 2122208455);
        ((char[])buffer)[4] = (char)(1956582913 ^ 1956583026);
        ((char[])buffer)[5] = (char)(1619363981 ^ 1619364094);
        ((char[])buffer)[6] = (char)(754347842 ^ 754347821);
        ((char[])buffer)[7] = (char)(971042630 ^ 971042602);
        ((char[])buffer)[8] = (char)(990393486 ^ 990393569);
        ((char[])buffer)[9] = (char)(1007862534 ^ 1007862646);
        ((char[])buffer)[10] = (char)(1211431542 ^ 1211431428);
        ((char[])buffer)[11] = (char)(827339131 ^ 827339028);
        // The non-short-circuit | means every lookup still runs after a match, so a missing later
        // key throws even when an earlier comparison has already succeeded.
        bool match2 = match1 | value2 == known2[new String((char[])buffer)];
        String value3 = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
        Dictionary<String, String> known3 = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords;
        object chars3 = new char[12];
        chars = chars3;
        buffer = chars;
        ((char[])buffer)[0] = (char)(676142055 ^ 676141957);
        ((char[])buffer)[1] = (char)(1787247149 ^ 1787247176);
        ((char[])buffer)[2] = (char)(1938242207 ^ 1938242302);
        ((char[])buffer)[3] = (char)(226424762 ^ 226424782);
        ((char[])buffer)[4] = (char)(664664823 ^ 664664708);
        ((char[])buffer)[5] = (char)(355432687 ^ 355432604);
        ((char[])buffer)[6] = (char)(164977135 ^ 164977051);
        ((char[])buffer)[7] = (char)(1872943646 ^ 1872943723);
        ((char[])buffer)[8] = (char)(1474956292 ^ 1474956384);
        ((char[])buffer)[9] = (char)(213545944 ^ 213545905);
        ((char[])buffer)[10] = (char)(1485129674 ^ 1485129637);
        ((char[])buffer)[11] = (char)(280533476 ^ 280533463);
        // Same pattern with a second 12-char key; match3 is true if any of the first three
        // comparisons succeeded.
        bool match3 = match2 | value3 == known3[new String((char[])buffer)];
        String value4 = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
        Dictionary<String, String> known4 = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords;
        object chars4 = new char[15];
        chars = chars4;
        buffer = chars;
        ((char[])buffer)[0] = (char)(1475254911 ^ 1475254813);
        ((char[])buffer)[1] = (char)(648183015 ^ 648182914);
        ((char[])buffer)[2] = (char)(723859523 ^ 723859490);
        ((char[])buffer)[3] = (char)(749322001 ^ 749322085);
        ((char[])buffer)[4] = (char)(1978102640 ^ 1978102531);
        ((char[])buffer)[5] = (char)(1875583365 ^ 1875583478);
        ((char[])buffer)[6] = (char)(359970879 ^ 359970891);
        ((char[])buffer)[7] = (char)(1493092071 ^ 1493091986);
        ((char[])buffer)[8] = (char)(1887775208 ^ 1887775116);
        ((char[])buffer)[9] = (char)(912689987 ^ 912689962);
        ((char[])buffer)[10] = (char)(1510040408 ^ 1510040375);
        ((char[])buffer)[11] = (char)(2068545913 ^ 2068545819);
        ((char[])buffer)[12] = (char)(2127916234 ^ 2127916223);
        ((char[])buffer)[13] = (char)(1137506635 ^ 1137506607);
        ((char[])buffer)[14] = (char)(1162535707 ^ 1162535784);
        // The fourth key is 15 chars long; the running OR carries forward any earlier match.
        bool match4 = match3 | value4 == known4[new String((char[])buffer)];
        String value5 = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
        Dictionary<String, String> known5 = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords;
        object chars5 = new char[6];
        chars = chars5;
        buffer = chars;
        ((char[])buffer)[0] = (char)(93491376 ^ 93491410);
        ((char[])buffer)[1] = (char)(1579487391 ^ 1579487482);
        ((char[])buffer)[2] = (char)(17270460 ^ 17270493);
        ((char[])buffer)[3] = (char)(1727811490 ^ 1727811542);
        ((char[])buffer)[4] = (char)(1040723021 ^ 1040723006);
        ((char[])buffer)[5] = (char)(1508623039 ^ 1508623047);
        // The fifth key is built from 6 chars and folded into the running OR the same way.
        bool match5 = match4 | value5 == known5[new String((char[])buffer)];
        String value6 = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
        Dictionary<String, String> known6 = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords;
        object chars6 = new char[9];
        chars = chars6;
        buffer = chars;
        ((char[])buffer)[0] = (char)(1180222754 ^ 1180222784);
        ((char[])buffer)[1] = (char)(706724249 ^ 706724348);
        ((char[])buffer)[2] = (char)(1680418753 ^ 1680418720);
        ((char[])buffer)[3] = (char)(364700678 ^ 364700786);
        ((char[])buffer)[4] = (char)(113210746 ^ 113210633);
        ((char[])buffer)[5] = (char)(1639841584 ^ 1639841622);
        ((char[])buffer)[6] = (char)(853817383 ^ 853817419);
        ((char[])buffer)[7] = (char)(1189054849 ^ 1189054948);
        ((char[])buffer)[8] = (char)(1351070109 ^ 1351070181);
        // The sixth key is 9 chars; match6 holds the OR of all six comparisons.
        bool match6 = match5 | value6 == known6[new String((char[])buffer)];
        String value7 = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
        Dictionary<String, String> known7 = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords;
        object chars7 = new char[11];
        chars = chars7;
        buffer = chars;
        ((char[])buffer)[0] = (char)(192383649 ^ 192383680);
        ((char[])buffer)[1] = (char)(1720905707 ^ 1720905602);
        ((char[])buffer)[2] = (char)(691002735 ^ 691002653);
        ((char[])buffer)[3] = (char)(2031493292 ^ 2031493340);
        ((char[])buffer)[4] = (char)(646953524 ^ 646953563);
        ((char[])buffer)[5] = (char)(1308399898 ^ 1308399998);
        ((char[])buffer)[6] = (char)(895504458 ^ 895504441);
        ((char[])buffer)[7] = (char)(5025840 ^ 5025856);
        ((char[])buffer)[8] = (char)(1140423637 ^ 1140423591);
        ((char[])buffer)[9] = (char)(1262293768 ^ 1262293863);
        ((char[])buffer)[10] = (char)(647891655 ^ 647891701);
        // The seventh key is 11 chars; match7 is the OR of every comparison so far.
        bool match7 = match6 | value7 == known7[new String((char[])buffer)];
        String value8 = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
        Dictionary<String, String> known8 = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords;
        object chars8 = new char[11];
        chars = chars8;
        buffer = chars;
        ((char[])buffer)[0] = (char)(1865823118 ^ 1865823230);
        ((char[])buffer)[1] = (char)(1087047570 ^ 1087047677);
        ((char[])buffer)[2] = (char)(1910935715 ^ 1910935764);
        ((char[])buffer)[3] = (char)(277206741 ^ 277206704);
        ((char[])buffer)[4] = (char)(2017179941 ^ 2017179991);
        ((char[])buffer)[5] = (char)(245992175 ^ 245992077);
        ((char[])buffer)[6] = (char)(1674641835 ^ 1674641870);
        ((char[])buffer)[7] = (char)(1340380627 ^ 1340380594);
        ((char[])buffer)[8] = (char)(71485759 ^ 71485771);
        ((char[])buffer)[9] = (char)(293456255 ^ 293456140);
        ((char[])buffer)[10] = (char)(1457685832 ^ 1457685883);
        int choice;
        // The eighth comparison is folded straight into the branch: choice is 0 when any of the
        // eight matched and 1 when none did.
        if (match7 | value8 == known8[new String((char[])buffer)]) choice = 0; else {
          choice = 1;
        }
        // Worked example: any match gives 0*1+55 = 55, and no match at all gives 1*1+55 = 56.
        int target = choice * 1 + 55;
        nextBlock = target;
      }
      /// <summary>
      /// Clears matchedItem, then compares the same string property against a single dictionary
      /// entry, going to block 51 on a match and block 52 otherwise.
      /// </summary>
      private static void FormatterServicesCheckedForReturnType(ref int nextBlock, ref int leaveBlock, ref int finallyBlock, Exception error, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object buffer, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception caughtError, ref String caller, ref int? line, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pending, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted matchedItem, ref KeyValuePair<String, String> pair, ref Exception innerError, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType machine)
      {
        // Reset before the comparison so whichever block follows starts with no matchedItem left
        // from earlier steps.
        matchedItem = null;
        String value = machine.InstantiationArgsCustomAce.ChannelServicessetWrite;
        // As in the eight-way check, a missing key makes the indexer throw before any branch is
        // taken.
        Dictionary<String, String> known = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords;
        object chars = new char[10];
        buffer = chars;
        ((char[])buffer)[0] = (char)(1805163362 ^ 1805163267);
        ((char[])buffer)[1] = (char)(268188310 ^ 268188415);
        ((char[])buffer)[2] = (char)(1868243689 ^ 1868243611);
        ((char[])buffer)[3] = (char)(1364591372 ^ 1364591484);
        ((char[])buffer)[4] = (char)(1162623239 ^ 1162623336);
        ((char[])buffer)[5] = (char)(274805713 ^ 274805685);
        ((char[])buffer)[6] = (char)(664299911 ^ 664300020);
        ((char[])buffer)[7] = (char)(1081293822 ^ 1081293715);
        ((char[])buffer)[8] = (char)(1845480667 ^ 1845480634);
        ((char[])buffer)[9] = (char)(2129610221 ^ 2129610133);
        int choice;
        // With string ==, a null property value matches only a null dictionary entry.
        if (value == known[new String((char[])buffer)]) choice = 0; else {
          choice = 1;
        }
        // Worked example: equal strings give 0*1+51 = 51, and unequal ones give 1*1+51 = 52.
        int target = choice * 1 + 51;
        nextBlock = target;
      }
      /// <summary>
      /// Resumes after a plain task await. It takes and clears the stored awaiter, marks the
      /// machine running with state -1, and rethrows any task failure. It then fetches the service
      /// GUIDs for the device's Bluetooth address, logs how many there are, and starts enumerating
      /// them at block 20.
      /// </summary>
      private static void getSizegetProxyTypeName(ref int nextBlock, ref int leaveBlock, ref int finallyBlock, Exception error, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object buffer, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception caughtError, ref String caller, ref int? line, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pending, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted matchedItem, ref KeyValuePair<String, String> pair, ref Exception innerError, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType machine)
      {
        // The awaiter is copied out before the field is reset, so GetResult below still has the
        // completed task.
        TaskAwaiter pendingAwaiter = machine.IsSuffixToLongTimeString;
        awaiter = pendingAwaiter;
        // Resetting the field to default drops the struct's own reference to the finished task.
        machine.IsSuffixToLongTimeString = default(TaskAwaiter);
        // A ref alias writes into the machine itself rather than a copy; because machine is passed
        // by ref, the -1 below lands in the real state field.
        ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType self = ref machine;
        // -1 is written both to the shared state local and to the struct field, keeping the two in
        // agreement; in C# async state machines -1 marks a machine that is running rather than
        // suspended.
        int reset = -1;
        int resetState = reset;
        state = resetState;
        self.GenericDelegateCacheWaitForPendingFinalizers = reset;
        // Called after the state reset, so a faulted task rethrows its exception with the machine
        // already marked running.
        awaiter.GetResult();
        // The Bluetooth address comes from the machine field getIsBrowserSaveExSel; the returned
        // collection is kept in serviceIds for the count and the enumerator below.
        ReadOnlyCollection<Guid> ids = ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.BlockSizeContinuationResultTaskFromResultTask(machine.getIsBrowserSaveExSel.BluetoothAddress);
        serviceIds = ids;
        // The 19-char format text is built the same way as the other strings, XORing two constants
        // per char.
        object chars = new char[19];
        buffer = chars;
        ((char[])buffer)[0] = (char)(1365528407 ^ 1365528337);
        ((char[])buffer)[1] = (char)(1201981509 ^ 1201981482);
        ((char[])buffer)[2] = (char)(1779052156 ^ 1779052041);
        ((char[])buffer)[3] = (char)(976921664 ^ 976921646);
        ((char[])buffer)[4] = (char)(980103311 ^ 980103403);
        ((char[])buffer)[5] = (char)(454247066 ^ 454247098);
        ((char[])buffer)[6] = (char)(1480636719 ^ 1480636756);
        ((char[])buffer)[7] = (char)(2056645343 ^ 2056645359);
        ((char[])buffer)[8] = (char)(957184928 ^ 957184989);
        ((char[])buffer)[9] = (char)(1781087459 ^ 1781087427);
        ((char[])buffer)[10] = (char)(694192459 ^ 694192440);
        ((char[])buffer)[11] = (char)(995535220 ^ 995535121);
        ((char[])buffer)[12] = (char)(1594737988 ^ 1594737974);
        ((char[])buffer)[13] = (char)(1385495341 ^ 1385495387);
        ((char[])buffer)[14] = (char)(400254293 ^ 400254268);
        ((char[])buffer)[15] = (char)(354647136 ^ 354647043);
        ((char[])buffer)[16] = (char)(420353623 ^ 420353586);
        ((char[])buffer)[17] = (char)(1500127073 ^ 1500126994);
        ((char[])buffer)[18] = (char)(80190166 ^ 80190188);
        // The built text serves as the composite format string, and serviceIds.Count, boxed as
        // object, is its single argument. An empty collection logs a count of 0 and still proceeds
        // to enumeration.
        String message = String.Format(new String((char[])buffer), (object)serviceIds.Count);
        String callerName = owner.UseNewMaxArraySizeAnnotation;
        caller = callerName;
        line = null;
        // Logged at info level with the owner's caller name and no line number, matching the debug
        // call in the endpoint step.
        global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, line, caller);
        // The enumerator goes into the shared serviceIdEnumerator local so the steps from block 20
        // onward can advance it.
        IEnumerator<Guid> enumerator = serviceIds.GetEnumerator();
        serviceIdEnumerator = enumerator;
        // Unconditional jump to block 20; this step makes no check for an empty collection.
        nextBlock = 20;
      }
      /// <summary>
      /// Branches on whether itemEnumerator has been created: a non-null value goes to block 38 and
      /// null goes to block 39.
      /// </summary>
      private static void ParseGenericRead(ref int nextBlock, ref int leaveBlock, ref int finallyBlock, Exception error, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object buffer, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception caughtError, ref String caller, ref int? line, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pending, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted matchedItem, ref KeyValuePair<String, String> pair, ref Exception innerError, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType machine)
      {
        int choice;
        if (itemEnumerator != null) choice = 0; else {
          choice = 1;
        }
        // Worked example: a non-null enumerator gives 0*1+38 = 38, and a null one gives 1*1+38 =
        // 39.
        int target = choice * 1 + 38;
        nextBlock = target;
      }
      /// <summary>
      /// Clears pending, then sets leaveBlock to 72 and finallyBlock to 61 instead of setting
      /// nextBlock, so the next move is driven by those two targets.
      /// </summary>
      private static void ISTOREENUMASSEMBLIESFLAGFORCELIBRARYSEMANTICSRegisterChannel(ref int nextBlock, ref int leaveBlock, ref int finallyBlock, Exception error, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object buffer, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception caughtError, ref String caller, ref int? line, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pending, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted matchedItem, ref KeyValuePair<String, String> pair, ref Exception innerError, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType machine)
      {
        // pending is nulled first, so the shared local holds no item once these targets are taken.
        pending = null;
        leaveBlock = 72;
        finallyBlock = 61;
      }
      /// <summary>
      /// Sets only leaveBlock, to 69; nextBlock and finallyBlock keep whatever earlier steps stored
      /// in them.
      /// </summary>
      private static void BinaryConverterVTDECIMAL(ref int nextBlock, ref int leaveBlock, ref int finallyBlock, Exception error, ref int state, ref DateTimeTypeInfoObjectNullMultiple owner, ref object buffer, ref TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> deviceAwaiter, ref Windows.Devices.Bluetooth.BluetoothDevice device, ref Exception caughtError, ref String caller, ref int? line, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted pending, ref TaskAwaiter awaiter, ref ReadOnlyCollection<Guid> serviceIds, ref IEnumerator<Guid> serviceIdEnumerator, ref Guid serviceId, ref object boxed, ref IEnumerator<BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> itemEnumerator, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted currentItem, ref TaskAwaiter<AudioEndpointInfo> endpointAwaiter, ref BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted matchedItem, ref KeyValuePair<String, String> pair, ref Exception innerError, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType machine)
      {
        leaveBlock = 69;
      }
    }
  }
}
