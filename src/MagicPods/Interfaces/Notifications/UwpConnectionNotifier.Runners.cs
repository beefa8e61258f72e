/*
 * Passes four kinds of event (headphone list changes, Bluetooth adapter state, a headphone's info
 * and its battery levels) through one static table of step function pointers. Each public handler
 * starts at its own slot and calls that slot's step with the position and its scratch values by
 * reference. It then keeps calling whichever slot the step left in next, until a step changes
 * action. The table is shared by all instances, so InitializeHandles must fill it before any
 * handler runs; otherwise indexing the null array throws.
 */
using System;
using System.Collections.Specialized;
using Windows.Foundation.Collections;
using MagicPods.Bluetooth;
using HeadphoneDevice = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;
using BatteryChangedEventArgs = NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle;
using BleDeviceViewModel = NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.RemoveFullTrustAssemblyPUBLICKEYTOKEN;

namespace MagicPods.Interfaces.getResourceSetTypeSpecialName;

// Runners for the companion notifier: slot i = step i. App holds it as
// MinSupportedDateTimeFindMethod (this type, declared nowhere else) and hooks these four handlers on the
// headphones list, the adapter state, each headphone's changes and its battery (App.AsyncStartup,
// App.xaml.cs, App.ExitTeardown).
internal unsafe partial class UwpConnectionNotifier
{
    /// <summary>
    /// Slots 0-8 share the list-change signature, and slots 9-11 each have their own. A runner
    /// casts a slot to one fixed signature, so every slot a run reaches must have been stored with
    /// that same signature. The array index is the step number, so inserting or removing an entry
    /// renumbers every later step and every entry point below.
    /// </summary>
    private static unsafe void InitializeHandles() => NotifierHandles = new IntPtr[]
    {
        (IntPtr)(delegate*<ref int, ref int, ref int, ref HeadphoneDevice, ref HeadphoneDevice, NotifyCollectionChangedEventArgs, void>)(&BranchOnAdd), // 0
        (IntPtr)(delegate*<ref int, ref int, ref int, ref HeadphoneDevice, ref HeadphoneDevice, NotifyCollectionChangedEventArgs, void>)(&ReadAddedItem), // 1
        (IntPtr)(delegate*<ref int, ref int, ref int, ref HeadphoneDevice, ref HeadphoneDevice, NotifyCollectionChangedEventArgs, void>)(&SendHeadphonesAdded), // 2
        (IntPtr)(delegate*<ref int, ref int, ref int, ref HeadphoneDevice, ref HeadphoneDevice, NotifyCollectionChangedEventArgs, void>)(&BranchOnRemove), // 3
        (IntPtr)(delegate*<ref int, ref int, ref int, ref HeadphoneDevice, ref HeadphoneDevice, NotifyCollectionChangedEventArgs, void>)(&ReadRemovedItem), // 4
        (IntPtr)(delegate*<ref int, ref int, ref int, ref HeadphoneDevice, ref HeadphoneDevice, NotifyCollectionChangedEventArgs, void>)(&SendHeadphonesRemoved), // 5
        (IntPtr)(delegate*<ref int, ref int, ref int, ref HeadphoneDevice, ref HeadphoneDevice, NotifyCollectionChangedEventArgs, void>)(&BranchOnReset), // 6
        (IntPtr)(delegate*<ref int, ref int, ref int, ref HeadphoneDevice, ref HeadphoneDevice, NotifyCollectionChangedEventArgs, void>)(&SendHeadphonesReset), // 7
        (IntPtr)(delegate*<ref int, ref int, ref int, ref HeadphoneDevice, ref HeadphoneDevice, NotifyCollectionChangedEventArgs, void>)(&Exit), // 8
        (IntPtr)(delegate*<ref int, ref int, ref int, BluetoothAdapterCoreStates, void>)(&SendProgramStateChanged), // 9
        (IntPtr)(delegate*<ref int, ref int, ref int, BleDeviceViewModel, void>)(&SendHeadphonesUpdated), // 10
        (IntPtr)(delegate*<ref int, ref int, ref int, ref ValueSet, ref string, ref object, ref int?, BatteryChangedEventArgs, void>)(&SendBatteryUpdate), // 11
    };

    /// <summary>Headphones added, removed or reset: the companion's list follows.</summary>
    public void BindHandleGetBoolean(object sender, NotifyCollectionChangedEventArgs g)
    {
        // e and f start null and are passed by reference, so whatever one step writes into them is
        // seen by the steps that run after it in the same event.
        int next = 0, action, target = 0; HeadphoneDevice e = null, f = null;
        // action is reset to -1 before every call. A step that leaves it at -1 continues at the
        // slot it wrote into next, and any other value ends the handler.
        do { action = -1; ((delegate*<ref int, ref int, ref int, ref HeadphoneDevice, ref HeadphoneDevice, NotifyCollectionChangedEventArgs, void>)NotifierHandles[next])(ref next, ref action, ref target, ref e, ref f, g); } while (action == -1);
    }

    /// <summary>Adapter state, sent as its number.</summary>
    public void SoapYearPropagationFlags(object sender, BluetoothAdapterCoreStates e)
    {
        // Adapter state changes enter at slot 9. The state is passed by value, and this run has no
        // scratch locals.
        int next = 9, action, target = 0;
        do { action = -1; ((delegate*<ref int, ref int, ref int, BluetoothAdapterCoreStates, void>)NotifierHandles[next])(ref next, ref action, ref target, e); } while (action == -1);
    }

    /// <summary>A headphone's info changed.</summary>
    public void IActContextAppDomainID(object sender, BleDeviceViewModel e)
    {
        // Info changes enter at slot 10, with the changed view model as the only argument.
        int next = 10, action, target = 0;
        do { action = -1; ((delegate*<ref int, ref int, ref int, BleDeviceViewModel, void>)NotifierHandles[next])(ref next, ref action, ref target, e); } while (action == -1);
    }

    /// <summary>A headphone's battery levels changed.</summary>
    public void StelemIScavenge(object sender, BatteryChangedEventArgs i)
    {
        // Battery changes enter at slot 11. The ValueSet, string, object and nullable int start
        // empty and are shared by reference as scratch values that the run's steps fill in turn.
        int next = 11, action, target = 0; ValueSet e = null; string f = null; object g = null; int? h = null;
        do { action = -1; ((delegate*<ref int, ref int, ref int, ref ValueSet, ref string, ref object, ref int?, BatteryChangedEventArgs, void>)NotifierHandles[next])(ref next, ref action, ref target, ref e, ref f, ref g, ref h, i); } while (action == -1);
    }
}
