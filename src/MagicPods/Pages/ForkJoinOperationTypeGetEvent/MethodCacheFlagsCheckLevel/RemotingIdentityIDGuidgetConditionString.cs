/*
 * Decides, through a chain of small state steps, whether an auto-connect action should go ahead
 * for one headphone object, and logs when it does. Every step shares one signature of ref slots:
 * nextState picks the following step, exitState ends the run, and buffer, limit, value and level
 * carry data between steps. A branch step turns a test into a state number with arithmetic such as
 * (test ? 0 : 1) * k + c, and many of these branches send the failing or skipped case to state 9.
 * The steps that set exitState 0 give the run's final bool. The instance flag records that the
 * logging step has run and is checked by a later branch.
 */
using MagicPods.Interfaces;
using System;

namespace MagicPods.Pages.ForkJoinOperationTypeGetEvent.MethodCacheFlagsCheckLevel;

internal partial class RemotingIdentityIDGuidgetConditionString
{
    private static IntPtr[] GetMethodTokenHebrewValue;
    /// <summary>
    /// Headphone object whose Name, DeviceId and Features the steps read; readonly, so it cannot be
    /// swapped after construction, but it can be null, which setTextIsNetFxLegacySecurityPolicy
    /// tests for.
    /// </summary>
    private readonly MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.OnPercentNegativePattern UnadvisegetMergeLogic;
    /// <summary>
    /// Set to true by getGenericTypeParametersmtime after it logs, cleared by
    /// WindowClassEntryFieldIdAssignPrimary, and read by InheritOnlyOverlapped to choose its
    /// branch.
    /// </summary>
    private bool AboveNormalsetCurrencyGroupSeparator;

    /// <summary>
    /// Branch step on the boxed bool held in value; the other ref slots are passed through
    /// untouched.
    /// </summary>
    private static bool ToLongTimeStringInterrupt(ref int nextState, ref int exitState, ref int auxState,
        ref object buffer, ref int limit, ref object value, ref int? level, RemotingIdentityIDGuidgetConditionString self,
        ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission options,
        short count)
    {
        // True gives 0 * 1 + 8 = 8 and false gives 1 * 1 + 8 = 9; unboxing throws
        // NullReferenceException if value is null and InvalidCastException if it holds anything
        // other than a bool.
        int v = (((bool)value) ? 0 : 1) * 1 + 8;
        nextState = v;
        return default;
    }

