/*
 * Turns headphone collection changes, program-state changes and battery changes into messages sent
 * through MessageService.GetTransparentProxypermissionSetID, each tagged with a
 * UwpConnectionMessages value. The methods are steps that share three ref ints: b receives the
 * index of the next step, c is set to 0 or 10 when a step ends, and d is passed through untouched.
 * The collection steps also share two HeadphoneDevice refs: e holds the added item and f the
 * removed one, so the step that reads an item must run before the step that sends it. The indices
 * the branch steps compute rise from the Add test (1 or 3) through the Remove test (4 or 6) to the
 * Reset test (7 or 8).
 */
#region

using System;
using System.Collections.Specialized;
using Windows.Foundation.Collections;
using MagicPods.Bluetooth;
using HeadphoneDevice = MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap;
using MessageService = NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData;
using BatteryChangedEventArgs = NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle;
using BleDeviceViewModel = NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.RemoveFullTrustAssemblyPUBLICKEYTOKEN;
using BatteryDescription = NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.MetadataEnumResultsetXmlTypeNamespace;
using BatteryPayload = MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource.StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership;
using Logger = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;

#endregion

namespace MagicPods.Interfaces.getResourceSetTypeSpecialName;

internal partial class UwpConnectionNotifier
{
    private static IntPtr[] NotifierHandles;

    //Methods
    private static void SendHeadphonesRemoved(ref int b,
                                              ref int c,
                                              ref int d,
                                              ref HeadphoneDevice e,
                                              ref HeadphoneDevice f,
                                              NotifyCollectionChangedEventArgs g)
    {
        // f is null when ReadRemovedItem found no HeadphoneDevice, and then the message goes out
        // with a null payload instead of throwing.
        MessageService.GetTransparentProxypermissionSetID(UwpConnectionMessages.HeadphonesRemoved, f?.GetHeadphoneInfo(null));

        // Picks the next step exactly as BranchOnReset does. For Reset: (1 - 1) * -1 + 7 = 7. For
        // any other action: (0 - 1) * -1 + 7 = 8.
        int h = ((g.Action == NotifyCollectionChangedAction.Reset ? 1 : 0) + -1) * -1 * 1 + 7;
        b = h;
    }

    /// <summary>
    /// Reports a changed view model and ends the step with c = 0. e must not be null, since
    /// Info is read unguarded.
    /// </summary>
    private static void SendHeadphonesUpdated(ref int b,
                                              ref int c,
                                              ref int d,
                                              BleDeviceViewModel e)
    {
        MessageService.GetTransparentProxypermissionSetID(UwpConnectionMessages.HeadphonesUpdated, e.HeadphoneUiInfo);

        // Ends the step with c = 0 and leaves b unchanged.
        c = 0;
    }

    /// <summary>
    /// Sets b to 7 when the action is Reset and to 8 otherwise, by the same arithmetic as the end
    /// of SendHeadphonesRemoved.
    /// </summary>
    private static void BranchOnReset(ref int b,
                                      ref int c,
                                      ref int d,
                                      ref HeadphoneDevice e,
                                      ref HeadphoneDevice f,
                                      NotifyCollectionChangedEventArgs g)
    {
        int h = ((g.Action == NotifyCollectionChangedAction.Reset ? 1 : 0) + -1) * -1 * 1 + 7;
        b = h;
    }

    private static void SendProgramStateChanged(ref int b, ref int c, ref int d, BluetoothAdapterCoreStates e)
    {
        // The enum is sent as its int value, so the receiver gets a number and not a name.
        MessageService.GetTransparentProxypermissionSetID(UwpConnectionMessages.ProgramStateChanged, (int) e);

        c = 0;
    }

