/*
 * Lowers an app's volume to a percentage and later sets it back, with each public method running a
 * small step machine over one static table of function pointers. A call starts at a fixed slot,
 * and each handler either writes the next slot into state and leaves result at -1 so the loop goes
 * on, or writes result to end the call. MarkAsDucked must set the per-instance flag before Duck
 * does anything, and Restore acts only while that flag is set. The saved level is static, so all
 * instances share it.
 */
namespace MagicPods.Interfaces.Ducking {

using System;
using static MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager;
internal unsafe class VolumeDucker
{
    bool isDucked;
    /// <summary>
    /// Shared by every instance: the static constructor sets it to -1, and each Duck that lowers
    /// the volume overwrites it.
    /// </summary>
    static float savedVolume;
    static IntPtr[] stateHandlers;
    static void FinishRestore(ref int state,ref int result,ref int reserved,VolumeDucker self,string appName) => result=5;
    static void CheckVolumeLowered(ref int state,ref int result,ref int reserved,VolumeDucker self,string appName)
    {
        // A saved level above the current reading gives (1-1)*-1+3 = 3, which writes the saved
        // level back. A level at or below it gives (0-1)*-1+3 = 4, which clears the flag. While
        // savedVolume is still -1, any reading of -1 or more goes to 4.
        int next=((!(savedVolume <= IsUdtReturnCollectFromServerContext(appName)) ? 1 : 0)+-1)*-1*1+3;
        state=next;
    }
    static void SelectDuckState(ref int state,ref int result,ref int reserved,ref float factor,VolumeDucker self,int percent,string appName)
    {
        // The flag set (by MarkAsDucked, one bud in) gives state 6, which lowers; clear gives 7, which does nothing.
        int next=(self.isDucked ? 0 : 1)*1+6;
        state=next;
    }
    static void ClearDucked(ref int state,ref int result,ref int reserved,VolumeDucker self,string appName)
    {
        self.isDucked=false;
        result=5;
    }
    static void FinishDuck(ref int state,ref int result,ref int reserved,ref float factor,VolumeDucker self,int percent,string appName) => result=0;
    static void RestoreVolume(ref int state,ref int result,ref int reserved,VolumeDucker self,string appName)
    {
        // Returns with the flag still set, since only state 4 clears it.
        RunImpersonatedQuestionmark.AudioDeviceManager.GetTypedObjectForIUnknownCompressedStackRunData(savedVolume,appName);
        result=5;
    }
    static void ResetSavedVolume(ref int state,ref int result,ref int reserved)
    {
        savedVolume=-1f;
        result=0;
    }
    static void SelectRestoreState(ref int state,ref int result,ref int reserved,VolumeDucker self,string appName)
    {
        int next=(self.isDucked ? 0 : 1)*1+1;
        state=next;
    }
    static void MarkDucked(ref int state,ref int result,ref int reserved,VolumeDucker self)
    {
        self.isDucked=true;
        result=0;
    }
    static void DuckVolume(ref int state,ref int result,ref int reserved,ref float factor,VolumeDucker self,int percent,string appName)
    {
        // For example, percent 30 gives factor 0.3, so a saved level of 0.8 is set to 0.24. The
        // level is saved before lowering so that Restore can compare against it.
        float scaled=percent*0.01f;
        factor=scaled;
        savedVolume=IsUdtReturnCollectFromServerContext(appName);
        GetTypedObjectForIUnknownCompressedStackRunData(savedVolume*factor,appName);
        result=0;
    }

    // Slot i = step i: 0..4 Restore (0: ducked ? 1 : 2; 1: saved above current ? 3 : 4; 3 set the saved volume back;
    // 4 clear the flag), 5..7 Duck (5: flag set ? 6 : 7; 6 save and lower), 8 mark ducked, 9 the static constructor body.
    static void InitializeStateHandlers() => stateHandlers = new IntPtr[]
    {
        (IntPtr)(delegate*<ref int,ref int,ref int,VolumeDucker,string,void>)(&SelectRestoreState),
        (IntPtr)(delegate*<ref int,ref int,ref int,VolumeDucker,string,void>)(&CheckVolumeLowered),
        (IntPtr)(delegate*<ref int,ref int,ref int,VolumeDucker,string,void>)(&FinishRestore),
        (IntPtr)(delegate*<ref int,ref int,ref int,VolumeDucker,string,void>)(&RestoreVolume),
        (IntPtr)(delegate*<ref int,ref int,ref int,VolumeDucker,string,void>)(&ClearDucked),
        (IntPtr)(delegate*<ref int,ref int,ref int,ref float,VolumeDucker,int,string,void>)(&SelectDuckState),
        (IntPtr)(delegate*<ref int,ref int,ref int,ref float,VolumeDucker,int,string,void>)(&DuckVolume),
        (IntPtr)(delegate*<ref int,ref int,ref int,ref float,VolumeDucker,int,string,void>)(&FinishDuck),
        (IntPtr)(delegate*<ref int,ref int,ref int,VolumeDucker,void>)(&MarkDucked),
        (IntPtr)(delegate*<ref int,ref int,ref int,void>)(&ResetSavedVolume),
    };

    static VolumeDucker()
    {
        // Fills the table before the loop indexes slot 9, which sets savedVolume to -1.
        InitializeStateHandlers();
        int next = 9, action, target = 0;
        do { action = -1; ((delegate*<ref int,ref int,ref int,void>)stateHandlers[next])(ref next, ref action, ref target); } while (action == -1);
    }

    /// <summary>Sets the app's volume back to the level saved by Duck, unless it was raised since.</summary>
    public void Restore(string appName)
    {
        int next = 0, action, target = 0;
        // action is reset to -1 before each call, so only a handler that writes result ends the
        // loop. The codes 0 and 5 that end it are not returned.
        do { action = -1; ((delegate*<ref int,ref int,ref int,VolumeDucker,string,void>)stateHandlers[next])(ref next, ref action, ref target, this, appName); } while (action == -1);
    }

    /// <summary>Saves the app's volume and lowers it to percent of it, only once MarkAsDucked has set the flag.</summary>
    public void Duck(int percent, string appName)
    {
        int next = 5, action, target = 0; float factor = 0;
        do { action = -1; ((delegate*<ref int,ref int,ref int,ref float,VolumeDucker,int,string,void>)stateHandlers[next])(ref next, ref action, ref target, ref factor, this, percent, appName); } while (action == -1);
    }

    public void MarkAsDucked()
    {
        int next = 8, action, target = 0;
        do { action = -1; ((delegate*<ref int,ref int,ref int,VolumeDucker,void>)stateHandlers[next])(ref next, ref action, ref target, this); } while (action == -1);
    }
}
}