    /// <summary>
    /// Terminal step that logs a debug message, raises the instance flag and ends the run with the
    /// bool from value.
    /// </summary>
    private static bool getGenericTypeParametersmtime(ref int nextState, ref int exitState, ref int auxState,
        ref object buffer, ref int limit, ref object value, ref int? level, RemotingIdentityIDGuidgetConditionString self,
        ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission options,
        short count)
    {
        // Each character is the XOR of two integer constants; buffer is reused as scratch space,
        // so the earlier array is replaced each time.
        buffer = new[]
        {
            (char)(1484903926 ^ 1484903863), (char)(2006590241 ^ 2006590292), (char)(1975444601 ^ 1975444493),
            (char)(2039468218 ^ 2039468245), (char)(855128273 ^ 855128305), (char)(1445786586 ^ 1445786553),
            (char)(1284533039 ^ 1284533056), (char)(1111513480 ^ 1111513574), (char)(1652940577 ^ 1652940623),
            (char)(2085526832 ^ 2085526869), (char)(246303425 ^ 246303394), (char)(1827162513 ^ 1827162597),
            (char)(488190495 ^ 488190582), (char)(123644561 ^ 123644670), (char)(46881702 ^ 46881736),
            (char)(1931519106 ^ 1931519138), (char)(1777255124 ^ 1777255072), (char)(1032560892 ^ 1032560787),
            (char)(508124403 ^ 508124371)
        };
        var result = new string((char[])buffer);
        // With no headphone object the null-conditional gives null, and string concatenation
        // treats null as empty, so the message still forms from its two fixed parts.
        var name = self.UnadvisegetMergeLogic?.Name;
        buffer = new[]
        {
            (char)(442228491 ^ 442228523), (char)(328210402 ^ 328210307), (char)(1853686201 ^ 1853686229),
            (char)(1987734170 ^ 1987734262), (char)(1283433094 ^ 1283433193), (char)(1536717411 ^ 1536717332),
            (char)(965839590 ^ 965839491), (char)(1671774060 ^ 1671773960)
        };
        var s1 = result + name + new string((char[])buffer);

        // level is reset to null in the shared slot, and that null is what the log call receives
        // as its level argument.
        level = default;
        int? logLevel = level;
        buffer = new[]
        {
            (char)(87799731 ^ 87799794), (char)(1150294818 ^ 1150294871), (char)(149528743 ^ 149528787),
            (char)(1124142613 ^ 1124142714), (char)(680893869 ^ 680893934), (char)(1782741309 ^ 1782741330),
            (char)(714407058 ^ 714407164), (char)(818690183 ^ 818690281), (char)(640308630 ^ 640308723),
            (char)(98872075 ^ 98872168), (char)(1655092568 ^ 1655092524), (char)(1724584270 ^ 1724584200),
            (char)(1333770963 ^ 1333770934), (char)(1582194433 ^ 1582194528), (char)(787151491 ^ 787151607),
            (char)(208221459 ^ 208221542), (char)(592836289 ^ 592836275), (char)(437288934 ^ 437288835)
        };
        var s2 = new string((char[])buffer);
        global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(s1, null,
            logLevel, s2);
        // Once this is true, InheritOnlyOverlapped routes to state 9 instead of 5.
        self.AboveNormalsetCurrencyGroupSeparator = true;
        // exitState 0 stops the run; the unboxing cast throws under the same conditions as in
        // ToLongTimeStringInterrupt.
        bool f3 = (bool)value;
        exitState = 0;
        return f3;
    }

    private static bool SuppressMessageAttributeLPUTFStr(ref int nextState, ref int exitState, ref int auxState,
        ref object buffer, ref int limit, ref object value, ref int? level, RemotingIdentityIDGuidgetConditionString self,
        ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission options,
        short count)
    {
        // Null when there is no headphone object, and that null is then passed on as the device
        // key.
        var name = self.UnadvisegetMergeLogic?.DeviceId;
        buffer = new[]
        {
            (char)(530879474 ^ 530879379), (char)(683592359 ^ 683592402), (char)(687218119 ^ 687218099),
            (char)(1621492078 ^ 1621491969), (char)(309320637 ^ 309320674), (char)(1211065414 ^ 1211065381),
            (char)(1125379506 ^ 1125379549), (char)(2081018041 ^ 2081018071), (char)(298235885 ^ 298235779),
            (char)(1878763748 ^ 1878763649), (char)(203196738 ^ 203196705), (char)(1189142849 ^ 1189142837)
        };
        var s = new string((char[])buffer);
        // The loaded setting is kept in the value slot, where ToLongTimeStringInterrupt and
        // getGenericTypeParametersmtime unbox it as a bool.
        value = MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(name, s);
        // A found setting gives 0 * 2 + 7 = 7; a missing one gives 1 * 2 + 7 = 9.
        var f3 = ((value != null) ? 0 : 1) * 2 + 7;
        nextState = f3;
        return default;
    }

