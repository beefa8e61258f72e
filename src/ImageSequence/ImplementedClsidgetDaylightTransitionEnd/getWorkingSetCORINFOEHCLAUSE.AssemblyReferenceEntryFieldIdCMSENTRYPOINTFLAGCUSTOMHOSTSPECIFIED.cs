/*
 * Looks up an audio endpoint by its id through the Core Audio device enumerator, activates an
 * interface on it, and turns a failing HRESULT into an exception that is logged. The work is split
 * into small static step methods that share their working values through ref parameters, so the
 * enumerator, device, interface pointer and result set by one step are read by the next. Each step
 * either writes the number of the next step into state, chosen arithmetically from a condition, or
 * sets exitState and resumeState for leaving a region. InitializeInterfaceIds must run before
 * ActivateDevice, because activation reads ActivationInterfaceId and only that method sets it.
 */
using System;
using CSCore.CoreAudioAPI;
using CSCore.Win32;
using System.Runtime.InteropServices;
using ImageSequence;
using ImageSequence.ImplementedClsidgetDaylightTransitionEnd;
using ImageSequence.PhiFormatException;
using AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED = BelvaNex.Pages.getWorkingSetCORINFOEHCLAUSE.AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED;

namespace ImageSequence.ImplementedClsidgetDaylightTransitionEnd
{
    internal partial class GetVarIndexOfMemIdCommit
    {
        /// <summary>
        /// Interface id passed to ActivateNative. It is assigned only in InitializeInterfaceIds, so
        /// activation before that call uses the field's default value.
        /// </summary>
        static Guid ActivationInterfaceId;
        /// <summary>
        /// Parsed in InitializeInterfaceIds right after ActivationInterfaceId, from a second
        /// 36-character string.
        /// </summary>
        static Guid SecondaryInterfaceId;
        static IntPtr[] StateHandlers;
        /// <summary>
        /// Creates the device enumerator that FindDevice and DisposeEnumerator later use. Most
        /// steps share this long ref parameter list, so any step can read or replace a value that
        /// an earlier step produced.
        /// </summary>
        static void CreateEnumerator(ref int state, ref int exitState, ref int resumeState, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr interfacePointer, ref int result, ref Exception activateError, ref int? code, ref object buffer, ref getMaximumAgeStdCall context, ref int value, ref Exception resultError, string deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED entry)
        {
            var created = new MMDeviceEnumerator();
            // Writing through the ref parameter is what hands this instance to CheckEnumerator,
            // FindDevice and DisposeEnumerator. A local alone would be lost when the step returns.
            enumerator = created;
            // Moves unconditionally to state 3, since creation either succeeds or throws out of
            // the step.
            state = 3;
        }

        /// <summary>
        /// Needs device to be non-null, which FindDevice's branch decides. The context mask allows
        /// an in-process server, an in-process handler, a local server and a remote server, so COM
        /// may satisfy the request from any of them.
        /// </summary>
        static void ActivateDevice(ref int state, ref int exitState, ref int resumeState, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr interfacePointer, ref int result, ref Exception activateError, ref int? code, ref object buffer, ref getMaximumAgeStdCall context, ref int value, ref Exception resultError, string deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED entry)
        {
            // ActivateNative reports failure through its HRESULT return value rather than by
            // throwing. The code stays in result for CheckActivateError, CheckResultError and the
            // log steps, and the interface lands in interfacePointer.
            result = device.ActivateNative(ActivationInterfaceId, CLSCTX.CLSCTX_INPROC_SERVER | CLSCTX.CLSCTX_INPROC_HANDLER | CLSCTX.CLSCTX_LOCAL_SERVER | CLSCTX.CLSCTX_REMOTE_SERVER, IntPtr.Zero, out interfacePointer);
            // Branchless choice of the next state: result 0 gives 1 * 3 + 5 = 8. Any other value
            // gives 0 * 3 + 5 = 5, including positive success codes such as 1.
            state = ((result == 0 ? 1 : 0) * 3 + 5);
        }

