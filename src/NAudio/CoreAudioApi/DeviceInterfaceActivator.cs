/*
 * Resolves an audio endpoint by id and activates a native COM interface on it, split into small
 * step methods that share every working variable through ref parameters. Each step either picks
 * the next step number in state, or ends the run by writing a result code to outcome and, on the
 * error paths, 16 to flags. Device, enumerator, HRESULT and exception values written by one step
 * are read by later steps. Interface ids must be parsed by InitializeInterfaceIds before
 * ActivateInterface reads interfaceId. The four logging steps pass a message built character by
 * character at run time.
 */
using System;
using System.Runtime.InteropServices;
using CSCore.CoreAudioAPI;
using CSCore.Win32;




namespace NAudio.CoreAudioApi
{



    namespace DeviceActivation
    {

        internal partial class DeviceInterfaceActivator
        {

            /// <summary>
            /// Interface id handed to MMDevice.ActivateNative; it stays Guid.Empty until
            /// InitializeInterfaceIds has parsed it.
            /// </summary>
            static Guid interfaceId;

            /// <summary>
            /// Second id parsed by InitializeInterfaceIds right after interfaceId, from its own
            /// 36-character sequence.
            /// </summary>
            static Guid secondaryInterfaceId;

            static IntPtr[] nativeHandles;

            /// <summary>
            /// Failure step that logs the HRESULT left by ActivateInterface, then ends the run with
            /// outcome 20 and flags 16.
            /// </summary>
            private static void LogFailureCode(ref int state, ref int outcome, ref int flags,
                Exception error, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer,
                ref Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain context, ref int reserved, ref Exception resultError, string deviceId, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity category)
            {

                // The raw HRESULT is logged in decimal, so a failing code appears as a negative
                // number rather than in hex.
                string text = hresult.ToString();

                // The log code and the shared code variable are both reset to null, and LogError
                // receives that null.
                int? logCode = code = default(int?);

                // The message is assembled into the shared buffer, and chars aliases the same
                // array, so the string built below reads exactly these 18 characters.
                object chars = buffer = new char[18];
                ((char[])buffer)[0] = (char)(468698293U^468698359U);
                ((char[])buffer)[1] = (char)(2121479415U^2121479299U);
                ((char[])buffer)[2] = (char)(571976680U^571976617U);
                ((char[])buffer)[3] = (char)(1749084809U^1749084924U);
                ((char[])buffer)[4] = (char)(1649362802U^1649362710U);
                ((char[])buffer)[5] = (char)(18626982U^18627023U);
                ((char[])buffer)[6] = (char)(433647118U^433647201U);
                ((char[])buffer)[7] = (char)(638729149U^638729117U);
                ((char[])buffer)[8] = (char)(1467913365U^1467913438U);
                ((char[])buffer)[9] = (char)(445632718U^445632701U);
                ((char[])buffer)[10] = (char)(769958825U^769958905U);
                ((char[])buffer)[11] = (char)(428305894U^428305812U);
                ((char[])buffer)[12] = (char)(740839269U^740839178U);
                ((char[])buffer)[13] = (char)(116358506U^116358426U);
                ((char[])buffer)[14] = (char)(550968531U^550968502U);
                ((char[])buffer)[15] = (char)(1790980873U^1790980987U);
                ((char[])buffer)[16] = (char)(2034699088U^2034699044U);
                ((char[])buffer)[17] = (char)(1872789864U^1872789777U);
                // Log text comes first, then a null argument, the null code, and the built
                // message.
                ApplicationEvidenceVTDISPATCH.LogWriter.LogError(text, null, logCode, new string((char[])chars));

                // 20 is the error result shared by every logging step and EndWithError, so callers
                // cannot tell the four logged failures apart by outcome.
                outcome = 20;
                // Every logging step and EndWithError set 16, and every step that ends
                // successfully leaves flags untouched.
                flags = 16;
            }

