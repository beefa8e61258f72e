using System;

namespace NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute
{
    using unsafe IconStep = delegate*<ref int, ref int, ref int, ref CustomContextMenu.Icons, ref object, string, CustomContextMenu.Icons>;

    // Runners for DeviceIconResolver.cs: the tray
    // menu's icon by model, looked up in the payload tables' model map (AirpodsTables).
    internal unsafe partial class DeviceIconResolver
    {
        // Slot i = step i. Even steps 0..12 set the icon of their group and test one model key (match -> the odd
        // step after it; miss -> the next even step); 14 tests for any known model (16 if known, 15 if not);
        // 15 returns Headphones; the odd steps and 16 return the icon set. The steps that test the same keys
        // without setting the icon are the same blocks split another way and are not in the table.
        private static void CommonApplicationDataDisallowBindingRedirects() => ControlDomainPolicyglobalQueueTail = new nint[]
        {
            (nint)(IconStep)(&ReflectionExtensionsFalseString), (nint)(IconStep)(&getUseNewMaxArraySizeGREGORIANMEFRENCH),              // 0-1
            (nint)(IconStep)(&CurrentPeekChar), (nint)(IconStep)(&getUseNewMaxArraySizeGREGORIANMEFRENCH),                              // 2-3
            (nint)(IconStep)(&DeleteSubdirectoriesAndFilessetSynchronization), (nint)(IconStep)(&getUseNewMaxArraySizeGREGORIANMEFRENCH), // 4-5
            (nint)(IconStep)(&HashValueSizeApplicationTrustCollection), (nint)(IconStep)(&getUseNewMaxArraySizeGREGORIANMEFRENCH),      // 6-7
            (nint)(IconStep)(&CurrentManagedThreadIdIsAppEarlierThanWindowsPhone), (nint)(IconStep)(&getUseNewMaxArraySizeGREGORIANMEFRENCH), // 8-9
            (nint)(IconStep)(&ClassInterfaceTypeInstanceCount), (nint)(IconStep)(&getUseNewMaxArraySizeGREGORIANMEFRENCH),              // 10-11
            (nint)(IconStep)(&GetGuidAddRule), (nint)(IconStep)(&getUseNewMaxArraySizeGREGORIANMEFRENCH),                               // 12-13
            (nint)(IconStep)(&EventFieldAttributewIDLFlags), (nint)(IconStep)(&TimeSpanRawInfoFormatSerialization),                     // 14-15
            (nint)(IconStep)(&getUseNewMaxArraySizeGREGORIANMEFRENCH),                                                                 // 16
        };

        /// <summary>
        /// The tray-menu icon for a headphone model (the model code as the payload tables hold it).
        /// </summary>
        internal static CustomContextMenu.Icons FreeBSTRopBitwiseOr(string model)
        {
            int next = 0, action, target = 0; CustomContextMenu.Icons icon = default, r; object buffer = null;
            do { action = -1; r = ((IconStep)ControlDomainPolicyglobalQueueTail[next])(ref next, ref action, ref target, ref icon, ref buffer, model); } while (action == -1);
            return r;
        }
    }
}
