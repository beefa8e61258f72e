/*
 * Decides, step by step, whether a headphone's auto-pause setting should lead to a pause. Each
 * step is a static handler with a shared ref-parameter signature that writes the next state into
 * nextState: a present headphone gives 2, the AutoPause feature gives 3, a loaded setting gives 4,
 * then 5, an enabled setting gives 6, and every failed check gives 7. The value parameter carries
 * the loaded setting between the load and the checks after it. The isPaused field keeps the pause
 * state on the instance.
 */
using MagicPods.Interfaces;
namespace MagicPods.Pages.ForkJoinOperationTypeGetEvent.MethodCacheFlagsCheckLevel;

internal partial class MultitargetingHelpersDaylightDate
{
    static MultitargetingHelpersDaylightDate() => ResourceManagerNeutralResourcesNotFoundReadKey();
    private readonly ImageSequence.RegisterObjectBoundsetCreationTime.GetTimeSpanArraySetHandled
        headphone;

    /// <summary>
    /// Set by OnPause and cleared by ResetPaused; while it is set, LoadSetting selects state 7
    /// instead of 4.
    /// </summary>
    private bool isPaused;


    private static nint[] handlerPointers;

    /// <summary>
    /// Marks the instance paused, logs a message built from the headphone name plus a fixed suffix,
    /// and returns true with exitCode 0.
    /// </summary>
    private static bool OnPause(ref int nextState, ref int exitCode, ref int aux, ref object buffer, ref object value,
        ref int? optional, MultitargetingHelpersDaylightDate self)
    {
        ImageSequence.DecoderExceptionFallbackBufferObjectArray.GetUIntConstructorBuilder.Unpinnedqueue();
        self.isPaused = true;
        var nameSuffix = new[]
        {
            unchecked((char)(741505200u ^ 741505168u)), unchecked((char)(98012621u ^ 98012606u)),
            unchecked((char)(420693459u ^ 420693430u)), unchecked((char)(1439888105u ^ 1439888007u)),
            unchecked((char)(1603715029u ^ 1603714977u)), unchecked((char)(1473465716u ^ 1473465684u)),
            unchecked((char)(1343029672u ^ 1343029720u)), unchecked((char)(118231848u ^ 118231881u)),
            unchecked((char)(1181318817u ^ 1181318868u)), unchecked((char)(798905827u ^ 798905744u)),
            unchecked((char)(1110471832u ^ 1110471933u))
        };
        buffer = nameSuffix;
        // With a null headphone the null-conditional gives null, which concatenation treats as
        // empty, so the message is just the suffix.
        var str = self.headphone?.Name + new string(nameSuffix);
        // optional is cleared, and that null int? is the value passed as the log call's third
        // argument.
        optional = default;
        var nums = optional;
        var source = new[]
        {
            unchecked((char)(1393931643u ^ 1393931578u)), unchecked((char)(1447301031u ^ 1447301074u)),
            unchecked((char)(247080311u ^ 247080195u)), unchecked((char)(1212698096u ^ 1212698015u)),
            unchecked((char)(432681334u ^ 432681254u)), unchecked((char)(1262584515u ^ 1262584482u)),
            unchecked((char)(490723186u ^ 490723079u)), unchecked((char)(135469746u ^ 135469761u)),
            unchecked((char)(64629072u ^ 64629045u)), unchecked((char)(2009757483u ^ 2009757549u)),
            unchecked((char)(1340779643u ^ 1340779550u)), unchecked((char)(1352950787u ^ 1352950882u)),
            unchecked((char)(1919094790u ^ 1919094898u)), unchecked((char)(15869455u ^ 15869562u)),
            unchecked((char)(1334058415u ^ 1334058461u)), unchecked((char)(1159498496u ^ 1159498597u))
        };
        // buffer ends up holding the last char array built here, replacing the name suffix stored
        // above.
        buffer = source;
        global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(str,
            null, nums, new string(source));
        var queue = true;
        exitCode = 0;
        return queue;
    }

    private static bool CheckSettingLoaded(ref int nextState, ref int exitCode, ref int aux, ref object buffer,
        ref object value, ref int? optional, MultitargetingHelpersDaylightDate self)
    {
        // A null value, meaning LoadHeadphoneSetting returned nothing, selects 7.
        nextState = value != null ? 5 : 7;
        return default;
    }


    /// <summary>
    /// Clears the pause flag so that a later LoadSetting can select state 4 again; nextState is
    /// left unchanged.
    /// </summary>
    private static void ResetPaused(ref int nextState, ref int exitCode, ref int aux,
        MultitargetingHelpersDaylightDate self)
    {
        self.isPaused = false;
        exitCode = 0;
    }

    private static bool CheckSettingEnabled(ref int nextState, ref int exitCode, ref int aux, ref object buffer,
        ref object value, ref int? optional, MultitargetingHelpersDaylightDate self)
    {
        // value must hold a boxed bool, because the unboxing cast throws on null or any other
        // type; CheckSettingLoaded's null test is what screens out null.
        nextState = (bool)value ? 6 : 7;
        return default;
    }

    private static bool LoadSetting(ref int nextState, ref int exitCode, ref int aux, ref object buffer,
        ref object value, ref int? optional, MultitargetingHelpersDaylightDate self)
    {

        var idSuffix = new[]
        {
            unchecked((char)(1879174893u ^ 1879174814u)),
            unchecked((char)(136635508u ^ 136635409u)), unchecked((char)(1453316685u ^ 1453316643u)),
            unchecked((char)(271481504u ^ 271481540u)),
            unchecked((char)(1414538023u ^ 1414538104u)),
            unchecked((char)(389041786u ^ 389041674u)), unchecked((char)(2047429807u ^ 2047429838u)),
            unchecked((char)(1054833265u ^ 1054833156u)),
            unchecked((char)(1237303710u ^ 1237303789u)),
            unchecked((char)(1573114941u ^ 1573114968u))
        };
        buffer = idSuffix;
        // With no headphone the device id is null, and it is still passed to LoadHeadphoneSetting.
        var str = self.headphone?.DeviceId;
        var obj = MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(str, new string(idSuffix));
        value = obj;
        // Once a pause is recorded, this selects 7 even though the setting has already been stored
        // in value.
        var num = self.isPaused ? 7 : 4;

        nextState = num;
        return default;
    }


    /// <summary>
    /// Ignores every input and returns false with exitCode 0, where OnPause returns true.
    /// </summary>
    private static bool Finish(ref int nextState, ref int exitCode, ref int aux, ref object buffer, ref object value,
        ref int? optional, MultitargetingHelpersDaylightDate self)
    {
        var queue = false;
        exitCode = 0;
        return queue;
    }

    private static bool CheckAutoPauseSupported(ref int nextState, ref int exitCode, ref int aux, ref object buffer,
        ref object value, ref int? optional, MultitargetingHelpersDaylightDate self)
    {
        // headphone is dereferenced without a null test, so a null headphone throws here unless
        // CheckHeadphone has screened it out.
        nextState = self.headphone.Features.Contains(HeadphoneFeaturesName.AutoPause) ? 3 : 7;
        return default;
    }

    private static bool CheckHeadphone(ref int nextState, ref int exitCode, ref int aux, ref object buffer,
        ref object value, ref int? optional, MultitargetingHelpersDaylightDate self)
    {
        // A missing headphone selects 7, the same state every failed check chooses.
        nextState = self.headphone != null ? 2 : 7;
        return default;
    }
}