            /// <summary>
            /// Turns the stored HRESULT into an exception. GetExceptionForHR returns null for
            /// success codes (hresult &gt;= 0), giving state 0*1+6 = 6; a negative HRESULT yields
            /// an exception stored in deviceError and state 1*1+6 = 7.
            /// </summary>
            private static void
                CheckDeviceError(ref int state, ref int outcome, ref int flags, Exception error,
                    ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer,
                    ref Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain context, ref int reserved, ref Exception resultError, string deviceId, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity category) => state = ((deviceError = Marshal.GetExceptionForHR(hresult)) == null ? 0 : 1) * 1 + 6;

            /// <summary>
            /// Terminal step that forwards a message at the getStackBehaviourPopsetFlags category
            /// and ends with outcome 2. It touches none of the device variables.
            /// </summary>
            private static void ReportError(ref int state, ref int outcome, ref int flags,
                string message)
            {
                // The category member passed here is the only difference from ReportInfo, apart
                // from the outcome code.
                setInitialLeaseTimeEventCacheEntry(message, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity.getStackBehaviourPopsetFlags);
                // Outcome 2 sets this path apart from success (0), plain failure (1) and logged
                // errors (20).
                outcome = 2;
            }

            /// <summary>
            /// Same shape as LogFailureCode: it logs the decimal HRESULT with the 22-character
            /// message instead of the 18-character one, then ends with 20 and 16.
            /// </summary>
            private static void LogErrorCode(ref int state, ref int outcome, ref int flags,
                Exception error, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer,
                ref Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain context, ref int reserved, ref Exception resultError, string deviceId, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity category)
            {
                // Reads the same hresult written by ActivateInterface. Calling this before that
                // step logs whatever value the caller started with.
                string text = hresult.ToString();

                // Resets code to null in the shared variables as well as for this call.
                int? logCode = code = default(int?);

                // Overwrites the shared buffer with a fresh 22-element array, discarding any array
                // an earlier step left there.
                object chars = buffer = new char[22];
                ((char[])buffer)[0] = (char)(1885733510U^1885733572U);
                ((char[])buffer)[1] = (char)(63037379U^63037367U);
                ((char[])buffer)[2] = (char)(16359337U^16359400U);
                ((char[])buffer)[3] = (char)(1963639465U^1963639516U);
                ((char[])buffer)[4] = (char)(1406821121U^1406821221U);
                ((char[])buffer)[5] = (char)(290201945U^290201904U);
                ((char[])buffer)[6] = (char)(1134335901U^1134335986U);
                ((char[])buffer)[7] = (char)(703801588U^703801556U);
                ((char[])buffer)[8] = (char)(1292937778U^1292937843U);
                ((char[])buffer)[9] = (char)(192166049U^192166082U);
                ((char[])buffer)[10] = (char)(830929047U^830929123U);
                ((char[])buffer)[11] = (char)(1280670969U^1280670864U);
                ((char[])buffer)[12] = (char)(2067055262U^2067055336U);
                ((char[])buffer)[13] = (char)(2119546411U^2119546442U);
                ((char[])buffer)[14] = (char)(1363386306U^1363386294U);
                ((char[])buffer)[15] = (char)(748094067U^748093974U);
                ((char[])buffer)[16] = (char)(2096645229U^2096645155U);
                ((char[])buffer)[17] = (char)(493024908U^493025005U);
                ((char[])buffer)[18] = (char)(1121529902U^1121529946U);
                ((char[])buffer)[19] = (char)(289261575U^289261678U);
                ((char[])buffer)[20] = (char)(1457744847U^1457744825U);
                ((char[])buffer)[21] = (char)(1143650732U^1143650761U);
                // chars and buffer are the same array at this point, so the string reflects the
                // writes above.
                ApplicationEvidenceVTDISPATCH.LogWriter.LogError(text, null, logCode, new string((char[])chars));

                // Ends the run with the common error code 20.
                outcome = 20;
                // Sets the same 16 as the other error paths.
                flags = 16;
            }

            /// <summary>
            /// Looks up the endpoint by deviceId on the shared enumerator and stores it in device.
            /// A non-null device gives 0*8+4 = 4; null gives 1*8+4 = 12. The enumerator must
            /// already be created, or the call throws NullReferenceException.
            /// </summary>
            private static void GetDeviceById(ref int state, ref int outcome, ref int flags,
                Exception error, ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer,
                ref Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain context, ref int reserved, ref Exception resultError, string deviceId, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity category) => state = ((device = enumerator.GetDevice(deviceId)) != null ? 0 : 1) * 8 + 4;

