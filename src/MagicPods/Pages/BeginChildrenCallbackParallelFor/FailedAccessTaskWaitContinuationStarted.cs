/*
 * Static step handlers, all with the same signature, drive an instance through setup, connect and
 * disconnect work. Each handler works on the instance's protected helper fields and then does one
 * of two things: it writes the next step into state, or it sets exitCode to 0 and leaves state
 * unchanged. The helpers must exist before they are used. RoleClaimProvidergetWindowHeight creates
 * the first two fields and GetBooleanArraygetDeclaredMembers creates the third, so a handler that
 * calls into a field before it is created fails with a null reference. No handler here reads
 * reserved.
 */
#nullable disable
namespace MagicPods.Pages.BeginChildrenCallbackParallelFor;

internal partial class FailedAccessTaskWaitContinuationStarted : ImageSequence.RegisterObjectBoundsetCreationTime.GetTimeSpanArraySetHandled
{
    protected MagicPods.Pages.ForkJoinOperationTypeGetEvent.MethodCacheFlagsCheckLevel.MultitargetingHelpersDaylightDate VersionCompatibilityImportAsX;
    protected Timers.TicksPerSecondRenew.ICustomAdapterSometimes GeneratedgetIsField;
    protected MagicPods.Pages.getInterfaceTypeIsEqualOrSupersetOf.CreateAnySchemeAccessUseDigitPrefixInTokens LockedsetVersionAdded;
    /// <summary>
    /// The type initializer runs FixupHolderMemberFilter once, before any static member of this
    /// class is first used.
    /// </summary>
    static FailedAccessTaskWaitContinuationStarted() => FixupHolderMemberFilter();
    static nint[] SoapCheckEnabledEncodeOID;
    static void ArgumentOutOfRangeIndexPM(ref int state, ref int exitCode, ref int reserved, FailedAccessTaskWaitContinuationStarted instance)
    {
        instance.VersionCompatibilityImportAsX.getByteCapacityMAXPARAMS();
        instance.GeneratedgetIsField.removeDomainUnloadsetAppend();
        // The next step depends on bitness: 8 on a 64-bit OS, 9 otherwise.
        int nextState = (App.Is64BitOperatingSystem ? 0 : 1) * 1 + 8;
        state = nextState;
    }
    static void GetBooleanArraygetDeclaredMembers(ref int state, ref int exitCode, ref int reserved, FailedAccessTaskWaitContinuationStarted instance)
    {
        // The third helper is created here, and both GetAmbiguousTimeOffsetssetHelpLink and
        // SafeTypeNameParserHandleEventDataAttribute call into it.
        instance.LockedsetVersionAdded = new MagicPods.Pages.getInterfaceTypeIsEqualOrSupersetOf.CreateAnySchemeAccessUseDigitPrefixInTokens(instance);
        instance.ExtendedConstructor();
        exitCode = 0;
    }
    static void getAccessInternalHigh(ref int state, ref int exitCode, ref int reserved, FailedAccessTaskWaitContinuationStarted instance)
    {
        instance.OnConnected();
        exitCode = 0;
    }
    static void ElementSharedInt(ref int state, ref int exitCode, ref int reserved, FailedAccessTaskWaitContinuationStarted instance)
    {
        instance.OnDisconnected();
        exitCode = 0;
    }
    static void GetAmbiguousTimeOffsetssetHelpLink(ref int state, ref int exitCode, ref int reserved, FailedAccessTaskWaitContinuationStarted instance)
    {
        // This helper call runs before OnDisconnected, whereas ElementSharedInt calls
        // OnDisconnected alone.
        instance.LockedsetVersionAdded.StoreOperationStageComponentFileColor();
        instance.OnDisconnected();
        exitCode = 0;
    }
    static void TokenLinkedTokenAPPXFLAGSAPPXDESIGNMODE(ref int state, ref int exitCode, ref int reserved, FailedAccessTaskWaitContinuationStarted instance)
    {
        instance.ExtendedConstructor();
        exitCode = 0;
    }
    static void SafeTypeNameParserHandleEventDataAttribute(ref int state, ref int exitCode, ref int reserved, FailedAccessTaskWaitContinuationStarted instance)
    {
        // When AudioSink is null, the null-conditional passes null as the device id instead of
        // throwing.
        instance.LockedsetVersionAdded.getIsReaderLockHeldEventSourceIndex(instance.AudioSink?.DeviceId);
        instance.OnConnected();
        exitCode = 0;
    }
    static void POLICYSETAUDITREQUIREMENTSClsid(ref int state, ref int exitCode, ref int reserved, FailedAccessTaskWaitContinuationStarted instance)
    {
        instance.VersionCompatibilityImportAsX.GacIdentityPermissionProviderName();
        instance.GeneratedgetIsField.ObjectStringObjectType();
        // This gives 5 on a 64-bit OS and 6 otherwise.
        int nextState = (App.Is64BitOperatingSystem ? 0 : 1) * 1 + 5;
        state = nextState;
    }
    static void RoleClaimProvidergetWindowHeight(ref int state, ref int exitCode, ref int reserved, FailedAccessTaskWaitContinuationStarted instance)
    {
        // Both helpers receive this instance, and ArgumentOutOfRangeIndexPM and
        // POLICYSETAUDITREQUIREMENTSClsid call into them.
        instance.VersionCompatibilityImportAsX = new MagicPods.Pages.ForkJoinOperationTypeGetEvent.MethodCacheFlagsCheckLevel.MultitargetingHelpersDaylightDate(instance);
        instance.GeneratedgetIsField = new Timers.TicksPerSecondRenew.ICustomAdapterSometimes(instance);
        // This gives 2 on a 64-bit OS and 3 otherwise.
        int nextState = (App.Is64BitOperatingSystem ? 0 : 1) * 1 + 2;
        state = nextState;
    }
}