        /// <summary>
        /// Logs the raw HRESULT with a fixed 22-character label, then requests the same exit pair
        /// as SetLogExit.
        /// </summary>
        static void LogActivateResult(ref int state, ref int exitState, ref int resumeState, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr interfacePointer, ref int result, ref Exception activateError, ref int? code, ref object buffer, ref getMaximumAgeStdCall context, ref int value, ref Exception resultError, string deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED entry)
        {
            // int.ToString gives signed decimal, so a failure such as 0x80070005 is logged as
            // -2147024891 rather than in hex.
            var message = result.ToString();
            // The shared code slot is cleared before it is copied, so the log call always receives
            // null for its nullable argument, whatever an earlier step left there.
            code = null;
            int? logCode = code;
            // The label is built character by character into a new array. Its length fixes the
            // label length, so changing a character count means resizing this array too.
            char[] text = new char[22];
            // The shared buffer slot points at the same array while it is filled, so new
            // string(text) below sees every character written through buffer.
            buffer = text;
            ((char[])buffer)[0] = (char)(427344095u ^ 427344029u);
            ((char[])buffer)[1] = (char)(1734471060u ^ 1734471136u);
            ((char[])buffer)[2] = (char)(1699446904u ^ 1699446841u);
            ((char[])buffer)[3] = (char)(681449930u ^ 681449919u);
            ((char[])buffer)[4] = (char)(2099539380u ^ 2099539408u);
            ((char[])buffer)[5] = (char)(1332176842u ^ 1332176803u);
            ((char[])buffer)[6] = (char)(655836180u ^ 655836283u);
            ((char[])buffer)[7] = (char)(2074891420u ^ 2074891452u);
            ((char[])buffer)[8] = (char)(997020727u ^ 997020790u);
            ((char[])buffer)[9] = (char)(1546936117u ^ 1546936150u);
            ((char[])buffer)[10] = (char)(221833226u ^ 221833342u);
            ((char[])buffer)[11] = (char)(444774409u ^ 444774496u);
            ((char[])buffer)[12] = (char)(122619715u ^ 122619701u);
            ((char[])buffer)[13] = (char)(821382602u ^ 821382571u);
            ((char[])buffer)[14] = (char)(298186993u ^ 298186885u);
            ((char[])buffer)[15] = (char)(1720196028u ^ 1720196057u);
            ((char[])buffer)[16] = (char)(357888257u ^ 357888335u);
            ((char[])buffer)[17] = (char)(1921710582u ^ 1921710487u);
            ((char[])buffer)[18] = (char)(395015425u ^ 395015541u);
            ((char[])buffer)[19] = (char)(1210743450u ^ 1210743539u);
            ((char[])buffer)[20] = (char)(2118697749u ^ 2118697827u);
            ((char[])buffer)[21] = (char)(1791105972u ^ 1791106001u);
// Passes the HRESULT text, a null second argument, the null code and the label.
global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, logCode, new string(text));
            // Every log step ends with exitState 19 and resumeState 16, the same pair that
            // SetLogExit sets without logging.
            exitState = 19;
            resumeState = 16;
        }

        /// <summary>
        /// Releases the enumerator, which must be non-null here. CheckEnumerator's branch separates
        /// the null and non-null cases.
        /// </summary>
        static void DisposeEnumerator(ref int state, ref int exitState, ref int resumeState, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr interfacePointer, ref int result, ref Exception activateError, ref int? code, ref object buffer, ref getMaximumAgeStdCall context, ref int value, ref Exception resultError, string deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED entry)
        {
            // Only the enumerator is disposed; device and interfacePointer are left as they are.
            enumerator.Dispose();
            // Exit value 18 is also set by SetDisposeExit, which skips the Dispose call.
            exitState = 18;
        }

