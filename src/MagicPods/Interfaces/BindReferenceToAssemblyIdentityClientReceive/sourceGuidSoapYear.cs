/*
 * Reads the mouse cursor position through the Win32 GetCursorPos call, divides both coordinates by
 * the Dpi value, logs the result and returns it. GetCursorPosition runs a small state machine over
 * a table of four function pointers, which the static constructor fills once. Every step receives
 * the same by-reference locals: the point, the scale, a char buffer and the log level. A step
 * picks the next step by writing the state argument, and ends the run by writing the exit
 * argument. A failed read takes the branch that reports (0, 0).
 */
using System;
using System.CodeDom.Compiler;
using System.Runtime.InteropServices;
using NAudio.CoreAudioApi;
using CreateActContextParametersStoreOperationSetDeploymentMetadata = NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata;
using static NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LdindRAllowDashes;
using static NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;

namespace MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive
{
    internal static unsafe partial class sourceGuidSoapYear
    {
        /// <summary>
        /// Function pointers of the steps, indexed by state number; the order of the entries
        /// therefore defines which number runs which step.
        /// </summary>
        private static IntPtr[] setTypeFormatHashValue;

        /// <summary>
        /// Win32 call that fills the point with the cursor's screen position and returns false when
        /// the position cannot be read.
        /// </summary>
        [DllImport("user32.dll")]
        private static extern bool GetCursorPos(out CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents lpPoint);

        /// <summary>
        /// The static constructor builds the step table before any static member runs, so
        /// GetCursorPosition never indexes a null array.
        /// </summary>
        static sourceGuidSoapYear()
        {
            AnySchemeAssemblyBuilderLock();
        }

        /// <summary>
        /// Failure step (state 2) runs after a failed read: it clears both coordinates, logs them,
        /// and ends the run by setting the exit argument.
        /// </summary>
        private static CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents LdfldNoMangle(ref int state, ref int exitState, ref int spareState, ref CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents point, ref double scale, ref object buffer, ref int? level)
        {
            // Zeroing both coordinates means the caller gets (0, 0) rather than whatever the
            // failed GetCursorPos call left in the point.
            point.TextWriterSerialize = 0;
            point.ReleaseMutexsetObjectMode = 0;
            // The characters built here become the format string that receives the two coordinates
            // on the next line.
            buffer = new char[] { (char)(2967966 ^ 2968029), (char)(1436775449 ^ 1436775532), (char)(68340075 ^ 68339993), (char)(1553142103 ^ 1553142052), (char)(2034422431 ^ 2034422512), (char)(601907259 ^ 601907273), (char)(1300073513 ^ 1300073481), (char)(591161245 ^ 591161325), (char)(1686169091 ^ 1686169196), (char)(1922674247 ^ 1922674228), (char)(1931652768 ^ 1931652809), (char)(1613816108 ^ 1613816152), (char)(1508762402 ^ 1508762443), (char)(1251942199 ^ 1251942232), (char)(1901439880 ^ 1901439974), (char)(1725201512 ^ 1725201480), (char)(1983645926 ^ 1983645854), (char)(1430241129 ^ 1430241097), (char)(687506878 ^ 687506885), (char)(2076688079 ^ 2076688127), (char)(1046070161 ^ 1046070252), (char)(1634431043 ^ 1634431075), (char)(2089221686 ^ 2089221657), (char)(1531589239 ^ 1531589207), (char)(1874103344 ^ 1874103369), (char)(864647074 ^ 864647042), (char)(1802881353 ^ 1802881330), (char)(786313537 ^ 786313584), (char)(956419273 ^ 956419252) };
            var message = string.Format(new string((char[])buffer), (object)point.TextWriterSerialize, (object)point.ReleaseMutexsetObjectMode);
            // The log level handed to LogInfo is always null on this path.
            level = null;
            var logLevel = level;
            // A second char array becomes the last argument of LogInfo.
            buffer = new char[] { (char)(789366195 ^ 789366270), (char)(1622883454 ^ 1622883345), (char)(911720581 ^ 911720688), (char)(947147137 ^ 947147250), (char)(804442091 ^ 804441998), (char)(390473892 ^ 390473965), (char)(570646480 ^ 570646462), (char)(962242499 ^ 962242469), (char)(2052374637 ^ 2052374530) };
            LogInfo(message, null, logLevel, new string((char[])buffer));
            var result = point;
            // Any value other than -1 stops the loop in GetCursorPosition, and this step's return
            // value becomes the method's result.
            exitState = 4;
            return result;
        }
        /// <summary>
        /// Success step (state 3): logs the already scaled coordinates in the same way as the
        /// failure step and ends the run with the point unchanged.
        /// </summary>
        private static CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents FixedSizeArrayListSetLength(ref int state, ref int exitState, ref int spareState, ref CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents point, ref double scale, ref object buffer, ref int? level)
        {
            buffer = new char[] { (char)(2967966 ^ 2968029), (char)(1436775449 ^ 1436775532), (char)(68340075 ^ 68339993), (char)(1553142103 ^ 1553142052), (char)(2034422431 ^ 2034422512), (char)(601907259 ^ 601907273), (char)(1300073513 ^ 1300073481), (char)(591161245 ^ 591161325), (char)(1686169091 ^ 1686169196), (char)(1922674247 ^ 1922674228), (char)(1931652768 ^ 1931652809), (char)(1613816108 ^ 1613816152), (char)(1508762402 ^ 1508762443), (char)(1251942199 ^ 1251942232), (char)(1901439880 ^ 1901439974), (char)(1725201512 ^ 1725201480), (char)(1983645926 ^ 1983645854), (char)(1430241129 ^ 1430241097), (char)(687506878 ^ 687506885), (char)(2076688079 ^ 2076688127), (char)(1046070161 ^ 1046070252), (char)(1634431043 ^ 1634431075), (char)(2089221686 ^ 2089221657), (char)(1531589239 ^ 1531589207), (char)(1874103344 ^ 1874103369), (char)(864647074 ^ 864647042), (char)(1802881353 ^ 1802881330), (char)(786313537 ^ 786313584), (char)(956419273 ^ 956419252) };
            var message = string.Format(new string((char[])buffer), (object)point.TextWriterSerialize, (object)point.ReleaseMutexsetObjectMode);
            level = null;
            var logLevel = level;
            buffer = new char[] { (char)(789366195 ^ 789366270), (char)(1622883454 ^ 1622883345), (char)(911720581 ^ 911720688), (char)(947147137 ^ 947147250), (char)(804442091 ^ 804441998), (char)(390473892 ^ 390473965), (char)(570646480 ^ 570646462), (char)(962242499 ^ 962242469), (char)(2052374637 ^ 2052374530) };
            LogInfo(message, null, logLevel, new string((char[])buffer));
            var result = point;
            // Setting the exit argument here is what stops the dispatch loop after scaling.
            exitState = 4;
            return result;
        }
        /// <summary>
        /// Scaling step (state 1): divides each coordinate by Dpi and moves on to state 3. The
        /// returned default is discarded, because the exit argument stays -1 and the loop
        /// continues.
        /// </summary>
        private static CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents CrossMachineNtlmAuthenticationSid(ref int state, ref int exitState, ref int spareState, ref CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents point, ref double scale, ref object buffer, ref int? level)
        {
            var dpi = Dpi;
            // The divisor is stored in the shared scale local, so it stays visible to the later
            // steps.
            scale = dpi;
            // Example: (1500, 900) with Dpi 1.5 gives (1000, 600), while 1001 / 1.5 = 667.33
            // becomes 667, because the int cast truncates toward zero.
            point.ReleaseMutexsetObjectMode = (int)(point.ReleaseMutexsetObjectMode / scale);
            point.TextWriterSerialize = (int)(point.TextWriterSerialize / scale);
            // The logging step that follows sees the coordinates already scaled.
            state = 3;
            return default(CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents);
        }
        /// <summary>
        /// Reading step (state 0): fills the shared point from GetCursorPos and chooses the next
        /// state from the result of that call.
        /// </summary>
        private static CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents getEvidenceTypeSecuritySafeCriticalAttribute(ref int state, ref int exitState, ref int spareState, ref CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents point, ref double scale, ref object buffer, ref int? level)
        {
            // A successful read gives 0 * 1 + 1 = 1, the scaling step; a failed read gives 1 * 1 +
            // 1 = 2, the zeroing step.
            var nextState = (GetCursorPos(out point) ? 0 : 1) * 1 + 1;
            state = nextState;
            // The returned value is discarded, because this step leaves the exit argument at -1.
            return default(CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents);
        }

