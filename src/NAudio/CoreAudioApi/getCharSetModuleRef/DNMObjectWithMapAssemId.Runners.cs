// Runners of the topology walk: the static constructor (table, then the topology IID, step 15) and the
// ids of the devices an audio endpoint's connectors lead to (the Bluetooth device behind it), 0..14.
using System;
using System.Collections.Generic;
using NAudio.CoreAudioApi.SecurityRulesAttributegetConstructor;
using NAudio.CoreAudioApi.TRACEGUIDINFOSerialize;

namespace NAudio.CoreAudioApi.getCharSetModuleRef
{
    using unsafe WalkStep = delegate*<ref int, ref int, ref int, ref List<string>, ref object, ref int?, ref IntPtr, ref int, ref Exception, ref IsVerifiedgetPropagationFlags, ref uint, ref uint, ref ReturnTypeCustomAttributesLoopTimer, ref string, CSCore.CoreAudioAPI.MMDevice, List<string>>;
    using unsafe InitStep = delegate*<ref int, ref int, ref int, ref object, void>;

    internal unsafe partial class DNMObjectWithMapAssemId
    {
        static DNMObjectWithMapAssemId()
        {
            handles = new IntPtr[]
            {
                (IntPtr)(WalkStep)(&CreateList), (IntPtr)(WalkStep)(&LogNoticeAndFinish), (IntPtr)(WalkStep)(&ActivateTopology),             // 0-2
                (IntPtr)(WalkStep)(&LogHResultAndFinish), (IntPtr)(WalkStep)(&QueryTopology), (IntPtr)(WalkStep)(&LogMessageAndFinish),        // 3-5
                (IntPtr)(WalkStep)(&ReadConnectorCount), (IntPtr)(WalkStep)(&GetConnector), (IntPtr)(WalkStep)(&ReadConnectedId),             // 6-8
                (IntPtr)(WalkStep)(&AddConnectedId), (IntPtr)(WalkStep)(&LogAndSkipConnector), (IntPtr)(WalkStep)(&LogAndAdvanceConnector),   // 9-11
                (IntPtr)(WalkStep)(&AdvanceConnector), (IntPtr)(WalkStep)(&CheckConnectorIndex), (IntPtr)(WalkStep)(&ReturnIds),               // 12-14
                (IntPtr)(InitStep)(&InitializeTopologyIid),                                                                                    // 15
            };
            int next = 15, action, target = 0; object chars = null;
            do { action = -1; ((InitStep)handles[next])(ref next, ref action, ref target, ref chars); } while (action == -1);
        }

        /// <summary>
        /// The device ids the endpoint's topology connectors are connected to; empty (and logged) when
        /// the device, its topology or a connector cannot be read.
        /// </summary>
        internal static List<string> GetConnectedDeviceIds(CSCore.CoreAudioAPI.MMDevice device)
        {
            int next = 0, action, target = 0;
            List<string> deviceIds = null; object chars = null; int? noValue = null; IntPtr topologyPointer = IntPtr.Zero; int hresult = 0; Exception error = null;
            IsVerifiedgetPropagationFlags topology = null; uint connectorCount = 0, i = 0; ReturnTypeCustomAttributesLoopTimer connector = null; string connectedId = null; List<string> r = default;
            do { action = -1; r = ((WalkStep)handles[next])(ref next, ref action, ref target, ref deviceIds, ref chars, ref noValue, ref topologyPointer, ref hresult, ref error, ref topology, ref connectorCount, ref i, ref connector, ref connectedId, device); } while (action == -1);
            return r;
        }
    }
}