        /// <summary>
        /// Fills both interface id fields. Each is built as a 36-character string, the length of a
        /// hyphenated GUID, and parsed with Guid.Parse, which throws FormatException on malformed
        /// text.
        /// </summary>
        static void InitializeInterfaceIds(ref int state, ref int exitState, ref int resumeState, ref object buffer)
        {
            // A separate array from the second id, so the first string keeps its characters after
            // buffer is pointed elsewhere.
            char[] firstId = new char[36];
            buffer = firstId;
            ((char[])buffer)[0] = (char)(846500132u ^ 846500118u);
            ((char[])buffer)[1] = (char)(1940580410u ^ 1940580354u);
            ((char[])buffer)[2] = (char)(987830325u ^ 987830355u);
            ((char[])buffer)[3] = (char)(2005869341u ^ 2005869352u);
            ((char[])buffer)[4] = (char)(2091073855u ^ 2091073803u);
            ((char[])buffer)[5] = (char)(1527237092u ^ 1527237074u);
            ((char[])buffer)[6] = (char)(419092483u ^ 419092539u);
            ((char[])buffer)[7] = (char)(1113283649u ^ 1113283700u);
            ((char[])buffer)[8] = (char)(643153460u ^ 643153433u);
            ((char[])buffer)[9] = (char)(325627863u ^ 325627879u);
            ((char[])buffer)[10] = (char)(2022812583u ^ 2022812561u);
            ((char[])buffer)[11] = (char)(878883505u ^ 878883543u);
            ((char[])buffer)[12] = (char)(790450243u ^ 790450215u);
            ((char[])buffer)[13] = (char)(1096074423u ^ 1096074394u);
            ((char[])buffer)[14] = (char)(1799552591u ^ 1799552638u);
            ((char[])buffer)[15] = (char)(346123860u ^ 346123877u);
            ((char[])buffer)[16] = (char)(424741937u ^ 424741973u);
            ((char[])buffer)[17] = (char)(246628538u ^ 246628488u);
            ((char[])buffer)[18] = (char)(49661350u ^ 49661323u);
            ((char[])buffer)[19] = (char)(1217940419u ^ 1217940385u);
            ((char[])buffer)[20] = (char)(226736062u ^ 226736012u);
            ((char[])buffer)[21] = (char)(943789722u ^ 943789741u);
            ((char[])buffer)[22] = (char)(1229477988u ^ 1229477893u);
            ((char[])buffer)[23] = (char)(988521001u ^ 988520964u);
            ((char[])buffer)[24] = (char)(516458810u ^ 516458762u);
            ((char[])buffer)[25] = (char)(1111892348u ^ 1111892300u);
            ((char[])buffer)[26] = (char)(1491149060u ^ 1491149157u);
            ((char[])buffer)[27] = (char)(356057461u ^ 356057413u);
            ((char[])buffer)[28] = (char)(1111861300u ^ 1111861335u);
            ((char[])buffer)[29] = (char)(231170491u ^ 231170434u);
            ((char[])buffer)[30] = (char)(1049044450u ^ 1049044432u);
            ((char[])buffer)[31] = (char)(151793801u ^ 151793851u);
            ((char[])buffer)[32] = (char)(1062614211u ^ 1062614256u);
            ((char[])buffer)[33] = (char)(1590755616u ^ 1590755601u);
            ((char[])buffer)[34] = (char)(644887124u ^ 644887149u);
            ((char[])buffer)[35] = (char)(399471823u ^ 399471865u);
            // Assigned before the second id is built. If the second parse throws,
            // ActivationInterfaceId is already set and SecondaryInterfaceId is not.
            ActivationInterfaceId = Guid.Parse(new string(firstId));
            char[] secondId = new char[36];
            // The shared buffer slot is repointed, so after this it no longer refers to the first
            // id's characters.
            buffer = secondId;
            ((char[])buffer)[0] = (char)(1746476274u ^ 1746476229u);
            ((char[])buffer)[1] = (char)(821307561u ^ 821307631u);
            ((char[])buffer)[2] = (char)(854607335u ^ 854607270u);
            ((char[])buffer)[3] = (char)(637773147u ^ 637773163u);
            ((char[])buffer)[4] = (char)(1774038707u ^ 1774038661u);
            ((char[])buffer)[5] = (char)(55088126u ^ 55088061u);
            ((char[])buffer)[6] = (char)(1055952200u ^ 1055952252u);
            ((char[])buffer)[7] = (char)(1285517803u ^ 1285517787u);
            ((char[])buffer)[8] = (char)(365103392u ^ 365103373u);
            ((char[])buffer)[9] = (char)(119889244u ^ 119889182u);
            ((char[])buffer)[10] = (char)(1600804243u ^ 1600804267u);
            ((char[])buffer)[11] = (char)(3443315u ^ 3443253u);
            ((char[])buffer)[12] = (char)(2081228370u ^ 2081228388u);
            ((char[])buffer)[13] = (char)(2038388937u ^ 2038388964u);
            ((char[])buffer)[14] = (char)(1766137953u ^ 1766137941u);
            ((char[])buffer)[15] = (char)(600228274u ^ 600228337u);
            ((char[])buffer)[16] = (char)(332752251u ^ 332752204u);
            ((char[])buffer)[17] = (char)(1853948575u ^ 1853948634u);
            ((char[])buffer)[18] = (char)(453070174u ^ 453070195u);
            ((char[])buffer)[19] = (char)(2050194057u ^ 2050194097u);
            ((char[])buffer)[20] = (char)(711102422u ^ 711102435u);
            ((char[])buffer)[21] = (char)(2146792971u ^ 2146793022u);
            ((char[])buffer)[22] = (char)(1489410531u ^ 1489410517u);
            ((char[])buffer)[23] = (char)(979181507u ^ 979181550u);
            ((char[])buffer)[24] = (char)(36088032u ^ 36087973u);
            ((char[])buffer)[25] = (char)(63035022u ^ 63035062u);
            ((char[])buffer)[26] = (char)(1422349u ^ 1422414u);
            ((char[])buffer)[27] = (char)(411982969u ^ 411982922u);
            ((char[])buffer)[28] = (char)(1424067060u ^ 1424067015u);
            ((char[])buffer)[29] = (char)(1871018782u ^ 1871018847u);
            ((char[])buffer)[30] = (char)(1963752941u ^ 1963752924u);
            ((char[])buffer)[31] = (char)(1347178274u ^ 1347178256u);
            ((char[])buffer)[32] = (char)(451187299u ^ 451187238u);
            ((char[])buffer)[33] = (char)(1400080768u ^ 1400080821u);
            ((char[])buffer)[34] = (char)(747131233u ^ 747131221u);
            ((char[])buffer)[35] = (char)(1750918023u ^ 1750918083u);
            // Both fields are set only once the second parse has succeeded.
            SecondaryInterfaceId = Guid.Parse(new string(secondId));
            // Exit value 0, also set by ResetExitState and ReportLastEvent.
            exitState = 0;
        }

