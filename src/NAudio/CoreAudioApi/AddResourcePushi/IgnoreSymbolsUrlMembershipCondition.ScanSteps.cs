/*
 * Defines the individual steps of a state-driven routine that collects app entries, checks them
 * against marker strings, gives them icon paths and releases the enumerators and streams it used.
 * Each step receives the routine's working variables by ref, so a value written in one step is
 * seen by later steps. A step either writes the number of the next step into state or sets
 * exitMode, and sometimes resumeState, to tell the caller how to leave or carry on. Every step
 * returns the default of its return type except WritableTypeGetCallingAssembly, which hands back
 * the collected apps list. Steps that read appIterator.Current, shellItem or stream depend on
 * earlier steps having filled those variables.
 */
namespace NAudio.CoreAudioApi.AddResourcePushi
{
    using System;
    using System.Collections.Generic;
    using System.Drawing;
    using System.IO;
    using System.Linq;
    using System.Windows;
    using System.Windows.Media.Imaging;
    using CSCore.CoreAudioAPI;
    using Microsoft.Win32;
    using Microsoft.WindowsAPICodePack.Shell;
    using Application = System.Windows.Application;
    using Size = System.Windows.Size;

    internal static partial class IgnoreSymbolsUrlMembershipCondition
    {
        /// <summary>
        /// Checks one entry of the names array against a fixed marker and branches on the result.
        /// The caller must keep index inside the bounds of names, because names[index] is read with
        /// no range check and an out-of-range index throws. The name value is written back through
        /// its ref parameter, so later steps see the entry under test. The returned list is always
        /// null; the real output is the new value of state.
        /// </summary>
        private static List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> HasSameRulesEtwSession(ref int state, ref int exitMode, ref int resumeState, System.Exception error, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> apps, ref object buffer, ref RegistryKey key, ref string[] names, ref int index, ref string name, ref int? number, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, RegistryView view)
        {
            // The current entry is copied into name before the test so that the branch chosen
            // below and any later step both use the same string.
            string current = names[index]; name = current;
            string candidate = name;
            // The marker's characters are rebuilt on every call from pairs of constants combined
            // with XOR, so no literal appears in the code. The array goes into the shared buffer
            // slot, which is typed object, so any later step that reads it must cast it back to
            // char[].
            buffer = new char[] { unchecked((char)(1445054543u ^ 1445054466u)), unchecked((char)(1761603711u ^ 1761603606u)), unchecked((char)(155356502u ^ 155356469u)), unchecked((char)(756838777u ^ 756838667u)), unchecked((char)(1192595015u ^ 1192594984u)), unchecked((char)(1776801337u ^ 1776801354u)), unchecked((char)(302350278u ^ 302350249u)), unchecked((char)(843274867u ^ 843274773u)), unchecked((char)(202108990u ^ 202109002u)), unchecked((char)(416550429u ^ 416550451u)), unchecked((char)(1959835331u ^ 1959835290u)), unchecked((char)(1754863981u ^ 1754863874u)), unchecked((char)(1182684505u ^ 1182684460u)), unchecked((char)(1949796162u ^ 1949796144u)), unchecked((char)(2066904612u ^ 2066904692u)), unchecked((char)(557138756u ^ 557138732u)), unchecked((char)(938220772u ^ 938220683u)), unchecked((char)(1142312013u ^ 1142311971u)), unchecked((char)(1788073403u ^ 1788073438u)), unchecked((char)(506173086u ^ 506173121u)), unchecked((char)(1088974657u ^ 1088974713u)), unchecked((char)(1473652776u ^ 1473652831u)), unchecked((char)(173131027u ^ 173131126u)), unchecked((char)(1766436540u ^ 1766436567u)), unchecked((char)(1395856227u ^ 1395856154u)), unchecked((char)(1780326449u ^ 1780326483u)), unchecked((char)(1962875620u ^ 1962875607u)), unchecked((char)(1600871319u ^ 1600871411u)), unchecked((char)(1134235557u ^ 1134235549u)), unchecked((char)(872795987u ^ 872795953u)), unchecked((char)(1102715145u ^ 1102715243u)), unchecked((char)(794558275u ^ 794558260u)), unchecked((char)(1269408553u ^ 1269408588u)), unchecked((char)(146608015u ^ 146608046u)) };
            // Contains is an ordinal, case-sensitive substring test, so a name that holds the
            // marker anywhere matches. The branch is chosen arithmetically: a match gives 0 * 2 +
            // 28 = 28, a miss gives 1 * 2 + 28 = 30. If the marker came out empty, Contains would
            // be true for every name.
            string marker = new string((char[])buffer); state = (candidate.Contains(marker) ? 0 : 1) * 2 + 28; return default(List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>);
        }

