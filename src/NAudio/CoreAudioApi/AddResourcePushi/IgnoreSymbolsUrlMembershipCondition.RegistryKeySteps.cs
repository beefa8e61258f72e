/*
 * Steps of a resumable routine split into static methods that share all their locals through ref
 * parameters. One group of steps works on a list of device entries by opening a registry key under
 * the current user's hive and walking its subkeys. Another step logs a caught exception and clears
 * a string result. No step loops or calls the next step itself: each writes either state, or the
 * pair resumeState and resumeStep, and returns default, and the caller picks the next step from
 * those numbers. The return value is never the real result; the list or string is carried in the
 * shared parameters.
 */
using System; using System.Windows.Media.Imaging; using System.Collections.Generic; using System.IO; using MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid;
namespace NAudio.CoreAudioApi.AddResourcePushi
{
    internal static partial class IgnoreSymbolsUrlMembershipCondition
    {

        /// <summary>
        /// Opens the registry key that the later steps enumerate, for the hive view the caller
        /// passes, then hands control on to step 82.
        /// </summary>
        static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> LocalDataStoreElementBCLDebug(ref int state, ref int resumeState, ref int resumeStep, Exception exception, ref object buffer, ref string text, ref CreateActContextParametersSourceDefinitionAppidArgumentCount device, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount currentDevice, ref Microsoft.Win32.RegistryKey key, ref string[] subKeyNames, ref int index, ref string subKeyName, ref CreateActContextParametersSourceDefinitionAppidArgumentCount found, ref Microsoft.Win32.RegistryKey subKey, ref object value, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> result, Microsoft.Win32.RegistryView view)
        {
            // Passing the view chooses whether the 32-bit or 64-bit registry view is read on a
            // 64-bit system.
            Microsoft.Win32.RegistryKey baseKey = Microsoft.Win32.RegistryKey.OpenBaseKey(Microsoft.Win32.RegistryHive.CurrentUser, view);
            // The subkey path is rebuilt into the shared buffer one character at a time from XOR
            // pairs, so it exists only as a char array until the next line.
            buffer = new char[] { unchecked((char)(883310021u ^ 883309974u)), unchecked((char)(697170401u ^ 697170350u)), unchecked((char)(1653299569u ^ 1653299511u)), unchecked((char)(1035190274u ^ 1035190358u)), unchecked((char)(2020193453u ^ 2020193530u)), unchecked((char)(374443542u ^ 374443607u)), unchecked((char)(61703787u ^ 61703737u)), unchecked((char)(802065624u ^ 802065565u)), unchecked((char)(883871804u ^ 883871840u)), unchecked((char)(771521802u ^ 771521863u)), unchecked((char)(1856862104u ^ 1856862193u)), unchecked((char)(1560393396u ^ 1560393431u)), unchecked((char)(541409123u ^ 541409041u)), unchecked((char)(170956224u ^ 170956207u)), unchecked((char)(707192045u ^ 707191966u)), unchecked((char)(1734473011u ^ 1734473052u)), unchecked((char)(1701901638u ^ 1701901600u)), unchecked((char)(1053343577u ^ 1053343533u)), unchecked((char)(1344271333u ^ 1344271289u)), unchecked((char)(1902495047u ^ 1902494992u)), unchecked((char)(1540381795u ^ 1540381706u)), unchecked((char)(460159376u ^ 460159486u)), unchecked((char)(802678612u ^ 802678576u)), unchecked((char)(122644936u ^ 122644903u)), unchecked((char)(1545474689u ^ 1545474806u)), unchecked((char)(1433033450u ^ 1433033369u)), unchecked((char)(979961907u ^ 979961967u)), unchecked((char)(1531961709u ^ 1531961646u)), unchecked((char)(125847898u ^ 125847855u)), unchecked((char)(1873269933u ^ 1873269983u)), unchecked((char)(1291991167u ^ 1291991053u)), unchecked((char)(108352683u ^ 108352718u)), unchecked((char)(847325435u ^ 847325333u)), unchecked((char)(364370948u ^ 364371056u)), unchecked((char)(1637837371u ^ 1637837421u)), unchecked((char)(822117012u ^ 822117105u)), unchecked((char)(522276857u ^ 522276747u)), unchecked((char)(172880924u ^ 172881007u)), unchecked((char)(680576195u ^ 680576170u)), unchecked((char)(1543449479u ^ 1543449576u)), unchecked((char)(240609874u ^ 240609852u)), unchecked((char)(1387783606u ^ 1387783658u)), unchecked((char)(821416490u ^ 821416570u)), unchecked((char)(1629789483u ^ 1629789534u)), unchecked((char)(2138292893u ^ 2138292974u)), unchecked((char)(865984058u ^ 865984082u)), unchecked((char)(1707132853u ^ 1707132923u)), unchecked((char)(710467187u ^ 710467100u)), unchecked((char)(895968148u ^ 895968224u)), unchecked((char)(1475724724u ^ 1475724765u)), unchecked((char)(751365461u ^ 751365427u)), unchecked((char)(2115538666u ^ 2115538563u)), unchecked((char)(1354476101u ^ 1354476070u)), unchecked((char)(383142090u ^ 383142059u)), unchecked((char)(556658685u ^ 556658569u)), unchecked((char)(423150645u ^ 423150684u)), unchecked((char)(2041975436u ^ 2041975523u)), unchecked((char)(1530654633u ^ 1530654663u)), unchecked((char)(1637199232u ^ 1637199347u)), unchecked((char)(587160003u ^ 587159967u)), unchecked((char)(1541965282u ^ 1541965216u)), unchecked((char)(677225725u ^ 677225628u)), unchecked((char)(676217726u ^ 676217629u)), unchecked((char)(1158085518u ^ 1158085605u)), unchecked((char)(1627014282u ^ 1627014399u)), unchecked((char)(1748509421u ^ 1748509341u))
            };
            // OpenSubKey returns null when the path does not exist, so key may be null, which is
            // the case endActionBias branches on.
            key = baseKey.OpenSubKey(new string((char[])buffer));
            state = 82;
            return default;
        }
        /// <summary>
        /// Error step for the routine that produces a string result: it logs the caught exception
        /// and leaves an empty string as the outcome.
        /// </summary>
        static string CanBeOrphanGetDeclaredMethodsd(ref int state, ref int resumeState, ref int resumeStep, Exception exception, ref object buffer, ref string text, ref string path, ref Exception error, ref int? code, ref string result, ref FileStream stream, string fileName, BitmapSource image)
        {
            // The exception is copied into the shared error slot so the steps that resume after
            // this one can still see it.
            Exception caught = exception;
            error = caught;
            buffer = new char[] {unchecked((char)(1113256200u ^ 1113256307u)), unchecked((char)(1857292252u ^ 1857292268u)), unchecked((char)(564523862u ^ 564523819u)), unchecked((char)(57545299u ^ 57545331u)), unchecked((char)(1274859118u ^ 1274859092u)), unchecked((char)(349848854u ^ 349848886u)), unchecked((char)(1638194117u ^ 1638194110u)), unchecked((char)(486365820u ^ 486365773u)), unchecked((char)(1930582480u ^ 1930582445u))};
            // The format string comes from the buffer and receives the exception's HResult as
            // argument 0 and its Message as argument 1.
            string message = string.Format(new string((char[])buffer), error.HResult, error.Message);
            // code is set to null before the call, so the log entry carries no code value.
            code = null;
            ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, code, null);
            // The result becomes an empty string rather than null, so callers that use the result
            // do not have to check for null.
            string empty = string.Empty;
            result = empty;
            // Resumption is set through resumeState and resumeStep instead of state, which sends
            // control to step 71 of resume state 1.
            resumeState = 1;
            resumeStep = 71;
            return default;
        }
        /// <summary>
        /// Copies the entry held in currentDevice into device, so the next step reads it from
        /// device, then resumes at step 79 of resume state 5.
        /// </summary>
        static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> ProcessorArchitectureARMXmlToFieldTypeMap(ref int state, ref int resumeState, ref int resumeStep, Exception exception, ref object buffer, ref string text, ref CreateActContextParametersSourceDefinitionAppidArgumentCount device, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount>.Enumerator enumerator, ref CreateActContextParametersSourceDefinitionAppidArgumentCount currentDevice, ref Microsoft.Win32.RegistryKey key, ref string[] subKeyNames, ref int index, ref string subKeyName, ref CreateActContextParametersSourceDefinitionAppidArgumentCount found, ref Microsoft.Win32.RegistryKey subKey, ref object value, List<CreateActContextParametersSourceDefinitionAppidArgumentCount> result, Microsoft.Win32.RegistryView view)
        {
            CreateActContextParametersSourceDefinitionAppidArgumentCount current = currentDevice;
            device = current;
            resumeState = 5;
            resumeStep = 79;
            return default;
        }
        /// <summary>
        /// Branches on whether the registry key was opened, and moves on without touching the list
        /// or the subkey fields.
        /// </summary>
        static List<CreateActContextParametersSourceDefinitionAppidArgumentCount> endActionBias(ref int state, ref int resumeState, ref int resumeStep, Exception exception, ref List<CreateActContextParametersSourceDefinitionAppidArgumentCount> result, ref object buffer, ref Microsoft.Win32.RegistryKey key, ref string[] subKeyNames, ref int index, ref string subKeyName, ref int? code, ref CreateActContextParametersSourceDefinitionAppidArgumentCount device, Microsoft.Win32.RegistryView view)
        {
            // The flag is 0 when the key exists and 1 when it is null, so the branch can be
            // written as arithmetic.
            int keyMissing = key != null ? 0 : 1;
            // With an opened key the next state is 0 + 35 = 35; with a null key it is 1 + 35 = 36.
            state = keyMissing + 35;
            return default;
        }
    }
}
