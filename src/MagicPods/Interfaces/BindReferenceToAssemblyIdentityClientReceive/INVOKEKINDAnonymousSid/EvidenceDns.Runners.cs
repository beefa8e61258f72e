// Runners of EvidenceDns (per-headphone listener: autoplay when the headphone connects, the
// switch-output check, the notices): step table (slot i = step i; 0, 7 and 8 are one-step members),
// constructor and entries.
using System;

namespace MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid
{
    using unsafe Step = delegate*<ref int, ref int, ref int, ref object, ref object, ref int?, EvidenceDns, void>;
    using unsafe ShortStep = delegate*<ref int, ref int, ref int, EvidenceDns, void>;

    internal unsafe partial class EvidenceDns
    {
        private static void getFrameworkNameCMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGRESOURCEFALLBACKCULTUREINTERNAL() => handlerTable = new IntPtr[]
        {
            (IntPtr)(ShortStep)(&ClearNotifying),                                                                         // 0
            (IntPtr)(Step)(&CheckDevicePresent), (IntPtr)(Step)(&CheckSwitchAudioOutputSupport),                      // 1-2
            (IntPtr)(Step)(&CheckFirstSetting), (IntPtr)(Step)(&CompareFirstSetting),                                 // 3-4
            (IntPtr)(Step)(&RunActionStep), (IntPtr)(Step)(&ExitStep),                                                // 5-6
            (IntPtr)(ShortStep)(&RunActionShortStep), (IntPtr)(Step)(&ShowThirdNotice),                                    // 7-8
            (IntPtr)(Step)(&CheckDeviceAvailable), (IntPtr)(Step)(&CheckAutoPlaySupport), (IntPtr)(Step)(&ExitStepSecond), // 9-11
            (IntPtr)(Step)(&CheckSecondSetting), (IntPtr)(Step)(&ExitStepThird), (IntPtr)(Step)(&CheckNotifying),     // 12-14
            (IntPtr)(Step)(&CheckFlag), (IntPtr)(Step)(&CheckPendingItems),                                           // 15-16
            (IntPtr)(Step)(&ShowFirstNotice), (IntPtr)(Step)(&ShowSecondNotice), (IntPtr)(Step)(&ExitStep),            // 17-19
        };

        public EvidenceDns(NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader device)
        {
            this.device = device;
        }

        // Headphone connected: autoplay (9-19) when the headphone has it, its setting is on, no notice
        // is up yet, and nothing else is playing.
        public void DescriptionMetadataEntryFieldIdGetSourceRange()
        {
            int next = 9, action, target = 0; object temp = null, value = null; int? number = null;
            do { action = -1; ((Step)handlerTable[next])(ref next, ref action, ref target, ref temp, ref value, ref number, this); } while (action == -1);
        }

        // Headphone disconnected: the next connect may autoplay again.
        public void ArgumentNullgetPermissionSet()
        {
            int next = 0, action, target = 0;
            do { action = -1; ((ShortStep)handlerTable[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        // After an output switch: the switch-output check (1-6).
        public void INVOKEPROPERTYPUTReflectionMemberAccess()
        {
            int next = 1, action, target = 0; object temp = null, value = null; int? number = null;
            do { action = -1; ((Step)handlerTable[next])(ref next, ref action, ref target, ref temp, ref value, ref number, this); } while (action == -1);
        }

        // The action the checks run: its notice.
        public void OidGroupgetAsBool()
        {
            int next = 8, action, target = 0; object temp = null, value = null; int? number = null;
            do { action = -1; ((Step)handlerTable[next])(ref next, ref action, ref target, ref temp, ref value, ref number, this); } while (action == -1);
        }
    }
}
