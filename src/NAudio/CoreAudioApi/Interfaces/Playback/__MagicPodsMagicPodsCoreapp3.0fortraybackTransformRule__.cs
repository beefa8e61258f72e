namespace NAudio.CoreAudioApi.Interfaces.Playback {

using System;
using NAudio.CoreAudioApi.setAppDomainManagerAssemblyQueueUserWorkItem;
unsafe partial class PlaybackToggle
{
    bool isActive;
    static IntPtr[] stateHandlers;
    static void SelectNextState(ref int state,ref int result,ref int reserved,PlaybackToggle self)
    {
        // With isActive true the next state is 3, otherwise 2.
        int next=(self.isActive ? 1 : 0)*1+2;
        state=next;
    }
    static void Deactivate(ref int state,ref int result,ref int reserved,PlaybackToggle self)
    {
        // Clears the flag before the call below, and reports 1 for this path.
        self.isActive=false;
        getNumberFormatMethodCall.NumberDecimalDigitsFileIOAccess();
        result=1;
    }
    static void Activate(ref int state,ref int result,ref int reserved,PlaybackToggle self)
    {
        getNumberFormatMethodCall.StrongNameSignatureGenerationExEventSourceSettings();
        // The flag is set only after the call above returns, and this path reports 0.
        self.isActive=true;
        result=0;
    }
    static void Finish(ref int state,ref int result,ref int reserved,PlaybackToggle self) => result=0;
    static  PlaybackToggle() => GenitivegetDecoderFallback();

    // Slot i = step i: 0 the constructor body; 1..3 Toggle (1: active ? 3 : 2; 2 pause and remember; 3 resume).
    static void GenitivegetDecoderFallback() => stateHandlers = new IntPtr[]
    {
        (IntPtr)(delegate*<ref int,ref int,ref int,PlaybackToggle,void>)(&Finish),
        (IntPtr)(delegate*<ref int,ref int,ref int,PlaybackToggle,void>)(&SelectNextState),
        (IntPtr)(delegate*<ref int,ref int,ref int,PlaybackToggle,void>)(&Activate),
        (IntPtr)(delegate*<ref int,ref int,ref int,PlaybackToggle,void>)(&Deactivate),
    };

    public PlaybackToggle()
    {
        int next = 0, action, target = 0;
        do { action = -1; ((delegate*<ref int,ref int,ref int,PlaybackToggle,void>)stateHandlers[next])(ref next, ref action, ref target, this); } while (action == -1);
    }

    /// <summary>Pauses media and remembers it, or resumes media paused this way.</summary>
    public void Toggle()
    {
        int next = 1, action, target = 0;
        do { action = -1; ((delegate*<ref int,ref int,ref int,PlaybackToggle,void>)stateHandlers[next])(ref next, ref action, ref target, this); } while (action == -1);
    }
}
}
