/*
 * Wraps the Windows Bluetooth calls that read a device record, switch one service on or off for
 * it, and list its installed service GUIDs, split into small step routines. Each step reads and
 * writes shared ref slots: b names the next step, c is the action code, e is the device record, f
 * is the last return code, g or j is an exception made from it, l is the service GUID and m is the
 * on/off flag. The enable path reads the record, checks the code, logs and sets the service. The
 * listing path counts the services, sizes a buffer, then copies one GUID per pass. One setup step
 * fills five static GUIDs.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Runtime.InteropServices;
using NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute;
using NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata;

namespace NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault {
    partial class DnsTokenImpersonationLevel {
        /// <summary>
        /// Written only by the setup step
        /// SetHostExecutionContextResourceManagerCaseInsensitiveResourceStreamLookupFailed below.
        /// </summary>
        public static Guid ContinuationTaskFromResultTasksetAllFiles;
        public static Guid MetadataSectionManifestFlagsStoreOperationUnpinDeployment;
        public static Guid ArmTrim;
        public static Guid getCspKeyContainerInfoIEqualityComparer;
        public static Guid getAsDecimalOneWay;
        static nint[] NetCodeGroupStringBuffer;

        /// <summary>
        /// These Win32 calls return 0 on success, and each step that tests a result maps 0 to one
        /// value of b and any other code to another.
        /// </summary>
        [DllImport("bthprops.cpl", EntryPoint = "BluetoothGetDeviceInfo", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern int FileHashValueSizeSpecialPermissionSetFlag(IntPtr hRadio, ref getOriginalIssuergetGenerated pbtdi);

        /// <summary>
        /// dwServiceFlags is 1 to enable the service and 0 to disable it; the steps pass m as that
        /// flag.
        /// </summary>
        [DllImport("Irprops.cpl", EntryPoint = "BluetoothSetServiceState", SetLastError = true)]
        static extern int ReadOnlyDictionaryKeyEnumeratorIsContextful(IntPtr hRadio, ref getOriginalIssuergetGenerated pbtdi, ref Guid pGuidService, uint dwServiceFlags);

        /// <summary>
        /// With a null buffer this only writes the service count into pcServices; with a buffer of
        /// 16 bytes per service it fills one GUID per 16 bytes.
        /// </summary>
        [DllImport("Irprops.cpl", EntryPoint = "BluetoothEnumerateInstalledServices", SetLastError = true)]
        internal static extern int GetServiceArgumentOutOfRangeCount(IntPtr hRadio, ref getOriginalIssuergetGenerated pbtdi, ref int pcServices, byte[] pGuidServices);
        /// <summary>
        /// Logs the return code f as text with a fixed message, then tries the service change for
        /// GUID l with flag m. b becomes 8 when the call returns 0 (1*3+5) and 5 otherwise (0*3+5).
        /// </summary>
        static void HaveSecondAccessRule(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref int f, ref Exception g, ref int? h, ref object i, ref Exception j, ulong k, ref Guid l, bool m) {
            string q = f.ToString();
            h = default(int? ) ;
            var r = h;
            // The fixed message is kept as XORed char codes and rebuilt with new string(s); the
            // same array is also stored into i, and getHeaderNameUsagePatterns uses identical
            // codes.
            char[] s =  {
                (char)(38086405 ^ 38086475),
                (char)(824582413 ^ 824582508),
                (char)(960949781 ^ 960949857),
                (char)(1678665608 ^ 1678665697),
                (char)(970525984 ^ 970526038),
                (char)(1403999023 ^ 1403999050),
                (char)(1538495671 ^ 1538495733),
                (char)(1270388054 ^ 1270388026),
                (char)(1884022680 ^ 1884022765),
                (char)(1483824272 ^ 1483824373),
                (char)(1187045301 ^ 1187045313),
                (char)(1882426642 ^ 1882426749),
                (char)(1925800442 ^ 1925800341),
                (char)(451127463 ^ 451127507),
                (char)(852687919 ^ 852687943),
                (char)(1512779962 ^ 1512780009),
                (char)(2016308450 ^ 2016308359),
                (char)(1092378061 ^ 1092378047),
                (char)(1943155538 ^ 1943155492),
                (char)(1155474767 ^ 1155474726),
                (char)(551513986 ^ 551514081),
                (char)(569245046 ^ 569244947),
                (char)(775217048 ^ 775217131)
            };
            object n = s;
        i = n;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(q, null, r, new string(s));
            f = ReadOnlyDictionaryKeyEnumeratorIsContextful(IntPtr.Zero, ref e, ref l, (uint)(m ? 1 : 0));
            b = (f == 0 ? 1 : 0) * 3 + 5;
        }
        /// <summary>
        /// Logs the code f with a second fixed message and ends the sequence with c = 10, leaving b
        /// as it was; ReservedsetPMDesignator uses the same message codes.
        /// </summary>
        static void MaxValueSoapNonNegativeInteger(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref int f, ref Exception g, ref int? h, ref object i, ref Exception j, ulong k, ref Guid l, bool m) {
            string o = f.ToString();
            h = default(int? ) ;
            var p = h;
            char[] q =  {
                (char)(1092537997 ^ 1092538051),
                (char)(2117475371 ^ 2117475402),
                (char)(542126122 ^ 542126174),
                (char)(627399670 ^ 627399583),
                (char)(1635892262 ^ 1635892304),
                (char)(928140929 ^ 928141028),
                (char)(1504787639 ^ 1504787701),
                (char)(1843475525 ^ 1843475497),
                (char)(485938672 ^ 485938565),
                (char)(1746228293 ^ 1746228256),
                (char)(1920630919 ^ 1920631027),
                (char)(1376644922 ^ 1376644949),
                (char)(645271588 ^ 645271627),
                (char)(1198365036 ^ 1198364952),
                (char)(1650130269 ^ 1650130229),
                (char)(236322487 ^ 236322532),
                (char)(2146245347 ^ 2146245254),
                (char)(967936833 ^ 967936819),
                (char)(980495450 ^ 980495404),
                (char)(955119230 ^ 955119127),
                (char)(491576479 ^ 491576572),
                (char)(88021247 ^ 88021146),
                (char)(1131231774 ^ 1131231853)
            };
            object n = q;
        i = n;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(o, null, p, new string(q));
            c = 10;
        }
        /// <summary>
        /// Marshal.GetExceptionForHR gives null for a non-negative code, so b becomes 2 when no
        /// exception results and 3 when one does.
        /// </summary>
        static void QueueSegmentGetAssemblies(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref int f, ref Exception g, ref int? h, ref object i, ref Exception j, ulong k, ref Guid l, bool m) {
            g = Marshal.GetExceptionForHR(f);
            b = (g == default(Exception) ? 0 : 1) + 2;
        }
        /// <summary>
        /// Setup step: builds the five static GUIDs from fixed parts and ends with c = 0.
        /// </summary>
        static void SetHostExecutionContextResourceManagerCaseInsensitiveResourceStreamLookupFailed(ref int b, ref int c, ref int d) {
            ContinuationTaskFromResultTasksetAllFiles = new Guid(1961632114, 2989, 19713, (byte)143,(byte)119,(byte)153,(byte)123,(byte)43,(byte)224,(byte)114,(byte)42);
            // These four share every field but the first (4382, 4364, 4366, 4363), so only that
            // first number tells them apart.
            MetadataSectionManifestFlagsStoreOperationUnpinDeployment = new Guid(4382, 0, 4096, 128, 0, 0, 128,95,155,52,251);
            ArmTrim = new Guid(4364, 0, 4096, 128, 0, 0, 128,95,155,52,251);
            getCspKeyContainerInfoIEqualityComparer = new Guid(4366, 0, 4096, 128, 0, 0, 128,95,155,52,251);
            getAsDecimalOneWay = new Guid(4363, 0, 4096, 128, 0, 0, 128,95,155,52,251);
            c = 0;
        }
        /// <summary>
        /// Starts the enable path by building a size-stamped record, putting the device address k
        /// into it, and reading the device record. b becomes 4 on success (1*3+1) and 1 on a
        /// nonzero code.
        /// </summary>
        static void InternalNameSpaceEgetEventProvider(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref int f, ref Exception g, ref int? h, ref object i, ref Exception j, ulong k, ref Guid l, bool m) {
            getOriginalIssuergetGenerated n = getOriginalIssuergetGenerated.DataMisalignedExceptionApplicationUrl();
            e = n;
            e.getArgumentCountScheduler = k;
            f = FileHashValueSizeSpecialPermissionSetFlag(IntPtr.Zero, ref e);
            b = (f == 0 ? 1 : 0) * 3 + 1;
        }
        /// <summary>
        /// Loop test for the listing path: b is 12 while index i is below count g (1*-2+14) and 14
        /// once it is not (0*-2+14); like every listing step except the last, it returns no
        /// collection.
        /// </summary>
        static ReadOnlyCollection<Guid> CommandLineFilegetRemoveMethod(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref List<Guid> f, ref int g, ref byte[] h, ref int i, ref byte[] j, ulong k) {
            b = ((i < g ? 1 : 0) * -2) + 14;
            return default(ReadOnlyCollection<Guid> );
        }
        /// <summary>
        /// Sizes the buffer at 16 bytes per counted service and fetches the GUIDs. b becomes 11 on
        /// success and 14 on a nonzero code. g goes by ref, so the call may rewrite the count that
        /// the loop test later reads.
        /// </summary>
        static ReadOnlyCollection<Guid> BinaryMethodCallModeGB(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref List<Guid> f, ref int g, ref byte[] h, ref int i, ref byte[] j, ulong k) {
            h = new byte[16 * g];
            b = (GetServiceArgumentOutOfRangeCount(IntPtr.Zero, ref e, ref g, h) == 0 ? 0 : 1) * 3 + 11;
            return default(ReadOnlyCollection<Guid> );
        }
        /// <summary>
        /// Same as QueueSegmentGetAssemblies but stores the exception in j: b is 6 when none
        /// results and 7 otherwise.
        /// </summary>
        static void getHostExecutionContextManagergetProgId(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref int f, ref Exception g, ref int? h, ref object i, ref Exception j, ulong k, ref Guid l, bool m) {
            j = Marshal.GetExceptionForHR(f);
            b = (j == default(Exception) ? 0 : 1) + 6;
        }
        /// <summary>
        /// Copies the i-th 16-byte slice of h into a new GUID, appends it, advances i and repeats
        /// the loop test. With g = 3 the passes copy bytes 0–15, 16–31 and 32–47; after the third
        /// pass i = 3, so b = 14.
        /// </summary>
        static ReadOnlyCollection<Guid> RightArrowT(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref List<Guid> f, ref int g, ref byte[] h, ref int i, ref byte[] j, ulong k) {
            j = new byte[16];
            Buffer.BlockCopy(h, i * 16, j, 0, 16);
            f.Add(new Guid(j));
            i = i + 1;
            b = ((i < g ? 1 : 0) * -2) + 14;
            return default(ReadOnlyCollection<Guid> );
        }
        /// <summary>
        /// Last listing step: AsReadOnly wraps f rather than copying it, so later changes to f show
        /// through the returned view; it ends with c = 0.
        /// </summary>
        static ReadOnlyCollection<Guid> getDirectoryNameInvariantCultureIgnoreCase(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref List<Guid> f, ref int g, ref byte[] h, ref int i, ref byte[] j, ulong k) {
            var services = f.AsReadOnly();
            c = 0;
            return services;
        }
        /// <summary>
        /// Service change without logging, with the same call and the same 8/5 choice of b as
        /// HaveSecondAccessRule.
        /// </summary>
        static void GetArrayObjRefSurrogate(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref int f, ref Exception g, ref int? h, ref object i, ref Exception j, ulong k, ref Guid l, bool m) {
            f = ReadOnlyDictionaryKeyEnumeratorIsContextful(IntPtr.Zero, ref e, ref l, (uint)(m ? 1 : 0));
            b = (f == 0 ? 1 : 0) * 3 + 5;
        }
        /// <summary>
        /// Like HaveSecondAccessRule, but logs the exception g instead of the code; g must be
        /// non-null here because ToString is called on it.
        /// </summary>
        static void getHeaderNameUsagePatterns(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref int f, ref Exception g, ref int? h, ref object i, ref Exception j, ulong k, ref Guid l, bool m) {
            string q = g.ToString();
            h = default(int? ) ;
            var r = h;
            char[] s =  {
                (char)(38086405 ^ 38086475),
                (char)(824582413 ^ 824582508),
                (char)(960949781 ^ 960949857),
                (char)(1678665608 ^ 1678665697),
                (char)(970525984 ^ 970526038),
                (char)(1403999023 ^ 1403999050),
                (char)(1538495671 ^ 1538495733),
                (char)(1270388054 ^ 1270388026),
                (char)(1884022680 ^ 1884022765),
                (char)(1483824272 ^ 1483824373),
                (char)(1187045301 ^ 1187045313),
                (char)(1882426642 ^ 1882426749),
                (char)(1925800442 ^ 1925800341),
                (char)(451127463 ^ 451127507),
                (char)(852687919 ^ 852687943),
                (char)(1512779962 ^ 1512780009),
                (char)(2016308450 ^ 2016308359),
                (char)(1092378061 ^ 1092378047),
                (char)(1943155538 ^ 1943155492),
                (char)(1155474767 ^ 1155474726),
                (char)(551513986 ^ 551514081),
                (char)(569245046 ^ 569244947),
                (char)(775217048 ^ 775217131)
            };
            object n = s;
        i = n;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(q, null, r, new string(s));
            f = ReadOnlyDictionaryKeyEnumeratorIsContextful(IntPtr.Zero, ref e, ref l, (uint)(m ? 1 : 0));
            b = (f == 0 ? 1 : 0) * 3 + 5;
        }
        /// <summary>
        /// Logs exception j with the second fixed message and ends with c = 10; j must be non-null
        /// because ToString is called on it.
        /// </summary>
        static void ReservedsetPMDesignator(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref int f, ref Exception g, ref int? h, ref object i, ref Exception j, ulong k, ref Guid l, bool m) {
            string o = j.ToString();
            h = default(int? ) ;
            var p = h;
            char[] q =  {
                (char)(1092537997 ^ 1092538051),
                (char)(2117475371 ^ 2117475402),
                (char)(542126122 ^ 542126174),
                (char)(627399670 ^ 627399583),
                (char)(1635892262 ^ 1635892304),
                (char)(928140929 ^ 928141028),
                (char)(1504787639 ^ 1504787701),
                (char)(1843475525 ^ 1843475497),
                (char)(485938672 ^ 485938565),
                (char)(1746228293 ^ 1746228256),
                (char)(1920630919 ^ 1920631027),
                (char)(1376644922 ^ 1376644949),
                (char)(645271588 ^ 645271627),
                (char)(1198365036 ^ 1198364952),
                (char)(1650130269 ^ 1650130229),
                (char)(236322487 ^ 236322532),
                (char)(2146245347 ^ 2146245254),
                (char)(967936833 ^ 967936819),
                (char)(980495450 ^ 980495404),
                (char)(955119230 ^ 955119127),
                (char)(491576479 ^ 491576572),
                (char)(88021247 ^ 88021146),
                (char)(1131231774 ^ 1131231853)
            };
            object n = q;
        i = n;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(o, null, p, new string(q));
            c = 10;
        }
        /// <summary>
        /// Starts the listing path: reads the record for address k without checking the result,
        /// makes an empty list, and asks for the service count with a null buffer. b =
        /// ((g&gt;0?1:0)-1)*-4+10, so a count of 5 gives 0*-4+10 = 10 and a count of 0 gives
        /// -1*-4+10 = 14.
        /// </summary>
        static ReadOnlyCollection<Guid> MethodCodeTypeMethodBody(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref List<Guid> f, ref int g, ref byte[] h, ref int i, ref byte[] j, ulong k) {
            getOriginalIssuergetGenerated l = getOriginalIssuergetGenerated.DataMisalignedExceptionApplicationUrl();
            e = l;
            e.getArgumentCountScheduler = k;
            FileHashValueSizeSpecialPermissionSetFlag(IntPtr.Zero, ref e);
            List<Guid> m = new List<Guid>();
            f = m;
            g = 0;
            GetServiceArgumentOutOfRangeCount(IntPtr.Zero, ref e, ref g, null);
            b = ((g > 0 ? 1 : 0) - 1) * ((-1) * 4) + 10;
            return default(ReadOnlyCollection<Guid> );
        }
        /// <summary>
        /// Ends the sequence with c = 10 and logs nothing.
        /// </summary>
        static void ResourceManagerCaseInsensitiveResourceStreamLookupFailedSetCanonicalizationContext(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref int f, ref Exception g, ref int? h, ref object i, ref Exception j, ulong k, ref Guid l, bool m) {
            c = 10;
        }
        /// <summary>
        /// Resets the loop index to 0 before the first loop test, then moves to step 13.
        /// </summary>
        static ReadOnlyCollection<Guid> SourceInterfaceIntPtr(ref int b, ref int c, ref int d, ref getOriginalIssuergetGenerated e, ref List<Guid> f, ref int g, ref byte[] h, ref int i, ref byte[] j, ulong k) {
            i = 0;
            b = 13;
            return default(ReadOnlyCollection<Guid> );
        }
    }
}
