/*
 * Holds single steps of several state machines that share one partial class. Each step gets the
 * machine's locals by ref, does one small piece of work, and then either writes the next step
 * number into state or sets exitCode, and sometimes finallyState, so the driving loop can leave or
 * run cleanup. The steps cover several jobs: building entries from a key under HKEY_CURRENT_USER,
 * walking shell items to fill in app names and thumbnails, reading a registry value to compose a
 * display name, turning entries into a string array, returning text built in a StringBuilder, and
 * locating an image folder under the log folder. Most steps return default, and the caller ignores
 * that value until a step that sets exitCode also supplies the real result.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Media.Imaging;
using MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Shell;

namespace NAudio.CoreAudioApi.AddResourcePushi
{
    static partial class IgnoreSymbolsUrlMembershipCondition
    {
        /// <summary>
        /// Records the current entry's text and moves to the next one in a single step, so every
        /// entry the enumerator yields adds exactly one string to names. State 2 loops back to
        /// handle the new current entry, and state 6 marks the list as exhausted. The default
        /// return is a placeholder, because the loop reads only state here.
        /// </summary>
        static string[] CMSSECTIONIDPROGIDREDIRECTIONSECTIONDESCUNION(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref List<string> names, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, bool flag)
        {
            // This runs before MoveNext because entry still holds the item from the last
            // successful advance. If the order were swapped, the first entry would be skipped and
            // the loop would try to add an item after the end.
            names.Add(entry.ToString());
            if (enumerator.MoveNext())
                state = 2;
            else
                state = 6;
            string[] returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// First step of building the entry list. It makes a fresh list and hands it back through
        /// the entries ref, so later steps append to the same instance. It then opens a subkey of
        /// the current user's hive in the requested registry view. OpenSubKey returns null when the
        /// subkey does not exist, so key may be null when the machine moves on to state 26.
        /// </summary>
        static List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> LSAREFERENCEDDOMAINLISTLdfld(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, ref object buffer, ref RegistryKey key, ref string[] names, ref int index, ref string name, ref int? number, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, RegistryView view)
        {
            List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> newEntries = new List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>();
            entries = newEntries;

            // The view argument picks between the 32-bit and 64-bit registry views. Passing
            // RegistryView.Default uses the view that matches the running process.
            RegistryKey baseRegistryKey = RegistryKey.OpenBaseKey(RegistryHive.CurrentUser, view);
            buffer = new char[] { unchecked((char)(2082499354u ^ 2082499401u)), unchecked((char)(1923670148u ^ 1923670219u)), unchecked((char)(637448803u ^ 637448741u)), unchecked((char)(1974772102u ^ 1974772178u)), unchecked((char)(1267395589u ^ 1267395666u)), unchecked((char)(1949972180u ^ 1949972117u)), unchecked((char)(1147877083u ^ 1147877001u)), unchecked((char)(364594164u ^ 364594097u)), unchecked((char)(299161979u ^ 299161895u)), unchecked((char)(2053945514u ^ 2053945575u)), unchecked((char)(2118140405u ^ 2118140316u)), unchecked((char)(1843475580u ^ 1843475487u)), unchecked((char)(834831425u ^ 834831411u)), unchecked((char)(566708999u ^ 566709096u)), unchecked((char)(1976962255u ^ 1976962236u)), unchecked((char)(326931172u ^ 326931083u)), unchecked((char)(1019774351u ^ 1019774441u)), unchecked((char)(1432047554u ^ 1432047542u)), unchecked((char)(1035435876u ^ 1035435832u)), unchecked((char)(2063581977u ^ 2063582030u)), unchecked((char)(856720563u ^ 856720602u)), unchecked((char)(193744525u ^ 193744611u)), unchecked((char)(1538901203u ^ 1538901175u)), unchecked((char)(66255581u ^ 66255538u)), unchecked((char)(785024528u ^ 785024615u)), unchecked((char)(910253012u ^ 910252967u)), unchecked((char)(286318231u ^ 286318283u)), unchecked((char)(1838688712u ^ 1838688651u)), unchecked((char)(384662488u ^ 384662445u)), unchecked((char)(1434709974u ^ 1434709924u)), unchecked((char)(608890971u ^ 608890921u)), unchecked((char)(356536694u ^ 356536595u)), unchecked((char)(1688119078u ^ 1688119112u)), unchecked((char)(77992648u ^ 77992636u)), unchecked((char)(1521597631u ^ 1521597673u)), unchecked((char)(200160918u ^ 200161011u)), unchecked((char)(24580894u ^ 24580972u)), unchecked((char)(176499484u ^ 176499567u)), unchecked((char)(1229938564u ^ 1229938669u)), unchecked((char)(618885447u ^ 618885416u)), unchecked((char)(103746646u ^ 103746616u)), unchecked((char)(1249340229u ^ 1249340185u)), unchecked((char)(1158543667u ^ 1158543741u)), unchecked((char)(1736588688u ^ 1736588799u)), unchecked((char)(146834616u ^ 146834636u)), unchecked((char)(227885772u ^ 227885733u)), unchecked((char)(2119515887u ^ 2119515785u)), unchecked((char)(1291489865u ^ 1291489824u)), unchecked((char)(50615309u ^ 50615406u)), unchecked((char)(2025973049u ^ 2025973080u)), unchecked((char)(345735317u ^ 345735393u)), unchecked((char)(1282721842u ^ 1282721883u)), unchecked((char)(183405667u ^ 183405580u)), unchecked((char)(2069166185u ^ 2069166087u)), unchecked((char)(829620068u ^ 829619991u)), unchecked((char)(1888754829u ^ 1888754897u)), unchecked((char)(384768945u ^ 384768994u)), unchecked((char)(571193222u ^ 571193315u)), unchecked((char)(1189747574u ^ 1189747458u)), unchecked((char)(357142577u ^ 357142597u)), unchecked((char)(1663653949u ^ 1663653972u)), unchecked((char)(1456672018u ^ 1456672124u)), unchecked((char)(2127415323u ^ 2127415420u)), unchecked((char)(1011935652u ^ 1011935703u)) };
            // The key is opened read-only because the single-argument OpenSubKey overload is used.
            // A later step releases it through key.Dispose.
            key = baseRegistryKey.OpenSubKey(new string((char[])buffer));
            state = 26;
            List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Advances the shell item sequence. State 40 handles the item that has just become
        /// current, and state 49 is the path taken once the sequence runs out. The enumerator stays
        /// open here; releasing it is left to the steps that call shellItems.Dispose.
        /// </summary>
        static List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> DSASignatureDescriptionDigestAuthenticationSid(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> entries)
        {
            if (shellItems.MoveNext())
                state = 40;
            else
                state = 49;
            List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Final step of the string-producing machine. It returns whatever text the earlier steps
        /// appended to builder and sets exitCode 0 to end the run. If nothing was appended, the
        /// result is an empty string, not null.
        /// </summary>
        static string VisibilityMaskRank(ref int state, ref int exitCode, ref int finallyState, ref byte[] hash, ref StringBuilder builder, ref int index, ref object buffer, SHA256 sha, string input)
        {
            string returnValue = builder.ToString();
            exitCode = 0;
            return returnValue;
        }

        /// <summary>
        /// Fills in one entry from the current shell item. The item's Name becomes the entry's
        /// AppName. The machine then branches on whether an extra-large thumbnail bitmap is
        /// available: state 45 when it is missing and state 44 when it can be used. That keeps the
        /// null case away from any step that reads the image.
        /// </summary>
        static List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> StrongNameIdentityPermissionThreadPoolBoundHandle(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> entries)
        {
            // The name is assigned before the thumbnail check, so an entry keeps its name even
            // when it ends up with no image.
            entry.AppName = shellItem.Name;
            if (shellItem.Thumbnail.ExtraLargeBitmapSource == null)
                state = 45;
            else
                state = 44;
            List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Leaves the registry-walking machine with exit code 5. Because finallyState is 93, the
        /// loop runs that cleanup step first instead of returning straight away. The same pair is
        /// set at the end of the step that composes AppName, so both paths share the same exit and
        /// cleanup.
        /// </summary>
        static List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> NativeOrStaticEventRegistrationImplHomePhone(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref object buffer, ref string name, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount source, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount current, ref RegistryKey rootKey, ref string[] subKeyNames, ref int index, ref string subKeyName, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, ref RegistryKey subKey, ref object value, List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, RegistryView view)
        {
            exitCode = 5;
            finallyState = 93;
            List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Builds a display name for the current entry from the name string and the registry value
        /// read earlier, then copies the icon path from source. It ends with the same exit code 5
        /// and cleanup state 93 as the plain exit step.
        /// </summary>
        static List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> SharedLongGetTypeLibGuidForAssembly(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref object buffer, ref string name, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount source, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount current, ref RegistryKey rootKey, ref string[] subKeyNames, ref int index, ref string subKeyName, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, ref RegistryKey subKey, ref object value, List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, RegistryView view)
        {
            INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount target = entry;
            buffer = new char[] { unchecked((char)(1320372776u ^ 1320372819u)), unchecked((char)(131835690u ^ 131835674u)), unchecked((char)(679490631u ^ 679490618u)), unchecked((char)(1873384244u ^ 1873384212u)), unchecked((char)(269494720u ^ 269494765u)), unchecked((char)(635993561u ^ 635993593u)), unchecked((char)(797606821u ^ 797606878u)), unchecked((char)(1121904472u ^ 1121904489u)), unchecked((char)(1323936148u ^ 1323936233u)) };
            // The format pattern is built at run time from the buffer. Index 0 receives name and
            // index 1 receives the value. The cast needs value to be a string: a value of another
            // registry type, such as a DWORD boxed as int, throws InvalidCastException here.
            target.AppName = string.Format(new string((char[])buffer), name, (string)value);

            // The name is written through target and the icon path through entry; both locals
            // start from the same entry.
            entry.IconPath = source.IconPath;
            exitCode = 5;
            finallyState = 93;
            List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Ends the shell-item machine with exit code 6. finallyState 48 points at the step that
        /// releases the enumeration before the machine returns.
        /// </summary>
        static List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> GetObjectNumLocalTimeMark(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> entries)
        {
            exitCode = 6;
            finallyState = 48;
            List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Releases the entry enumerator once it reports no more items, then exits with code 13.
        /// Disposing List&lt;T&gt;.Enumerator frees no resources, but the call keeps the same shape
        /// as a foreach loop's cleanup.
        /// </summary>
        static string[] ForegroundGreenStringToHGlobalAnsi(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref List<string> names, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, bool flag)
        {
            enumerator.Dispose();
            exitCode = 13;
            string[] returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Disposes the shell item enumerator and sets exit code 4. Going by the exit-code pattern,
        /// this is the cleanup path of the shell-walking machine.
        /// </summary>
        static List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> getDigestMethodsetPrivateBinPath(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> entries)
        {
            shellItems.Dispose();
            exitCode = 4;
            List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Moves the outer machine, which owns both the shell items and the names list, to state
        /// 13. No work is done here; the step only routes control.
        /// </summary>
        static string[] AnnotationRevert(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, ref List<string> names, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount current)
        {
            state = 13;
            string[] returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Releases the subkey opened by the list-building step and exits with code 4. key must
        /// have been assigned and not null when this step runs, because Dispose is called on it
        /// directly.
        /// </summary>
        static List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> SetCanceledFormatNamespace(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, ref object buffer, ref RegistryKey key, ref string[] names, ref int index, ref string name, ref int? number, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, RegistryView view)
        {
            key.Dispose();
            exitCode = 4;
            List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Produces the machine's result. ToArray copies names into a new array, so later changes
        /// to the list are not seen by the caller. An empty list gives an empty array, not null.
        /// Exit code 9 tells the loop to return this value.
        /// </summary>
        static string[] NSgetElementType(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref List<string> names, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, bool flag)
        {
            string[] returnValue = names.ToArray();
            exitCode = 9;
            return returnValue;
        }
        /// <summary>
        /// Same advance-and-branch logic as the step that records entries, but it adds nothing to
        /// names. It serves as the first MoveNext before any entry is current: an empty list goes
        /// straight to state 6, and a list with items enters state 2.
        /// </summary>
        static string[] UnpinnedDiscardBufferedData(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref List<string> names, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, bool flag)
        {
            if (enumerator.MoveNext())
                state = 2;
            else
                state = 6;
            string[] returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Disposes the shell item enumerator for the outer machine and sets exit code 2. This
        /// differs from the code 4 used by the shell-walking machine, so the two machines' exits
        /// stay distinguishable.
        /// </summary>
        static string[] FnPtrSecurityDocument(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, ref IEnumerator<ShellObject> shellItems, ref ShellObject shellItem, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, ref List<string> names, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount current)
        {
            shellItems.Dispose();
            exitCode = 2;
            string[] returnValue = default;
            return returnValue;
        }
        /// <summary>
        /// Reads one named value from the current subkey. GetValue returns null when the name is
        /// absent. State 88 continues with the value, and state 89 handles its absence. That split
        /// is what lets the later AppName step cast value without hitting a null.
        /// </summary>
        static List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> getNumberDecimalDigitsGetArrayMethodToken(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref object buffer, ref string name, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount source, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount current, ref RegistryKey rootKey, ref string[] subKeyNames, ref int index, ref string subKeyName, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, ref RegistryKey subKey, ref object value, List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, RegistryView view)
        {
            buffer = new char[] { unchecked((char)(713067961u ^ 713068029u)), unchecked((char)(177038175u ^ 177038134u)), unchecked((char)(680602500u ^ 680602615u)), unchecked((char)(2032558680u ^ 2032558632u)), unchecked((char)(1212196154u ^ 1212196182u)), unchecked((char)(1529020714u ^ 1529020747u)), unchecked((char)(372767382u ^ 372767471u)), unchecked((char)(1948305501u ^ 1948305427u)), unchecked((char)(1661885173u ^ 1661885076u)), unchecked((char)(152598189u ^ 152598208u)), unchecked((char)(1786226533u ^ 1786226432u)) };
            value = subKey.GetValue(new string((char[])buffer));
            if (value != null) state = 88; else state = 89;
            List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Starts the image-saving machine by resolving a subfolder under the log folder's path. It
        /// branches on whether the folder already exists: state 61 when it does and state 60 when
        /// it does not. Path.Combine only joins the two strings; it does not touch the disk.
        /// </summary>
        static string PtrToStringAutogetMinorVersion(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref object buffer, ref string folder, ref string filePath, ref Exception error, ref int? number, ref string fileName, ref FileStream stream, string name, BitmapSource image)
        {
            string basePath = ApplicationEvidenceVTDISPATCH.LogWriter.LogFolder.Path;
            buffer = new char[] { unchecked((char)(1543855709u ^ 1543855646u)), unchecked((char)(1680257541u ^ 1680257636u)), unchecked((char)(1756423627u ^ 1756423592u)), unchecked((char)(1220035937u ^ 1220035849u)), unchecked((char)(1731010898u ^ 1731010871u)), unchecked((char)(154737959u ^ 154738030u)), unchecked((char)(1037115056u ^ 1037115091u)), unchecked((char)(646737909u ^ 646737818u)), unchecked((char)(1694817254u ^ 1694817160u)), unchecked((char)(1544102007u ^ 1544101892u)) };
            folder = Path.Combine(basePath, new string((char[])buffer));
            // Directory.Exists returns false for a path that exists as a file, or that cannot be
            // checked because of access rights. Those cases also take state 60.
            if (Directory.Exists(folder)) state = 61; else state = 60;
            string returnValue = default;
            return returnValue;
        }

        /// <summary>
        /// Closes the root registry key that the registry-walking machine opened, then exits with
        /// code 3. rootKey must be non-null here, because Dispose is called on it directly.
        /// </summary>
        static List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> IApplicationContextGetSignature(ref int state, ref int exitCode, ref int finallyState, Exception exception, ref object buffer, ref string name, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount source, ref List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount current, ref RegistryKey rootKey, ref string[] subKeyNames, ref int index, ref string subKeyName, ref INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount entry, ref RegistryKey subKey, ref object value, List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> entries, RegistryView view)
        {
            rootKey.Dispose();
            exitCode = 3;
            List<INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount> returnValue = default;
            return returnValue;
        }
    }
}