        /// <summary>
        /// Starts the collection pass. It replaces apps with a new empty list, so anything gathered
        /// in an earlier run is dropped. It then opens an enumerator over the result of
        /// getResourceLocationFoundDatePattern, treated as a sequence of ShellObject, and jumps to
        /// step 10. The enumerator is only stored in shellItems, not advanced, so the step that
        /// reads it must call MoveNext before it touches Current.
        /// </summary>
        private static string[] GREGORIANSizeReclaimationLimit(ref int state, ref int exitMode, ref int resumeState, System.Exception error, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> apps, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, ref List<string> ids, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator appIterator, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount current) { apps = new List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>(); shellItems = ((IEnumerable<ShellObject>)getResourceLocationFoundDatePattern()).GetEnumerator(); state = 10; return default(string[]); }

        /// <summary>
        /// Tests the app that appIterator currently points at. Its Current value is copied into
        /// both current and app so that later steps can work on it through either variable. Because
        /// Current is read without a MoveNext call here, the caller must already have advanced
        /// appIterator onto an element. If AppUserModelID is null, calling Contains on it throws
        /// NullReferenceException.
        /// </summary>
        private static List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> CheckAssertionLimitCount(ref int state, ref int exitMode, ref int resumeState, System.Exception error, ref object buffer, ref string id, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount current, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator appIterator, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, ref RegistryKey key, ref string[] names, ref int index, ref string name, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount found, ref RegistryKey subKey, ref object value, List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> result, RegistryView view)
        {
            current = appIterator.Current; app = current; string appId = app.AppUserModelID;
            // As in the name check above, the marker text is assembled from XOR-combined constants
            // into the shared buffer, overwriting whatever that slot held before.
            buffer = new char[] { unchecked((char)(1114680707u ^ 1114680782u)), unchecked((char)(57325061u ^ 57325164u)), unchecked((char)(1582747378u ^ 1582747281u)), unchecked((char)(17964023u ^ 17963909u)), unchecked((char)(1056506250u ^ 1056506341u)), unchecked((char)(1970316286u ^ 1970316173u)), unchecked((char)(1824368496u ^ 1824368415u)), unchecked((char)(1534091779u ^ 1534091877u)), unchecked((char)(1861385318u ^ 1861385234u)), unchecked((char)(987638255u ^ 987638209u)), unchecked((char)(1188561986u ^ 1188561947u)), unchecked((char)(31569738u ^ 31569701u)), unchecked((char)(165906116u ^ 165906097u)), unchecked((char)(659616470u ^ 659616420u)), unchecked((char)(985478925u ^ 985479005u)), unchecked((char)(313927781u ^ 313927693u)), unchecked((char)(373663745u ^ 373663854u)), unchecked((char)(1519287413u ^ 1519287323u)), unchecked((char)(28092779u ^ 28092686u)), unchecked((char)(1208071198u ^ 1208071233u)), unchecked((char)(553286001u ^ 553285961u)), unchecked((char)(1917893021u ^ 1917893098u)), unchecked((char)(302313661u ^ 302313688u)), unchecked((char)(42365583u ^ 42365668u)), unchecked((char)(1705288294u ^ 1705288223u)), unchecked((char)(253827638u ^ 253827668u)), unchecked((char)(1847671350u ^ 1847671301u)), unchecked((char)(278893807u ^ 278893707u)), unchecked((char)(101058329u ^ 101058337u)), unchecked((char)(881423411u ^ 881423441u)), unchecked((char)(1603160193u ^ 1603160291u)), unchecked((char)(1062714088u ^ 1062714015u)), unchecked((char)(305783452u ^ 305783545u)), unchecked((char)(1021398596u ^ 1021398629u)), unchecked((char)(551263787u ^ 551263850u)), unchecked((char)(138153490u ^ 138153570u)), unchecked((char)(2097040480u ^ 2097040400u)) };
            // Picks the next step from the substring test. An ID that contains the marker gives 0
            // * 1 + 75 = 75, any other ID gives 1 * 1 + 75 = 76, so the two outcomes lead to
            // neighbouring steps.
            string marker = new string((char[])buffer); state = (appId.Contains(marker) ? 0 : 1) * 1 + 75; return default(List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>);
        }

        /// <summary>
        /// Sets exitMode to 4 and records 18 in resumeState, which tells the caller which step to
        /// return to once that exit path has been dealt with. The value of state is left as it was.
        /// </summary>
        private static string[] wsQueueslpstrSchema(ref int state, ref int exitMode, ref int resumeState, System.Exception error, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> apps, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, ref List<string> ids, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator appIterator, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount current) { exitMode = 4; resumeState = 18; return default(string[]); }

        /// <summary>
        /// Sets the icon path of the current app from the extra-large thumbnail of shellItem, keyed
        /// by the app's AppUserModelID, then advances appIterator. Another element gives 1 * -4 +
        /// 46 = 42, so the loop goes on; an exhausted iterator gives 0 * -4 + 46 = 46. Both
        /// shellItem and app must be filled before this step runs, because their members are read
        /// directly.
        /// </summary>
        private static List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> getValueTypeMutexSecurity(ref int state, ref int exitMode, ref int resumeState, System.Exception error, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator appIterator, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> result) { app.IconPath = TargetedPatchingOptOutAttributegetThrowExceptionIfDisposedCancellationTokenSource(shellItem.Thumbnail.ExtraLargeBitmapSource, app.AppUserModelID); state = (appIterator.MoveNext() ? 1 : 0) * -4 + 46; return default(List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>); }

