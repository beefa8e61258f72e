/*
 * Keeps an active flag for a step-machine toggle. One handler picks step 3 when the flag is set
 * and step 2 when it is clear, and the others set or clear the flag around one call each, ending
 * with result 0 or 1.
 */
namespace NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType {

using System;
using NAudio.CoreAudioApi.setAppDomainManagerAssemblyQueueUserWorkItem;
partial class PlaybackToggle
{
    bool isActive;
    static IntPtr[] stateHandlers;
    static void SelectNextState(ref int state,ref int result,ref int reserved,PlaybackToggle self)
    {
        int next=(self.isActive ? 1 : 0)*1+2;
        state=next;
    }
    static void Deactivate(ref int state,ref int result,ref int reserved,PlaybackToggle self)
    {
        self.isActive=false;
        getNumberFormatMethodCall.NumberDecimalDigitsFileIOAccess();
        result=1;
    }
    static void Activate(ref int state,ref int result,ref int reserved,PlaybackToggle self)
    {
        getNumberFormatMethodCall.StrongNameSignatureGenerationExEventSourceSettings();
        self.isActive=true;
        result=0;
    }
    static void Finish(ref int state,ref int result,ref int reserved,PlaybackToggle self) => result=0;
    /// <summary>
    /// Runs GenitivegetDecoderFallback once, before the type is first used.
    /// </summary>
    static  PlaybackToggle() => GenitivegetDecoderFallback();
}
}
