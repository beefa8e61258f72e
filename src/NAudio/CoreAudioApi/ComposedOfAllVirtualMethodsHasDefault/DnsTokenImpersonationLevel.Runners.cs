// Runners of the classic-Bluetooth service switch: the static constructor (table, then the service
// GUIDs, step 15), BluetoothSetServiceState for one service of a device (0..8) and the list of a
// device's installed services (9..14).
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata;

namespace NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault
{
    using unsafe SwitchStep = delegate*<ref int, ref int, ref int, ref getOriginalIssuergetGenerated, ref int, ref Exception, ref int?, ref object, ref Exception, ulong, ref Guid, bool, void>;
    using unsafe ListStep = delegate*<ref int, ref int, ref int, ref getOriginalIssuergetGenerated, ref List<Guid>, ref int, ref byte[], ref int, ref byte[], ulong, ReadOnlyCollection<Guid>>;
    using unsafe InitStep = delegate*<ref int, ref int, ref int, void>;

    internal unsafe partial class DnsTokenImpersonationLevel
    {
        static DnsTokenImpersonationLevel()
        {
            NetCodeGroupStringBuffer = new IntPtr[]
            {
                (IntPtr)(SwitchStep)(&InternalNameSpaceEgetEventProvider), (IntPtr)(SwitchStep)(&QueueSegmentGetAssemblies),                           // 0-1
                (IntPtr)(SwitchStep)(&HaveSecondAccessRule), (IntPtr)(SwitchStep)(&getHeaderNameUsagePatterns), (IntPtr)(SwitchStep)(&GetArrayObjRefSurrogate), // 2-4
                (IntPtr)(SwitchStep)(&getHostExecutionContextManagergetProgId), (IntPtr)(SwitchStep)(&MaxValueSoapNonNegativeInteger),               // 5-6
                (IntPtr)(SwitchStep)(&ReservedsetPMDesignator), (IntPtr)(SwitchStep)(&ResourceManagerCaseInsensitiveResourceStreamLookupFailedSetCanonicalizationContext), // 7-8
                (IntPtr)(ListStep)(&MethodCodeTypeMethodBody), (IntPtr)(ListStep)(&BinaryMethodCallModeGB), (IntPtr)(ListStep)(&SourceInterfaceIntPtr),  // 9-11
                (IntPtr)(ListStep)(&RightArrowT), (IntPtr)(ListStep)(&CommandLineFilegetRemoveMethod), (IntPtr)(ListStep)(&getDirectoryNameInvariantCultureIgnoreCase), // 12-14
                (IntPtr)(InitStep)(&SetHostExecutionContextResourceManagerCaseInsensitiveResourceStreamLookupFailed),                                // 15
            };
            int next = 15, action, target = 0;
            do { action = -1; ((InitStep)NetCodeGroupStringBuffer[next])(ref next, ref action, ref target); } while (action == -1);
        }

        /// <summary>
        /// Turns one service of a paired device on or off (the headphone's forced reconnect turns the
        /// audio services off and on). Failures are logged; the device-info lookup failing does not stop
        /// the switch.
        /// </summary>
        internal static void FileIOPermissionAttributeIsCancellationRequested(ulong address, Guid service, bool enable)
        {
            int next = 0, action, target = 0;
            getOriginalIssuergetGenerated info = default; int result = 0; Exception infoError = null, switchError = null; int? code = null; object buffer = null;
            do { action = -1; ((SwitchStep)NetCodeGroupStringBuffer[next])(ref next, ref action, ref target, ref info, ref result, ref infoError, ref code, ref buffer, ref switchError, address, ref service, enable); } while (action == -1);
        }

        /// <summary>The service GUIDs installed on a paired device.</summary>
        internal static ReadOnlyCollection<Guid> CustomAttributeFormatExceptionaddReflectionOnlyNamespaceResolve(ulong address)
        {
            int next = 9, action, target = 0;
            getOriginalIssuergetGenerated info = default; List<Guid> services = null; int count = 0, index = 0; byte[] buffer = null, guid = null; ReadOnlyCollection<Guid> r = default;
            do { action = -1; r = ((ListStep)NetCodeGroupStringBuffer[next])(ref next, ref action, ref target, ref info, ref services, ref count, ref buffer, ref index, ref guid, address); } while (action == -1);
            return r;
        }
    }
}