        /// <summary>
        /// Branches on whether the registry key was opened. A non-null key leads to 0 * 1 + 100 =
        /// 100 and a null key to 1 * 1 + 100 = 101, so later steps on the first path can read key
        /// with no further null check.
        /// </summary>
        private static List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> GuidGetManagedThunkForUnmanagedMethodPtr(ref int state, ref int exitMode, ref int resumeState, System.Exception error, ref object buffer, ref string id, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount current, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator appIterator, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, ref RegistryKey key, ref string[] names, ref int index, ref string name, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount found, ref RegistryKey subKey, ref object value, List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> result, RegistryView view) { state = (key != null ? 0 : 1) * 1 + 100; return default(List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>); }

        /// <summary>
        /// Signals exit mode 2 without touching any enumerator, which makes it the counterpart of
        /// the next step for paths that have no appIterator to release.
        /// </summary>
        private static string[] SystemAclProtectedTargetType(ref int state, ref int exitMode, ref int resumeState, System.Exception error, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> apps, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, ref List<string> ids, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator appIterator, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount current) { exitMode = 2; return default(string[]); }

        /// <summary>
        /// Releases appIterator and then signals exit mode 2. List&lt;T&gt;.Enumerator is a struct,
        /// so it is disposed through the ref parameter; the call therefore acts on the caller's own
        /// enumerator and not on a copy.
        /// </summary>
        private static string[] RawSecurityDescriptorMatchAllKeyword(ref int state, ref int exitMode, ref int resumeState, System.Exception error, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> apps, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, ref List<string> ids, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator appIterator, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount current) { appIterator.Dispose(); exitMode = 2; return default(string[]); }

        /// <summary>
        /// Does the same release as the step above, also through the ref parameter, but reports
        /// exit mode 3 so that the caller can tell this path apart from the one that ends with mode
        /// 2.
        /// </summary>
        private static List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> AddressFieldIServerChannelSink(ref int state, ref int exitMode, ref int resumeState, System.Exception error, ref object buffer, ref string id, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount current, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator appIterator, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, ref RegistryKey key, ref string[] names, ref int index, ref string name, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount found, ref RegistryKey subKey, ref object value, List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> result, RegistryView view) { appIterator.Dispose(); exitMode = 3; return default(List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>); }

        /// <summary>
        /// The only step that returns real data: it returns the apps list that the earlier steps
        /// built, with exit mode 0. The caller receives the list object itself, so any later change
        /// to it also changes this result.
        /// </summary>
        private static List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> WritableTypeGetCallingAssembly(ref int state, ref int exitMode, ref int resumeState, System.Exception error, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> apps, ref object buffer, ref RegistryKey key, ref string[] names, ref int index, ref string name, ref int? number, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, RegistryView view) { List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> result = apps; exitMode = 0; return result; }

        /// <summary>
        /// Ends the image-saving routine with exit mode 5 and a null string. It is the plain
        /// counterpart of UpdateKwdTriggersgetWorkingSet and is used on a path where no stream has
        /// to be closed.
        /// </summary>
        private static string setReturnValuegetBodyName(ref int state, ref int exitMode, ref int resumeState, System.Exception error, ref object buffer, ref string path, ref string fileName, ref System.Exception failure, ref int? number, ref string folder, ref FileStream stream, string appId, BitmapSource image) { exitMode = 5; return default(string); }

        /// <summary>
        /// Signals exit mode 5 and stores 102 in resumeState, so that the caller can go on at step
        /// 102 after handling that mode. It returns a null list, like the other branch steps.
        /// </summary>
        private static List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> StrongNameCompareAssembliesgetFrameCount(ref int state, ref int exitMode, ref int resumeState, System.Exception error, ref object buffer, ref string id, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount current, ref List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator appIterator, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount app, ref RegistryKey key, ref string[] names, ref int index, ref string name, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount found, ref RegistryKey subKey, ref object value, List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> result, RegistryView view) { exitMode = 5; resumeState = 102; return default(List<MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>); }

        /// <summary>
        /// Closes the file stream before it reports exit mode 5, so the handle is released on this
        /// path. The stream must be set before this step runs, because Dispose is called on it
        /// without a null check and a null stream throws NullReferenceException.
        /// </summary>
        private static string UpdateKwdTriggersgetWorkingSet(ref int state, ref int exitMode, ref int resumeState, System.Exception error, ref object buffer, ref string path, ref string fileName, ref System.Exception failure, ref int? number, ref string folder, ref FileStream stream, string appId, BitmapSource image) { stream.Dispose(); exitMode = 5; return default(string); }
    }
}