            /// <summary>
            /// Converts the same stored hresult as CheckDeviceError but writes resultError and
            /// branches to 10 (no exception, hresult &gt;= 0) or 11 (exception, negative hresult).
            /// It does not call the native code again.
            /// </summary>
            private static void CheckResultError(ref int state, ref int outcome, ref int flags, Exception error,
                ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer, ref Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain context,
                ref int reserved, ref Exception resultError, string deviceId, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity category) => state = ((resultError = Marshal.GetExceptionForHR(hresult)) == null ? 0 : 1) * 1 + 10;

            /// <summary>
            /// Terminal step with outcome 1 that releases nothing, unlike DisposeEnumerator, which
            /// returns the same code.
            /// </summary>
            private static void ReturnFailure(ref int state, ref int outcome, ref int flags, Exception error,
                ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer, ref Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain context,
                ref int reserved, ref Exception resultError, string deviceId, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity category) => outcome = 1;

            /// <summary>
            /// Terminal step that releases the enumerator and reports outcome 1.
            /// </summary>
            private static void DisposeEnumerator(ref int state, ref int outcome, ref int flags, Exception error,
                ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer, ref Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain context,
                ref int reserved, ref Exception resultError, string deviceId, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity category)
            {
                // Requires a non-null enumerator. CheckEnumerator is the step that separates the
                // null and non-null cases.
                enumerator.Dispose();
                // Same outcome as ReturnFailure, so the result code alone does not show whether
                // disposal ran.
                outcome = 1;
            }

            /// <summary>
            /// Terminal step that forwards a message at the ILeaseTransform category and ends with
            /// outcome 0, the same code as ReturnSuccess.
            /// </summary>
            private static void ReportInfo(ref int state, ref int outcome, ref int flags,
                string message)
            {
                // Uses the same helper as ReportError with a different category member.
                setInitialLeaseTimeEventCacheEntry(message, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity.ILeaseTransform);
                // 0 is also the success code of ReturnSuccess and InitializeInterfaceIds.
                outcome = 0;
            }

            /// <summary>
            /// First working step: creates the enumerator that GetDeviceById and DisposeEnumerator
            /// later use through the shared reference.
            /// </summary>
            private static void CreateEnumerator(ref int state, ref int outcome, ref int flags, Exception error,
                ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer, ref Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain context,
                ref int reserved, ref Exception resultError, string deviceId, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity category)
            {
                // A new instance replaces any enumerator already in the variable without disposing
                // it.
                enumerator = new MMDeviceEnumerator();
                // Always continues at step 3, with no condition checked.
                state = 3;
            }

            /// <summary>
            /// Ends with the shared error pair without logging anything, unlike the four logging
            /// steps.
            /// </summary>
            private static void EndWithError(ref int state, ref int outcome, ref int flags, Exception error, ref MMDeviceEnumerator enumerator,
                ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer, ref Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain context, ref int reserved, ref Exception resultError,
                string deviceId, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity category)
            {

                // Same error code 20 as the logging steps.
                outcome = 20;
                // Same flags value 16 as the logging steps.
                flags = 16;
            }

            /// <summary>
            /// Calls ActivateNative on the found device with interfaceId, CLSCTX_ALL and no
            /// activation parameters, storing both the HRESULT and the returned pointer. A non-zero
            /// HRESULT, including a positive success code such as S_FALSE, gives 0*3+5 = 5; exactly
            /// 0 gives 1*3+5 = 8. Requires device to be non-null.
            /// </summary>
            private static void ActivateInterface(ref int state, ref int outcome, ref int flags, Exception error,
                ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer, ref Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain context,
                ref int reserved, ref Exception resultError, string deviceId, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity category) => state = ((hresult = device.ActivateNative(interfaceId, CLSCTX.CLSCTX_ALL, IntPtr.Zero, out nativeInterface)) != 0 ? 0 : 1) * 3 + 5;

