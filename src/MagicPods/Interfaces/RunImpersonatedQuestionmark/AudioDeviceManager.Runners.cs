// Runners of AudioDeviceManager (the Core Audio manager; its slices are the files AudioDeviceManager.*.cs
// here and Interfaces/AudioDeviceManager.cs):
// the step table (slot i = step i) and the entries.
using System;
using System.Collections.Generic;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using CSCore.CoreAudioAPI;
using CSCore.Win32;

namespace MagicPods.Interfaces.RunImpersonatedQuestionmark
{
    internal static unsafe partial class AudioDeviceManager
    {
        /// <summary>
        /// Function pointers are stored as IntPtr so that one array can hold steps of many
        /// different signatures. A runner casts its slot back to the exact pointer type that the
        /// slot was stored with; a cast to any other shape would call the step with a mismatched
        /// argument frame. The field stays null until ReadAsyncInternaldCodeGroupPositionMarker
        /// fills it. The runners index it without a check, so a runner called before the fill
        /// throws NullReferenceException on its first lookup.
        /// </summary>
        private static IntPtr[] _steps;

        /// <summary>
        /// Fills the shared step table, where slot i holds step i. Steps sit in contiguous ranges
        /// with one pointer type per range, matching the cast its runner uses. The entry points are
        /// 0, 10, 21, 35, 41, 49, 86, 89, 96, 104, 170, 185, 191, 199, 214, 248, 276, 287, 298 and
        /// 333. Slots 20, 151 to 169 and 247 are not assigned and keep IntPtr.Zero. None of the
        /// runners below starts at them or uses them as a region, catch or finally slot.
        /// </summary>
        private static void ReadAsyncInternaldCodeGroupPositionMarker()
        {
            // A length of 334 covers indices 0 to 333, and 333 is the highest slot written, used
            // by GetTypedObjectForIUnknownCompressedStackRunData. A step stored past 333 needs
            // this length raised first, or the store throws IndexOutOfRangeException while the
            // table is being built.
            _steps = new IntPtr[334];
            // Slots 0 to 9 hold the steps of setPersistKeyInCspDisposition, which starts at 0.
            // They share one shape: next, action and target by ref, then the caught exception by
            // value (null outside a catch), then ref enumerator, device, object and int? locals,
            // then the DataFlow argument. They return the MMDevice that the runner hands back once
            // a top-level step sets action.
            _steps[0] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, MMDevice>)(&HasIdentitiesConstArray);
            // Slot 1 opens two regions at once in its runner: an outer try/finally whose finally
            // is slot 5 and, inside it, a try/catch whose catch is slot 2. Both of the runner's
            // checks compare next with 1, so arriving at 1 enters both regions.
            _steps[1] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, MMDevice>)(&setPersistKeyInCspStoreOperationScavenge);
            // Slot 2 is the catch entry. The runner sets next to 2 and passes the caught exception
            // as the fourth argument on every call of the handler's loop, so later handler steps
            // see the same exception object.
            _steps[2] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, MMDevice>)(&DefaultDeviceCheckError);
            // Slot 3 lies inside the continue range 1 to 4. A region that ends with target 3
            // therefore resumes here without leaving the outer try, so slot 5 does not run yet.
            _steps[3] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, MMDevice>)(&TypeIdAssemblyFlagsAttribute);
            // The fully qualified CSCore.CoreAudioAPI.MMDevice return type names the same type as
            // the plain MMDevice used in the other slots. The pointer type is identical and
            // matches the runner's cast.
            _steps[4] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, CSCore.CoreAudioAPI.MMDevice>)(&ForegroundBluesetDecoderFallback);
            // Slot 5 is the outer finally. A target of 5 or more, or below 1, leaves the try, and
            // this step then runs with a null exception. The runner then jumps to whatever target
            // holds after the finally's loop ends.
            _steps[5] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, MMDevice>)(&DenyOnlyPrimaryGroupSidDSASignatureFormatter);
            _steps[6] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, MMDevice>)(&IStringableHelperStfld);
            _steps[7] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, MMDevice>)(&ContextIDLcid);
            // Slots 6 to 9 lie above the region range, so a target among them exits through slot 5
            // first. For example, with target 8: the inner check breaks, slot 5 runs, next becomes
            // 8, and the top-level loop calls slot 8. Its return value becomes the result once it
            // sets action.
            _steps[8] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, MMDevice>)(&DefaultDeviceNone);
            _steps[9] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, MMDevice>)(&getHasFlushedFinalBlockIsObjectOutOfContext);
            // Slots 10 to 19 belong to GetDevice, which starts at 10. The shape matches slots 0 to
            // 9 except that the last argument is the device id string instead of a DataFlow.
            // Because of that, the two groups cannot share a cast.
            _steps[10] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)(&getIdentifierPeek);
            // Slot 11 opens GetDevice's try/finally (finally at 15) and its inner try/catch (catch
            // at 12). This is the same layout as slots 1, 5 and 2, shifted up by ten.
            _steps[11] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)(&LeaseManagerFirst);
            // Slot 12 is GetDevice's catch entry. It receives the exception thrown by a step of
            // the inner region and passes it to every step its handler loop calls.
            _steps[12] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)(&AsyncProcessMessageMD);
            _steps[13] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)(&AdjustSessionIdNoArgs);
            // Slot 14 is the last index in GetDevice's continue range of 11 to 14. A target of 14
            // after the inner region ends keeps control inside the outer try.
            _steps[14] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)(&GetDeviceOtherError);
            // Slot 15 is GetDevice's finally. It runs on a normal exit from the outer try and when
            // an exception escapes it. After it ends, the runner jumps to target with no range
            // check.
            _steps[15] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)(&GetDeviceCheckEnumerator);
            _steps[16] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)(&GetDeviceDisposeEnumerator);
            _steps[17] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)(&SystemAclProtectedCATEGORY);
            _steps[18] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)(&TYPEFLAGFOLEAUTOMATIONArgRegKeyDelHive);
            // Slot 19 closes GetDevice's group. Slot 20 is left unassigned before the next group
            // starts at 21.
            _steps[19] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)(&GetDeviceReturn);
            // Slots 21 to 34 are the steps of IsUdtReturnCollectFromServerContext, which starts at
            // 21. Their shape is the control ints, the exception, ref object, two ref MMDevice,
            // ref AudioEndpointVolume and ref float locals, then the name string. They return the
            // float the runner passes back.
            _steps[21] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)(&GetDoubleArrayTypeHandle);
            _steps[22] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)(&OSVersionAssemblyInformationalVersionAttribute);
            _steps[23] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)(&GetVolumeFindNamedDevice);
            _steps[24] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)(&getAlgorithmIdStrongNameGetBlobFromImage);
            _steps[25] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)(&GetVolumeHoldDevice);
            // Slot 26 opens that runner's outer try/finally, whose finally is slot 31. Its inner
            // region keeps control inside for targets from 26 to 30.
            _steps[26] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)(&MRMDictionaryopInequality);
            // Slot 27 opens the inner try/finally, whose finally is slot 28. It has no catch, so
            // an exception from its steps runs slot 28, then slot 31, and then leaves
            // IsUdtReturnCollectFromServerContext.
            _steps[27] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)(&getIsMarshalByRefgetModule);
            // Slot 28 is the inner finally. Afterwards, a target from 26 to 30 continues inside
            // the outer try; for example, target 29 calls slot 29 from the outer loop. A target of
            // 31 or higher breaks out and runs slot 31 first.
            _steps[28] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)(&getUserClaimsdIsSecurityTransparent);
            _steps[29] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)(&CMSTIMEUNITTYPEMONTHSFreeHString);
            // Slot 30 holds the same method as slot 33, so one body serves both positions. A
            // change to that method affects both, even though 30 sits inside the outer try and 33
            // sits outside it.
            _steps[30] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)(&ConcurrentBagTryTakeStealsSetFlags);
            // Slot 31 is the outer finally of that runner. It is entered with a null exception,
            // and whatever target it leaves becomes the next slot.
            _steps[31] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)(&GetVolumeDeviceCheck);
            _steps[32] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)(&GetVolumeDisposeDevice);
            // This is the same method as slot 30. Here it lies above the continue range, so it
            // runs only after slot 31 has closed the outer try.
            _steps[33] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)(&ConcurrentBagTryTakeStealsSetFlags);
            _steps[34] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)(&AssemblyReferenceDependentAssemblySupportUrlExportCspBlob);
            // Slots 35 to 40 belong to IsDevicePlaying, which starts at 35. They take ref meter
            // and ref bool locals and the device by value, and return bool. The one region is slot
            // 36 under a try/finally whose finally is 37.
            _steps[35] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioMeterInformation, ref bool, MMDevice, bool>)(&USEnglishTypeNameBuilder);
            // Slot 36's steps run inside the try. When one of them sets action, the do-while
            // stops, the finally at 37 runs, and the runner jumps to target.
            _steps[36] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioMeterInformation, ref bool, MMDevice, bool>)(&AllLocalFilesSEPDate);
            // Slot 37 is the finally. It also runs when a step of slot 36 throws, and the
            // exception then leaves IsDevicePlaying because no catch is wrapped around it.
            _steps[37] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioMeterInformation, ref bool, MMDevice, bool>)(&ConstructorBuilderUseStdAsciiRules);
            _steps[38] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioMeterInformation, ref bool, MMDevice, bool>)(&IsDevicePlayingDisposeMeter);
            _steps[39] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioMeterInformation, ref bool, MMDevice, bool>)(&getVersionFileName);
            _steps[40] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioMeterInformation, ref bool, MMDevice, bool>)(&IsDevicePlayingReturn);
            // Slots 41 to 48 are the steps of InvokeGacIdentityPermission, which starts at 41.
            // They take two ref MMDevice locals and a ref AudioSessionManager2 local plus the
            // DataFlow argument, and return AudioSessionManager2. Slot 44 is its one region, with
            // finally at 45.
            _steps[41] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref MMDevice, ref AudioSessionManager2, DataFlow, AudioSessionManager2>)(&GetEnumeratorDelegateCharCapacity);
            _steps[42] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref MMDevice, ref AudioSessionManager2, DataFlow, AudioSessionManager2>)(&LocalServerKeyContainerPermissionAccessEntryCollection);
            _steps[43] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref MMDevice, ref AudioSessionManager2, DataFlow, AudioSessionManager2>)(&VTNULLgetFormatProvider);
            // Slot 44 runs under try/finally. The runner enters the try as soon as a top-level
            // step leaves next at 44.
            _steps[44] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref MMDevice, ref AudioSessionManager2, DataFlow, AudioSessionManager2>)(&CreateSessionManagerFromDevice);
            // Slot 45 is that finally. It runs whether slot 44's loop ended by setting action or
            // by throwing.
            _steps[45] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref MMDevice, ref AudioSessionManager2, DataFlow, AudioSessionManager2>)(&IMuiResourceMapEntryCreateOriginSchemeAccess);
            _steps[46] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref MMDevice, ref AudioSessionManager2, DataFlow, AudioSessionManager2>)(&DisposeSessionDevice);
            // CSCore.CoreAudioAPI.AudioSessionManager2 is the same type as the unqualified name in
            // the neighbouring slots, so the pointer type matches the runner's cast.
            _steps[47] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref MMDevice, ref AudioSessionManager2, DataFlow, CSCore.CoreAudioAPI.AudioSessionManager2>)(&ObjectModeLegalKeySizes);
            _steps[48] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref MMDevice, ref AudioSessionManager2, DataFlow, AudioSessionManager2>)(&ReturnSessionManager);
            // Slots 49 to 85 serve HSTYPEDESC, which starts at 49 and passes 14 ref locals.
            // Regions nest from the outside in: 50 (try/catch, catch 83), 51 (finally 79), 54
            // (finally 75), 55 (finally 71), 57 (finally 66) and 59 (finally 62). The outermost
            // region is a catch, so an exception leaving an inner level is handled at 83 after the
            // inner finallys have run.
            _steps[49] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&reservedUnregisterChannel);
            // Slot 50 opens the outermost region, a try/catch. Nothing outside it catches, so
            // exceptions from top-level steps reach the caller.
            _steps[50] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&GetActiveSessionsCreateManager);
            // Slot 51 opens the try/finally whose finally is 79. Targets from 50 to 82 stay inside
            // region 50 after it closes.
            _steps[51] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&getCreationOptionsgetIdentifier);
            // Slot 52 holds the same method as slot 78. One sits between regions 51 and 54 and the
            // other above them, so both positions share one body.
            _steps[52] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&GetActiveSessionsLeave);
            _steps[53] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&GetActiveSessionsEnumerate);
            // Slot 54 opens a try/finally with finally 75. Targets from 51 to 78 continue inside
            // region 51 afterwards.
            _steps[54] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&GetActiveSessionsStartWalk);
            // Slot 55 opens a try/finally with finally 71. Targets from 54 to 74 continue inside
            // region 54 afterwards.
            _steps[55] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&ValidateSlotFindComponentsByDefinition);
            _steps[56] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&GetActiveSessionsReadSession);
            // Slot 57 opens a try/finally with finally 66. Targets from 55 to 70 continue inside
            // region 55 afterwards.
            _steps[57] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&ResourceManagerGetSatelliteAssemblySucceededgetDependentAssembly);
            _steps[58] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&GetActiveSessionsQuerySession);
            // Slot 59 is the innermost try/finally, with finally 62. Targets from 57 to 65
            // continue inside region 57 afterwards.
            _steps[59] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&EscapeSafeKeyHandle);
            _steps[60] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&GetActiveSessionsAddName);
            _steps[61] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&getCurrencySymbolcImplTypes);
            // Slot 62 is the innermost finally. A later target such as 64 resumes inside region
            // 57. A target of 66 or more also breaks out of region 57 and runs 66 on the way.
            _steps[62] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&DeleteKeysetFSource);
            _steps[63] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&FUNCFLAGFSOURCECustomAttributeEncoding);
            _steps[64] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&IsPinvokeImplgetGenerated);
            _steps[65] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&getRootNotImpersonated);
            // Slot 66 is region 57's finally. It is reached with next forced to 66, whatever
            // target the inner region left.
            _steps[66] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&GetActiveSessionsCheckMeter);
            _steps[67] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&GetActiveSessionsDisposeMeter);
            _steps[68] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&IndexRangegetCopyright);
            _steps[69] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&getTraceLevelSilent);
            _steps[70] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&LocalPopGetUserString);
            // Slot 71 is region 55's finally.
            _steps[71] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&GetFilterOutputBlockSize);
            _steps[72] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&TokenizerShortBlockBuffer);
            _steps[73] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&NativeCppClassAttributeMAXPARAMS);
            _steps[74] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&VarEnumgetPosition);
            // Slot 75 is region 54's finally.
            _steps[75] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&StoreTransactionOperationTypegetVisualizerObjectSourceTypeName);
            _steps[76] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&GetActiveSessionsDisposeEnumerator);
            _steps[77] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&AddRuleAuthenticated);
            // Slot 78 holds the same method as slot 52.
            _steps[78] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&GetActiveSessionsLeave);
            // Slot 79 is region 51's finally. A target from 50 to 82 after it keeps control inside
            // the catch region 50.
            _steps[79] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&CCPASCALgetMinSupportedDateTime);
            _steps[80] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&GetActiveSessionsDisposeManager);
            _steps[81] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&getAsBstrgetMaxSize);
            _steps[82] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&SetCreationTimeUtcgetIsFamilyAndAssembly);
            // Slot 83 is the catch of region 50 and receives the exception. After its loop the
            // runner jumps to target without a range check, so this handler decides where
            // HSTYPEDESC resumes.
            _steps[83] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&AddArrayCspAlgorithmType);
            _steps[84] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&HashValueSizeSizeArray);
            _steps[85] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)(&IMapEnumComponents);
            // Slots 86 to 88 serve IsLeapMonthBITONLY. They take only the control ints, a ref
            // Task<List<string>> and a ref object, with no exception parameter and no regions, so
            // one do-while runs them until action is set.
            _steps[86] = (IntPtr)(delegate*<ref int, ref int, ref int, ref Task<List<string>>, ref object, List<string>>)(&ErrorMessageFormatAssembly);
            _steps[87] = (IntPtr)(delegate*<ref int, ref int, ref int, ref Task<List<string>>, ref object, List<string>>)(&ArrayListVARFLAGFSOURCE);
            _steps[88] = (IntPtr)(delegate*<ref int, ref int, ref int, ref Task<List<string>>, ref object, List<string>>)(&SynchronousAsyncResultgetLocalType);
            // Slots 89 to 95 serve GetEndpoints. They take a ref dictionary, two ref
            // AudioEndpointInfo locals and the container Guid by value. There are no regions, and
            // the dictionary is returned when a step sets action.
            _steps[89] = (IntPtr)(delegate*<ref int, ref int, ref int, ref Dictionary<Guid, AudioEndpointInfo>, ref AudioEndpointInfo, ref AudioEndpointInfo, Guid, Dictionary<Guid, AudioEndpointInfo>>)(&setEmbeddedCreatorGroupSid);
            _steps[90] = (IntPtr)(delegate*<ref int, ref int, ref int, ref Dictionary<Guid, AudioEndpointInfo>, ref AudioEndpointInfo, ref AudioEndpointInfo, Guid, Dictionary<Guid, AudioEndpointInfo>>)(&GetEndpointsReturn);
            _steps[91] = (IntPtr)(delegate*<ref int, ref int, ref int, ref Dictionary<Guid, AudioEndpointInfo>, ref AudioEndpointInfo, ref AudioEndpointInfo, Guid, Dictionary<Guid, AudioEndpointInfo>>)(&GetEndpointsFindRender);
            _steps[92] = (IntPtr)(delegate*<ref int, ref int, ref int, ref Dictionary<Guid, AudioEndpointInfo>, ref AudioEndpointInfo, ref AudioEndpointInfo, Guid, Dictionary<Guid, AudioEndpointInfo>>)(&TYPEFLAGSSystemThreadingTasksTaskSchedulerDebugView);
            _steps[93] = (IntPtr)(delegate*<ref int, ref int, ref int, ref Dictionary<Guid, AudioEndpointInfo>, ref AudioEndpointInfo, ref AudioEndpointInfo, Guid, Dictionary<Guid, AudioEndpointInfo>>)(&GetEndpointsFindCapture);
            _steps[94] = (IntPtr)(delegate*<ref int, ref int, ref int, ref Dictionary<Guid, AudioEndpointInfo>, ref AudioEndpointInfo, ref AudioEndpointInfo, Guid, Dictionary<Guid, AudioEndpointInfo>>)(&GetElementTypeSubcategory);
            _steps[95] = (IntPtr)(delegate*<ref int, ref int, ref int, ref Dictionary<Guid, AudioEndpointInfo>, ref AudioEndpointInfo, ref AudioEndpointInfo, Guid, Dictionary<Guid, AudioEndpointInfo>>)(&RemoveAuditRuleIComparer);
            // Slots 96 to 103 serve InternalCodePageDataItemgetToken. They take ref int, ref
            // AudioEndpointInfo, ref object and ref int? locals, then the container Guid, device
            // Guid and DataFlow in that order. They have no regions.
            _steps[96] = (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref AudioEndpointInfo, ref object, ref int?, Guid, Guid, DataFlow, AudioEndpointInfo>)(&WriteInputEncoding);
            _steps[97] = (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref AudioEndpointInfo, ref object, ref int?, Guid, Guid, DataFlow, AudioEndpointInfo>)(&JaggedOffsetVar);
            _steps[98] = (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref AudioEndpointInfo, ref object, ref int?, Guid, Guid, DataFlow, AudioEndpointInfo>)(&CheckEndpointHardwareIds);
            _steps[99] = (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref AudioEndpointInfo, ref object, ref int?, Guid, Guid, DataFlow, AudioEndpointInfo>)(&getFilterOffsetgetWeek);
            _steps[100] = (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref AudioEndpointInfo, ref object, ref int?, Guid, Guid, DataFlow, AudioEndpointInfo>)(&GetKeyAlgorithmParametersStringModeCNS);
            _steps[101] = (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref AudioEndpointInfo, ref object, ref int?, Guid, Guid, DataFlow, AudioEndpointInfo>)(&PurgeAuditRulesRSACspObject);
            _steps[102] = (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref AudioEndpointInfo, ref object, ref int?, Guid, Guid, DataFlow, AudioEndpointInfo>)(&ServiceImpersonated);
            _steps[103] = (IntPtr)(delegate*<ref int, ref int, ref int, ref int, ref AudioEndpointInfo, ref object, ref int?, Guid, Guid, DataFlow, AudioEndpointInfo>)(&ParallelLoopStateProcessID);
            // Slots 104 to 150 serve ICustomFormattergetDynamicBase, which starts at 104. The last
            // three parameters are Guid, DataFlow, Guid, and the runner passes containerId, flow,
            // deviceId in that order rather than the method's order. Regions: 107 (finally 146)
            // holds 108 (finally 143), which holds 111 (try/catch, catch 140), which holds the
            // sibling regions 112 (finally 128) and 133 (finally 137).
            _steps[104] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&FindEndpointCheckContainerId);
            _steps[105] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&FindEndpointNoContainer);
            _steps[106] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&BinaryCrossAppDomainMapRemovePermission);
            // Slot 107 opens the outermost try/finally, whose finally is 146. It has no catch
            // above it, so exceptions that escape region 111 leave the method.
            _steps[107] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&MaxChunkSizeConstructionResponse);
            // Slot 108 opens a try/finally with finally 143. Targets from 107 to 145 continue
            // inside region 107 afterwards.
            _steps[108] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&APPXFLAGSAPICHECKPARAMFLAGFHASDEFAULT);
            _steps[109] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&SymLanguageTypeBinaryCompatibility);
            _steps[110] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&UnixDoAsyncCall);
            // Slot 111 opens the try/catch, whose catch is 140. Targets from 108 to 142 continue
            // inside region 108 afterwards.
            _steps[111] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&workStealingQueueMetadata);
            // Slot 112 opens a try/finally with finally 128. Targets from 111 to 139 stay inside
            // the catch region afterwards.
            _steps[112] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&FindEndpointNextProperty);
            _steps[113] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&LoaderInformationAssemblyReferenceFlags);
            // Slots 114, 116, 133 and 138 spell PropertyKey with its CSCore.Win32 namespace. It is
            // the same type, so the pointer type is unchanged and the shared cast still fits.
            _steps[114] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant>>, ref KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&getPercentDecimalSeparatorCheckSubKeyReadPermission);
            _steps[115] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&LockMemoryHostCanGenerate);
            _steps[116] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant>>, ref KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&GetDynamicDirectoryGetHRForLastWinError);
            _steps[117] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&FindEndpointCompareContainer);
            _steps[118] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&FindEndpointContainerMatched);
            _steps[119] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&getTwoLetterISOLanguageNameMTA);
            _steps[120] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&FindEndpointMatchProperty);
            _steps[121] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&buffergetDeclaringType);
            _steps[122] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&FileStreamAsyncResultMakeByRefType);
            _steps[123] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&FindEndpointCompareDeviceId);
            _steps[124] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&ICDFgetIsNull);
            _steps[125] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&StateManagerRunningStategetXmlTypeName);
            _steps[126] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&NonSerializedAttributeAppendFormat);
            _steps[127] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&LocalActivatorDebugFacilityMessage);
            // Slot 128 is region 112's finally.
            _steps[128] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&ListDictionaryInternalGetSByte);
            _steps[129] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&GetStreamRFCPattern);
            // Slot 130 holds the same method as slots 145 and 148. It serves inside the catch
            // region and, at 145 and 148, between the outer finallys.
            _steps[130] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&CurrencyGroupSizesSetBindOptions);
            _steps[131] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&ExponentProduceLegacyHmacValues);
            _steps[132] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&FindEndpointBuildInfo);
            // Slot 133 opens the second region under the catch, with finally 137. Regions 112 and
            // 133 both use the continue range 111 to 139, so a target set in one can enter the
            // other: target 133 after slot 128 runs starts region 133 on the next pass.
            _steps[133] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant>>, ref KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&IsOutputRedirectedCheckValueCreatePermission);
            _steps[134] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&FindEndpointLogHardwareId);
            _steps[135] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&FindEndpointNextHardwareId);
            _steps[136] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&EventPayloadscale);
            // Slot 137 is region 133's finally.
            _steps[137] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&getFileSystemRightsPrintScreen);
            _steps[138] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant>>, ref KeyValuePair<CSCore.Win32.PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&GetNativeDataSizegetPort);
            _steps[139] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&NTAuthorityGetServerContextSink);
            // Slot 140 is the catch of region 111. It gets the exception, and a target from 108 to
            // 142 afterwards keeps control inside region 108.
            _steps[140] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&EntityDeclCurrentManagedThreadId);
            _steps[141] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&AddMinutesAddScalar);
            _steps[142] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&FindEndpointLeaveLoop);
            // Slot 143 is region 108's finally.
            _steps[143] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&getFlagsEraseEndOfFile);
            _steps[144] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&arrayThreadPool);
            _steps[145] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&CurrencyGroupSizesSetBindOptions);
            // Slot 146 is region 107's finally. After it, the runner jumps to target unchecked.
            _steps[146] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&CurrentAppDomaintask);
            _steps[147] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&FindEndpointDisposeEnumerator);
            _steps[148] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&CurrencyGroupSizesSetBindOptions);
            _steps[149] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&ChineseEraGetUtcOffset);
            // Slot 150 is the last of this group. Slots 151 to 169 are left at IntPtr.Zero.
            _steps[150] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)(&getSecondGetBindOptions);
            // Slots 170 to 184 serve opImplicitNeedToRevert, which starts at 170. They take a ref
            // MMDeviceEnumerator, a ref IEnumerator of devices and a ref bool, plus the device id
            // string, and return bool. Regions: 171 (finally 180) holds 172 (finally 177). Neither
            // has a catch.
            _steps[170] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&CategoryMembershipDataDescriptionConfiguredTaskAwaitable);
            // Slot 171 opens the outer try/finally.
            _steps[171] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&SysIntRsaAny);
            // Slot 172 opens the inner try/finally. Targets from 171 to 179 continue inside region
            // 171 afterwards.
            _steps[172] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&DeviceExistsStartWalk);
            _steps[173] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&getFileSystemRightsgetFriendlyName);
            _steps[174] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&hashCodeFalse);
            _steps[175] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&DecrementReferenceCountRefresh);
            _steps[176] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&GroupDefaultedGetOrCreateValue);
            // Slot 177 is the inner finally.
            _steps[177] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&DeviceExistsCheckDevices);
            _steps[178] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&XDistinguishedNamePutRefDispProperty);
            // Slot 179 holds the same method as slot 182. Slot 179 lies inside region 171 and 182
            // lies outside it.
            _steps[179] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&FromSecondsNextBytes);
            // Slot 180 is the outer finally.
            _steps[180] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&EncoderEvidence);
            _steps[181] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&getFilterGenerateGuidForType);
            _steps[182] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&FromSecondsNextBytes);
            _steps[183] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&SetHandleAsInvalidIMPLTYPEFLAGFSOURCE);
            _steps[184] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)(&WaitAnyShared);
            // Slots 185 to 190 serve AccessEntriesSECURITYIMPERSONATIONLEVEL. They take ref
            // DateTime, ref object and ref int? locals and the device id, return void, and have no
            // regions.
            _steps[185] = (IntPtr)(delegate*<ref int, ref int, ref int, ref DateTime, ref object, ref int?, string, void>)(&ComDefaultInterfaceAttributeObject);
            _steps[186] = (IntPtr)(delegate*<ref int, ref int, ref int, ref DateTime, ref object, ref int?, string, void>)(&RegisterObjectCreationCallbackCurrencyEnglishName);
            _steps[187] = (IntPtr)(delegate*<ref int, ref int, ref int, ref DateTime, ref object, ref int?, string, void>)(&TaskCanceledExceptionServerContextTerminatorSink);
            _steps[188] = (IntPtr)(delegate*<ref int, ref int, ref int, ref DateTime, ref object, ref int?, string, void>)(&getScheduledExclusiveIIDIEnumSTOREASSEMBLY);
            _steps[189] = (IntPtr)(delegate*<ref int, ref int, ref int, ref DateTime, ref object, ref int?, string, void>)(&RandomlyGeneratedCustomAttributeEncoding);
            _steps[190] = (IntPtr)(delegate*<ref int, ref int, ref int, ref DateTime, ref object, ref int?, string, void>)(&getBaseDirectoryLdelema);
            // Slots 191 to 198 serve SetConfigurationBytesgetSetMethod, which starts at 191. They
            // take ref MMDevice, ref object, ref MMDevice and ref string locals and return string.
            // There is one region at 194, with finally 195.
            _steps[191] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref object, ref MMDevice, ref string, string>)(&ISTOREENUMASSEMBLIESFLAGSgetFullVersion);
            _steps[192] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref object, ref MMDevice, ref string, string>)(&PushrPop);
            _steps[193] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref object, ref MMDevice, ref string, string>)(&AggregateExceptionCommonAce);
            // Slot 194 runs under try/finally.
            _steps[194] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref object, ref MMDevice, ref string, string>)(&NullReferenceExceptionRSAPKCSSignatureDeformatter);
            // Slot 195 is that finally.
            _steps[195] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref object, ref MMDevice, ref string, string>)(&DefaultDeviceIdCheckDevice);
            _steps[196] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref object, ref MMDevice, ref string, string>)(&GetHashFromAssemblyFileMethodCacheFlags);
            _steps[197] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref object, ref MMDevice, ref string, string>)(&EvidenceLockHolderThreadPoolWorkQueue);
            _steps[198] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref object, ref MMDevice, ref string, string>)(&IsNestedFamORAssemNativeNational);
            // Slots 199 to 213 serve GetDeviceNames, which starts at 199. Regions: 200 (finally
            // 210) holds 201 (finally 207), which holds 203 (try/catch, catch 204).
            _steps[199] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&GetEventsPropertyName);
            // Slot 200 opens the outer try/finally.
            _steps[200] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&NextOffsetMembershipCondition);
            // Slot 201 opens the middle try/finally. Targets from 200 to 209 continue inside
            // region 200 afterwards.
            _steps[201] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&GetDeviceNamesStartWalk);
            _steps[202] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&getHelpLinkBidiCategory);
            // Slot 203 is the one catch region in this group. Exceptions thrown at other levels
            // pass through the finallys at 207 and 210 and leave GetDeviceNames.
            _steps[203] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&TimeZoneNotFoundExceptionIsCallback);
            // Slot 204 is the catch entry. Targets from 201 to 206 afterwards keep control inside
            // region 201.
            _steps[204] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&MCMDictionarySecureString);
            _steps[205] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&ClassInterfaceTypeByteArray);
            _steps[206] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&GetDeviceNamesLeave);
            // Slot 207 is region 201's finally.
            _steps[207] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&GetDeviceNamesCheckDevices);
            _steps[208] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&GetDeviceNamesDisposeDevices);
            // Slot 209 holds the same method as slot 212. Slot 209 lies inside region 200 and 212
            // lies outside it.
            _steps[209] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&getdefaultPermissionSetIDThreadPoolCallBack);
            // Slot 210 is the outer finally.
            _steps[210] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&ResponseXmlElementNameLastAccessTime);
            _steps[211] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&ReadWriteSubTreeTKINDALIAS);
            _steps[212] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&getdefaultPermissionSetIDThreadPoolCallBack);
            _steps[213] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)(&InlineTokCModOpt);
            // Slots 214 to 246 serve ReleaseFuncDescHasExtension, which starts at 214. Among the
            // session locals is a ref GetRuntimeMethodsPrepareApplicationState, and the process
            // name list is passed by value. Regions nest 215 (finally 243), 218 (finally 240), 219
            // (finally 237), 221 (finally 232) and 223 (finally 228), with no catch.
            _steps[214] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&AddGrouplpVarValue);
            // Slot 215 opens the outermost try/finally.
            _steps[215] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&VisualizerObjectSourceTypeNameCryptoAPITransform);
            // Slot 216 holds the same method as slot 236.
            _steps[216] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&IMembershipConditionSecurityControlEvidence);
            _steps[217] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&SecurityPermissionCrossContextDelegate);
            // Slot 218 opens a try/finally with finally 240. Targets from 215 to 242 continue
            // inside region 215 afterwards.
            _steps[218] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&UserHasCustomAttribute);
            // AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState is the same nested type
            // as the unqualified name, so the pointer type matches. Slot 219 opens a try/finally
            // with finally 237 and continue range 218 to 239.
            _steps[219] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&DuckSessionsStartWalk);
            _steps[220] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&MDPtr);
            // Slot 221 opens a try/finally with finally 232 and continue range 219 to 236.
            _steps[221] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&ArgumentInvalidArgumentForComparisonContainedInManifestFile);
            _steps[222] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&SeparatorTokenMaskRegisteredWaitHandle);
            // Slot 223 opens the innermost try/finally, with finally 228 and continue range 221 to
            // 231.
            _steps[223] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&GetFilteredSessionsReadProcessName);
            // Slot 224 holds the same method as slot 226, so both positions run one body.
            _steps[224] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&GetFilteredSessionsLeave);
            _steps[225] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&GetFilteredSessionsMatchProcess);
            _steps[226] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&GetFilteredSessionsLeave);
            _steps[227] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&ArgumentOutOfRangeInvalidThresholdComUnregisterFunctionAttribute);
            // Slot 228 is region 223's finally.
            _steps[228] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&CodeXmlNamespaceForClrTypeNamespaceIsOptional);
            _steps[229] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&InvalidProgramExceptioncharLen);
            // Slot 230 holds the same method as slot 242.
            _steps[230] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&XmlFieldOrderOptionIEnumMoniker);
            _steps[231] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&getBigEndianUnicodeCpobj);
            // Slot 232 is region 221's finally.
            _steps[232] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&IsNestedFamANDAssemTrue);
            _steps[233] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&setFullTypeNamePERSIAN);
            _steps[234] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&DefaultCharSetAttributeOpCodes);
            _steps[235] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&STOREASSEMBLYgetUseMachineKeyStore);
            _steps[236] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&IMembershipConditionSecurityControlEvidence);
            // Slot 237 is region 219's finally.
            _steps[237] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&GetFilteredSessionsCheckSessions);
            _steps[238] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&IsOverloadedremoveReflectionOnlyAssemblyResolve);
            // Slot 239 holds the same method as slot 245.
            _steps[239] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&GetFilteredSessionsFinish);
            // Slot 240 is region 218's finally.
            _steps[240] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&ProcessorArchitectureAMDTraceOperationCreation);
            _steps[241] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&getCurrentContextCLSCompliantAttribute);
            _steps[242] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&XmlFieldOrderOptionIEnumMoniker);
            // Slot 243 is region 215's finally.
            _steps[243] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&GetFilteredSessionsCheckManager);
            _steps[244] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&StoreOperationMetadataPropertyToXml);
            _steps[245] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&GetFilteredSessionsFinish);
            // Slot 246 is the last slot of the group. Slot 247 is left unassigned.
            _steps[246] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)(&WorldSidGetPreamble);
            // Slots 248 to 275 serve WindowsUserClaimRecordDelayedFixup, which starts at 248. They
            // take ref manager, enumerator, IEnumerator, AppendCharHaveDate, AudioSessionControl2,
            // object and int? locals plus the name list, and return void. Regions: 251 (finally
            // 271), 254 (finally 268), 255 (finally 265) and 257 (finally 260), with no catch.
            _steps[248] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl>, ref AudioDeviceManager.AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&IAsyncStateMachineTrySetCanceled);
            // Slot 249 holds the same method as slot 275.
            _steps[249] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl>, ref AudioDeviceManager.AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&UnmanagedMemoryStreamR);
            _steps[250] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&RestoreSessionsGetManager);
            // Slot 251 opens the outer try/finally.
            _steps[251] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&SetSessionsMutedCheckManager);
            _steps[252] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&StoreDeploymentMetadataEnumerationPseudoCustomAttribute);
            _steps[253] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl>, ref AudioDeviceManager.AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&GetHashFromBlobDescriptionMetadataErrorReportUrl);
            // Slot 254 opens a try/finally with finally 268 and continue range 251 to 270.
            _steps[254] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&CurrentEncodingConcurrentExclusiveSchedulerPair);
            // Slot 255 opens a try/finally with finally 265 and continue range 254 to 267.
            _steps[255] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&SetSessionsMutedNext);
            _steps[256] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&GetDaysInYearFRequestEdit);
            // Slot 257 opens the innermost try/finally, with finally 260 and continue range 255 to
            // 264.
            _steps[257] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl>, ref AudioDeviceManager.AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&AsyncMethodBuilderCoregetObserved);
            _steps[258] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&getSourceResourceTypeResourcesDependency);
            _steps[259] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&OrderSetCreationTimeUtc);
            // Slot 260 is region 257's finally.
            _steps[260] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&MemberListTypeNegate);
            _steps[261] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&RestoreSessionsDisposeSession);
            _steps[262] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&GetExtensionDefaultRoleClaimType);
            _steps[263] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&RestoreSessionsNextSession);
            _steps[264] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&ISTOREBINDREFERENCETOASSEMBLYFLAGSTimeoutException);
            // Slot 265 is region 255's finally.
            _steps[265] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&SetSessionsMutedCheckSessions);
            _steps[266] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&HasSameLocalValuesArgumentInvalidType);
            // Slot 267 holds the same method as slot 273.
            _steps[267] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&APPXFLAGSAPPXNGENLIBFLAGFHIDDEN);
            // Slot 268 is region 254's finally.
            _steps[268] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&RestoreSessionsCheckEnumerator);
            _steps[269] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&getIgnoreCaseDataAvailable);
            _steps[270] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&SEPLocalTimeMarkCreateFileBasedResourceManager);
            // Slot 271 is region 251's finally.
            _steps[271] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&StrongNameVTVOID);
            _steps[272] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl>, ref AudioDeviceManager.AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&GetDocumentationMemberAccess);
            _steps[273] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&APPXFLAGSAPPXNGENLIBFLAGFHIDDEN);
            _steps[274] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl>, ref AudioDeviceManager.AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&BgtUnSgetResolvedAssemblyFiles);
            _steps[275] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl>, ref AudioDeviceManager.AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)(&UnmanagedMemoryStreamR);
            // Slots 276 to 286 serve getControlFlagsRemoveMemoryPressure (entry 276, region 277
            // with finally 283). Slots 287 to 297 serve AtanWebName (entry 287, region 288 with
            // finally 294). Both take the session and a float by value and the ref
            // SimpleAudioVolume, int, int, float and int locals, so they share one pointer type.
            _steps[276] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&AllocCoTaskMemBackPropAction);
            // Slot 277 is the first runner's region.
            _steps[277] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&TokenDeviceGroupsCheckId);
            _steps[278] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&LogicalCallContextIStoreBindingResultBoundVersion);
            _steps[279] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&CreateManifestGetRealProxy);
            _steps[280] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&FadeSessionVolumeStart);
            _steps[281] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&setSponsorshipTimeoutRemoteLogonIdSid);
            _steps[282] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&ReplaceStartsWith);
            // Slot 283 is the first runner's finally.
            _steps[283] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, CSCore.CoreAudioAPI.AudioSessionControl, float, void>)(&DefaultRequestSetSecurityBindingRedirects);
            // Slot 284 holds the same method as slot 295, one in each runner's range, so a change
            // to it touches both.
            _steps[284] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&KeyContainerPermissionAccessEntryEnumeratorAssemblyReferenceSection);
            _steps[285] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&FadeSessionVolumeLeave);
            _steps[286] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, CSCore.CoreAudioAPI.AudioSessionControl, float, void>)(&HeaderNameGetEventItfType);
            // Slot 287 is where AtanWebName starts.
            _steps[287] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&FadeInQueryVolume);
            // Slot 288 is AtanWebName's region.
            _steps[288] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, CSCore.CoreAudioAPI.AudioSessionControl, float, void>)(&EnabledForAnyListenergetMaximumAgeUnit);
            _steps[289] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, CSCore.CoreAudioAPI.AudioSessionControl, float, void>)(&ParameterModifierWriteLine);
            _steps[290] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&ObjectComparerFormatterTypeStyle);
            _steps[291] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&UrlPinnedBufferMemoryStream);
            _steps[292] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&FadeInNextStep);
            _steps[293] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&FadeInDone);
            // Slot 294 is AtanWebName's finally.
            _steps[294] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&HashAlgorithmNameEncodeOID);
            _steps[295] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&KeyContainerPermissionAccessEntryEnumeratorAssemblyReferenceSection);
            _steps[296] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)(&methodNameDefineVersionInfoResource);
            _steps[297] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, CSCore.CoreAudioAPI.AudioSessionControl, float, void>)(&NativeCppClassAttributeGetArguments);
            // Slots 298 to 332 serve getIsTypeDefDataPointer, which starts at 298 and takes the
            // process name and mute flag by value. Regions nest 299 (finally 329), 300 (326), 301
            // (323), 303 (318), 304 (315) and 307 (311). There is no catch, so an exception thrown
            // in 307 runs 311, 315, 318, 323, 326 and 329 in that order and then leaves the
            // method.
            _steps[298] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&getIsNumericScalargetThreadHandle);
            // Slot 299 opens the outermost try/finally.
            _steps[299] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&getByteCapacityWindowsRuntimeDesignerContext);
            // Slot 300 opens a try/finally with finally 326 and continue range 299 to 328.
            _steps[300] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&MuteSessionsGetWalk);
            // Slot 301 opens a try/finally with finally 323 and continue range 300 to 325.
            _steps[301] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&MuteSessionsStartWalk);
            _steps[302] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&MuteSessionsReadSession);
            // Slot 303 opens a try/finally with finally 318 and continue range 301 to 322.
            _steps[303] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&ConfigNodeTypegetCurrentCulture);
            // Slot 304 opens a try/finally with finally 315 and continue range 303 to 317.
            _steps[304] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&LogLevelgetCounterSetSection);
            _steps[305] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref CSCore.CoreAudioAPI.AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&IDLFLAGFRETVALGetObjRefForProxy);
            _steps[306] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&GetAvailableThreadsgetMemberType);
            // Slot 307 opens the innermost try/finally, with finally 311 and continue range 304 to
            // 314.
            _steps[307] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&PreviousApplicationIdentityIsEnabled);
            _steps[308] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&RecentGrantedSet);
            _steps[309] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&MuteSessionsSetMute);
            _steps[310] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&opSubtractiongetYearMonthPattern);
            // Slot 311 is region 307's finally.
            _steps[311] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&SetSessionMuteCheckVolume);
            _steps[312] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&SetSessionMuteDisposeVolume);
            _steps[313] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&setVolumeLabelStoreTransactionData);
            _steps[314] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&LSAREFERENCEDDOMAINLISTIEnumerator);
            // Slot 315 is region 304's finally.
            _steps[315] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&SkipVerificationInFullTrustgetConfiguration);
            _steps[316] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&MuteSessionsDisposeSession);
            _steps[317] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&setEmbeddedUnknownValue);
            // Slot 318 is region 303's finally.
            _steps[318] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&getUsageAllowedRenew);
            _steps[319] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&ManageVolumeGetDynamicDirectory);
            _steps[320] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&AcquireCCMkeys);
            _steps[321] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&IsSecuritySafeCriticalDoubleArray);
            _steps[322] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl>, ref CSCore.CoreAudioAPI.AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&SafeSerializationEventArgsCMSSECTIONIDASSEMBLYREFERENCESECTION);
            // Slot 323 is region 301's finally.
            _steps[323] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&MuteSessionsCheckWalk);
            _steps[324] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&TailcallParamDef);
            _steps[325] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl>, ref CSCore.CoreAudioAPI.AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&getRootExists);
            // Slot 326 is region 300's finally.
            _steps[326] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&SetSessionMuteCheckEnumerator);
            _steps[327] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&StoreTransactionDataLayout);
            // Slot 328 holds the same method as slot 331.
            _steps[328] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&ParamsArrayStdCall);
            // Slot 329 is region 299's finally.
            _steps[329] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&CanonsetCurrencyGroupSizes);
            _steps[330] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<CSCore.CoreAudioAPI.AudioSessionControl>, ref CSCore.CoreAudioAPI.AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&ToLowerInvariantReorderArgumentArray);
            _steps[331] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&ParamsArrayStdCall);
            _steps[332] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)(&ActivityTrackerViewAccessControl);
            // Slot 333 takes the getServicePackMajorCollectionCount struct by ref, a float and a
            // string. It is the one slot GetTypedObjectForIUnknownCompressedStackRunData calls.
            _steps[333] = (IntPtr)(delegate*<ref int, ref int, ref int, ref AudioDeviceManager.getServicePackMajorCollectionCount, float, string, void>)(&setFormatMda);
        }

        /// <summary>
        /// Starts at slot 0 with a DataFlow and returns the MMDevice a top-level step yields. The
        /// locals declared here are passed by ref to every step, so a value one step writes is what
        /// the next step reads.
        /// </summary>
        internal static MMDevice setPersistKeyInCspDisposition(DataFlow dataFlow)
        {
            // next picks the slot to call, and action is reset to -1 before each call. A step that
            // leaves action at -1 asks for the slot now in next. target names where to resume once
            // a region closes.
            int next = 0, action, target = 0;
            MMDeviceEnumerator enumerator = default;
            MMDevice device = default;
            object buffer = default;
            int? pid = default;
            MMDevice r;
            // The top-level loop runs outside any region. It ends only by returning, which happens
            // when a top-level step changes action.
            for (;;)
            {
                // When a step leaves next at 1, the loop enters the region pair that slot 1 opens
                // instead of calling it at top level.
                if (next == 1)
                {
                    // The try around the inner loop, whose finally forces next to 5.
                    try
                    {
                        for (;;)
                        {
                            // next is still 1 on the first pass, so the inner try/catch opens at
                            // once. Slot 1 thus runs under both the catch and the finally.
                            if (next == 1)
                            {
                                // Steps loop under the try until one sets action. A throw sends
                                // control to slot 2 with the exception, and the handler steps loop
                                // the same way.
                                try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, MMDevice>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref device, ref buffer, ref pid, dataFlow); } while (action == -1); }
                                catch (Exception e) { next = 2; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, MMDevice>)_steps[next])(ref next, ref action, ref target, e, ref enumerator, ref device, ref buffer, ref pid, dataFlow); } while (action == -1); }
                                // After the inner region, target decides the way on. A target from
                                // 1 to 4 stays in the outer try; for example, target 3 calls slot
                                // 3 from the inner loop's plain path. Target 5 or more, or below
                                // 1, breaks so that slot 5 runs.
                                if (target < 1 || target >= 5) break;
                                // Jumps within the outer try. If the target is 1 again, the
                                // try/catch opens anew.
                                next = target; continue;
                            }
                            // A plain step inside the outer try: action left at -1 goes round the
                            // loop again with the new next.
                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, MMDevice>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref device, ref buffer, ref pid, dataFlow);
                            // Any other action value leaves the outer try, so slot 5 runs next.
                            // Exceptions thrown here are not caught and propagate after slot 5.
                            if (action != -1) break;
                        }
                    }
                    finally { next = 5; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, MMDevice>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref device, ref buffer, ref pid, dataFlow); } while (action == -1); }
                    // After the finally, next takes whatever target slot 5 left, with no range
                    // check.
                    next = target; continue;
                }
                // Top-level call. Its return value is kept only when the step signals the end
                // through action.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, DataFlow, MMDevice>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref device, ref buffer, ref pid, dataFlow);
                // Returns the step's MMDevice. A null from the step is returned as is.
                if (action != -1) return r;
            }
        }

        /// <summary>
        /// Starts at slot 41 and returns the AudioSessionManager2 a top-level step yields. The one
        /// region, at 44, is a try/finally with no catch, so exceptions from slot 44's steps run
        /// slot 45 and then leave the method.
        /// </summary>
        internal static AudioSessionManager2 InvokeGacIdentityPermission(DataFlow dataFlow)
        {
            // The control ints start at entry 41 and target 0.
            int next = 41, action, target = 0;
            MMDevice device = default;
            MMDevice defaultDevice = default;
            AudioSessionManager2 sessionManager = default;
            AudioSessionManager2 r;
            for (;;)
            {
                // When next reaches 44, the region opens.
                if (next == 44)
                {
                    // Slot 44's steps loop under the try until one sets action. Slot 45 then loops
                    // under the finally with next forced to 45.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref MMDevice, ref AudioSessionManager2, DataFlow, AudioSessionManager2>)_steps[next])(ref next, ref action, ref target, null, ref device, ref defaultDevice, ref sessionManager, dataFlow); } while (action == -1); }
                    finally { next = 45; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref MMDevice, ref AudioSessionManager2, DataFlow, AudioSessionManager2>)_steps[next])(ref next, ref action, ref target, null, ref device, ref defaultDevice, ref sessionManager, dataFlow); } while (action == -1); }
                    // Jumps to target unchecked after the finally. A target of 44 would reopen the
                    // region.
                    next = target; continue;
                }
                // Top-level steps run here. Slot 41, and any slot other than 44 that a step names,
                // runs without protection.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref MMDevice, ref AudioSessionManager2, DataFlow, AudioSessionManager2>)_steps[next])(ref next, ref action, ref target, null, ref device, ref defaultDevice, ref sessionManager, dataFlow);
                // Returns the manager once a top-level step sets action.
                if (action != -1) return r;
            }
        }

        /// <summary>
        /// Starts at slot 49 and returns a List&lt;string&gt;. Six nested regions open at 50, 51,
        /// 54, 55, 57 and 59. A region's check runs only when next equals its slot, and inner
        /// checks sit inside the outer loops, so a region can open only while its parents are open.
        /// </summary>
        internal static List<string> HSTYPEDESC()
        {
            // Control starts at slot 49, outside the regions.
            int next = 49, action, target = 0;
            List<string> names = default;
            AudioSessionManager2 sessionManager = default;
            List<string> result = default;
            AudioSessionEnumerator sessionEnumerator = default;
            IEnumerator<AudioSessionControl> sessions = default;
            AudioSessionControl session = default;
            AudioMeterInformation meter = default;
            AudioSessionControl2 session2 = default;
            object scratch = default;
            float peak = default;
            int? logLevel = default;
            string processName = default;
            Exception error = default;
            List<string> r;
            for (;;)
            {
                // Slot 50 opens the outermost region, which has a catch rather than a finally.
                if (next == 50)
                {
                    try
                    {
                        for (;;)
                        {
                            // Inside region 50, next at 51 opens the try/finally whose finally is
                            // 79.
                            if (next == 51)
                            {
                                try
                                {
                                    for (;;)
                                    {
                                        // Inside region 51, next at 54 opens the try/finally whose
                                        // finally is 75.
                                        if (next == 54)
                                        {
                                            try
                                            {
                                                for (;;)
                                                {
                                                    // Inside region 54, next at 55 opens the try/finally
                                                    // whose finally is 71.
                                                    if (next == 55)
                                                    {
                                                        try
                                                        {
                                                            for (;;)
                                                            {
                                                                // Inside region 55, next at 57 opens the try/finally
                                                                // whose finally is 66.
                                                                if (next == 57)
                                                                {
                                                                    try
                                                                    {
                                                                        for (;;)
                                                                        {
                                                                            // Inside region 57, next at 59 opens the innermost
                                                                            // try/finally, whose finally is 62.
                                                                            if (next == 59)
                                                                            {
                                                                                // Slot 59's steps loop until action is set, and then
                                                                                // slot 62 runs with next forced to 62.
                                                                                try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref names, ref sessionManager, ref result, ref sessionEnumerator, ref sessions, ref session, ref meter, ref session2, ref scratch, ref peak, ref logLevel, ref processName, ref error); } while (action == -1); }
                                                                                finally { next = 62; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref names, ref sessionManager, ref result, ref sessionEnumerator, ref sessions, ref session, ref meter, ref session2, ref scratch, ref peak, ref logLevel, ref processName, ref error); } while (action == -1); }
                                                                                // Targets from 57 to 65 stay in region 57. For
                                                                                // example, with target 60 the loop at this level
                                                                                // calls slot 60 through the plain path below.
                                                                                // Anything else breaks so that slot 66 runs.
                                                                                if (target < 57 || target >= 66) break;
                                                                                // A target of 59 would reopen the innermost region.
                                                                                next = target; continue;
                                                                            }
                                                                            // Plain steps inside region 57: action -1 loops, and
                                                                            // anything else leaves region 57 through slot 66.
                                                                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref names, ref sessionManager, ref result, ref sessionEnumerator, ref sessions, ref session, ref meter, ref session2, ref scratch, ref peak, ref logLevel, ref processName, ref error);
                                                                            if (action != -1) break;
                                                                        }
                                                                    }
                                                                    finally { next = 66; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref names, ref sessionManager, ref result, ref sessionEnumerator, ref sessions, ref session, ref meter, ref session2, ref scratch, ref peak, ref logLevel, ref processName, ref error); } while (action == -1); }
                                                                    // After slot 66, targets from 55 to 70 stay in
                                                                    // region 55. Others break toward slot 71.
                                                                    if (target < 55 || target >= 71) break;
                                                                    next = target; continue;
                                                                }
                                                                // Plain steps inside region 55.
                                                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref names, ref sessionManager, ref result, ref sessionEnumerator, ref sessions, ref session, ref meter, ref session2, ref scratch, ref peak, ref logLevel, ref processName, ref error);
                                                                if (action != -1) break;
                                                            }
                                                        }
                                                        finally { next = 71; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref names, ref sessionManager, ref result, ref sessionEnumerator, ref sessions, ref session, ref meter, ref session2, ref scratch, ref peak, ref logLevel, ref processName, ref error); } while (action == -1); }
                                                        // After slot 71, targets from 54 to 74 stay in
                                                        // region 54. Others break toward slot 75.
                                                        if (target < 54 || target >= 75) break;
                                                        next = target; continue;
                                                    }
                                                    // Plain steps inside region 54.
                                                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref names, ref sessionManager, ref result, ref sessionEnumerator, ref sessions, ref session, ref meter, ref session2, ref scratch, ref peak, ref logLevel, ref processName, ref error);
                                                    if (action != -1) break;
                                                }
                                            }
                                            finally { next = 75; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref names, ref sessionManager, ref result, ref sessionEnumerator, ref sessions, ref session, ref meter, ref session2, ref scratch, ref peak, ref logLevel, ref processName, ref error); } while (action == -1); }
                                            // After slot 75, targets from 51 to 78 stay in region
                                            // 51. Others break toward slot 79.
                                            if (target < 51 || target >= 79) break;
                                            next = target; continue;
                                        }
                                        // Plain steps inside region 51.
                                        action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref names, ref sessionManager, ref result, ref sessionEnumerator, ref sessions, ref session, ref meter, ref session2, ref scratch, ref peak, ref logLevel, ref processName, ref error);
                                        if (action != -1) break;
                                    }
                                }
                                finally { next = 79; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref names, ref sessionManager, ref result, ref sessionEnumerator, ref sessions, ref session, ref meter, ref session2, ref scratch, ref peak, ref logLevel, ref processName, ref error); } while (action == -1); }
                                // After slot 79, targets from 50 to 82 stay in region 50. Others
                                // leave the catch region without an exception.
                                if (target < 50 || target >= 83) break;
                                next = target; continue;
                            }
                            // Plain steps inside region 50. A thrown exception here goes straight
                            // to slot 83.
                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref names, ref sessionManager, ref result, ref sessionEnumerator, ref sessions, ref session, ref meter, ref session2, ref scratch, ref peak, ref logLevel, ref processName, ref error);
                            if (action != -1) break;
                        }
                    }
                    catch (Exception e) { next = 83; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)_steps[next])(ref next, ref action, ref target, e, ref names, ref sessionManager, ref result, ref sessionEnumerator, ref sessions, ref session, ref meter, ref session2, ref scratch, ref peak, ref logLevel, ref processName, ref error); } while (action == -1); }
                    // Reached after region 50 ends normally or after slot 83. Either way, next
                    // becomes target with no check.
                    next = target; continue;
                }
                // Top-level call, whose value is kept only when action changes.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref object, ref float, ref int?, ref string, ref Exception, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref names, ref sessionManager, ref result, ref sessionEnumerator, ref sessions, ref session, ref meter, ref session2, ref scratch, ref peak, ref logLevel, ref processName, ref error);
                // Returns the list from the step that ended the run.
                if (action != -1) return r;
            }
        }

        /// <summary>
        /// Starts at slot 86 and returns a List&lt;string&gt;. It has no regions, so one do-while
        /// calls steps until one sets action, and an exception thrown by a step leaves the method
        /// directly.
        /// </summary>
        internal static List<string> IsLeapMonthBITONLY()
        {
            int next = 86, action, target = 0;
            Task<List<string>> e_ = default;
            object f = default;
            List<string> r;
            // The call passes the Task and object locals by ref. The last return value is the one
            // kept.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref Task<List<string>>, ref object, List<string>>)_steps[next])(ref next, ref action, ref target, ref e_, ref f); } while (action == -1);
            // Returns the list the final step produced.
            return r;
        }

        /// <summary>
        /// Starts at slot 89 with the container Guid and returns a dictionary keyed by Guid. It has
        /// no regions.
        /// </summary>
        internal static Dictionary<Guid, AudioEndpointInfo> GetEndpoints(Guid containerId)
        {
            int next = 89, action, target = 0;
            Dictionary<Guid, AudioEndpointInfo> endpoints = default;
            AudioEndpointInfo output = default;
            AudioEndpointInfo input = default;
            Dictionary<Guid, AudioEndpointInfo> r;
            // The dictionary and the two AudioEndpointInfo locals are passed by ref, and
            // containerId is passed by value.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref Dictionary<Guid, AudioEndpointInfo>, ref AudioEndpointInfo, ref AudioEndpointInfo, Guid, Dictionary<Guid, AudioEndpointInfo>>)_steps[next])(ref next, ref action, ref target, ref endpoints, ref output, ref input, containerId); } while (action == -1);
            // Returns the dictionary the last step returned, which can be null if the step returns
            // null.
            return r;
        }

        /// <summary>
        /// Starts at slot 96 and returns an AudioEndpointInfo. It has no regions, so exceptions
        /// leave the method directly.
        /// </summary>
        internal static AudioEndpointInfo InternalCodePageDataItemgetToken(Guid containerId, Guid deviceId, DataFlow flow)
        {
            int next = 96, action, target = 0;
            int index = default;
            AudioEndpointInfo info = default;
            object scratch = default;
            int? logLevel = default;
            AudioEndpointInfo r;
            // Arguments go in parameter order: containerId, deviceId, flow.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref int, ref AudioEndpointInfo, ref object, ref int?, Guid, Guid, DataFlow, AudioEndpointInfo>)_steps[next])(ref next, ref action, ref target, ref index, ref info, ref scratch, ref logLevel, containerId, deviceId, flow); } while (action == -1);
            // Returns the last step's value.
            return r;
        }

        /// <summary>
        /// Starts at slot 104 and returns an AudioEndpointInfo. It has the deepest mix of regions
        /// in the file: 107 and 108 are try/finally, 111 is a try/catch, and 112 and 133 are
        /// sibling try/finally regions under the catch. All the locals pass by ref on every call.
        /// </summary>
        internal static AudioEndpointInfo ICustomFormattergetDynamicBase(Guid containerId, Guid deviceId, DataFlow flow)
        {
            // Control starts at slot 104, outside the regions.
            int next = 104, action, target = 0;
            MMDeviceEnumerator enumerator = default;
            IEnumerator<MMDevice> devices = default;
            MMDevice device = default;
            bool found = default;
            bool matched = default;
            IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>> properties = default;
            KeyValuePair<PropertyKey, PropertyVariant> property = default;
            object scratch = default;
            PropertyVariant value = default;
            string name = default;
            string description = default;
            List<string> hardwareIds = default;
            AudioEndpointInfo info = default;
            int? logLevel = default;
            List<string>.Enumerator hardwareIdEnumerator = default;
            string hardwareId = default;
            AudioEndpointInfo result = default;
            Exception error = default;
            AudioEndpointInfo r;
            for (;;)
            {
                // Slot 107 opens the outermost try/finally, whose finally is 146.
                if (next == 107)
                {
                    try
                    {
                        for (;;)
                        {
                            // Inside region 107, slot 108 opens the try/finally whose finally is
                            // 143.
                            if (next == 108)
                            {
                                try
                                {
                                    for (;;)
                                    {
                                        // Inside region 108, slot 111 opens the try/catch whose
                                        // catch is 140.
                                        if (next == 111)
                                        {
                                            try
                                            {
                                                for (;;)
                                                {
                                                    // Inside the catch region, slot 112 opens a
                                                    // try/finally whose finally is 128.
                                                    if (next == 112)
                                                    {
                                                        // Note the argument order containerId, flow,
                                                        // deviceId, which matches the Guid, DataFlow, Guid
                                                        // signature of these slots.
                                                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref device, ref found, ref matched, ref properties, ref property, ref scratch, ref value, ref name, ref description, ref hardwareIds, ref info, ref logLevel, ref hardwareIdEnumerator, ref hardwareId, ref result, ref error, containerId, flow, deviceId); } while (action == -1); }
                                                        finally { next = 128; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref device, ref found, ref matched, ref properties, ref property, ref scratch, ref value, ref name, ref description, ref hardwareIds, ref info, ref logLevel, ref hardwareIdEnumerator, ref hardwareId, ref result, ref error, containerId, flow, deviceId); } while (action == -1); }
                                                        // After slot 128, targets from 111 to 139 stay in
                                                        // the catch region, and that includes 133, which
                                                        // opens the sibling region. Others break out of
                                                        // region 111.
                                                        if (target < 111 || target >= 140) break;
                                                        next = target; continue;
                                                    }
                                                    // Checked after 112, so next at 133 opens the second
                                                    // try/finally, whose finally is 137.
                                                    if (next == 133)
                                                    {
                                                        // Slot 133's steps loop under the try, and then slot
                                                        // 137 runs.
                                                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref device, ref found, ref matched, ref properties, ref property, ref scratch, ref value, ref name, ref description, ref hardwareIds, ref info, ref logLevel, ref hardwareIdEnumerator, ref hardwareId, ref result, ref error, containerId, flow, deviceId); } while (action == -1); }
                                                        finally { next = 137; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref device, ref found, ref matched, ref properties, ref property, ref scratch, ref value, ref name, ref description, ref hardwareIds, ref info, ref logLevel, ref hardwareIdEnumerator, ref hardwareId, ref result, ref error, containerId, flow, deviceId); } while (action == -1); }
                                                        // The same continue range as the 112 region, so
                                                        // control can move from one sibling region to the
                                                        // other.
                                                        if (target < 111 || target >= 140) break;
                                                        next = target; continue;
                                                    }
                                                    // Plain steps inside region 111, where exceptions
                                                    // are caught by slot 140.
                                                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref device, ref found, ref matched, ref properties, ref property, ref scratch, ref value, ref name, ref description, ref hardwareIds, ref info, ref logLevel, ref hardwareIdEnumerator, ref hardwareId, ref result, ref error, containerId, flow, deviceId);
                                                    if (action != -1) break;
                                                }
                                            }
                                            catch (Exception e) { next = 140; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)_steps[next])(ref next, ref action, ref target, e, ref enumerator, ref devices, ref device, ref found, ref matched, ref properties, ref property, ref scratch, ref value, ref name, ref description, ref hardwareIds, ref info, ref logLevel, ref hardwareIdEnumerator, ref hardwareId, ref result, ref error, containerId, flow, deviceId); } while (action == -1); }
                                            // After the catch or a normal exit, targets from 108
                                            // to 142 stay in region 108. Others break toward slot
                                            // 143.
                                            if (target < 108 || target >= 143) break;
                                            next = target; continue;
                                        }
                                        // Plain steps in region 108. Exceptions here are not
                                        // caught, so they run 143 and 146 and then leave the
                                        // method.
                                        action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref device, ref found, ref matched, ref properties, ref property, ref scratch, ref value, ref name, ref description, ref hardwareIds, ref info, ref logLevel, ref hardwareIdEnumerator, ref hardwareId, ref result, ref error, containerId, flow, deviceId);
                                        if (action != -1) break;
                                    }
                                }
                                finally { next = 143; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref device, ref found, ref matched, ref properties, ref property, ref scratch, ref value, ref name, ref description, ref hardwareIds, ref info, ref logLevel, ref hardwareIdEnumerator, ref hardwareId, ref result, ref error, containerId, flow, deviceId); } while (action == -1); }
                                // After slot 143, targets from 107 to 145 stay in region 107.
                                // Others break toward slot 146.
                                if (target < 107 || target >= 146) break;
                                next = target; continue;
                            }
                            // Plain steps in region 107.
                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref device, ref found, ref matched, ref properties, ref property, ref scratch, ref value, ref name, ref description, ref hardwareIds, ref info, ref logLevel, ref hardwareIdEnumerator, ref hardwareId, ref result, ref error, containerId, flow, deviceId);
                            if (action != -1) break;
                        }
                    }
                    finally { next = 146; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref device, ref found, ref matched, ref properties, ref property, ref scratch, ref value, ref name, ref description, ref hardwareIds, ref info, ref logLevel, ref hardwareIdEnumerator, ref hardwareId, ref result, ref error, containerId, flow, deviceId); } while (action == -1); }
                    // After slot 146, next becomes target unchecked.
                    next = target; continue;
                }
                // Top-level call, whose result is kept when action changes.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref bool, ref bool, ref IEnumerator<KeyValuePair<PropertyKey, PropertyVariant>>, ref KeyValuePair<PropertyKey, PropertyVariant>, ref object, ref PropertyVariant, ref string, ref string, ref List<string>, ref AudioEndpointInfo, ref int?, ref List<string>.Enumerator, ref string, ref AudioEndpointInfo, ref Exception, Guid, DataFlow, Guid, AudioEndpointInfo>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref device, ref found, ref matched, ref properties, ref property, ref scratch, ref value, ref name, ref description, ref hardwareIds, ref info, ref logLevel, ref hardwareIdEnumerator, ref hardwareId, ref result, ref error, containerId, flow, deviceId);
                // Returns the AudioEndpointInfo, which may be the value of the result local that
                // steps fill, depending on the final step.
                if (action != -1) return r;
            }
        }

        /// <summary>
        /// Starts at slot 170 with a device id and returns bool. Two nested try/finally regions
        /// open at 171 and 172 and have no catch, so exceptions run 177 and then 180 before
        /// leaving.
        /// </summary>
        internal static bool opImplicitNeedToRevert(string deviceId)
        {
            int next = 170, action, target = 0;
            MMDeviceEnumerator enumerator = default;
            IEnumerator<MMDevice> devices = default;
            bool found = default;
            bool r;
            for (;;)
            {
                // Slot 171 opens the outer try/finally, whose finally is 180.
                if (next == 171)
                {
                    try
                    {
                        for (;;)
                        {
                            // Slot 172 opens the inner try/finally, whose finally is 177.
                            if (next == 172)
                            {
                                // Slot 172's steps loop, and then slot 177 runs in the finally.
                                try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref found, deviceId); } while (action == -1); }
                                finally { next = 177; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref found, deviceId); } while (action == -1); }
                                // After slot 177, targets from 171 to 179 stay in the outer try.
                                // Others break toward slot 180.
                                if (target < 171 || target >= 180) break;
                                next = target; continue;
                            }
                            // Plain steps inside region 171.
                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref found, deviceId);
                            if (action != -1) break;
                        }
                    }
                    finally { next = 180; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref found, deviceId); } while (action == -1); }
                    // After slot 180, next becomes target unchecked.
                    next = target; continue;
                }
                // Top-level call, whose bool is kept when action changes.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref bool, string, bool>)_steps[next])(ref next, ref action, ref target, null, ref enumerator, ref devices, ref found, deviceId);
                // Returns the flag that the ending step returned.
                if (action != -1) return r;
            }
        }

        /// <summary>
        /// Starts at slot 185 with a device id and returns nothing. It has no regions, so a single
        /// do-while runs until a step sets action.
        /// </summary>
        internal static void AccessEntriesSECURITYIMPERSONATIONLEVEL(string deviceId)
        {
            int next = 185, action, target = 0;
            DateTime e_ = default;
            object f = default;
            int? g = default;
            // The DateTime, object and int? locals are passed by ref, and the device id by value.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref DateTime, ref object, ref int?, string, void>)_steps[next])(ref next, ref action, ref target, ref e_, ref f, ref g, deviceId); } while (action == -1);
        }

        /// <summary>
        /// Starts at slot 191 and returns a string. Slot 194 runs under a try/finally whose finally
        /// is 195, and exceptions from 194 leave after 195.
        /// </summary>
        internal static string SetConfigurationBytesgetSetMethod()
        {
            int next = 191, action, target = 0;
            MMDevice device = default;
            object buffer = default;
            MMDevice current = default;
            string result = default;
            string r;
            for (;;)
            {
                // Next at 194 opens the region.
                if (next == 194)
                {
                    // Slot 194's steps loop until action is set, and then slot 195 runs.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref object, ref MMDevice, ref string, string>)_steps[next])(ref next, ref action, ref target, null, ref device, ref buffer, ref current, ref result); } while (action == -1); }
                    finally { next = 195; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref object, ref MMDevice, ref string, string>)_steps[next])(ref next, ref action, ref target, null, ref device, ref buffer, ref current, ref result); } while (action == -1); }
                    // After the finally, next becomes target unchecked.
                    next = target; continue;
                }
                // Top-level call.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref MMDevice, ref object, ref MMDevice, ref string, string>)_steps[next])(ref next, ref action, ref target, null, ref device, ref buffer, ref current, ref result);
                // Returns the string, which can be null if the ending step returns null.
                if (action != -1) return r;
            }
        }

        /// <summary>
        /// Starts at slot 214 with a list of process names and returns a List&lt;string&gt;. Five
        /// try/finally regions nest at 215, 218, 219, 221 and 223, and there is no catch. An
        /// exception inside 223 therefore runs 228, 232, 237, 240 and 243 in turn and then leaves
        /// the method.
        /// </summary>
        internal static List<string> ReleaseFuncDescHasExtension(List<string> processNames)
        {
            int next = 214, action, target = 0;
            List<string> f = default;
            AudioSessionManager2 g = default;
            List<string> h = default;
            AudioSessionEnumerator i = default;
            IEnumerator<AudioSessionControl> j = default;
            AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState k = default;
            AudioMeterInformation l = default;
            AudioSessionControl2 m = default;
            string n = default;
            object o = default;
            int? p = default;
            List<string> r;
            for (;;)
            {
                // Slot 215 opens the outermost try/finally, whose finally is 243.
                if (next == 215)
                {
                    try
                    {
                        for (;;)
                        {
                            // Inside region 215, slot 218 opens the try/finally whose finally is
                            // 240.
                            if (next == 218)
                            {
                                try
                                {
                                    for (;;)
                                    {
                                        // Inside region 218, slot 219 opens the try/finally whose
                                        // finally is 237.
                                        if (next == 219)
                                        {
                                            try
                                            {
                                                for (;;)
                                                {
                                                    // Inside region 219, slot 221 opens the try/finally
                                                    // whose finally is 232.
                                                    if (next == 221)
                                                    {
                                                        try
                                                        {
                                                            for (;;)
                                                            {
                                                                // Inside region 221, slot 223 opens the innermost
                                                                // try/finally, whose finally is 228.
                                                                if (next == 223)
                                                                {
                                                                    // processNames goes by value as the last argument,
                                                                    // and the list object itself is shared with the
                                                                    // caller.
                                                                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, processNames); } while (action == -1); }
                                                                    finally { next = 228; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, processNames); } while (action == -1); }
                                                                    // After slot 228, targets from 221 to 231 stay in
                                                                    // region 221. Others break toward slot 232.
                                                                    if (target < 221 || target >= 232) break;
                                                                    next = target; continue;
                                                                }
                                                                // Plain steps in region 221.
                                                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, processNames);
                                                                if (action != -1) break;
                                                            }
                                                        }
                                                        finally { next = 232; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, processNames); } while (action == -1); }
                                                        // After slot 232, targets from 219 to 236 stay in
                                                        // region 219.
                                                        if (target < 219 || target >= 237) break;
                                                        next = target; continue;
                                                    }
                                                    // Plain steps in region 219.
                                                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, processNames);
                                                    if (action != -1) break;
                                                }
                                            }
                                            finally { next = 237; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, processNames); } while (action == -1); }
                                            // After slot 237, targets from 218 to 239 stay in
                                            // region 218.
                                            if (target < 218 || target >= 240) break;
                                            next = target; continue;
                                        }
                                        // Plain steps in region 218.
                                        action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, processNames);
                                        if (action != -1) break;
                                    }
                                }
                                finally { next = 240; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, processNames); } while (action == -1); }
                                // After slot 240, targets from 215 to 242 stay in region 215.
                                if (target < 215 || target >= 243) break;
                                next = target; continue;
                            }
                            // Plain steps in region 215.
                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, processNames);
                            if (action != -1) break;
                        }
                    }
                    finally { next = 243; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, processNames); } while (action == -1); }
                    // After slot 243, next becomes target unchecked.
                    next = target; continue;
                }
                // Top-level call.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref AudioSessionManager2, ref List<string>, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioDeviceManager.GetRuntimeMethodsPrepareApplicationState, ref AudioMeterInformation, ref AudioSessionControl2, ref string, ref object, ref int?, List<string>, List<string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, processNames);
                // Returns the list from the ending step.
                if (action != -1) return r;
            }
        }

        /// <summary>
        /// Starts at slot 248 with a list of process names and returns nothing. Try/finally regions
        /// nest at 251, 254, 255 and 257, with finallys 271, 268, 265 and 260, and there is no
        /// catch.
        /// </summary>
        internal static void WindowsUserClaimRecordDelayedFixup(List<string> processNames)
        {
            int next = 248, action, target = 0;
            AudioSessionManager2 sessionManager = default;
            AudioSessionEnumerator sessionEnumerator = default;
            IEnumerator<AudioSessionControl> sessions = default;
            AppendCharHaveDate context = default;
            AudioSessionControl2 session = default;
            object scratch = default;
            int? logLevel = default;
            for (;;)
            {
                // Slot 251 opens the outermost try/finally.
                if (next == 251)
                {
                    try
                    {
                        for (;;)
                        {
                            // Inside region 251, slot 254 opens the try/finally whose finally is
                            // 268.
                            if (next == 254)
                            {
                                try
                                {
                                    for (;;)
                                    {
                                        // Inside region 254, slot 255 opens the try/finally whose
                                        // finally is 265.
                                        if (next == 255)
                                        {
                                            try
                                            {
                                                for (;;)
                                                {
                                                    // Inside region 255, slot 257 opens the innermost
                                                    // try/finally, whose finally is 260.
                                                    if (next == 257)
                                                    {
                                                        // Slot 257's steps loop, and then slot 260 runs.
                                                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)_steps[next])(ref next, ref action, ref target, null, ref sessionManager, ref sessionEnumerator, ref sessions, ref context, ref session, ref scratch, ref logLevel, processNames); } while (action == -1); }
                                                        finally { next = 260; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)_steps[next])(ref next, ref action, ref target, null, ref sessionManager, ref sessionEnumerator, ref sessions, ref context, ref session, ref scratch, ref logLevel, processNames); } while (action == -1); }
                                                        // After slot 260, targets from 255 to 264 stay in
                                                        // region 255.
                                                        if (target < 255 || target >= 265) break;
                                                        next = target; continue;
                                                    }
                                                    // Plain steps in region 255.
                                                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)_steps[next])(ref next, ref action, ref target, null, ref sessionManager, ref sessionEnumerator, ref sessions, ref context, ref session, ref scratch, ref logLevel, processNames);
                                                    if (action != -1) break;
                                                }
                                            }
                                            finally { next = 265; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)_steps[next])(ref next, ref action, ref target, null, ref sessionManager, ref sessionEnumerator, ref sessions, ref context, ref session, ref scratch, ref logLevel, processNames); } while (action == -1); }
                                            // After slot 265, targets from 254 to 267 stay in
                                            // region 254.
                                            if (target < 254 || target >= 268) break;
                                            next = target; continue;
                                        }
                                        // Plain steps in region 254.
                                        action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)_steps[next])(ref next, ref action, ref target, null, ref sessionManager, ref sessionEnumerator, ref sessions, ref context, ref session, ref scratch, ref logLevel, processNames);
                                        if (action != -1) break;
                                    }
                                }
                                finally { next = 268; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)_steps[next])(ref next, ref action, ref target, null, ref sessionManager, ref sessionEnumerator, ref sessions, ref context, ref session, ref scratch, ref logLevel, processNames); } while (action == -1); }
                                // After slot 268, targets from 251 to 270 stay in region 251.
                                if (target < 251 || target >= 271) break;
                                next = target; continue;
                            }
                            // Plain steps in region 251.
                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)_steps[next])(ref next, ref action, ref target, null, ref sessionManager, ref sessionEnumerator, ref sessions, ref context, ref session, ref scratch, ref logLevel, processNames);
                            if (action != -1) break;
                        }
                    }
                    finally { next = 271; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)_steps[next])(ref next, ref action, ref target, null, ref sessionManager, ref sessionEnumerator, ref sessions, ref context, ref session, ref scratch, ref logLevel, processNames); } while (action == -1); }
                    // After slot 271, next becomes target unchecked.
                    next = target; continue;
                }
                // Top-level call with no return value.
                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AppendCharHaveDate, ref AudioSessionControl2, ref object, ref int?, List<string>, void>)_steps[next])(ref next, ref action, ref target, null, ref sessionManager, ref sessionEnumerator, ref sessions, ref context, ref session, ref scratch, ref logLevel, processNames);
                // Ends the method once a top-level step changes action.
                if (action != -1) return;
            }
        }

        /// <summary>
        /// Starts at slot 276 with a session and a target volume. Slot 277 runs under a try/finally
        /// whose finally is 283. The retry, index, level and step locals start at zero and keep
        /// their values across calls.
        /// </summary>
        internal static void getControlFlagsRemoveMemoryPressure(AudioSessionControl session, float newVolume)
        {
            int next = 276, action, target = 0;
            SimpleAudioVolume volume = default;
            int retry = default;
            int index = default;
            float level = default;
            int step = default;
            for (;;)
            {
                // Next at 277 opens the region.
                if (next == 277)
                {
                    // Slot 277's steps loop, and then slot 283 runs even if they throw.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)_steps[next])(ref next, ref action, ref target, null, ref volume, ref retry, ref index, ref level, ref step, session, newVolume); } while (action == -1); }
                    finally { next = 283; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)_steps[next])(ref next, ref action, ref target, null, ref volume, ref retry, ref index, ref level, ref step, session, newVolume); } while (action == -1); }
                    // After the finally, next becomes target unchecked.
                    next = target; continue;
                }
                // Top-level call with no return value.
                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)_steps[next])(ref next, ref action, ref target, null, ref volume, ref retry, ref index, ref level, ref step, session, newVolume);
                // Returns once a top-level step changes action.
                if (action != -1) return;
            }
        }

        /// <summary>
        /// Starts at slot 287, using the same locals and signature as
        /// getControlFlagsRemoveMemoryPressure but a separate step range. Slot 288 runs under a
        /// try/finally whose finally is 294.
        /// </summary>
        internal static void AtanWebName(AudioSessionControl session, float newVolume)
        {
            int next = 287, action, target = 0;
            SimpleAudioVolume volume = default;
            int retry = default;
            int index = default;
            float level = default;
            int step = default;
            for (;;)
            {
                // Next at 288 opens the region.
                if (next == 288)
                {
                    // Slot 288's steps loop, and then slot 294 runs.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)_steps[next])(ref next, ref action, ref target, null, ref volume, ref retry, ref index, ref level, ref step, session, newVolume); } while (action == -1); }
                    finally { next = 294; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)_steps[next])(ref next, ref action, ref target, null, ref volume, ref retry, ref index, ref level, ref step, session, newVolume); } while (action == -1); }
                    // After the finally, next becomes target unchecked.
                    next = target; continue;
                }
                // Top-level call with no return value.
                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref SimpleAudioVolume, ref int, ref int, ref float, ref int, AudioSessionControl, float, void>)_steps[next])(ref next, ref action, ref target, null, ref volume, ref retry, ref index, ref level, ref step, session, newVolume);
                // Returns once a top-level step changes action.
                if (action != -1) return;
            }
        }

        /// <summary>
        /// Starts at slot 298 with a process name and a mute flag. It has six nested try/finally
        /// regions and no catch, so exceptions leave the method once the enclosing finallys have
        /// run.
        /// </summary>
        internal static void getIsTypeDefDataPointer(string processName, bool mute)
        {
            int next = 298, action, target = 0;
            AudioSessionManager2 manager = default;
            AudioSessionEnumerator sessions = default;
            IEnumerator<AudioSessionControl> sessionEnumerator = default;
            AudioSessionControl session = default;
            AudioMeterInformation meter = default;
            AudioSessionControl2 session2 = default;
            SimpleAudioVolume volume = default;
            object buffer = default;
            int? pid = default;
            for (;;)
            {
                // Slot 299 opens the outermost try/finally, whose finally is 329.
                if (next == 299)
                {
                    try
                    {
                        for (;;)
                        {
                            // Inside region 299, slot 300 opens the try/finally whose finally is
                            // 326.
                            if (next == 300)
                            {
                                try
                                {
                                    for (;;)
                                    {
                                        // Inside region 300, slot 301 opens the try/finally whose
                                        // finally is 323.
                                        if (next == 301)
                                        {
                                            try
                                            {
                                                for (;;)
                                                {
                                                    // Inside region 301, slot 303 opens the try/finally
                                                    // whose finally is 318.
                                                    if (next == 303)
                                                    {
                                                        try
                                                        {
                                                            for (;;)
                                                            {
                                                                // Inside region 303, slot 304 opens the try/finally
                                                                // whose finally is 315.
                                                                if (next == 304)
                                                                {
                                                                    try
                                                                    {
                                                                        for (;;)
                                                                        {
                                                                            // Inside region 304, slot 307 opens the innermost
                                                                            // try/finally, whose finally is 311.
                                                                            if (next == 307)
                                                                            {
                                                                                // Slot 307's steps loop, and then slot 311 runs.
                                                                                try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)_steps[next])(ref next, ref action, ref target, null, ref manager, ref sessions, ref sessionEnumerator, ref session, ref meter, ref session2, ref volume, ref buffer, ref pid, processName, mute); } while (action == -1); }
                                                                                finally { next = 311; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)_steps[next])(ref next, ref action, ref target, null, ref manager, ref sessions, ref sessionEnumerator, ref session, ref meter, ref session2, ref volume, ref buffer, ref pid, processName, mute); } while (action == -1); }
                                                                                // After slot 311, targets from 304 to 314 stay in
                                                                                // region 304. For example, target 312 calls slot 312
                                                                                // through the plain path below.
                                                                                if (target < 304 || target >= 315) break;
                                                                                next = target; continue;
                                                                            }
                                                                            // Plain steps in region 304.
                                                                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)_steps[next])(ref next, ref action, ref target, null, ref manager, ref sessions, ref sessionEnumerator, ref session, ref meter, ref session2, ref volume, ref buffer, ref pid, processName, mute);
                                                                            if (action != -1) break;
                                                                        }
                                                                    }
                                                                    finally { next = 315; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)_steps[next])(ref next, ref action, ref target, null, ref manager, ref sessions, ref sessionEnumerator, ref session, ref meter, ref session2, ref volume, ref buffer, ref pid, processName, mute); } while (action == -1); }
                                                                    // After slot 315, targets from 303 to 317 stay in
                                                                    // region 303.
                                                                    if (target < 303 || target >= 318) break;
                                                                    next = target; continue;
                                                                }
                                                                // Plain steps in region 303.
                                                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)_steps[next])(ref next, ref action, ref target, null, ref manager, ref sessions, ref sessionEnumerator, ref session, ref meter, ref session2, ref volume, ref buffer, ref pid, processName, mute);
                                                                if (action != -1) break;
                                                            }
                                                        }
                                                        finally { next = 318; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)_steps[next])(ref next, ref action, ref target, null, ref manager, ref sessions, ref sessionEnumerator, ref session, ref meter, ref session2, ref volume, ref buffer, ref pid, processName, mute); } while (action == -1); }
                                                        // After slot 318, targets from 301 to 322 stay in
                                                        // region 301.
                                                        if (target < 301 || target >= 323) break;
                                                        next = target; continue;
                                                    }
                                                    // Plain steps in region 301.
                                                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)_steps[next])(ref next, ref action, ref target, null, ref manager, ref sessions, ref sessionEnumerator, ref session, ref meter, ref session2, ref volume, ref buffer, ref pid, processName, mute);
                                                    if (action != -1) break;
                                                }
                                            }
                                            finally { next = 323; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)_steps[next])(ref next, ref action, ref target, null, ref manager, ref sessions, ref sessionEnumerator, ref session, ref meter, ref session2, ref volume, ref buffer, ref pid, processName, mute); } while (action == -1); }
                                            // After slot 323, targets from 300 to 325 stay in
                                            // region 300.
                                            if (target < 300 || target >= 326) break;
                                            next = target; continue;
                                        }
                                        // Plain steps in region 300.
                                        action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)_steps[next])(ref next, ref action, ref target, null, ref manager, ref sessions, ref sessionEnumerator, ref session, ref meter, ref session2, ref volume, ref buffer, ref pid, processName, mute);
                                        if (action != -1) break;
                                    }
                                }
                                finally { next = 326; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)_steps[next])(ref next, ref action, ref target, null, ref manager, ref sessions, ref sessionEnumerator, ref session, ref meter, ref session2, ref volume, ref buffer, ref pid, processName, mute); } while (action == -1); }
                                // After slot 326, targets from 299 to 328 stay in region 299.
                                if (target < 299 || target >= 329) break;
                                next = target; continue;
                            }
                            // Plain steps in region 299.
                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)_steps[next])(ref next, ref action, ref target, null, ref manager, ref sessions, ref sessionEnumerator, ref session, ref meter, ref session2, ref volume, ref buffer, ref pid, processName, mute);
                            if (action != -1) break;
                        }
                    }
                    finally { next = 329; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)_steps[next])(ref next, ref action, ref target, null, ref manager, ref sessions, ref sessionEnumerator, ref session, ref meter, ref session2, ref volume, ref buffer, ref pid, processName, mute); } while (action == -1); }
                    // After slot 329, next becomes target unchecked.
                    next = target; continue;
                }
                // Top-level call with no return value.
                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioSessionManager2, ref AudioSessionEnumerator, ref IEnumerator<AudioSessionControl>, ref AudioSessionControl, ref AudioMeterInformation, ref AudioSessionControl2, ref SimpleAudioVolume, ref object, ref int?, string, bool, void>)_steps[next])(ref next, ref action, ref target, null, ref manager, ref sessions, ref sessionEnumerator, ref session, ref meter, ref session2, ref volume, ref buffer, ref pid, processName, mute);
                // Returns once a top-level step changes action.
                if (action != -1) return;
            }
        }

        /// <summary>
        /// Starts at slot 21 with a name and returns a float. It has two nested try/finally
        /// regions, 26 (finally 31) and 27 (finally 28), and no catch.
        /// </summary>
        internal static float IsUdtReturnCollectFromServerContext(string name)
        {
            int next = 21, action, target = 0;
            object f = default;
            MMDevice g = default;
            MMDevice h = default;
            AudioEndpointVolume i = default;
            float j = default;
            float r;
            for (;;)
            {
                // Slot 26 opens the outer try/finally.
                if (next == 26)
                {
                    try
                    {
                        for (;;)
                        {
                            // Inside region 26, slot 27 opens the inner try/finally.
                            if (next == 27)
                            {
                                // Slot 27's steps loop, and then slot 28 runs.
                                try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, name); } while (action == -1); }
                                finally { next = 28; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, name); } while (action == -1); }
                                // After slot 28, targets from 26 to 30 stay in region 26. Others
                                // break toward slot 31.
                                if (target < 26 || target >= 31) break;
                                next = target; continue;
                            }
                            // Plain steps in region 26.
                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, name);
                            if (action != -1) break;
                        }
                    }
                    finally { next = 31; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, name); } while (action == -1); }
                    // After slot 31, next becomes target unchecked.
                    next = target; continue;
                }
                // Top-level call, whose float is kept when action changes.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref object, ref MMDevice, ref MMDevice, ref AudioEndpointVolume, ref float, string, float>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, name);
                // Returns the float from the ending step.
                if (action != -1) return r;
            }
        }

        /// <summary>
        /// Starts at slot 10 with a device id and returns an MMDevice. It has the same region
        /// layout as setPersistKeyInCspDisposition shifted by ten: slot 11 opens both a try/finally
        /// (finally 15) and a try/catch (catch 12).
        /// </summary>
        internal static MMDevice GetDevice(string deviceId)
        {
            int next = 10, action, target = 0;
            MMDeviceEnumerator deviceEnumerator = default;
            MMDevice device = default;
            object buffer = default;
            int? code = default;
            MMDevice r;
            for (;;)
            {
                // Next at 11 opens the outer try/finally.
                if (next == 11)
                {
                    try
                    {
                        for (;;)
                        {
                            // The same index checked again, so on the first pass the inner
                            // try/catch opens at once.
                            if (next == 11)
                            {
                                // Slot 11's steps loop, and a throw sends control to slot 12 with
                                // the exception.
                                try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)_steps[next])(ref next, ref action, ref target, null, ref deviceEnumerator, ref device, ref buffer, ref code, deviceId); } while (action == -1); }
                                catch (Exception e) { next = 12; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)_steps[next])(ref next, ref action, ref target, e, ref deviceEnumerator, ref device, ref buffer, ref code, deviceId); } while (action == -1); }
                                // Targets from 11 to 14 stay in the outer try. Others break toward
                                // slot 15.
                                if (target < 11 || target >= 15) break;
                                next = target; continue;
                            }
                            // Plain steps in the outer try. Their exceptions are not caught, so
                            // they propagate after slot 15.
                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)_steps[next])(ref next, ref action, ref target, null, ref deviceEnumerator, ref device, ref buffer, ref code, deviceId);
                            if (action != -1) break;
                        }
                    }
                    finally { next = 15; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)_steps[next])(ref next, ref action, ref target, null, ref deviceEnumerator, ref device, ref buffer, ref code, deviceId); } while (action == -1); }
                    // After slot 15, next becomes target unchecked.
                    next = target; continue;
                }
                // Top-level call.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref object, ref int?, string, MMDevice>)_steps[next])(ref next, ref action, ref target, null, ref deviceEnumerator, ref device, ref buffer, ref code, deviceId);
                // Returns the MMDevice, which may be null if the ending step returns null.
                if (action != -1) return r;
            }
        }

        /// <summary>
        /// Starts at slot 35 with a device and returns bool. Slot 36 runs under a try/finally whose
        /// finally is 37.
        /// </summary>
        internal static bool IsDevicePlaying(MMDevice device)
        {
            int next = 35, action, target = 0;
            AudioMeterInformation meter = default;
            bool result = default;
            bool r;
            for (;;)
            {
                // Next at 36 opens the region.
                if (next == 36)
                {
                    // Slot 36's steps loop, and then slot 37 runs even on a throw.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioMeterInformation, ref bool, MMDevice, bool>)_steps[next])(ref next, ref action, ref target, null, ref meter, ref result, device); } while (action == -1); }
                    finally { next = 37; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref AudioMeterInformation, ref bool, MMDevice, bool>)_steps[next])(ref next, ref action, ref target, null, ref meter, ref result, device); } while (action == -1); }
                    // After slot 37, next becomes target unchecked.
                    next = target; continue;
                }
                // Top-level call.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref AudioMeterInformation, ref bool, MMDevice, bool>)_steps[next])(ref next, ref action, ref target, null, ref meter, ref result, device);
                // Returns the flag from the ending step.
                if (action != -1) return r;
            }
        }

        /// <summary>
        /// Starts at slot 199 and returns a string-to-string dictionary. Regions nest 200 (finally
        /// 210), 201 (finally 207) and 203 (try/catch, catch 204).
        /// </summary>
        internal static Dictionary<string, string> GetDeviceNames()
        {
            int next = 199, action, target = 0;
            Dictionary<string, string> f = default;
            MMDeviceEnumerator g = default;
            IEnumerator<MMDevice> h = default;
            MMDevice i = default;
            object j = default;
            int? k = default;
            Exception l = default;
            Dictionary<string, string> r;
            for (;;)
            {
                // Slot 200 opens the outer try/finally.
                if (next == 200)
                {
                    try
                    {
                        for (;;)
                        {
                            // Inside region 200, slot 201 opens the try/finally whose finally is
                            // 207.
                            if (next == 201)
                            {
                                try
                                {
                                    for (;;)
                                    {
                                        // Inside region 201, slot 203 opens the try/catch.
                                        if (next == 203)
                                        {
                                            // A throw from slot 203's steps goes to slot 204, and
                                            // exceptions from other levels are not caught.
                                            try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l); } while (action == -1); }
                                            catch (Exception e) { next = 204; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)_steps[next])(ref next, ref action, ref target, e, ref f, ref g, ref h, ref i, ref j, ref k, ref l); } while (action == -1); }
                                            // After the try or catch, targets from 201 to 206 stay
                                            // in region 201.
                                            if (target < 201 || target >= 207) break;
                                            next = target; continue;
                                        }
                                        // Plain steps in region 201.
                                        action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l);
                                        if (action != -1) break;
                                    }
                                }
                                finally { next = 207; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l); } while (action == -1); }
                                // After slot 207, targets from 200 to 209 stay in region 200.
                                if (target < 200 || target >= 210) break;
                                next = target; continue;
                            }
                            // Plain steps in region 200.
                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l);
                            if (action != -1) break;
                        }
                    }
                    finally { next = 210; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l); } while (action == -1); }
                    // After slot 210, next becomes target unchecked.
                    next = target; continue;
                }
                // Top-level call.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref Dictionary<string, string>, ref MMDeviceEnumerator, ref IEnumerator<MMDevice>, ref MMDevice, ref object, ref int?, ref Exception, Dictionary<string, string>>)_steps[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l);
                // Returns the dictionary from the ending step.
                if (action != -1) return r;
            }
        }

        /// <summary>
        /// Creates a default getServicePackMajorCollectionCount struct and hands it, with the
        /// volume and name, to slot 333, which is its one step. Because the struct is passed by
        /// ref, slot 333 works on this local rather than on a copy.
        /// </summary>
        internal static void GetTypedObjectForIUnknownCompressedStackRunData(float volume, string name)
        {
            int next = 333, action, target = 0;
            AudioDeviceManager.getServicePackMajorCollectionCount e_ = default;
            // It has no regions, so a single do-while runs until the step sets action.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref AudioDeviceManager.getServicePackMajorCollectionCount, float, string, void>)_steps[next])(ref next, ref action, ref target, ref e_, volume, name); } while (action == -1);
        }

        private partial struct getServicePackMajorCollectionCount
        {
            /// <summary>
            /// Fills the struct's own step table. Slots 0 to 39 share the MoveNext signature: ref
            /// locals plus the struct itself by ref. Slot 40 has the SetStateMachine signature,
            /// which takes the struct by ref and the IAsyncStateMachine argument.
            /// </summary>
            private static void SortVersionsetPrivateBinPath()
            {
                // A length of 41 covers slots 0 to 40, and slot 40 is used by SetStateMachine.
                ModeHZReturnXmlElementName = new IntPtr[41];
                // Slot 0 is where MoveNext starts on every call.
                ModeHZReturnXmlElementName[0] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&FindLastIndexsetCalendarWeekRule);
                // Slot 1 opens MoveNext's outermost region, a try/catch whose catch is 37.
                ModeHZReturnXmlElementName[1] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&ChannelDataUCOMIEnumVARIANT);
                ModeHZReturnXmlElementName[2] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&SyncIListsetApplicationTrust);
                ModeHZReturnXmlElementName[3] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&EnsureCapacityMemberAccessMask);
                ModeHZReturnXmlElementName[4] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&VisualizerTypeNamePersianCalendar);
                ModeHZReturnXmlElementName[5] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&mdataRightToLeftArabic);
                ModeHZReturnXmlElementName[6] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&EvidenceGetRandomizedEqualityComparer);
                ModeHZReturnXmlElementName[7] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&MuiResourceIdLookupMapEntryArgumentOutOfRangeInvalidThreshold);
                // Slot 8 opens a try/finally with finally 32 and continue range 1 to 36.
                ModeHZReturnXmlElementName[8] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&CategoryMembershipDataEntryMayLeakOnAbort);
                ModeHZReturnXmlElementName[9] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&TraceSynchronousWorkGetMethodSigHelper);
                ModeHZReturnXmlElementName[10] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&DomainSpecificRemotingDataInheritanceDemand);
                // Slot 11 opens a try/finally with finally 27 and continue range 8 to 31.
                ModeHZReturnXmlElementName[11] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&BinaryArrayBinaryParser);
                ModeHZReturnXmlElementName[12] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&ICompatibleFrameworksMetadataEntryCreateSubdirectory);
                // Slot 13 opens the innermost region, a try/catch whose catch is 18, with continue
                // range 11 to 26.
                ModeHZReturnXmlElementName[13] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&IClientChannelSinkVTSTREAMEDOBJECT);
                ModeHZReturnXmlElementName[14] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&getUniqueKeyContainerNameGetInspectable);
                ModeHZReturnXmlElementName[15] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&getAsyncStateCMSSECTIONIDASSEMBLYREFERENCESECTION);
                ModeHZReturnXmlElementName[16] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&NumberLockResourceManagerStreamFound);
                ModeHZReturnXmlElementName[17] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&getAlgorithmIdAbortRequested);
                // Slot 18 is the inner catch entry and receives the exception thrown by slot 13's
                // steps.
                ModeHZReturnXmlElementName[18] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&setCurrencyPositivePatternInsufficientMemoryException);
                ModeHZReturnXmlElementName[19] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&CodeConnectAccessGetSddlForm);
                ModeHZReturnXmlElementName[20] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&getErasRSAOAEPKeyExchangeDeformatter);
                ModeHZReturnXmlElementName[21] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&IClrStrongNameUsingIntPtrCrossAppDomainSerializer);
                ModeHZReturnXmlElementName[22] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&setAsyncResultProxySid);
                ModeHZReturnXmlElementName[23] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&getUrlValueFileIOAccess);
                ModeHZReturnXmlElementName[24] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&CMSASSEMBLYREFERENCEFLAGPROCESSORARCHITECTUREWILDCARDEDReadAndExecute);
                ModeHZReturnXmlElementName[25] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&GetFuncIndexOfMemIdPoprefpopipopr);
                ModeHZReturnXmlElementName[26] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&RuntimePropertyInfoRemoveAuditRuleAll);
                // Slot 27 is region 11's finally.
                ModeHZReturnXmlElementName[27] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&DelegateSerializationHolderBase);
                ModeHZReturnXmlElementName[28] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&CMSASSEMBLYREFERENCEFLAGFOLLOWDynData);
                ModeHZReturnXmlElementName[29] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&getDeclaredPropertiesgetChannelName);
                ModeHZReturnXmlElementName[30] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&SaveEvent);
                ModeHZReturnXmlElementName[31] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&HostProtectionPermissionAssemblyCultureAttribute);
                // Slot 32 is region 8's finally.
                ModeHZReturnXmlElementName[32] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&SetActorAsReferenceWhenCopyingClaimsIdentityEnsureCurrentThreadHasQueue);
                ModeHZReturnXmlElementName[33] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&SeedDynamicAssemblyFlags);
                ModeHZReturnXmlElementName[34] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&InterlockedGUID);
                ModeHZReturnXmlElementName[35] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&LdelemagetCompany);
                ModeHZReturnXmlElementName[36] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&SyncStreamRaiseDeserializationEvent);
                // Slot 37 is the outer catch. Once it ends, MoveNext jumps to target unchecked.
                ModeHZReturnXmlElementName[37] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&AllocateBufferFromNotGenEnd);
                ModeHZReturnXmlElementName[38] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&BlockSizeValueval);
                ModeHZReturnXmlElementName[39] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)(&FailedAssemblyInfoPOLICYCREATEACCOUNT);
                // Slot 40's pointer type differs from the rest: it has no exception and no locals,
                // only the struct by ref and the machine passed to SetStateMachine.
                ModeHZReturnXmlElementName[40] = (IntPtr)(delegate*<ref int, ref int, ref int, ref getServicePackMajorCollectionCount, IAsyncStateMachine, void>)(&DescriptionMetadataEntryFieldIdwTypeFlags);
            }

            /// <summary>
            /// The locals here restart at their defaults on every call, so state that must outlive
            /// one call has to sit in the struct's fields, which the steps reach through ref this.
            /// Passing this by ref lets step writes land in the struct rather than in a copy.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // Every call starts at slot 0 with target 0.
                int next = 0, action, target = 0;
                int state = default;
                object boxed = default;
                MMDevice device = default;
                float delta = default;
                float volume = default;
                int? pending = default;
                TaskAwaiter awaiter = default;
                int step = default;
                Exception error = default;
                for (;;)
                {
                    // Slot 1 opens the outer try/catch.
                    if (next == 1)
                    {
                        try
                        {
                            for (;;)
                            {
                                // Inside region 1, slot 8 opens the try/finally whose finally is
                                // 32.
                                if (next == 8)
                                {
                                    try
                                    {
                                        for (;;)
                                        {
                                            // Inside region 8, slot 11 opens the try/finally whose
                                            // finally is 27.
                                            if (next == 11)
                                            {
                                                try
                                                {
                                                    for (;;)
                                                    {
                                                        // Inside region 11, slot 13 opens the innermost
                                                        // try/catch.
                                                        if (next == 13)
                                                        {
                                                            // A throw from slot 13's steps goes to slot 18,
                                                            // which loops with the exception argument.
                                                            try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)ModeHZReturnXmlElementName[next])(ref next, ref action, ref target, null, ref state, ref boxed, ref device, ref delta, ref volume, ref pending, ref awaiter, ref step, ref error, ref this); } while (action == -1); }
                                                            catch (Exception e) { next = 18; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)ModeHZReturnXmlElementName[next])(ref next, ref action, ref target, e, ref state, ref boxed, ref device, ref delta, ref volume, ref pending, ref awaiter, ref step, ref error, ref this); } while (action == -1); }
                                                            // Targets from 11 to 26 stay in region 11. Others
                                                            // break toward slot 27.
                                                            if (target < 11 || target >= 27) break;
                                                            next = target; continue;
                                                        }
                                                        // Plain steps in region 11. Their exceptions run
                                                        // slot 27 and slot 32 and then reach the catch at
                                                        // 37.
                                                        action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)ModeHZReturnXmlElementName[next])(ref next, ref action, ref target, null, ref state, ref boxed, ref device, ref delta, ref volume, ref pending, ref awaiter, ref step, ref error, ref this);
                                                        if (action != -1) break;
                                                    }
                                                }
                                                finally { next = 27; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)ModeHZReturnXmlElementName[next])(ref next, ref action, ref target, null, ref state, ref boxed, ref device, ref delta, ref volume, ref pending, ref awaiter, ref step, ref error, ref this); } while (action == -1); }
                                                // After slot 27, targets from 8 to 31 stay in region
                                                // 8.
                                                if (target < 8 || target >= 32) break;
                                                next = target; continue;
                                            }
                                            // Plain steps in region 8.
                                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)ModeHZReturnXmlElementName[next])(ref next, ref action, ref target, null, ref state, ref boxed, ref device, ref delta, ref volume, ref pending, ref awaiter, ref step, ref error, ref this);
                                            if (action != -1) break;
                                        }
                                    }
                                    finally { next = 32; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)ModeHZReturnXmlElementName[next])(ref next, ref action, ref target, null, ref state, ref boxed, ref device, ref delta, ref volume, ref pending, ref awaiter, ref step, ref error, ref this); } while (action == -1); }
                                    // After slot 32, targets from 1 to 36 stay in region 1.
                                    if (target < 1 || target >= 37) break;
                                    next = target; continue;
                                }
                                // Plain steps in region 1.
                                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)ModeHZReturnXmlElementName[next])(ref next, ref action, ref target, null, ref state, ref boxed, ref device, ref delta, ref volume, ref pending, ref awaiter, ref step, ref error, ref this);
                                if (action != -1) break;
                            }
                        }
                        catch (Exception e) { next = 37; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)ModeHZReturnXmlElementName[next])(ref next, ref action, ref target, e, ref state, ref boxed, ref device, ref delta, ref volume, ref pending, ref awaiter, ref step, ref error, ref this); } while (action == -1); }
                        // Reached after region 1 ends normally or after slot 37. next becomes
                        // target unchecked.
                        next = target; continue;
                    }
                    // Top-level call with no return value.
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref object, ref MMDevice, ref float, ref float, ref int?, ref TaskAwaiter, ref int, ref Exception, ref getServicePackMajorCollectionCount, void>)ModeHZReturnXmlElementName[next])(ref next, ref action, ref target, null, ref state, ref boxed, ref device, ref delta, ref volume, ref pending, ref awaiter, ref step, ref error, ref this);
                    // Ends this resume once a top-level step changes action.
                    if (action != -1) return;
                }
            }

            /// <summary>
            /// Forwards to slot 40 with the struct by ref and the given machine.
            /// </summary>
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                int next = 40, action, target = 0;
                // Runs slot 40 until it sets action.
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref getServicePackMajorCollectionCount, IAsyncStateMachine, void>)ModeHZReturnXmlElementName[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        private sealed partial class SetPermissionGetHashCode
        {
            /// <summary>
            /// Fills a two-slot table. Slot 0 returns List&lt;string&gt; and receives nothing
            /// beyond the control ints.
            /// </summary>
            private static void InitializeSteps()
            {
                // A length of 2 covers slots 0 and 1.
                CompletionStategetProperties = new IntPtr[2];
                // Slot 0 gets no reference to the instance that calls it, so it cannot read that
                // instance's fields through its arguments.
                CompletionStategetProperties[0] = (IntPtr)(delegate*<ref int, ref int, ref int, List<string>>)(&getAccessMaskgetOriginalException);
                CompletionStategetProperties[1] = (IntPtr)(delegate*<ref int, ref int, ref int, void>)(&BackgroundIntensityMemberType);
            }

            /// <summary>
            /// Runs slot 0 and returns the list it yields.
            /// </summary>
            internal List<string> DependentOSMetadataMajorVersionEntryPointIdentity()
            {
                int next = 0, action, target = 0;
                List<string> r;
                // A single do-while with no regions, so an exception from the step leaves the
                // method directly.
                do { action = -1; r = ((delegate*<ref int, ref int, ref int, List<string>>)CompletionStategetProperties[next])(ref next, ref action, ref target); } while (action == -1);
                // Returns the list, which may be null if the step returns null.
                return r;
            }

            // Slot 1 is the body of the parameterless constructor (it only ends); the table is filled here,
            // after the shared instance above is created, so that instance uses the implicit constructor.
            static SetPermissionGetHashCode() => InitializeSteps();
        }

        private sealed partial class GetRuntimeMethodsPrepareApplicationState
        {
            /// <summary>
            /// Fills a one-slot table whose step takes the instance by value.
            /// </summary>
            private static void SubcategoryMembershipEntrygetVisualizerObjectSourceTypeName()
            {
                // A length of 1 means slot 0 is the only valid index.
                ExceptionTypeIDLFLAGFLCID = new IntPtr[1];
                // Slot 0 receives the GetRuntimeMethodsPrepareApplicationState instance. As a
                // class reference, changes the step makes to its fields are visible to the caller.
                ExceptionTypeIDLFLAGFLCID[0] = (IntPtr)(delegate*<ref int, ref int, ref int, GetRuntimeMethodsPrepareApplicationState, void>)(&ServiceSidUri);
            }

            /// <summary>
            /// Runs slot 0 with this instance until the step sets action.
            /// </summary>
            internal void ExternalProcessMgmtgetScheduledConcurrent()
            {
                int next = 0, action, target = 0;
                // It has no regions, so exceptions from the step reach the caller directly.
                do { action = -1; ((delegate*<ref int, ref int, ref int, GetRuntimeMethodsPrepareApplicationState, void>)ExceptionTypeIDLFLAGFLCID[next])(ref next, ref action, ref target, this); } while (action == -1);
            }
        }

        private sealed partial class AppendCharHaveDate
        {
            /// <summary>
            /// Fills a one-slot table whose step takes the AppendCharHaveDate instance.
            /// </summary>
            private static void GetAsyncBeginInfoWednesday()
            {
                // A length of 1 means slot 0 is the only valid index.
                CORINFOEHCLAUSECallConvFastcall = new IntPtr[1];
                // Slot 0 gets the instance as a reference, so its field changes are seen by the
                // caller.
                CORINFOEHCLAUSECallConvFastcall[0] = (IntPtr)(delegate*<ref int, ref int, ref int, AppendCharHaveDate, void>)(&addReflectionOnlyNamespaceResolveIDLFLAGFLCID);
            }

            /// <summary>
            /// Runs slot 0 with this instance until the step sets action.
            /// </summary>
            internal void RevokeObjectBoundContravariant()
            {
                int next = 0, action, target = 0;
                // It has no regions, so exceptions from the step reach the caller directly.
                do { action = -1; ((delegate*<ref int, ref int, ref int, AppendCharHaveDate, void>)CORINFOEHCLAUSECallConvFastcall[next])(ref next, ref action, ref target, this); } while (action == -1);
            }
        }

        // No slice holds steps for this lookup (the volume read and ramp call it with the headphone's
        // AudioSink.DeviceId): the active endpoint of the flow with that device id, or null.
        internal static MMDevice getSignatureEncoderFallback(string deviceId, DataFlow dataFlow)
        {
            // The using block disposes the enumerator both on the early return inside the loop and
            // when the loop ends without a match.
            using (MMDeviceEnumerator enumerator = new MMDeviceEnumerator())
            {
                // Only endpoints in DeviceState.Active for the given flow are visited, so a
                // disabled or unplugged endpoint with the same id is not found.
                foreach (MMDevice device in enumerator.EnumAudioEndpoints(dataFlow, DeviceState.Active))
                {
                    // String equality is ordinal and case-sensitive. A null deviceId matches only
                    // a device whose DeviceID is null.
                    if (device.DeviceID == deviceId)
                        return device;
                    // Non-matching devices are disposed as the walk passes them. The returned
                    // device is not disposed, so the caller owns it and must dispose it.
                    device.Dispose();
                }
            }
            // Reached when no active endpoint of the flow has that id, including when the flow has
            // no active endpoints.
            return null;
        }
    }
}
