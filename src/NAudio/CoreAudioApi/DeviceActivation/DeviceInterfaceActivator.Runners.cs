// Runners of DeviceInterfaceActivator (Bluetooth audio connect/disconnect through one of an endpoint's
// hardware ids): the static constructor (table, then the two ids, step 17), the entries the headphone
// calls (0: connect, 1: disconnect) and the activation they share (2..16):
//   2 enumerator; try { 3 device by id, 4 activate the interface, 5..7 its failure, 8 send the property,
//   9..11 its failure, 12 the end (no device, or the property sent) } finally { 13..15 dispose the
//   enumerator }; 16 return.
// Step 8 stands in no file of the first commit: it is written below from its neighbours (the activated
// interface pointer, the {set, id, flags} property record, the returned-bytes local and the HRESULT
// that step 9 reads; it branches on that HRESULT as step 4 does, since nothing else jumps to 9).
using System;
using System.Runtime.InteropServices;
using CSCore.CoreAudioAPI;
using NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH;
using Request = NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain;

namespace NAudio.CoreAudioApi.DeviceActivation
{
    using unsafe ActivationStep = delegate*<ref int, ref int, ref int, Exception, ref MMDeviceEnumerator, ref MMDevice, ref IntPtr, ref int, ref Exception, ref int?, ref object, ref NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.getAsDateIsFromThisAppDomain, ref int, ref Exception, string, NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.TimeoutPreserveEventListnerObjectIdentity, void>;
    using unsafe EntryStep = delegate*<ref int, ref int, ref int, string, void>;
    using unsafe IdsStep = delegate*<ref int, ref int, ref int, ref object, void>;

    internal unsafe partial class DeviceInterfaceActivator
    {
        static DeviceInterfaceActivator()
        {
            nativeHandles = new IntPtr[]
            {
                (IntPtr)(EntryStep)(&ReportError), (IntPtr)(EntryStep)(&ReportInfo),                                                     // 0-1
                (IntPtr)(ActivationStep)(&CreateEnumerator), (IntPtr)(ActivationStep)(&GetDeviceById), (IntPtr)(ActivationStep)(&ActivateInterface), // 2-4
                (IntPtr)(ActivationStep)(&CheckDeviceError), (IntPtr)(ActivationStep)(&LogErrorCode), (IntPtr)(ActivationStep)(&LogErrorException),  // 5-7
                (IntPtr)(ActivationStep)(&SendProperty), (IntPtr)(ActivationStep)(&CheckResultError), (IntPtr)(ActivationStep)(&LogFailureCode),     // 8-10
                (IntPtr)(ActivationStep)(&LogFailureException), (IntPtr)(ActivationStep)(&EndWithError), (IntPtr)(ActivationStep)(&CheckEnumerator),   // 11-13
                (IntPtr)(ActivationStep)(&DisposeEnumerator), (IntPtr)(ActivationStep)(&ReturnFailure), (IntPtr)(ActivationStep)(&ReturnSuccess),      // 14-16
                (IntPtr)(IdsStep)(&InitializeInterfaceIds),                                                                                     // 17
            };
            int next = 17, action, target = 0; object buffer = null;
            do { action = -1; ((IdsStep)nativeHandles[next])(ref next, ref action, ref target, ref buffer); } while (action == -1);
        }

        /// <summary>Asks the Bluetooth audio device behind this hardware id to connect (property 0).</summary>
        internal static void ShadowCopyFilesUrtUser(string deviceId)
        {
            int next = 0, action, target = 0;
            do { action = -1; ((EntryStep)nativeHandles[next])(ref next, ref action, ref target, deviceId); } while (action == -1);
        }

        /// <summary>Asks the Bluetooth audio device behind this hardware id to disconnect (property 1).</summary>
        internal static void getUseSaltgetControlEvidence(string deviceId)
        {
            int next = 1, action, target = 0;
            do { action = -1; ((EntryStep)nativeHandles[next])(ref next, ref action, ref target, deviceId); } while (action == -1);
        }

        private static void setInitialLeaseTimeEventCacheEntry(string deviceId, TimeoutPreserveEventListnerObjectIdentity category)
        {
            int next = 2, action, target = 0;
            MMDeviceEnumerator enumerator = null; MMDevice device = null; IntPtr nativeInterface = IntPtr.Zero; int hresult = 0;
            Exception deviceError = null, resultError = null; int? code = null; object buffer = null; Request context = default; int reserved = 0;
            for (;;)
            {
                if (next == 3)
                {
                    try { do { action = -1; ((ActivationStep)nativeHandles[next])(ref next, ref action, ref target, null, ref enumerator, ref device, ref nativeInterface, ref hresult, ref deviceError, ref code, ref buffer, ref context, ref reserved, ref resultError, deviceId, category); } while (action == -1); }
                    finally { next = 13; do { action = -1; ((ActivationStep)nativeHandles[next])(ref next, ref action, ref target, null, ref enumerator, ref device, ref nativeInterface, ref hresult, ref deviceError, ref code, ref buffer, ref context, ref reserved, ref resultError, deviceId, category); } while (action == -1); }
                    next = target; continue;
                }
                action = -1; ((ActivationStep)nativeHandles[next])(ref next, ref action, ref target, null, ref enumerator, ref device, ref nativeInterface, ref hresult, ref deviceError, ref code, ref buffer, ref context, ref reserved, ref resultError, deviceId, category);
                if (action != -1) return;
            }
        }

        /// <summary>
        /// Sends the one-shot property to the activated interface: IKsControl::KsProperty (the first
        /// method after IUnknown's three) with the property set read in with the interface id, the id
        /// given by the category (0 connect, 1 disconnect) and KSPROPERTY_TYPE_GET; then releases the
        /// interface. A nonzero HRESULT goes on to step 9, zero to the end (12), as step 4 does.
        /// </summary>
        private static void SendProperty(ref int state, ref int outcome, ref int flags, Exception error,
            ref MMDeviceEnumerator enumerator, ref MMDevice device, ref IntPtr nativeInterface, ref int hresult, ref Exception deviceError, ref int? code, ref object buffer,
            ref Request context, ref int reserved, ref Exception resultError, string deviceId, TimeoutPreserveEventListnerObjectIdentity category)
        {
            context = new Request(secondaryInterfaceId, (int)category, 1);
            uint returned = 0;
            Request property = context;
            var ksProperty = (delegate* unmanaged[Stdcall]<IntPtr, Request*, uint, IntPtr, uint, uint*, int>)(*(*(IntPtr**)nativeInterface + 3));
            hresult = ksProperty(nativeInterface, &property, (uint)sizeof(Request), IntPtr.Zero, 0, &returned);
            reserved = (int)returned;
            Marshal.Release(nativeInterface);
            nativeInterface = IntPtr.Zero;
            state = ((hresult != 0) ? 0 : 1) * 3 + 9;
        }
    }
}