    private static bool SetExceptionsIsHomogenous(ref int nextState, ref int exitState, ref int auxState,
        ref object buffer, ref int limit, ref object value, ref int? level, RemotingIdentityIDGuidgetConditionString self,
        ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission options,
        short count)
    {
        buffer = new[]
        {
            (char)(83063137 ^ 83063040), (char)(1422378498 ^ 1422378604), (char)(412173970 ^ 412174075),
            (char)(1985938047 ^ 1985937938), (char)(1903549907 ^ 1903549874), (char)(156110462 ^ 156110346),
            (char)(499415224 ^ 499415249), (char)(2074316676 ^ 2074316779), (char)(1547077139 ^ 1547077245),
            (char)(432228896 ^ 432228991), (char)(632073902 ^ 632073948), (char)(719243825 ^ 719243842),
            (char)(1898664971 ^ 1898665080), (char)(1861162036 ^ 1861162077)
        };
        // The unboxing cast needs the stored setting to be a boxed int; null or another numeric
        // type such as a boxed long throws. The result stays in the limit slot.
        limit = (int)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[])buffer));
        // Example: count 2 and limit 5 give 1 * 3 + 6 = 9; count 5 and limit 5 give 0 * 3 + 6 = 6,
        // so equality takes the lower branch.
        var f3 = ((count < limit) ? 1 : 0) * 3 + 6;
        nextState = f3;
        return default;
    }

    private static bool getGenericTypeArgumentsISTOREENUMASSEMBLIESFLAGS(ref int nextState, ref int exitState,
        ref int auxState, ref object buffer, ref int limit, ref object value, ref int? level,
        RemotingIdentityIDGuidgetConditionString self,
        ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission options,
        short count)
    {
        // If AutoConnect equals the compared value, (1 - 1) * -1 * 5 + 4 = 4; otherwise (0 - 1) *
        // -1 * 5 + 4 = 9.
        var x = (((options.AutoConnect == ImageSequence.AddBinaryCapacity.CBeginChildren.RemainderDayNames) ? 1 : 0) - 1)
            * -1 * 5 + 4;
        nextState = x;
        return default;
    }

    /// <summary>
    /// Terminal step with a shorter signature and no result: it clears the instance flag and ends
    /// the run with exitState 0.
    /// </summary>
    private static void WindowClassEntryFieldIdAssignPrimary(ref int nextState, ref int exitState, ref int auxState,
        RemotingIdentityIDGuidgetConditionString self)
    {
        self.AboveNormalsetCurrencyGroupSeparator = false;
        exitState = 0;
    }

    /// <summary>
    /// Terminal step that ends the run with false without touching any data slot.
    /// </summary>
    private static bool setParameterPolicyRights(ref int nextState, ref int exitState, ref int auxState,
        ref object buffer, ref int limit, ref object value, ref int? level, RemotingIdentityIDGuidgetConditionString self,
        ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission options,
        short count)
    {
        var bypassMagicPods = false;
        exitState = 0;
        return bypassMagicPods;
    }

    private static bool VoidTaskResultgetGenericParameterAttributes(ref int nextState, ref int exitState,
        ref int auxState, ref object buffer, ref int limit, ref object value, ref int? level,
        RemotingIdentityIDGuidgetConditionString self,
        ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission options,
        short count)
    {
        // Reads the headphone object without a null check, so a null object or a null Features
        // throws here. If AutoConnect is present, 0 * 6 + 3 = 3; if it is absent, 1 * 6 + 3 = 9.
        var l = ((self.UnadvisegetMergeLogic.Features.Contains(HeadphoneFeaturesName.AutoConnect)) ? 0 : 1) * 6 + 3;
        nextState = l;
        return default;
    }

    private static bool setTextIsNetFxLegacySecurityPolicy(ref int nextState, ref int exitState, ref int auxState,
        ref object buffer, ref int limit, ref object value, ref int? level, RemotingIdentityIDGuidgetConditionString self,
        ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission options,
        short count)
    {
        // A present headphone object gives 0 * 7 + 2 = 2; a null one gives 1 * 7 + 2 = 9.
        var i3 = ((self.UnadvisegetMergeLogic is not null) ? 0 : 1) * 7 + 2;
        nextState = i3;
        return default;
    }

    private static bool InheritOnlyOverlapped(ref int nextState, ref int exitState, ref int auxState,
        ref object buffer, ref int limit, ref object value, ref int? level, RemotingIdentityIDGuidgetConditionString self,
        ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission options,
        short count)
    {
        // A raised flag gives 1 * 4 + 5 = 9; a clear flag gives 0 * 4 + 5 = 5.
        var i3 = ((self.AboveNormalsetCurrencyGroupSeparator) ? 1 : 0) * 4 + 5;
        nextState = i3;
        return default;
    }

    /// <summary>
    /// Runs once, before the first instance is created or any static member is used.
    /// </summary>
    static RemotingIdentityIDGuidgetConditionString() => ConfigurationBytesValueDll();
}