            /// <summary>
            /// Terminal success step with outcome 0. nativeInterface keeps whatever
            /// ActivateInterface wrote into the shared variable.
            /// </summary>
            private static void ReturnSuccess(ref int state, ref int outcome, ref int flags, Exception error,
                ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer, ref Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain context,
                ref int reserved, ref Exception resultError, string deviceId, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity category) => outcome = 0;

            /// <summary>
            /// Branches on whether an enumerator exists: non-null gives 0*1+14 = 14, and null gives
            /// 1*1+14 = 15.
            /// </summary>
            private static void CheckEnumerator(ref int state, ref int outcome, ref int flags, Exception error,
                ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer, ref Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain context,
                ref int reserved, ref Exception resultError, string deviceId, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity category) => state = ((enumerator != null) ? 0 : 1) * 1 + 14;

            /// <summary>
            /// Builds two 36-character strings in the shared buffer and parses each into a Guid. 36
            /// is the length of the hyphenated 8-4-4-4-12 Guid form, and Guid.Parse throws
            /// FormatException if a sequence does not match a Guid layout. Ends with outcome 0.
            /// </summary>
            private static void
                InitializeInterfaceIds(ref int state, ref int outcome, ref int flags,
                    ref object buffer)
            {
                // The first array is kept in a local so it can be parsed after buffer is pointed
                // at other arrays.
                char[] first = new char[36];
                // buffer and first now refer to the same array, so the writes through buffer fill
                // first.
                buffer = first;
                ((char[])buffer)[0] = (char)(157405900U^157405950U);
                ((char[])buffer)[1] = (char)(269146729U^269146705U);
                ((char[])buffer)[2] = (char)(1452226400U^1452226310U);
                ((char[])buffer)[3] = (char)(1140575229U^1140575176U);
                ((char[])buffer)[4] = (char)(1398355596U^1398355640U);
                ((char[])buffer)[5] = (char)(485262195U^485262149U);
                ((char[])buffer)[6] = (char)(897592204U^897592244U);
                ((char[])buffer)[7] = (char)(1889677464U^1889677485U);
                ((char[])buffer)[8] = (char)(939070511U^939070466U);
                ((char[])buffer)[9] = (char)(1118341444U^1118341492U);
                ((char[])buffer)[10] = (char)(484424757U^484424707U);
                ((char[])buffer)[11] = (char)(1714780065U^1714780103U);
                ((char[])buffer)[12] = (char)(587402145U^587402181U);
                ((char[])buffer)[13] = (char)(246754585U^246754612U);
                ((char[])buffer)[14] = (char)(717268257U^717268240U);
                ((char[])buffer)[15] = (char)(1521505546U^1521505595U);
                ((char[])buffer)[16] = (char)(16015270U^16015298U);
                ((char[])buffer)[17] = (char)(965426511U^965426557U);
                ((char[])buffer)[18] = (char)(776175827U^776175870U);
                ((char[])buffer)[19] = (char)(296458554U^296458584U);
                ((char[])buffer)[20] = (char)(1713266807U^1713266757U);
                ((char[])buffer)[21] = (char)(296334482U^296334501U);
                ((char[])buffer)[22] = (char)(982280434U^982280339U);
                ((char[])buffer)[23] = (char)(1755810751U^1755810706U);
                ((char[])buffer)[24] = (char)(653961416U^653961464U);
                ((char[])buffer)[25] = (char)(1617386776U^1617386792U);
                ((char[])buffer)[26] = (char)(903571533U^903571500U);
                ((char[])buffer)[27] = (char)(464974480U^464974496U);
                ((char[])buffer)[28] = (char)(1641827594U^1641827689U);
                ((char[])buffer)[29] = (char)(566031055U^566031094U);
                ((char[])buffer)[30] = (char)(275007654U^275007636U);
                ((char[])buffer)[31] = (char)(801280675U^801280657U);
                ((char[])buffer)[32] = (char)(1770348963U^1770348944U);
                ((char[])buffer)[33] = (char)(2097307268U^2097307317U);
                ((char[])buffer)[34] = (char)(364036056U^364036065U);
                ((char[])buffer)[35] = (char)(853973001U^853973055U);
                // Must run before ActivateInterface reads interfaceId for activation.
                interfaceId = Guid.Parse(new string(first));

                // A second array is used so the first sequence is not overwritten before it is
                // parsed.
                char[] second = new char[36];
                // After this assignment the shared buffer holds the second array when the step
                // returns.
                buffer = second;
                ((char[])buffer)[0] = (char)(2008741615U^2008741592U);
                ((char[])buffer)[1] = (char)(2062558863U^2062558921U);
                ((char[])buffer)[2] = (char)(550378100U^550378037U);
                ((char[])buffer)[3] = (char)(1017866824U^1017866872U);
                ((char[])buffer)[4] = (char)(1000628952U^1000628974U);
                ((char[])buffer)[5] = (char)(1447146281U^1447146346U);
                ((char[])buffer)[6] = (char)(464171600U^464171620U);
                ((char[])buffer)[7] = (char)(1384214649U^1384214601U);
                ((char[])buffer)[8] = (char)(1675358298U^1675358327U);
                ((char[])buffer)[9] = (char)(529428900U^529428966U);
                ((char[])buffer)[10] = (char)(1191375612U^1191375556U);
                ((char[])buffer)[11] = (char)(971037783U^971037713U);
                ((char[])buffer)[12] = (char)(472935294U^472935240U);
                ((char[])buffer)[13] = (char)(362242800U^362242781U);
                ((char[])buffer)[14] = (char)(1808113770U^1808113758U);
                ((char[])buffer)[15] = (char)(1769060936U^1769060875U);
                ((char[])buffer)[16] = (char)(1129162229U^1129162178U);
                ((char[])buffer)[17] = (char)(1589885800U^1589885741U);
                ((char[])buffer)[18] = (char)(559527460U^559527433U);
                ((char[])buffer)[19] = (char)(2008555065U^2008555009U);
                ((char[])buffer)[20] = (char)(1434349942U^1434349891U);
                ((char[])buffer)[21] = (char)(1843899296U^1843899285U);
                ((char[])buffer)[22] = (char)(486613813U^486613763U);
                ((char[])buffer)[23] = (char)(1928452467U^1928452446U);
                ((char[])buffer)[24] = (char)(1729174309U^1729174368U);
                ((char[])buffer)[25] = (char)(432617724U^432617668U);
                ((char[])buffer)[26] = (char)(247849870U^247849933U);
                ((char[])buffer)[27] = (char)(373039456U^373039443U);
                ((char[])buffer)[28] = (char)(843333790U^843333805U);
                ((char[])buffer)[29] = (char)(1830627729U^1830627792U);
                ((char[])buffer)[30] = (char)(2091914749U^2091914700U);
                ((char[])buffer)[31] = (char)(637578524U^637578542U);
                ((char[])buffer)[32] = (char)(2030202176U^2030202117U);
                ((char[])buffer)[33] = (char)(2010778903U^2010778914U);
                ((char[])buffer)[34] = (char)(1660247578U^1660247598U);
                ((char[])buffer)[35] = (char)(100940054U^100940114U);
                // Parsed separately, so a bad second sequence throws only after interfaceId has
                // already been set.
                secondaryInterfaceId = Guid.Parse(new string(second));

                // Reaching here means both parses succeeded.
                outcome = 0;
            }