    private static void ReadRemovedItem(ref int b,
                                        ref int c,
                                        ref int d,
                                        ref HeadphoneDevice e,
                                        ref HeadphoneDevice f,
                                        NotifyCollectionChangedEventArgs g)
    {
        // Only the first old item is read. If OldItems is null, or that item is not a
        // HeadphoneDevice, f becomes null.
        HeadphoneDevice h = g.OldItems?[0] as HeadphoneDevice;
        f = h;

        int l;

        if (f != null)
            l = 0;
        else
            l = 1;

        // b = 5 when a removed device was found and 6 when not. 6 is also the index BranchOnRemove
        // picks for a non-Remove action, so a missing item leads to the same step as an action
        // that is not Remove.
        int i = l * 1 + 5;
        b = i;
    }

    private static void ReadAddedItem(ref int b,
                                      ref int c,
                                      ref int d,
                                      ref HeadphoneDevice e,
                                      ref HeadphoneDevice f,
                                      NotifyCollectionChangedEventArgs g)
    {
        // Only the first new item is read. If NewItems is null, or that item is not a
        // HeadphoneDevice, e becomes null.
        HeadphoneDevice h = g.NewItems?[0] as HeadphoneDevice;
        e = h;

        int l;

        if (e != null)
            l = 0;
        else
            l = 1;

        // b = 2 when an added device was found and 3 when not. 3 is also the index BranchOnAdd
        // picks for a non-Add action, so a missing item leads to the same step as an action that
        // is not Add.
        int i = l * 1 + 2;
        b = i;
    }

    private static void SendHeadphonesReset(ref int b,
                                            ref int c,
                                            ref int d,
                                            ref HeadphoneDevice e,
                                            ref HeadphoneDevice f,
                                            NotifyCollectionChangedEventArgs g)
    {
        // A reset carries no device, so the payload is null.
        MessageService.GetTransparentProxypermissionSetID(UwpConnectionMessages.HeadphonesReset, null);

        // Ends with c = 10, the same value Exit sets, instead of choosing a further step.
        c = 10;
    }

    private static void SendHeadphonesAdded(ref int b,
                                            ref int c,
                                            ref int d,
                                            ref HeadphoneDevice e,
                                            ref HeadphoneDevice f,
                                            NotifyCollectionChangedEventArgs g)
    {
        MessageService.GetTransparentProxypermissionSetID(UwpConnectionMessages.HeadphonesAdded, e?.GetHeadphoneInfo(null));

        // Picks the next step exactly as BranchOnRemove does. For Remove: (1 - 1) * -1 * 2 + 4 =
        // 4. For any other action: (0 - 1) * -1 * 2 + 4 = 6.
        int h = ((g.Action == NotifyCollectionChangedAction.Remove ? 1 : 0) + -1) * -1 * 2 + 4;
        b = h;
    }

    private static void Exit(ref int b,
                             ref int c,
                             ref int d,
                             ref HeadphoneDevice e,
                             ref HeadphoneDevice f,
                             NotifyCollectionChangedEventArgs g)
    {
        // Sends nothing. It only sets c = 10, as SendHeadphonesReset does after its send.
        c = 10;
    }

    private static void BranchOnRemove(ref int b,
                                       ref int c,
                                       ref int d,
                                       ref HeadphoneDevice e,
                                       ref HeadphoneDevice f,
                                       NotifyCollectionChangedEventArgs g)
    {
        // Sets b to 4 for Remove and to 6 otherwise, matching the tail of SendHeadphonesAdded.
        int h = ((g.Action == NotifyCollectionChangedAction.Remove ? 1 : 0) + -1) * -1 * 2 + 4;
        b = h;
    }

    private static void BranchOnAdd(ref int b,
                                    ref int c,
                                    ref int d,
                                    ref HeadphoneDevice e,
                                    ref HeadphoneDevice f,
                                    NotifyCollectionChangedEventArgs g)
    {
        int i;

        // i is 0 for Add and 1 for any other action.
        if (g.Action == NotifyCollectionChangedAction.Add)
            i = 0;
        else
            i = 1;

        // b = i * 2 + 1, which gives 1 for Add and 3 otherwise.
        int h = i * 2 + 1;
        b = h;
    }

