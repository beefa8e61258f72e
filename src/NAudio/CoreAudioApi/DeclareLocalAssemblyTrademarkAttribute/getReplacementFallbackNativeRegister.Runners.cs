// Runners of getReplacementFallbackNativeRegister (auto-pause: pause the media once when the
// headphone goes away, re-armed when it connects): step table (slot i = step i; 0 is the one-step
// re-arm), constructor and the two entries the headphone calls.
using System;

namespace NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute
{
    using unsafe RuleStep = delegate*<ref int, ref int, ref int, ref object, ref object, ref int?, getReplacementFallbackNativeRegister, bool>;
    using unsafe ResetStep = delegate*<ref int, ref int, ref int, getReplacementFallbackNativeRegister, void>;

    unsafe partial class getReplacementFallbackNativeRegister
    {
        private static void NothingXKeyStorageFlags() => stateHandlers = new IntPtr[]
        {
            (IntPtr)(ResetStep)(&ResetAutoPause),                                                                   // 0
            (IntPtr)(RuleStep)(&BranchOnHeadphonePresent), (IntPtr)(RuleStep)(&BranchOnAutoPauseSupported),          // 1-2
            (IntPtr)(RuleStep)(&LoadAutoPauseSetting), (IntPtr)(RuleStep)(&BranchOnSettingLoaded),                   // 3-4
            (IntPtr)(RuleStep)(&BranchOnAutoPauseEnabled), (IntPtr)(RuleStep)(&TriggerAutoPause),                    // 5-6
            (IntPtr)(RuleStep)(&FinishWithoutAction),                                                               // 7
        };

        // The headphone whose connection drives the rule (UTFEncodingSealedBinaryCompatibilityMap
        // creates one per headphone).
        public getReplacementFallbackNativeRegister(getCharSetModuleRef.setFeatureCodePageHeader headphone)
        {
            this.headphone = headphone;
        }

        // On connect: re-arm the pause.
        public void getInputEncodingConvertPermissionSet()
        {
            int next = 0, action, target = 0;
            do { action = -1; ((ResetStep)stateHandlers[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        // On disconnect: pause the media once, when the headphone supports it and its setting is on.
        // True when it paused.
        public bool DoNotIgnoreWhiteSpacessetWindowTop()
        {
            int next = 1, action, target = 0; object buffer = null, setting = null; int? logValue = null; bool r;
            do { action = -1; r = ((RuleStep)stateHandlers[next])(ref next, ref action, ref target, ref buffer, ref setting, ref logValue, this); } while (action == -1);
            return r;
        }
    }
}