            /// <summary>
            /// Logs resultError with the same 18-character message as LogFailureCode, then ends
            /// with 20 and 16.
            /// </summary>
            private static void LogFailureException(ref int state, ref int outcome, ref int flags, Exception error,
                ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer, ref Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain context,
                ref int reserved, ref Exception resultError, string deviceId, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity category)
            {

                // resultError must hold an exception, as CheckResultError leaves it when it yields
                // 11; a null here throws NullReferenceException.
                string text = resultError.ToString();

                // Resets the shared code to null, matching the other logging steps.
                int? logCode = code = default(int?);

                // Uses the same constants as LogFailureCode, so both paths log the same message
                // text.
                object chars = buffer = new char[18];
                ((char[])buffer)[0] = (char)(468698293U^468698359U);
                ((char[])buffer)[1] = (char)(2121479415U^2121479299U);
                ((char[])buffer)[2] = (char)(571976680U^571976617U);
                ((char[])buffer)[3] = (char)(1749084809U^1749084924U);
                ((char[])buffer)[4] = (char)(1649362802U^1649362710U);
                ((char[])buffer)[5] = (char)(18626982U^18627023U);
                ((char[])buffer)[6] = (char)(433647118U^433647201U);
                ((char[])buffer)[7] = (char)(638729149U^638729117U);
                ((char[])buffer)[8] = (char)(1467913365U^1467913438U);
                ((char[])buffer)[9] = (char)(445632718U^445632701U);
                ((char[])buffer)[10] = (char)(769958825U^769958905U);
                ((char[])buffer)[11] = (char)(428305894U^428305812U);
                ((char[])buffer)[12] = (char)(740839269U^740839178U);
                ((char[])buffer)[13] = (char)(116358506U^116358426U);
                ((char[])buffer)[14] = (char)(550968531U^550968502U);
                ((char[])buffer)[15] = (char)(1790980873U^1790980987U);
                ((char[])buffer)[16] = (char)(2034699088U^2034699044U);
                ((char[])buffer)[17] = (char)(1872789864U^1872789777U);
                // The exception's full ToString text, including its type and message, is logged
                // instead of the number.
                ApplicationEvidenceVTDISPATCH.LogWriter.LogError(text, null, logCode, new string((char[])chars));

                // Common error code 20.
                outcome = 20;
                // Common error flags value 16.
                flags = 16;
            }

