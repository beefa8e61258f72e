// Runners of DNMObjectWithMapAssemId (the ids of the devices behind an audio endpoint, read from its
// topology): the step table (slot i = step i; 15 is the one-step initializer of topologyIid), the
// static constructor that fills it and runs that initializer, and the entry.
using System;
using System.Collections.Generic;

namespace NAudio.CoreAudioApi.getCharSetModuleRef
{
    internal unsafe partial class DNMObjectWithMapAssemId
    {
        /// <summary>
        /// Fills the step table that both dispatch loops below read from. Slots 0 to 14 are stored
        /// with one shared shape: every piece of the walk's state by ref, the device, and a
        /// List&lt;string&gt; result. Slot 15 is stored with a narrower four-argument shape. The
        /// IntPtr cast drops the shape, so each caller must cast a slot back to exactly the shape
        /// it was stored with. GetConnectedDeviceIds does this for slots 0 to 14 and the static
        /// constructor does it for slot 15.
        /// </summary>
        private static void InitializeHandles()
        {
            // There are sixteen slots, one per step number from 0 to 15. A step that set next to
            // 16 or more would make the following handles[next] read throw
            // IndexOutOfRangeException.
            handles = new IntPtr[16];
            // Slot 0 is the first step GetConnectedDeviceIds runs, because that method starts with
            // next at 0. Every other slot is reached only through the next values the steps
            // themselves write.
            handles[0] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&CreateList);
            handles[1] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&LogNoticeAndFinish);
            handles[2] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&ActivateTopology);
            handles[3] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&LogHResultAndFinish);
            handles[4] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&QueryTopology);
            handles[5] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&LogMessageAndFinish);
            handles[6] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&ReadConnectorCount);
            handles[7] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&GetConnector);
            handles[8] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&ReadConnectedId);
            handles[9] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&AddConnectedId);
            handles[10] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&LogAndAdvanceConnector);
            handles[11] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&LogAndSkipConnector);
            handles[12] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&AdvanceConnector);
            handles[13] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&CheckConnectorIndex);
            handles[14] = (IntPtr)(delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)(&ReturnIds);
            // This is the one slot stored with the four-argument shape. The static constructor
            // starts at 15 and calls it with that shape, passing just next, action, target and
            // chars.
            handles[15] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, void>)(&InitializeTopologyIid);
        }

        /// <summary>
        /// A static constructor runs before any static member of the class is used. So the table is
        /// filled, and slot 15 has run, before GetConnectedDeviceIds can dispatch through handles.
        /// </summary>
        static DNMObjectWithMapAssemId()
        {
            // This call must come before the loop, because the loop reads handles[15] on its first
            // pass.
            InitializeHandles();
            // This is scratch state for a one-step chain. next starts at the initializer's slot;
            // target and chars exist only so the step's by-ref parameters have somewhere to write.
            int next = 15, action, target = 0; object chars = null;
            // The dispatch rule used by every loop of this class: action is reset to -1 before
            // each call. A step that leaves it at -1 asks to continue at the slot it wrote into
            // next, and any other value ends the loop.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, void>)handles[next])(ref next, ref action, ref target, ref chars); } while (action == -1);
        }

        /// <summary>
        /// Walks the endpoint's topology through steps 0 to 14 and returns the list the last step
        /// hands back. Each piece of the walk's state is a local here, passed by ref to every step,
        /// so a value one step writes (such as connectorCount or the index i) is what the next step
        /// reads. The locals start at default, so a step that reads one before any step has written
        /// it sees null or zero.
        /// </summary>
        internal static List<string> GetConnectedDeviceIds(CSCore.CoreAudioAPI.MMDevice device)
        {
            int next = 0, action, target = 0;
            List<string> deviceIds = default;
            object chars = default;
            int? noValue = default;
            IntPtr topologyPointer = default;
            int hresult = default;
            Exception error = default;
            NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags topology = default;
            uint connectorCount = default;
            uint i = default;
            NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer connector = default;
            string connectedId = default;
            List<string> r;
            // r is overwritten on every pass, so only the return value of the step that sets
            // action to something other than -1 reaches the caller. Lists returned by steps that
            // continue the walk are dropped. device is passed by value, so steps can read it but
            // cannot swap it for another.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref NAudio.CoreAudioApi.TRACEGUIDINFOSerialize.IsVerifiedgetPropagationFlags, ref uint, ref uint, ref NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor.ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>)handles[next])(ref next, ref action, ref target, ref deviceIds, ref chars, ref noValue, ref topologyPointer, ref hresult, ref error, ref topology, ref connectorCount, ref i, ref connector, ref connectedId, device); } while (action == -1);
            return r;
        }
    }
}
