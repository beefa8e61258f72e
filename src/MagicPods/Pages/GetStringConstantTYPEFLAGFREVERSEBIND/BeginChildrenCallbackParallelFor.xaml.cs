/*
 * Handles device-removal notifications from a Windows DeviceWatcher by dropping the matching entry
 * from the page's device collection. The handler awaits WaitAsync on a shared object before it
 * touches the collection, and it calls Release in a finally block, so that object is released on
 * every path that entered the try. Errors inside the body are logged with their HResult and
 * message and are not rethrown.
 */
using ImageSequence.KeyPropertiesIsMemoryMapped;
using ImageSequence.LongFileSizeInitializeModuleIndex;
using ImageSequence.LongFileSizeInitializeModuleIndex.getInteropServicesTreatWarningsAsErrors;
using ImageSequence.TransformCategoryFullTrustDynamicallyInvoked;
using CategoryBeforeFieldInitException;
using ContractVerificationTokenizer.getEnumCustomAttributes;
using GlobalizationImageSequenceWave.MetroThumbWindowStartedNonUserCode;
using ProcessorGoUnaligned;
using ImageSequence.LongFileSizeInitializeModuleIndex.GetOriginalRangeConstrainedExecutionRegion;
using ImageSequence.InstanceAnnotationPermissionSetKeyValuePair;
using Process.getLPCSTRQuaternioniApplicationActivationManagerEventSet;
using DatachainNumberStyles.BooleanGetSmallestExcep;
using ImageSequence.BufferFloatEndPaintCurrencyVolume;
using ImageSequence;
using MagicPodsBackgroundService;
using ImageSequence.TransformCategoryFullTrustDynamicallyInvoked.getItemIsInAdvanceMode;
using ImageSequence.StringListExecutionEngineException;
using CompilerGeneratedAttributeNodeChoice;
using ProcessVirtualSecurityGetPortableExecutableKindmethodOfInt48;
using ImageSequence.ProcessVirtualSecurityGetPortableExecutableKindmethodOfInt48.instructionEmittedConstructorInfo;
using ClusterPolicyUnicastKind;
using ImageSequence.ClusterPolicyUnicastKind.getSubkeyNameMethod;
using InvalidInstanceInterop.getMaxlevelUnionMarshal.QueryIterationEnumConfigAwaiter;
using DynamicMethodQuadruplearchitectureCurrentUser.RangeFramesResultOfString;
using AttributeTargetsFltDisplay;
using ImageSequence.EnumeratorFloatStructVersionNumberImpl.getIsLiteralArrayTableCookieless;
using ImageSequence.RefIEquatableCostObjEnumSwapByteArrayUtils.FloatObjectPortabilityResult;
using ImageSequence.MDA.getInteropFlagonErrorCallback;
using AttributeTargetsAssembliesFileMetaData;
using AtomDataSetCompareOptions;
using ImageSequence.NamespaceEndExternalOwnedFieldInfoTaglpOut.getLicenseTypeETucondrainIntersection;
using getIsGlobalIgnoreCasedefaultCategory;
using StringDecorateDictionaryIListMethodAddedgetIsBoxMultiple;
using ImageSequence.BeginChildrenCallbackParallelForEvents;
using ImageSequence.HemisphereCalendarGregorianine;
using ImageSequence.AlternativePropertyMapPrecisionAllByte.SignatureImplementedAssemblyDescendantsReadPasswordKeyStaticAssignedDeathImageFriendlyGetProgramFilesDirectory;
using ImageSequence.setIsLoadSavegetPeekHandleRedirectionProxySafe.getWeeklyPatternCheckUnmanagedDescriptormethodRemotingContext;
using DayOfWeekFuncAttributed.GetReverseMapRedirectionProxyDataStruct.ImsTraceControlExceptionReadNullDirRollFull.methodProcessingContentPathUnevaluatedReadName2;
using ImageSequence.QueryFrameSpaceResourceManagercategoryReadInnerXmlUriException.getFollowingGroupCharacterSetRegistry;
using ImageSequence.RoutedNewRoutedEventHandlerImplicitKeyMethodChanged.exactAddWordParens;


namespace MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND
{
    internal partial class DateTimeTypeInfoObjectNullMultiple
    {
        /// <summary>
        /// Devices are matched by comparing each entry's Id with args.Id. A removal for an Id that
        /// is not in the collection therefore only writes the info log. Because this is async void,
        /// it returns no task the watcher could observe, so the catch below has to handle every
        /// exception from the body itself.
        /// </summary>
        private async void OnDeviceRemoved(Windows.Devices.Enumeration.DeviceWatcher sender, Windows.Devices.Enumeration.DeviceInformationUpdate args)
        {
            // The wait comes before the try block. If waiting itself throws, the finally block
            // never runs, and Release is not called for a wait that never completed.
            await CreateFallbackBufferSecurityInfrastructure.WaitAsync();
            try
            {
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo("Device " + args.Id + " was removed", null, null, UseNewMaxArraySizeAnnotation);
                foreach (MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted device in EventSinkHelperWritergetIsMailNewsSave)
                {
                    // Null entries are skipped without being dereferenced and stay in the
                    // collection. Entries with a different Id are passed over the same way.
                    if (device == null || device.Id != args.Id)
                    {
                        continue;
                    }
                    global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(" was removed", null, null, UseNewMaxArraySizeAnnotation);
                    // Removal happens inside the enumeration, which is only acceptable because the
                    // loop exits on the very next line.
                    EventSinkHelperWritergetIsMailNewsSave.Remove(device);
                    // Leaving right after Remove keeps the foreach from advancing over a
                    // collection it has just changed. It also means only the first entry with that
                    // Id is removed, so any later duplicate stays.
                    break;
                }
            }
            catch (System.Exception ex)
            {
                // Only the HResult and message are written, separated by a space; the stack trace
                // and inner exceptions are not logged.
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(string.Format("{0} {1}", ex.HResult, ex.Message), null, null, UseNewMaxArraySizeAnnotation);
            }
            finally
            {
                // This runs after both a successful pass and a logged failure, pairing with the
                // WaitAsync above.
                CreateFallbackBufferSecurityInfrastructure.Release();
            }
        }
    }
}