    private static void SendBatteryUpdate(ref int b,
                                          ref int c,
                                          ref int d,
                                          ref ValueSet e,
                                          ref string f,
                                          ref object g,
                                          ref int? h,
                                          BatteryChangedEventArgs i)
    {
        // Each call gets a fresh ValueSet. It is also written back through e, so after the call
        // the caller holds the same set that was sent.
        var j = new ValueSet();
        e = j;

        string k = i.BtDeviceId;
        f = k;

        // The set holds one entry, keyed by the device's BtDeviceId, whose value is the battery
        // converted by BatteryPayload.
        e.Add(f, BatteryPayload.getIsNotPublicPublicKeyToken(i.Battery));

        // The battery message is sent before any logging, so a failure in the log steps that
        // follow cannot stop it from going out.
        MessageService.GetTransparentProxypermissionSetID(UwpConnectionMessages.HeadphonesUpdateBattery, e);

        // m and g refer to the same 36-char array, so the writes through g below fill m. new
        // string(m) then reads the finished text.
        var m = new char[36];
        object l = m;
        g = l;

        ((char[]) g)[0] = unchecked ((char)(497167195u ^ 497167129u));

        ((char[]) g)[1] = unchecked ((char)(2129640528u ^ 2129640497u));

        ((char[]) g)[2] = unchecked ((char)(754166407u ^ 754166515u));

        ((char[]) g)[3] = unchecked ((char)(1179908881u ^ 1179908965u));

        ((char[]) g)[4] = unchecked ((char)(938522512u ^ 938522613u));

        ((char[]) g)[5] = unchecked ((char)(187388531u ^ 187388417u));

        ((char[]) g)[6] = unchecked ((char)(1658574354u ^ 1658574443u));

        ((char[]) g)[7] = unchecked ((char)(875029222u ^ 875029190u));

        ((char[]) g)[8] = unchecked ((char)(1431655130u ^ 1431655085u));

        ((char[]) g)[9] = unchecked ((char)(461985109u ^ 461985076u));

        ((char[]) g)[10] = unchecked ((char)(1699470219u ^ 1699470328u));

        ((char[]) g)[11] = unchecked ((char)(566482705u ^ 566482737u));

        ((char[]) g)[12] = unchecked ((char)(1809573383u ^ 1809573492u));

        ((char[]) g)[13] = unchecked ((char)(1525436938u ^ 1525437039u));

        ((char[]) g)[14] = unchecked ((char)(339656382u ^ 339656400u));

        ((char[]) g)[15] = unchecked ((char)(2070406305u ^ 2070406357u));

        ((char[]) g)[16] = unchecked ((char)(540405851u ^ 540405883u));

        ((char[]) g)[17] = unchecked ((char)(956394386u ^ 956394470u));

        ((char[]) g)[18] = unchecked ((char)(1184014484u ^ 1184014587u));

        ((char[]) g)[19] = unchecked ((char)(361989064u ^ 361989096u));

        ((char[]) g)[20] = unchecked ((char)(512531150u ^ 512531078u));

        ((char[]) g)[21] = unchecked ((char)(1057316131u ^ 1057316166u));

        ((char[]) g)[22] = unchecked ((char)(1586399202u ^ 1586399107u));

        ((char[]) g)[23] = unchecked ((char)(492544453u ^ 492544417u));

        ((char[]) g)[24] = unchecked ((char)(1804388202u ^ 1804388122u));

        ((char[]) g)[25] = unchecked ((char)(1389357086u ^ 1389357174u));

        ((char[]) g)[26] = unchecked ((char)(2043936202u ^ 2043936165u));

        ((char[]) g)[27] = unchecked ((char)(1645549546u ^ 1645549444u));

        ((char[]) g)[28] = unchecked ((char)(205644225u ^ 205644196u));

        ((char[]) g)[29] = unchecked ((char)(1634279454u ^ 1634279533u));

        ((char[]) g)[30] = unchecked ((char)(1050002775u ^ 1050002807u));

        ((char[]) g)[31] = unchecked ((char)(1429716463u ^ 1429716383u));

        ((char[]) g)[32] = unchecked ((char)(212972905u ^ 212972808u));

        ((char[]) g)[33] = unchecked ((char)(1434587189u ^ 1434587218u));

        ((char[]) g)[34] = unchecked ((char)(1150868302u ^ 1150868267u));

        ((char[]) g)[35] = unchecked ((char)(558917164u ^ 558917132u));

        // The log text is the 36-char prefix followed by the BatteryDescription text for the same
        // battery.
        string n = new string(m) + BatteryDescription.CurrencyNativeNameFReadOnly(i.Battery);
        // A null level is passed on to the logger.
        h = null;
        // o takes the null from h and is passed to the logger as its third argument.
        int? o = h;
        var p = new char[27];
        l = p;
        // g now points at the 27-char array p, so the writes below fill p and leave m unchanged.
        g = l;

        ((char[]) g)[0] = unchecked ((char)(254598699u ^ 254598782u));

        ((char[]) g)[1] = unchecked ((char)(704516393u ^ 704516446u));

        ((char[]) g)[2] = unchecked ((char)(1247088310u ^ 1247088326u));

        ((char[]) g)[3] = unchecked ((char)(522316121u ^ 522316049u));

        ((char[]) g)[4] = unchecked ((char)(1214646896u ^ 1214646805u));

        ((char[]) g)[5] = unchecked ((char)(156476442u ^ 156476539u));

        ((char[]) g)[6] = unchecked ((char)(285643678u ^ 285643770u));

        ((char[]) g)[7] = unchecked ((char)(1974782470u ^ 1974782582u));

        ((char[]) g)[8] = unchecked ((char)(10757785u ^ 10757873u));

        ((char[]) g)[9] = unchecked ((char)(528573312u ^ 528573423u));

        ((char[]) g)[10] = unchecked ((char)(2014592090u ^ 2014592052u));

        ((char[]) g)[11] = unchecked ((char)(781721627u ^ 781721726u));

        ((char[]) g)[12] = unchecked ((char)(1730679374u ^ 1730679357u));

        ((char[]) g)[13] = unchecked ((char)(488019128u ^ 488019176u));

        ((char[]) g)[14] = unchecked ((char)(2068048548u ^ 2068048581u));

        ((char[]) g)[15] = unchecked ((char)(1506721087u ^ 1506721112u));

        ((char[]) g)[16] = unchecked ((char)(1632862555u ^ 1632862526u));

        ((char[]) g)[17] = unchecked ((char)(72044522u ^ 72044457u));

        ((char[]) g)[18] = unchecked ((char)(1494528813u ^ 1494528834u));

        ((char[]) g)[19] = unchecked ((char)(1587334711u ^ 1587334745u));

        ((char[]) g)[20] = unchecked ((char)(543241326u ^ 543241242u));

        ((char[]) g)[21] = unchecked ((char)(261621954u ^ 261621936u));

        ((char[]) g)[22] = unchecked ((char)(1523004326u ^ 1523004361u));

        ((char[]) g)[23] = unchecked ((char)(1696649073u ^ 1696648989u));

        ((char[]) g)[24] = unchecked ((char)(290935976u ^ 290936004u));

        ((char[]) g)[25] = unchecked ((char)(13024808u ^ 13024845u));

        ((char[]) g)[26] = unchecked ((char)(669384997u ^ 669385047u));

        // The text built in p becomes the logger's fourth argument, and null is its second.
        Logger.LogInfo(n, null, o, new string(p));

        // Ends the step with c = 0 and leaves b unchanged.
        c = 0;
    }

    /// <summary>
    /// Calls InitializeHandles once, before any static member of the class is first used.
    /// </summary>
    static UwpConnectionNotifier() => InitializeHandles();
}
