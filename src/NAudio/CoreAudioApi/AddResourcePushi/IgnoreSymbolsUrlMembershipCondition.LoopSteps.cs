/*
 * Holds single steps of several resumable routines, split into static methods of one class. The
 * routines here walk the subkeys of a registry key, turn a list of entries into strings, pair
 * shell objects with entries, step through the bytes of a hash, and check an image file path and
 * its stream. Every step takes the routine's locals by reference and does one small piece of work.
 * It then either writes the next step number into state, or ends the routine by setting exitKind
 * (0, 3, 4 or 6), sometimes together with resumeState. Branching steps compute the next state as a
 * 0-or-1 flag times a stride plus a base, so both targets sit in one expression.
 */
namespace NAudio.CoreAudioApi.AddResourcePushi
{
    using System;
    using System.Collections.Generic;
    using System.IO;
    using System.Security.Cryptography;
    using System.Text;
    using System.Windows.Media.Imaging;
    using Microsoft.Win32;
    using Microsoft.WindowsAPICodePack.Shell;
    using MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid;

    internal static partial class IgnoreSymbolsUrlMembershipCondition
    {
        /// <summary>
        /// Runs for one shell object. It copies the enumerator's Current into shellObject and
        /// starts a fresh pass over entries, so the entry walk restarts from the first element for
        /// every shell object. List&lt;T&gt;.Enumerator is a struct, so it is stored through the
        /// ref parameter; a local copy advanced elsewhere would not move the position that later
        /// steps read. Continues at state 41.
        /// </summary>
        private static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> RegistryPermissionAttributeIDefinitionIdentity(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref IEnumerator<ShellObject> shellEnumerator, ref ShellObject shellObject, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries)
          { ShellObject current = shellEnumerator.Current; shellObject = current; List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator = entries.GetEnumerator(); entryEnumerator = enumerator; state = 41; return default(List<CreateActContextParametersSourceDefinitionAppidArgumentCount>); }
        /// <summary>
        /// Fetches a list by passing RegistryView.Registry64 to LIBFLAGFCONTROLStoreTransactionData
        /// and its result to BestFitMappingIsDynamic. It then creates the empty names list and an
        /// enumerator over the fetched list. That list stays reachable only through
        /// entryEnumerator, because found is not written to any ref parameter. Continues at state 1
        /// and returns null as a placeholder.
        /// </summary>
        private static string[] IsValidTaggetMaximumAge(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> names, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, bool flag)
          { List<CreateActContextParametersSourceDefinitionAppidArgumentCount> found = BestFitMappingIsDynamic(LIBFLAGFCONTROLStoreTransactionData(RegistryView.Registry64)); List<string> list = new List<string>(); names = list; List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator = found.GetEnumerator(); entryEnumerator = enumerator; state = 1; return default(string[]); }
        /// <summary>
        /// Normal completion of the registry routine: exit code 0 with the entries list as the
        /// result. This is the only step here that returns a non-default value, and callers get the
        /// same list instance that came in.
        /// </summary>
        private static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> tpQuantumUIntArrayTypeInfo(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object value, ref string text, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount currentEntry, ref RegistryKey baseKey, ref string[] subKeyNames, ref int index, ref string subKeyName, ref CreateActContextParametersSourceDefinitionAppidArgumentCount newEntry, ref RegistryKey subKey, ref object displayValue, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, RegistryView view)
          { List<CreateActContextParametersSourceDefinitionAppidArgumentCount> result = entries; exitKind = 0; return result; }
        /// <summary>
        /// Plain jump to state 5 with no other work; the names list and the enumerator stay as they
        /// are.
        /// </summary>
        private static string[] ISecurityPolicyEncodableSetWinContextInIDispatchAttribute(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<string> names, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, bool flag)
          { state = 5; return default(string[]); }
        /// <summary>
        /// Ends the registry routine with exit code 3 and a null result, without disposing
        /// anything, unlike the code-3 steps that dispose the subkey or the enumerator.
        /// </summary>
        private static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> HaveYeargetIsFaulted(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object value, ref string text, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount currentEntry, ref RegistryKey baseKey, ref string[] subKeyNames, ref int index, ref string subKeyName, ref CreateActContextParametersSourceDefinitionAppidArgumentCount newEntry, ref RegistryKey subKey, ref object displayValue, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, RegistryView view)
          { exitKind = 3; return default(List<CreateActContextParametersSourceDefinitionAppidArgumentCount>); }
        /// <summary>
        /// Loop test of the hash routine: the next state is 56 while index is still inside
        /// hashBytes and 58 once index reaches the length. For a 32-byte array, indexes 0 through
        /// 31 go to 56 and index 32 goes to 58. With an empty array the first test already yields
        /// 58.
        /// </summary>
        private static string FirstMatchCodeGroupsetControlPolicy(ref int state, ref int exitKind, ref int resumeState, ref byte[] hashBytes, ref StringBuilder builder, ref int index, ref object value, SHA256 sha256, string input)
        { int next = ((index < hashBytes.Length) ? 1 : 0) * -2 + 58; state = next; return default(string); }
        /// <summary>
        /// Plain jump to state 48 in the shell-object routine; no locals change.
        /// </summary>
        private static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> TraceSynchronousWorkStartINVOCATIONFLAGSINITIALIZED(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref IEnumerator<ShellObject> shellEnumerator, ref ShellObject shellObject, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries)
          { state = 48; return default(List<CreateActContextParametersSourceDefinitionAppidArgumentCount>); }
        /// <summary>
        /// Releases the open registry subkey and leaves with exit code 3. Dispose frees the native
        /// handle held by the RegistryKey at once rather than at finalization.
        /// </summary>
        private static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> EventTokenetwLog(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object value, ref string text, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount currentEntry, ref RegistryKey baseKey, ref string[] subKeyNames, ref int index, ref string subKeyName, ref CreateActContextParametersSourceDefinitionAppidArgumentCount newEntry, ref RegistryKey subKey, ref object displayValue, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, RegistryView view)
          { subKey.Dispose(); exitKind = 3; return default(List<CreateActContextParametersSourceDefinitionAppidArgumentCount>); }
        /// <summary>
        /// Picks 80 when entry is null and 81 when it holds a value, so the routine branches on
        /// whether entry has been filled.
        /// </summary>
        private static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> FUiDefaultOnError(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object value, ref string text, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount currentEntry, ref RegistryKey baseKey, ref string[] subKeyNames, ref int index, ref string subKeyName, ref CreateActContextParametersSourceDefinitionAppidArgumentCount newEntry, ref RegistryKey subKey, ref object displayValue, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, RegistryView view)
          { int next = ((entry == null) ? 0 : 1) * 1 + 80; state = next; return default(List<CreateActContextParametersSourceDefinitionAppidArgumentCount>); }
        /// <summary>
        /// Guard on the shell enumerator: 51 when it exists and 52 when it is null. This keeps a
        /// null shellEnumerator off the 51 path.
        /// </summary>
        private static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> getRelatedActivityIdCollectFromServerContext(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref IEnumerator<ShellObject> shellEnumerator, ref ShellObject shellObject, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries)
          { int next = ((shellEnumerator != null) ? 0 : 1) * 1 + 51; state = next; return default(List<CreateActContextParametersSourceDefinitionAppidArgumentCount>); }
        /// <summary>
        /// Disposes the entry enumerator and leaves with exit code 3. For List&lt;T&gt;.Enumerator,
        /// Dispose releases no outside resource, but it marks the end of this enumerator's use in
        /// the routine.
        /// </summary>
        private static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> fromInclusivegetXmlFieldOrder(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object value, ref string text, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount currentEntry, ref RegistryKey baseKey, ref string[] subKeyNames, ref int index, ref string subKeyName, ref CreateActContextParametersSourceDefinitionAppidArgumentCount newEntry, ref RegistryKey subKey, ref object displayValue, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, RegistryView view)
          { entryEnumerator.Dispose(); exitKind = 3; return default(List<CreateActContextParametersSourceDefinitionAppidArgumentCount>); }
        /// <summary>
        /// Starts the shell-object routine. It takes an enumerator over the sequence returned by
        /// getResourceLocationFoundDatePattern, stores it for later steps and moves to state 39.
        /// The sequence is requested once, and the steps that follow work from this stored
        /// enumerator.
        /// </summary>
        private static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> GroupSidPOLICYGETPRIVATEINFORMATION(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref IEnumerator<ShellObject> shellEnumerator, ref ShellObject shellObject, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries)
          { IEnumerator<ShellObject> enumerator = getResourceLocationFoundDatePattern().GetEnumerator(); shellEnumerator = enumerator; state = 39; return default(List<CreateActContextParametersSourceDefinitionAppidArgumentCount>); }
        /// <summary>
        /// Sets up the loop over registry subkeys. GetSubKeyNames returns the names present at the
        /// moment of the call, so subkeys created or removed later are not seen by this walk. The
        /// index starts at 0, and control goes to state 97 rather than straight to the loop body.
        /// </summary>
        private static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> GetTotalDays(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object value, ref string text, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount currentEntry, ref RegistryKey baseKey, ref string[] subKeyNames, ref int index, ref string subKeyName, ref CreateActContextParametersSourceDefinitionAppidArgumentCount newEntry, ref RegistryKey subKey, ref object displayValue, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, RegistryView view)
          { string[] keyNames = baseKey.GetSubKeyNames(); subKeyNames = keyNames; int start = 0; index = start; state = 97; return default(List<CreateActContextParametersSourceDefinitionAppidArgumentCount>); }
        /// <summary>
        /// Leaves with exit code 6 and stores 53 in resumeState, the state the routine is marked to
        /// continue from.
        /// </summary>
        private static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> IsAmbiguousTimeSpinLock(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref IEnumerator<ShellObject> shellEnumerator, ref ShellObject shellObject, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries)
          { exitKind = 6; resumeState = 53; return default(List<CreateActContextParametersSourceDefinitionAppidArgumentCount>); }
        /// <summary>
        /// Loop body of the name-collecting routine. It reads Current before calling MoveNext, so
        /// it must only run after a MoveNext that returned true; before that, Current holds the
        /// default value. Each entry's ToString text goes into names in list order. Then comes 20
        /// if another entry exists, or 22 when the list is exhausted. With three entries, names
        /// ends with three strings, and the third pass yields 22.
        /// </summary>
        private static string[] opMultiplyIEnumerator(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, ref IEnumerator<ShellObject> shellEnumerator, ref ShellObject shellObject, ref CreateActContextParametersSourceDefinitionAppidArgumentCount shellEntry, ref List<string> names, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry)
          { CreateActContextParametersSourceDefinitionAppidArgumentCount current = entryEnumerator.Current; entry = current; names.Add(entry.ToString()); int next = ((entryEnumerator.MoveNext() ? 1 : 0) * -2 + 22); state = next; return default(string[]); }
        /// <summary>
        /// Same setup as the registry-backed start of the name routine, but over the entries list
        /// the caller already holds instead of a freshly fetched one. Continues at state 19 with an
        /// empty names list.
        /// </summary>
        private static string[] removeResourceResolveContextAttributeEntry(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, ref IEnumerator<ShellObject> shellEnumerator, ref ShellObject shellObject, ref CreateActContextParametersSourceDefinitionAppidArgumentCount shellEntry, ref List<string> names, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry)
          { List<string> list = new List<string>(); names = list; List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator = entries.GetEnumerator(); entryEnumerator = enumerator; state = 19; return default(string[]); }
        /// <summary>
        /// Picks 68 when a file stream is open and 69 when stream is null, so only the 68 path has
        /// a stream to work with.
        /// </summary>
        private static string IsPrimitiveAppendText(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object value, ref string text, ref string filePath, ref Exception error, ref int? result, ref string fileName, ref FileStream stream, string name, BitmapSource image)
          { int next = ((stream != null) ? 0 : 1) * 1 + 68; state = next; return default(string); }
        /// <summary>
        /// Plain jump to state 62 in the image-file routine.
        /// </summary>
        private static string GetValueListDenyOnlySid(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object value, ref string text, ref string filePath, ref Exception error, ref int? result, ref string fileName, ref FileStream stream, string name, BitmapSource image)
        { state = 62; return default(string); }
        /// <summary>
        /// This path ends with exit kind 4 (the disposal exits use 3); the runner ends on any
        /// code.
        /// </summary>
        private static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> ChangeTypeOpCode(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref IEnumerator<ShellObject> shellEnumerator, ref ShellObject shellObject, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries)
          { exitKind = 4; return default(List<CreateActContextParametersSourceDefinitionAppidArgumentCount>); }
        /// <summary>
        /// Path.Combine with a single argument returns that path unchanged, so this tests filePath
        /// itself. The result is 70 when a file already exists there and 65 when it does not.
        /// </summary>
        private static string FlushAsyncTrimCheck(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object value, ref string text, ref string filePath, ref Exception error, ref int? result, ref string fileName, ref FileStream stream, string name, BitmapSource image)
        { int next = ((File.Exists(Path.Combine(filePath))) ? 1 : 0) * 5 + 65; state = next; return default(string); }
        /// <summary>
        /// Advances the registry subkey loop. It increments index, then goes to 83 while names
        /// remain and to 98 once index equals the array length. With three subkey names, indexes 1
        /// and 2 go to 83 and index 3 goes to 98.
        /// </summary>
        private static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> getFieldTypeActivationTypeName(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object value, ref string text, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount currentEntry, ref RegistryKey baseKey, ref string[] subKeyNames, ref int index, ref string subKeyName, ref CreateActContextParametersSourceDefinitionAppidArgumentCount newEntry, ref RegistryKey subKey, ref object displayValue, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, RegistryView view)
          { int nextIndex = index + 1; index = nextIndex; int next = ((index < subKeyNames.Length) ? 1 : 0) * -15 + 98; state = next; return default(List<CreateActContextParametersSourceDefinitionAppidArgumentCount>); }
        /// <summary>
        /// Advances the entry enumerator: 74 when it moved to another entry, 77 when the list is
        /// exhausted. If the list was changed after GetEnumerator, MoveNext throws
        /// InvalidOperationException. Because the enumerator is a struct held by reference, later
        /// steps see this advance through entryEnumerator.
        /// </summary>
        private static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> WinSGetEventProviderName(ref int state, ref int exitKind, ref int resumeState, Exception exception, ref object value, ref string text, ref CreateActContextParametersSourceDefinitionAppidArgumentCount entry, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator entryEnumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount currentEntry, ref RegistryKey baseKey, ref string[] subKeyNames, ref int index, ref string subKeyName, ref CreateActContextParametersSourceDefinitionAppidArgumentCount newEntry, ref RegistryKey subKey, ref object displayValue, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, RegistryView view)
          { int next = ((entryEnumerator.MoveNext() ? 1 : 0) * -3 + 77); state = next; return default(List<CreateActContextParametersSourceDefinitionAppidArgumentCount>); }
    }
}