        /// <summary>
        /// Logs the HRESULT as decimal text like LogActivateResult, but with an 18-character label:
        /// the same label LogResultError uses.
        /// </summary>
        static void LogActivateCode(ref int state, ref int exitState, ref int resumeState, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr interfacePointer, ref int result, ref Exception activateError, ref int? code, ref object buffer, ref getMaximumAgeStdCall context, ref int value, ref Exception resultError, string deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED entry)
        {
            // Signed decimal, as in LogActivateResult, so failure codes appear negative.
            var message = result.ToString();
            // Cleared so the nullable code argument is null on every call.
            code = null;
            int? logCode = code;
            char[] text = new char[18];
            buffer = text;
            ((char[])buffer)[0] = (char)(715895847u ^ 715895909u);
            ((char[])buffer)[1] = (char)(1354189671u ^ 1354189587u);
            ((char[])buffer)[2] = (char)(434474074u ^ 434474011u);
            ((char[])buffer)[3] = (char)(1243590381u ^ 1243590296u);
            ((char[])buffer)[4] = (char)(89456694u ^ 89456722u);
            ((char[])buffer)[5] = (char)(2057193610u ^ 2057193699u);
            ((char[])buffer)[6] = (char)(2051164471u ^ 2051164504u);
            ((char[])buffer)[7] = (char)(303868585u ^ 303868553u);
            ((char[])buffer)[8] = (char)(94466514u ^ 94466457u);
            ((char[])buffer)[9] = (char)(1943629491u ^ 1943629504u);
            ((char[])buffer)[10] = (char)(62224073u ^ 62224025u);
            ((char[])buffer)[11] = (char)(2069237889u ^ 2069238003u);
            ((char[])buffer)[12] = (char)(1021690337u ^ 1021690254u);
            ((char[])buffer)[13] = (char)(1809340975u ^ 1809341023u);
            ((char[])buffer)[14] = (char)(288703196u ^ 288703161u);
            ((char[])buffer)[15] = (char)(549729571u ^ 549729617u);
            ((char[])buffer)[16] = (char)(191444676u ^ 191444656u);
            ((char[])buffer)[17] = (char)(1492696187u ^ 1492696066u);
// Same call shape as in the other log steps; only the message and label differ.
global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, logCode, new string(text));
            // Same 19/16 exit pair as every log step.
            exitState = 19;
            resumeState = 16;
        }

        /// <summary>
        /// Branches on whether an enumerator exists. This lets a path pick disposal only when
        /// CreateEnumerator has stored an instance.
        /// </summary>
        static void CheckEnumerator(ref int state, ref int exitState, ref int resumeState, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr interfacePointer, ref int result, ref Exception activateError, ref int? code, ref object buffer, ref getMaximumAgeStdCall context, ref int value, ref Exception resultError, string deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED entry)
        {
            // A non-null enumerator gives 0 * 1 + 14 = 14, a null one gives 1 * 1 + 14 = 15.
            state = ((enumerator != null ? 0 : 1) * 1 + 14);
        }

        /// <summary>
        /// Converts the activation HRESULT into an exception object without throwing it.
        /// </summary>
        static void CheckActivateError(ref int state, ref int exitState, ref int resumeState, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr interfacePointer, ref int result, ref Exception activateError, ref int? code, ref object buffer, ref getMaximumAgeStdCall context, ref int value, ref Exception resultError, string deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED entry)
        {
            // GetExceptionForHR returns null for success codes and a mapped exception for
            // failures. For example, -2147024891 (E_ACCESSDENIED) yields an
            // UnauthorizedAccessException.
            activateError = Marshal.GetExceptionForHR(result);
            // Null, meaning no failure, gives 6. An exception gives 7.
            state = ((activateError == null ? 0 : 1) * 1 + 6);
        }

        /// <summary>
        /// Logs the exception text of resultError, which must be non-null. CheckResultError routes
        /// the null case to a different state number.
        /// </summary>
        static void LogResultError(ref int state, ref int exitState, ref int resumeState, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr interfacePointer, ref int result, ref Exception activateError, ref int? code, ref object buffer, ref getMaximumAgeStdCall context, ref int value, ref Exception resultError, string deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED entry)
        {
            // Exception.ToString gives the type name and message. Because GetExceptionForHR
            // creates the exception without throwing it, no stack trace is added.
            var message = resultError.ToString();
            // Cleared so the nullable code argument is always null.
            code = null;
            int? logCode = code;
            char[] text = new char[18];
            buffer = text;
            ((char[])buffer)[0] = (char)(715895847u ^ 715895909u);
            ((char[])buffer)[1] = (char)(1354189671u ^ 1354189587u);
            ((char[])buffer)[2] = (char)(434474074u ^ 434474011u);
            ((char[])buffer)[3] = (char)(1243590381u ^ 1243590296u);
            ((char[])buffer)[4] = (char)(89456694u ^ 89456722u);
            ((char[])buffer)[5] = (char)(2057193610u ^ 2057193699u);
            ((char[])buffer)[6] = (char)(2051164471u ^ 2051164504u);
            ((char[])buffer)[7] = (char)(303868585u ^ 303868553u);
            ((char[])buffer)[8] = (char)(94466514u ^ 94466457u);
            ((char[])buffer)[9] = (char)(1943629491u ^ 1943629504u);
            ((char[])buffer)[10] = (char)(62224073u ^ 62224025u);
            ((char[])buffer)[11] = (char)(2069237889u ^ 2069238003u);
            ((char[])buffer)[12] = (char)(1021690337u ^ 1021690254u);
            ((char[])buffer)[13] = (char)(1809340975u ^ 1809341023u);
            ((char[])buffer)[14] = (char)(288703196u ^ 288703161u);
            ((char[])buffer)[15] = (char)(549729571u ^ 549729617u);
            ((char[])buffer)[16] = (char)(191444676u ^ 191444656u);
            ((char[])buffer)[17] = (char)(1492696187u ^ 1492696066u);
// Same label and call shape as LogActivateCode, but with exception text as the message.
global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, logCode, new string(text));
            // Same 19/16 exit pair as the other log steps.
            exitState = 19;
            resumeState = 16;
        }

        /// <summary>
        /// Sets exitState back to 0 and changes nothing else, matching the value
        /// InitializeInterfaceIds and ReportLastEvent leave.
        /// </summary>
        static void ResetExitState(ref int state, ref int exitState, ref int resumeState, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr interfacePointer, ref int result, ref Exception activateError, ref int? code, ref object buffer, ref getMaximumAgeStdCall context, ref int value, ref Exception resultError, string deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED entry)
        {
            exitState = 0;
        }

        /// <summary>
        /// Takes only the flow values and the device id, unlike the longer step signature.
        /// </summary>
        static void ReportLastEvent(ref int state, ref int exitState, ref int resumeState, string deviceId)
        {
            // Passes the device id with the LastEvent member of the aliased enum type.
            FromOADateRuntimeEnvironment(deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED.IIDIEnumSTOREDEPLOYMENTMETADATAPROPERTYLastEvent);
            // Exit value 0 here, against 1 in ReportDeviceState, keeps the two reporting paths
            // distinguishable after they return.
            exitState = 0;
        }

        /// <summary>
        /// Gives the disposal exit value without disposing, for paths where DisposeEnumerator must
        /// not run.
        /// </summary>
        static void SetDisposeExit(ref int state, ref int exitState, ref int resumeState, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr interfacePointer, ref int result, ref Exception activateError, ref int? code, ref object buffer, ref getMaximumAgeStdCall context, ref int value, ref Exception resultError, string deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED entry)
        {
            // Same value DisposeEnumerator sets after its Dispose call.
            exitState = 18;
        }

        /// <summary>
        /// Logs the exception created by CheckActivateError with the same 22-character label as
        /// LogActivateResult. activateError must be non-null, which that step's state 7 branch
        /// covers.
        /// </summary>
        static void LogActivateError(ref int state, ref int exitState, ref int resumeState, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr interfacePointer, ref int result, ref Exception activateError, ref int? code, ref object buffer, ref getMaximumAgeStdCall context, ref int value, ref Exception resultError, string deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED entry)
        {
            // The message holds the exception type and message rather than the raw number
            // LogActivateResult logs.
            var message = activateError.ToString();
            // Cleared so the nullable code argument is always null.
            code = null;
            int? logCode = code;
            char[] text = new char[22];
            buffer = text;
            ((char[])buffer)[0] = (char)(427344095u ^ 427344029u);
            ((char[])buffer)[1] = (char)(1734471060u ^ 1734471136u);
            ((char[])buffer)[2] = (char)(1699446904u ^ 1699446841u);
            ((char[])buffer)[3] = (char)(681449930u ^ 681449919u);
            ((char[])buffer)[4] = (char)(2099539380u ^ 2099539408u);
            ((char[])buffer)[5] = (char)(1332176842u ^ 1332176803u);
            ((char[])buffer)[6] = (char)(655836180u ^ 655836283u);
            ((char[])buffer)[7] = (char)(2074891420u ^ 2074891452u);
            ((char[])buffer)[8] = (char)(997020727u ^ 997020790u);
            ((char[])buffer)[9] = (char)(1546936117u ^ 1546936150u);
            ((char[])buffer)[10] = (char)(221833226u ^ 221833342u);
            ((char[])buffer)[11] = (char)(444774409u ^ 444774496u);
            ((char[])buffer)[12] = (char)(122619715u ^ 122619701u);
            ((char[])buffer)[13] = (char)(821382602u ^ 821382571u);
            ((char[])buffer)[14] = (char)(298186993u ^ 298186885u);
            ((char[])buffer)[15] = (char)(1720196028u ^ 1720196057u);
            ((char[])buffer)[16] = (char)(357888257u ^ 357888335u);
            ((char[])buffer)[17] = (char)(1921710582u ^ 1921710487u);
            ((char[])buffer)[18] = (char)(395015425u ^ 395015541u);
            ((char[])buffer)[19] = (char)(1210743450u ^ 1210743539u);
            ((char[])buffer)[20] = (char)(2118697749u ^ 2118697827u);
            ((char[])buffer)[21] = (char)(1791105972u ^ 1791106001u);
// Same call shape as the other log steps.
global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, logCode, new string(text));
            // Same 19/16 exit pair as the other log steps.
            exitState = 19;
            resumeState = 16;
        }

        /// <summary>
        /// Gives the log steps' exit pair without writing a log entry.
        /// </summary>
        static void SetLogExit(ref int state, ref int exitState, ref int resumeState, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr interfacePointer, ref int result, ref Exception activateError, ref int? code, ref object buffer, ref getMaximumAgeStdCall context, ref int value, ref Exception resultError, string deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED entry)
        {
            // Pairs with resumeState 16, as in every log step.
            exitState = 19;
            resumeState = 16;
        }

        /// <summary>
        /// Looks up the endpoint by deviceId on the enumerator from CreateEnumerator, which must
        /// already exist here.
        /// </summary>
        static void FindDevice(ref int state, ref int exitState, ref int resumeState, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr interfacePointer, ref int result, ref Exception activateError, ref int? code, ref object buffer, ref getMaximumAgeStdCall context, ref int value, ref Exception resultError, string deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED entry)
        {
            // The result is stored through ref so ActivateDevice can use the same device.
            var found = enumerator.GetDevice(deviceId);
            device = found;
            // A found device gives 0 * 8 + 4 = 4. A null result gives 1 * 8 + 4 = 12.
            state = ((device != null ? 0 : 1) * 8 + 4);
        }

        /// <summary>
        /// Same shape as ReportLastEvent, but passes a different enum member and leaves exit value
        /// 1.
        /// </summary>
        static void ReportDeviceState(ref int state, ref int exitState, ref int resumeState, string deviceId)
        {
            // The device id is passed through unchanged.
            FromOADateRuntimeEnvironment(deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED.DSACryptoServiceProviderAttribs);
            // Exit value 1 is set only here.
            exitState = 1;
        }

        /// <summary>
        /// Converts result to an exception the same way CheckActivateError does, but stores it in
        /// resultError for LogResultError.
        /// </summary>
        static void CheckResultError(ref int state, ref int exitState, ref int resumeState, Exception caught, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr interfacePointer, ref int result, ref Exception activateError, ref int? code, ref object buffer, ref getMaximumAgeStdCall context, ref int value, ref Exception resultError, string deviceId, AssemblyReferenceEntryFieldIdCMSENTRYPOINTFLAGCUSTOMHOSTSPECIFIED entry)
        {
            // Null for success codes. For failure codes, a mapped exception that is created but
            // not thrown.
            resultError = Marshal.GetExceptionForHR(result);
            // Null gives 0 * 1 + 10 = 10. An exception gives 11.
            state = ((resultError == null ? 0 : 1) * 1 + 10);
        }
    }
}
