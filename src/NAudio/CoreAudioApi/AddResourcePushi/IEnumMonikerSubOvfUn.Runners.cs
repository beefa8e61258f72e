// Runners of the auto-connect rule's steps: table initializer, constructor, the check and its reset.
// Check: 1 headphone present -> 2 AutoConnect feature -> 3 advertisement state -> 4 not yet triggered
// -> 5 signal level >= app threshold -> 6 per-headphone setting stored -> 7 setting on -> 8 log, mark
// triggered, true; every rejection goes to 9 (false). 0 is the reset.
using System;
using NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata;

namespace NAudio.CoreAudioApi.AddResourcePushi
{
    using unsafe RuleStep = delegate*<ref int, ref int, ref int, ref object, ref int, ref object, ref int?, IEnumMonikerSubOvfUn, AppDomainInitializerArgumentsExclusive, short, bool>;
    using unsafe ResetStep = delegate*<ref int, ref int, ref int, IEnumMonikerSubOvfUn, void>;

    internal unsafe partial class IEnumMonikerSubOvfUn
    {
        private static void setFrameworkDisplayNameUseSpacesInMonthNames() => stateHandlers = new IntPtr[]
        {
            (IntPtr)(ResetStep)(&ResetAutoConnect),                                                                          // 0
            (IntPtr)(RuleStep)(&BranchOnHeadphonePresent), (IntPtr)(RuleStep)(&BranchOnAutoConnectSupported),                 // 1-2
            (IntPtr)(RuleStep)(&BranchOnConnectionState), (IntPtr)(RuleStep)(&BranchOnAutoConnectTriggered),                  // 3-4
            (IntPtr)(RuleStep)(&BranchOnLevelThreshold), (IntPtr)(RuleStep)(&LoadAutoConnectSetting),                         // 5-6
            (IntPtr)(RuleStep)(&BranchOnAutoConnectEnabled), (IntPtr)(RuleStep)(&TriggerAutoConnect),                         // 7-8
            (IntPtr)(RuleStep)(&FinishWithoutAction),                                                                        // 9
        };

        public IEnumMonikerSubOvfUn(Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice headphone)
        {
            this.headphone = headphone;
        }

        /// <summary>True once per reset when the advertisement asks for a connect and the rule allows it.</summary>
        public bool ShouldConnect(AppDomainInitializerArgumentsExclusive args, short level)
        {
            int next = 1, action, target = 0; object buffer = null, setting = null; int threshold = 0; int? logValue = null; bool r = default;
            do { action = -1; r = ((RuleStep)stateHandlers[next])(ref next, ref action, ref target, ref buffer, ref threshold, ref setting, ref logValue, this, args, level); } while (action == -1);
            return r;
        }

        public void Reset()
        {
            int next = 0, action, target = 0;
            do { action = -1; ((ResetStep)stateHandlers[next])(ref next, ref action, ref target, this); } while (action == -1);
        }
    }
}