            /// <summary>
            /// Logs deviceError with the 22-character message shared with LogErrorCode, then ends
            /// with 20 and 16.
            /// </summary>
            private static void LogErrorException(ref int state, ref int outcome, ref int flags, Exception error,
                ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer, ref Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain context,
                ref int reserved, ref Exception resultError, string deviceId, ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity category)
            {

                // deviceError must be non-null, which holds after CheckDeviceError has yielded 7;
                // otherwise this line throws NullReferenceException.
                string text = deviceError.ToString();

                // Clears code for both this call and the shared variable.
                int? logCode = code = default(int?);

                // Same 22 constants as LogErrorCode, so the message matches that step's.
                object chars = buffer = new char[22];
                ((char[])buffer)[0] = (char)(1885733510U^1885733572U);
                ((char[])buffer)[1] = (char)(63037379U^63037367U);
                ((char[])buffer)[2] = (char)(16359337U^16359400U);
                ((char[])buffer)[3] = (char)(1963639465U^1963639516U);
                ((char[])buffer)[4] = (char)(1406821121U^1406821221U);
                ((char[])buffer)[5] = (char)(290201945U^290201904U);
                ((char[])buffer)[6] = (char)(1134335901U^1134335986U);
                ((char[])buffer)[7] = (char)(703801588U^703801556U);
                ((char[])buffer)[8] = (char)(1292937778U^1292937843U);
                ((char[])buffer)[9] = (char)(192166049U^192166082U);
                ((char[])buffer)[10] = (char)(830929047U^830929123U);
                ((char[])buffer)[11] = (char)(1280670969U^1280670864U);
                ((char[])buffer)[12] = (char)(2067055262U^2067055336U);
                ((char[])buffer)[13] = (char)(2119546411U^2119546442U);
                ((char[])buffer)[14] = (char)(1363386306U^1363386294U);
                ((char[])buffer)[15] = (char)(748094067U^748093974U);
                ((char[])buffer)[16] = (char)(2096645229U^2096645155U);
                ((char[])buffer)[17] = (char)(493024908U^493025005U);
                ((char[])buffer)[18] = (char)(1121529902U^1121529946U);
                ((char[])buffer)[19] = (char)(289261575U^289261678U);
                ((char[])buffer)[20] = (char)(1457744847U^1457744825U);
                ((char[])buffer)[21] = (char)(1143650732U^1143650761U);
                // Passes the exception text with the built message to the shared log writer.
                ApplicationEvidenceVTDISPATCH.LogWriter.LogError(text, null, logCode, new string((char[])chars));

                // Ends the run with error code 20.
                outcome = 20;
                // Sets flags to 16, as every error-ending step does.
                flags = 16;
            }
        }
    }

}