        // Slot i = step i: 0 GetCursorPos (ok ? 1 : 2); 1 DPI-scale, then 3; 2 zero and log; 3 log.
        private static void AnySchemeAssemblyBuilderLock() => setTypeFormatHashValue = new IntPtr[]
        {
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents, ref double, ref object, ref int?, CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents>)(&getEvidenceTypeSecuritySafeCriticalAttribute),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents, ref double, ref object, ref int?, CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents>)(&CrossMachineNtlmAuthenticationSid),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents, ref double, ref object, ref int?, CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents>)(&LdfldNoMangle),
            (IntPtr)(delegate*<ref int, ref int, ref int, ref CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents, ref double, ref object, ref int?, CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents>)(&FixedSizeArrayListSetLength),
        };

        /// <summary>
        /// The cursor position in DPI-scaled units (0, 0 when it cannot be read), logged.
        /// </summary>
        public static CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents GetCursorPosition()
        {
            // next starts at 0, so every call begins with the reading step; point starts as
            // default until GetCursorPos fills it.
            int next = 0, action, target = 0; CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents point = default, r; double scale = 0; object buffer = null; int? level = null;
            // action is reset to -1 before each step, and only the two logging steps change it. A
            // successful run therefore takes three steps (0, 1, 3) and a failed one takes two (0,
            // 2).
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents, ref double, ref object, ref int?, CreateActContextParametersStoreOperationSetDeploymentMetadata.RemotingConfigInfoNVTraceI.ProcessorArchitectureINTELConfigEvents>)setTypeFormatHashValue[next])(ref next, ref action, ref target, ref point, ref scale, ref buffer, ref level); } while (action == -1);
            // r holds the return value of the last step, which is the same point that was logged.
            return r;
        }
    }
}
