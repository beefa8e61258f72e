/*
 * Each static step method below runs one stretch of an async Bluetooth lookup. It works on the
 * state machine's locals, which are passed by ref so that changes outlive the call. A step either
 * logs and stores a result, or awaits work and then opens an enumerator over service GUIDs. It
 * then sets state, nextState or resumeState to say where execution goes next. Every log call takes
 * its caller name from the owner's TypeInformationBindableVectorToCollectionAdapter and a null
 * line number.
 */
using System;
using System.Collections.Generic;

namespace NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault
{
    using LogWriter = global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;

    using AudioEndpointInfo = global::MagicPods.AudioEndpointInfo;

    using BluetoothDevice = global::Windows.Devices.Bluetooth.BluetoothDevice;

    using AirpodsTables = global::NAudio.CoreAudioApi.AddResourcePushi.AirpodsTables;

    using UTFEncodingSealedBinaryCompatibilityMap = global::MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;

    internal partial class CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope
    {
        private partial struct IntPtrArrayTypeInfoSZGenericArrayEnumerator : global::System.Runtime.CompilerServices.IAsyncStateMachine
        {
            /// <summary>
            /// Failure step. It logs the caught exception's message, then logs a second error line
            /// built from a fixed 31-character prefix, the Name of machine.getTargetBinaryArray, a
            /// 4-character separator and that object's Id. It ends with a null result and sets
            /// nextState 70 and resumeState 61, the same pair used by the other two steps that set
            /// result.
            /// </summary>
            private static void FreeHStringStrongNamePublicKeyBlob(
                ref int state,
                ref int nextState,
                ref int resumeState,
                global::System.Exception exception,
                ref int index,
                ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
                ref object buffer,
                ref global::System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter,
                ref BluetoothDevice device,
                ref global::System.Exception error,
                ref string callerName,
                ref int? lineNumber,
                ref UTFEncodingSealedBinaryCompatibilityMap result,
                ref global::System.Runtime.CompilerServices.TaskAwaiter awaiter,
                ref global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Guid> serviceIds,
                ref global::System.Collections.Generic.IEnumerator<global::System.Guid> serviceIdEnumerator,
                ref global::System.Guid serviceId,
                ref object current,
                ref global::System.Collections.Generic.IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator,
                ref UTFEncodingSealedBinaryCompatibilityMap currentEntry,
                ref global::System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter,
                ref UTFEncodingSealedBinaryCompatibilityMap matchedEntry,
                ref global::System.Collections.Generic.KeyValuePair<string, string> pair,
                ref global::System.Exception lastError,
                ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {

                // The message comes from the ref error local, not from the exception parameter, so
                // the caller must fill error before this step runs.
                string name = error.Message;
                // Both ref locals, callerName and lineNumber, are written before each log call.
                // The values therefore stay in the machine's fields as well as going to LogWriter.
                string methodName = owner.TypeInformationBindableVectorToCollectionAdapter;
                callerName = methodName;
                // For a nullable int, default is null, so no line number is sent with the log
                // entry.
                lineNumber = default;
                LogWriter.LogError(name, null, lineNumber, callerName);
                // The 31 characters are written through buffer, not array. Both names point to the
                // same array object, so new string(array) below sees every write.
                char[] array = new char[31];
                object value = array;
                // buffer is a shared ref scratch slot. Assigning it here replaces whatever an
                // earlier step left in it.
                buffer = value;
                ((char[])buffer)[0] = unchecked((char)(1945054141u ^ 1945054206u));
                ((char[])buffer)[1] = unchecked((char)(1200332096u ^ 1200332065u));
                ((char[])buffer)[2] = unchecked((char)(1142690364u ^ 1142690386u));
                ((char[])buffer)[3] = unchecked((char)(961582622u ^ 961582649u));
                ((char[])buffer)[4] = unchecked((char)(1005315480u ^ 1005315564u));
                ((char[])buffer)[5] = unchecked((char)(709491895u ^ 709491863u));
                ((char[])buffer)[6] = unchecked((char)(362910403u ^ 362910372u));
                ((char[])buffer)[7] = unchecked((char)(395757211u ^ 395757310u));
                ((char[])buffer)[8] = unchecked((char)(245072601u ^ 245072557u));
                ((char[])buffer)[9] = unchecked((char)(1825697162u ^ 1825697194u));
                ((char[])buffer)[10] = unchecked((char)(1413224324u ^ 1413224390u));
                ((char[])buffer)[11] = unchecked((char)(244504866u ^ 244504910u));
                ((char[])buffer)[12] = unchecked((char)(865398355u ^ 865398310u));
                ((char[])buffer)[13] = unchecked((char)(889015205u ^ 889015232u));
                ((char[])buffer)[14] = unchecked((char)(1561805082u ^ 1561805166u));
                ((char[])buffer)[15] = unchecked((char)(2113273868u ^ 2113273955u));
                ((char[])buffer)[16] = unchecked((char)(1835402217u ^ 1835402118u));
                ((char[])buffer)[17] = unchecked((char)(529925219u ^ 529925143u));
                ((char[])buffer)[18] = unchecked((char)(1280580672u ^ 1280580648u));
                ((char[])buffer)[19] = unchecked((char)(440591807u ^ 440591867u));
                ((char[])buffer)[20] = unchecked((char)(888522373u ^ 888522464u));
                ((char[])buffer)[21] = unchecked((char)(2023154674u ^ 2023154564u));
                ((char[])buffer)[22] = unchecked((char)(546043997u ^ 546043956u));
                ((char[])buffer)[23] = unchecked((char)(683919058u ^ 683919025u));
                ((char[])buffer)[24] = unchecked((char)(974802933u ^ 974802832u));
                ((char[])buffer)[25] = unchecked((char)(1400159248u ^ 1400159280u));
                ((char[])buffer)[26] = unchecked((char)(567439984u ^ 567439894u));
                ((char[])buffer)[27] = unchecked((char)(1183044935u ^ 1183044917u));
                ((char[])buffer)[28] = unchecked((char)(1910289818u ^ 1910289909u));
                ((char[])buffer)[29] = unchecked((char)(406324520u ^ 406324549u));
                ((char[])buffer)[30] = unchecked((char)(1572902322u ^ 1572902290u));
                // new string copies the characters, so pointing buffer at a second array next does
                // not change text.
                string text = new string(array);
                // This reads machine.getTargetBinaryArray, so it must not be null when this step
                // runs. Otherwise both this line and the Id read below would throw.
                string name2 = machine.getTargetBinaryArray.Name;
                // This is a second scratch array for a 4-character piece placed between the name
                // and the Id. It reuses buffer just as the first array did.
                char[] array2 = new char[4];
                value = array2;
                buffer = value;
                ((char[])buffer)[0] = unchecked((char)(803977166u ^ 803977198u));
                ((char[])buffer)[1] = unchecked((char)(1053946224u ^ 1053946169u));
                ((char[])buffer)[2] = unchecked((char)(1414869229u ^ 1414869161u));
                ((char[])buffer)[3] = unchecked((char)(909694794u ^ 909694826u));
                // string.Concat with four arguments turns Id into text along with the others. With
                // a 31-character prefix and 4-character separator, the message is 35 characters
                // plus the lengths of Name and Id.
                string text2 = string.Concat(text, name2, new string(array2), machine.getTargetBinaryArray.Id);
                // callerName is loaded from the owner again rather than reused, so both log lines
                // carry the owner's current value.
                methodName = owner.TypeInformationBindableVectorToCollectionAdapter;
                callerName = methodName;
                lineNumber = default;
                LogWriter.LogError(text2, null, lineNumber, callerName);
                // A null result marks this path as failed. The stored matchedEntry is not returned
                // here.
                UTFEncodingSealedBinaryCompatibilityMap uTFEncodingSealedBinaryCompatibilityMap = null;
                result = uTFEncodingSealedBinaryCompatibilityMap;
                // Setting nextState 70 and resumeState 61 together puts this step on the same exit
                // path as the other two steps that set result.
                nextState = 70;
                resumeState = 61;
            }

            /// <summary>
            /// Success step. It logs a debug line for the matched entry and returns matchedEntry as
            /// the result. The message comes from a fixed 22-character format string filled with
            /// three values: machine.LeftToRightIdnMapping, a key looked up in AirpodsTables, and
            /// the connection status of machine.permissionSetIDGetTypeAndMethodNameFromSoapAction.
            /// </summary>
            private static void ConcurrentBagTryPeekStealsWI(
                ref int state,
                ref int nextState,
                ref int resumeState,
                global::System.Exception exception,
                ref int index,
                ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
                ref object buffer,
                ref global::System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter,
                ref BluetoothDevice device,
                ref global::System.Exception error,
                ref string callerName,
                ref int? lineNumber,
                ref UTFEncodingSealedBinaryCompatibilityMap result,
                ref global::System.Runtime.CompilerServices.TaskAwaiter awaiter,
                ref global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Guid> serviceIds,
                ref global::System.Collections.Generic.IEnumerator<global::System.Guid> serviceIdEnumerator,
                ref global::System.Guid serviceId,
                ref object current,
                ref global::System.Collections.Generic.IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator,
                ref UTFEncodingSealedBinaryCompatibilityMap currentEntry,
                ref global::System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter,
                ref UTFEncodingSealedBinaryCompatibilityMap matchedEntry,
                ref global::System.Collections.Generic.KeyValuePair<string, string> pair,
                ref global::System.Exception lastError,
                ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {

                // The format text is assembled one character at a time through the shared buffer,
                // as in the failure step. The writes reach array because buffer refers to the same
                // object.
                char[] array = new char[22];
                object value = array;
                buffer = value;
                ((char[])buffer)[0] = unchecked((char)(567038777u ^ 567038847u));
                ((char[])buffer)[1] = unchecked((char)(1401703041u ^ 1401703144u));
                ((char[])buffer)[2] = unchecked((char)(434070568u ^ 434070598u));
                ((char[])buffer)[3] = unchecked((char)(1137526253u ^ 1137526153u));
                ((char[])buffer)[4] = unchecked((char)(2144160456u ^ 2144160488u));
                ((char[])buffer)[5] = unchecked((char)(653106575u ^ 653106676u));
                ((char[])buffer)[6] = unchecked((char)(1306210422u ^ 1306210374u));
                ((char[])buffer)[7] = unchecked((char)(859015411u ^ 859015310u));
                ((char[])buffer)[8] = unchecked((char)(107812967u ^ 107812935u));
                ((char[])buffer)[9] = unchecked((char)(83837903u ^ 83837826u));
                ((char[])buffer)[10] = unchecked((char)(142903586u ^ 142903629u));
                ((char[])buffer)[11] = unchecked((char)(1369318822u ^ 1369318850u));
                ((char[])buffer)[12] = unchecked((char)(976513246u ^ 976513211u));
                ((char[])buffer)[13] = unchecked((char)(190238573u ^ 190238465u));
                ((char[])buffer)[14] = unchecked((char)(1977233850u ^ 1977233818u));
                ((char[])buffer)[15] = unchecked((char)(1272472098u ^ 1272472153u));
                ((char[])buffer)[16] = unchecked((char)(765546654u ^ 765546671u));
                ((char[])buffer)[17] = unchecked((char)(920736870u ^ 920736795u));
                ((char[])buffer)[18] = unchecked((char)(112878275u ^ 112878307u));
                ((char[])buffer)[19] = unchecked((char)(1316030445u ^ 1316030358u));
                ((char[])buffer)[20] = unchecked((char)(1183351835u ^ 1183351849u));
                ((char[])buffer)[21] = unchecked((char)(130051326u ^ 130051203u));
                // The format is passed three arguments below. Its placeholders must use indexes 0
                // to 2 only, or string.Format throws a FormatException.
                string format = new string(array);
                string name = machine.LeftToRightIdnMapping;
                // This takes the first pair from AirpodsTables.IsObjectOutOfContextgetMajor that
                // matches the predicate in machine.BuiltinAdministratorsSidCompoundAce. It is
                // stored both in the local and in the ref pair. If nothing matches, FirstOrDefault
                // returns a default pair whose Key is null, and the message then has an empty slot
                // rather than failing.
                KeyValuePair<string, string> keyValuePair = pair = global::System.Linq.Enumerable.FirstOrDefault<KeyValuePair<string, string>>(AirpodsTables.IsObjectOutOfContextgetMajor, machine.BuiltinAdministratorsSidCompoundAce.IsNegativeInfinityCreateActContextParametersSourceDefinitionAppid);
                // string.Format writes a null argument, such as the Key of an unmatched pair, as
                // an empty string.
                string name2 = string.Format(format, name, keyValuePair.Key, machine.permissionSetIDGetTypeAndMethodNameFromSoapAction.ConnectionStatus);
                // The device's BluetoothAddress goes through
                // AirpodsTables.rangeManagerLocalApplicationData. The returned string is passed as
                // the second argument of LogDebug, not as part of the message.
                string name3 = AirpodsTables.rangeManagerLocalApplicationData(machine.permissionSetIDGetTypeAndMethodNameFromSoapAction.BluetoothAddress);
                string methodName = owner.TypeInformationBindableVectorToCollectionAdapter;
                callerName = methodName;
                lineNumber = default;
                LogWriter.LogDebug(name2, name3, lineNumber, callerName);
                // matchedEntry must already be set by an earlier step. This step only passes it on
                // as the result.
                UTFEncodingSealedBinaryCompatibilityMap uTFEncodingSealedBinaryCompatibilityMap = matchedEntry;
                result = uTFEncodingSealedBinaryCompatibilityMap;
                // These are the same nextState and resumeState values as in the failure step and
                // the null-result step, so success and failure leave through one path.
                nextState = 70;
                resumeState = 61;
            }

            /// <summary>
            /// Null-result step with no logging. It clears result and sets the same nextState 70
            /// and resumeState 61 as the other result-setting steps.
            /// </summary>
            private static void getPreserveEventListnerObjectIdentityInvalidHebrewNumber(
                ref int state,
                ref int nextState,
                ref int resumeState,
                global::System.Exception exception,
                ref int index,
                ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
                ref object buffer,
                ref global::System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter,
                ref BluetoothDevice device,
                ref global::System.Exception error,
                ref string callerName,
                ref int? lineNumber,
                ref UTFEncodingSealedBinaryCompatibilityMap result,
                ref global::System.Runtime.CompilerServices.TaskAwaiter awaiter,
                ref global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Guid> serviceIds,
                ref global::System.Collections.Generic.IEnumerator<global::System.Guid> serviceIdEnumerator,
                ref global::System.Guid serviceId,
                ref object current,
                ref global::System.Collections.Generic.IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator,
                ref UTFEncodingSealedBinaryCompatibilityMap currentEntry,
                ref global::System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter,
                ref UTFEncodingSealedBinaryCompatibilityMap matchedEntry,
                ref global::System.Collections.Generic.KeyValuePair<string, string> pair,
                ref global::System.Exception lastError,
                ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {

                // Storing null here replaces any result left by an earlier step.
                UTFEncodingSealedBinaryCompatibilityMap entry = null;
                result = entry;
                nextState = 70;
                resumeState = 61;
            }

            /// <summary>
            /// Step that changes only nextState, setting it to 68. Every other ref local, including
            /// result, is left as it was.
            /// </summary>
            private static void AppContextReadAllBytes(
                ref int state,
                ref int nextState,
                ref int resumeState,
                global::System.Exception exception,
                ref int index,
                ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
                ref object buffer,
                ref global::System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter,
                ref BluetoothDevice device,
                ref global::System.Exception error,
                ref string callerName,
                ref int? lineNumber,
                ref UTFEncodingSealedBinaryCompatibilityMap result,
                ref global::System.Runtime.CompilerServices.TaskAwaiter awaiter,
                ref global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Guid> serviceIds,
                ref global::System.Collections.Generic.IEnumerator<global::System.Guid> serviceIdEnumerator,
                ref global::System.Guid serviceId,
                ref object current,
                ref global::System.Collections.Generic.IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator,
                ref UTFEncodingSealedBinaryCompatibilityMap currentEntry,
                ref global::System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter,
                ref UTFEncodingSealedBinaryCompatibilityMap matchedEntry,
                ref global::System.Collections.Generic.KeyValuePair<string, string> pair,
                ref global::System.Exception lastError,
                ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {

                nextState = 68;
            }

            /// <summary>
            /// Resumes after a plain awaited task and reads the device's service GUIDs through
            /// DnsTokenImpersonationLevel. It logs their count at info level and opens an
            /// enumerator over them for later steps. It sets state to 20, while the other steps
            /// here set nextState.
            /// </summary>
            private static void ASCIIEncodingScavenge(
                ref int state,
                ref int nextState,
                ref int resumeState,
                global::System.Exception exception,
                ref int index,
                ref CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope owner,
                ref object buffer,
                ref global::System.Runtime.CompilerServices.TaskAwaiter<BluetoothDevice> deviceAwaiter,
                ref BluetoothDevice device,
                ref global::System.Exception error,
                ref string callerName,
                ref int? lineNumber,
                ref UTFEncodingSealedBinaryCompatibilityMap result,
                ref global::System.Runtime.CompilerServices.TaskAwaiter awaiter,
                ref global::System.Collections.ObjectModel.ReadOnlyCollection<global::System.Guid> serviceIds,
                ref global::System.Collections.Generic.IEnumerator<global::System.Guid> serviceIdEnumerator,
                ref global::System.Guid serviceId,
                ref object current,
                ref global::System.Collections.Generic.IEnumerator<UTFEncodingSealedBinaryCompatibilityMap> entryEnumerator,
                ref UTFEncodingSealedBinaryCompatibilityMap currentEntry,
                ref global::System.Runtime.CompilerServices.TaskAwaiter<AudioEndpointInfo> endpointAwaiter,
                ref UTFEncodingSealedBinaryCompatibilityMap matchedEntry,
                ref global::System.Collections.Generic.KeyValuePair<string, string> pair,
                ref global::System.Exception lastError,
                ref IntPtrArrayTypeInfoSZGenericArrayEnumerator machine)
            {

                // TaskAwaiter.GetResult throws the awaited task's exception if the task faulted or
                // was cancelled. Nothing below runs in that case, so serviceIds and
                // serviceIdEnumerator keep their earlier values.
                awaiter.GetResult();
                // The lookup is keyed by the same BluetoothAddress used in the debug step. It must
                // return a non-null collection, because the Count and GetEnumerator calls below
                // would throw on null.
                System.Collections.ObjectModel.ReadOnlyCollection<Guid> readOnlyCollection = DnsTokenImpersonationLevel.CustomAttributeFormatExceptionaddReflectionOnlyNamespaceResolve(machine.permissionSetIDGetTypeAndMethodNameFromSoapAction.BluetoothAddress);
                // The collection is kept in the ref local so that later steps can use it after
                // this call returns.
                serviceIds = readOnlyCollection;
                char[] array = new char[19];
                object value = array;
                // The 19-character format text is built through the shared buffer, replacing
                // whatever array an earlier step left there.
                buffer = value;
                ((char[])buffer)[0] = unchecked((char)(1094325570u ^ 1094325508u));
                ((char[])buffer)[1] = unchecked((char)(29595674u ^ 29595765u));
                ((char[])buffer)[2] = unchecked((char)(1218830710u ^ 1218830595u));
                ((char[])buffer)[3] = unchecked((char)(2098704591u ^ 2098704545u));
                ((char[])buffer)[4] = unchecked((char)(1261327220u ^ 1261327120u));
                ((char[])buffer)[5] = unchecked((char)(822821157u ^ 822821125u));
                ((char[])buffer)[6] = unchecked((char)(1293840690u ^ 1293840713u));
                ((char[])buffer)[7] = unchecked((char)(1216859460u ^ 1216859508u));
                ((char[])buffer)[8] = unchecked((char)(417423427u ^ 417423422u));
                ((char[])buffer)[9] = unchecked((char)(117372005u ^ 117371973u));
                ((char[])buffer)[10] = unchecked((char)(1819529113u ^ 1819529194u));
                ((char[])buffer)[11] = unchecked((char)(919599517u ^ 919599608u));
                ((char[])buffer)[12] = unchecked((char)(1602149226u ^ 1602149144u));
                ((char[])buffer)[13] = unchecked((char)(244013177u ^ 244013071u));
                ((char[])buffer)[14] = unchecked((char)(2053131023u ^ 2053131110u));
                ((char[])buffer)[15] = unchecked((char)(1982048617u ^ 1982048522u));
                ((char[])buffer)[16] = unchecked((char)(881691020u ^ 881691113u));
                ((char[])buffer)[17] = unchecked((char)(865585025u ^ 865585138u));
                ((char[])buffer)[18] = unchecked((char)(686802494u ^ 686802436u));
                // The only format argument is the collection's Count. With three GUIDs, for
                // example, the number 3 is put into the message. An empty collection gives 0 and
                // still opens an enumerator.
                string code = string.Format(new string(array), serviceIds.Count);
                string methodName = owner.TypeInformationBindableVectorToCollectionAdapter;
                callerName = methodName;
                lineNumber = default;
                // The count is logged at info level before any GUID is read, so it shows up even
                // if a later step fails.
                LogWriter.LogInfo(code, null, lineNumber, callerName);
                // The enumerator is kept in serviceIdEnumerator and is not advanced here. Later
                // steps must call MoveNext before reading Current.
                IEnumerator<Guid> enumerator = serviceIds.GetEnumerator();
                serviceIdEnumerator = enumerator;
                // This step moves execution by setting state to 20, not through nextState or
                // resumeState, which it leaves unchanged.
                state = 20;
            }
        }
    }
}
