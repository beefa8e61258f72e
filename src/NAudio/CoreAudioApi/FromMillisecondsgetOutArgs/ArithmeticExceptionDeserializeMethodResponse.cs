using MagicPods.Interfaces.ReflectionOnlyTypeContextInline;

namespace NAudio.CoreAudioApi.FromMillisecondsgetOutArgs
{
    // The four model-family tests that the advertisement record, the router and the features list
    // (ResetColorTimeSpanFormat) call; declared nowhere in the first commit, and no body of them stands apart.
    // What the code shows: the features list's nine tests run in the list's order; the three that hand the
    // model on sit at the places of EarDetection (NumberBuffer...), AutoConnect (IDLFLAG...) and
    // SwitchAudioOutput (ProgId...), the same three states of the record these tests gate; the six others are
    // one and the same chain over all 15 models of the table (same 15 key lengths, in the same order).
    // DOUBT: no chain is tied to any of the four by the code; each runs that all-models chain here (the
    // reading the code supports best: a known model passes). Whether a family is narrower is not visible.
    internal static class ArithmeticExceptionDeserializeMethodResponse
    {
        // Popup animation kind (record) and which paired devices the router follows.
        internal static bool getAsCyGetDynamicILInfo(string model) => ResetColorTimeSpanFormat.getDeclaredFieldsEncoderFallbackException(model);

        // Ear state of the record; the EarDetection feature. DOUBT: see above.
        internal static bool NumberBufferCaseInsensitiveHashCodeProvider(string model) => ResetColorTimeSpanFormat.getDeclaredFieldsEncoderFallbackException(model);

        // Auto-connect state of the record; the AutoConnect feature. DOUBT: see above.
        internal static bool IDLFLAGFINDynamicDirectory(string model) => ResetColorTimeSpanFormat.getDeclaredFieldsEncoderFallbackException(model);

        // Output-switch state of the record; the SwitchAudioOutput feature. DOUBT: see above.
        internal static bool ProgIdRedirectionEntryFieldIdGetModuleHandle(string model) => ResetColorTimeSpanFormat.getDeclaredFieldsEncoderFallbackException(model);
    }
}
