/*
 * Reads the mouse cursor position through the Win32 GetCursorPos call, divides both coordinates by
 * a shared DPI scale, and writes the result to the log. The private methods share one signature of
 * ref parameters, so they work as steps that pass the point, scale and scratch values along and
 * report progress through the state and exitState integers. The read step sets state to 1 on
 * success or 2 on failure, the scaling step sets it to 3, and the logging step sets exitState to 4
 * and returns the final point.
 */
using MagicPods.Pages.TimeoutExceptionStreamWrapper.RemoveAuditRuleopBitwiseAnd;
using System.Runtime.InteropServices;
using ImageSequence.DarkRedLevelFinal;

namespace ImageSequence.PhiFormatException
{
    internal static partial class NestedPublicResourceSet
    {
        private static nint[] XmlEntrygetEBCDICCodePage;

        /// <summary>
        /// GetCursorPos fills the point with screen coordinates and returns false if the read
        /// fails; the out value should not be relied on in that case.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "GetCursorPos")]
        private static extern bool RemotingServicesgetFirstPermissionThatFailed(out etwSessionAutoFlush lpPoint);

        /// <summary>
        /// Resets both coordinates to zero before logging, so the logged and returned point is
        /// always (0, 0) whatever the point held on entry.
        /// </summary>
        private static etwSessionAutoFlush NextSpinWillYieldGetClassID(ref int state, ref int exitState, ref int reserved, ref etwSessionAutoFlush point, ref double scale, ref object scratch, ref int? optional)
        {
            point.getSectionNameFormatNoVersion = 0;
            point.VARFLAGFREQUESTEDITgetNumberGroupSizes = 0;
            return LogPosition(ref exitState, ref point, ref scratch, ref optional);
        }

        /// <summary>
        /// Logs and returns the point unchanged, with no reset.
        /// </summary>
        private static etwSessionAutoFlush ListToVectorAdaptergetPermissionState(ref int state, ref int exitState, ref int reserved, ref etwSessionAutoFlush point, ref double scale, ref object scratch, ref int? optional)
        {
            return LogPosition(ref exitState, ref point, ref scratch, ref optional);
        }

        /// <summary>
        /// Builds a format string one character at a time, fills its placeholders with the point's
        /// two coordinate fields in that order, and logs the message; the point is returned as it
        /// came in.
        /// </summary>
        private static etwSessionAutoFlush LogPosition(ref int exitState, ref etwSessionAutoFlush point, ref object scratch, ref int? optional)
        {
            char[] format = new char[29];
            // Each char array is stored in scratch as it is built, so after the call scratch holds
            // the last array built, the source array.
            scratch = format;
            format[0] = unchecked((char)(1963712175u ^ 1963712236u));
            format[1] = unchecked((char)(1378870742u ^ 1378870691u));
            format[2] = unchecked((char)(1402197529u ^ 1402197611u));
            format[3] = unchecked((char)(1692165533u ^ 1692165614u));
            format[4] = unchecked((char)(1140305290u ^ 1140305381u));
            format[5] = unchecked((char)(1558551145u ^ 1558551067u));
            format[6] = unchecked((char)(997438917u ^ 997438949u));
            format[7] = unchecked((char)(1115245098u ^ 1115245146u));
            format[8] = unchecked((char)(2048309921u ^ 2048309966u));
            format[9] = unchecked((char)(1544783968u ^ 1544783891u));
            format[10] = unchecked((char)(884662833u ^ 884662872u));
            format[11] = unchecked((char)(1724164429u ^ 1724164409u));
            format[12] = unchecked((char)(1633401040u ^ 1633401017u));
            format[13] = unchecked((char)(1552476936u ^ 1552477031u));
            format[14] = unchecked((char)(1512567566u ^ 1512567648u));
            format[15] = unchecked((char)(1364583858u ^ 1364583826u));
            format[16] = unchecked((char)(1939970283u ^ 1939970195u));
            format[17] = unchecked((char)(239764123u ^ 239764155u));
            format[18] = unchecked((char)(1304511534u ^ 1304511573u));
            format[19] = unchecked((char)(1697240346u ^ 1697240362u));
            format[20] = unchecked((char)(516767805u ^ 516767808u));
            format[21] = unchecked((char)(1693934467u ^ 1693934499u));
            format[22] = unchecked((char)(743715447u ^ 743715416u));
            format[23] = unchecked((char)(1832324884u ^ 1832324916u));
            format[24] = unchecked((char)(1648481205u ^ 1648481228u));
            format[25] = unchecked((char)(1368086513u ^ 1368086481u));
            format[26] = unchecked((char)(1241134724u ^ 1241134847u));
            format[27] = unchecked((char)(651999090u ^ 651999043u));
            format[28] = unchecked((char)(1137053436u ^ 1137053313u));
            string message = string.Format(new string(format), (object)point.getSectionNameFormatNoVersion, (object)point.VARFLAGFREQUESTEDITgetNumberGroupSizes);
            // optional is cleared to null here, and that null is what the log call receives as its
            // third argument.
            optional = default(int?);
            int? noValue = optional;
            char[] source = new char[9];
            scratch = source;
            source[0] = unchecked((char)(1214837966u ^ 1214837891u));
            source[1] = unchecked((char)(177751862u ^ 177751897u));
            source[2] = unchecked((char)(543505654u ^ 543505539u));
            source[3] = unchecked((char)(1253397941u ^ 1253397958u));
            source[4] = unchecked((char)(1774283123u ^ 1774283030u));
            source[5] = unchecked((char)(1930074398u ^ 1930074455u));
            source[6] = unchecked((char)(89330041u ^ 89329943u));
            source[7] = unchecked((char)(1014623085u ^ 1014622987u));
            source[8] = unchecked((char)(1077685472u ^ 1077685391u));
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, noValue, new string(source));
            etwSessionAutoFlush result = point;
            // Sets exitState to 4 so the caller can tell that the log step ran.
            exitState = 4;
            return result;
        }

        private static etwSessionAutoFlush TokenVirtualizationEnabledCreateOriginSchemeAccess(ref int state, ref int exitState, ref int reserved, ref etwSessionAutoFlush point, ref double scale, ref object scratch, ref int? optional)
        {
            // Maps the native result to a state: 1 when the read succeeded, 2 when it failed. The
            // point itself is returned only through the ref parameter; the return value is
            // default.
            state = RemotingServicesgetFirstPermissionThatFailed(out point) ? 1 : 2;
            return default;
        }

        private static etwSessionAutoFlush TypeRequiresRegistrationAccountComputersSid(ref int state, ref int exitState, ref int reserved, ref etwSessionAutoFlush point, ref double scale, ref object scratch, ref int? optional)
        {
            // The scale is saved in the shared scale parameter so later steps can see the divisor
            // that was used.
            double dpi = global::MagicPods.Pages.TimeoutExceptionStreamWrapper.EXCEPINFOBleS.Dpi;
            scale = dpi;
            // Division is done in double and then cast to int, which truncates toward zero: at a
            // scale of 1.5, 1500 becomes 1000 and 1001 becomes 667.
            point.VARFLAGFREQUESTEDITgetNumberGroupSizes = (int)(point.VARFLAGFREQUESTEDITgetNumberGroupSizes / scale);
            point.getSectionNameFormatNoVersion = (int)(point.getSectionNameFormatNoVersion / scale);
            state = 3;
            return default;
        }

        /// <summary>
        /// Runs once, before the first use of any static member of this class.
        /// </summary>
        static NestedPublicResourceSet() => SubcategoryMembershipEntryFieldIdBneUnS();
    }
}
