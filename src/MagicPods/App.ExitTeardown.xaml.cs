/*
 * Shuts the application down and builds the headphone entries of the tray context menu. The work
 * is split into small static blocks that each take the App instance plus shared ref locals, do one
 * step, and write the number of the following block into nextBlock; a few end by setting leave to
 * 0 instead. The ref locals (the char buffer, the headphones enumerator, the item text and flag
 * values, the old and new collection items) carry state from one block to the next, so whatever an
 * earlier block stored is what a later block reads. Exit teardown detaches event handlers before
 * calling into each service. When a service field is null, teardown jumps to a numbered block
 * rather than continuing.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Linq;
using System.Windows;
using Microsoft.Win32;
using MouseEventArgs = System.Windows.Forms.MouseEventArgs;

namespace MagicPods
{
	/// <summary>
	/// Логика взаимодействия для App.xaml
	/// </summary>
	public partial class App : Application
    {
        /// <summary>
        /// Handles a collection-change notification by taking only the first entry of NewItems. If
        /// NewItems is null, or its first entry is not the expected type, the cast yields null and
        /// the block selects 11; otherwise it selects 10. Any further items in a multi-item change
        /// are not examined here.
        /// </summary>
        private static void setListSeparatorTimer(ref int nextBlock, ref int leave, ref int spare, ref object buffer, ref string text, ref int? code,
            ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly newOwner,
            ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong newSource,
            ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader newItem,
            ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly oldOwner,
            ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong oldSource,
            ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader oldItem,
            NotifyCollectionChangedEventArgs args, App app)
        {
            newItem = args.NewItems?[0] as NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader;
            nextBlock = newItem != null ? 10 : 11;
        }

        /// <summary>
        /// Adds the menu entry for headphones that are disconnecting. The entry uses the
        /// disconnecting resource text formatted with the device name and is shown disabled. It
        /// reuses hotkeyText and isActive as earlier blocks left them, because those are ref locals
        /// that this block does not reset. The entry's icon is resolved from the device model. Its
        /// Click is wired to an App handler, and the headphones object travels with the entry.
        /// </summary>
        private static void OfflineMakeGenericMethod(ref int nextBlock, ref int leave, ref int spare, Exception error,
            ref CustomContextMenu.ContextMenu menu, ref string title,
            ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> headphonesEnumerator,
            ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphones,
            ref object buffer, ref string itemText, ref bool isActive, ref bool isEnabled, ref string hotkeyText,
            ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem hotkey,
            ref AdvancedBluetoothDeviceConnectionStatus connectionStatus, ref CustomContextMenu.Icons icon, App app)
        {
            // The resource text is used as a format string with the name as argument {0}; any
            // placeholder other than {0} in it would make string.Format throw a FormatException.
            itemText = MagicPods.Properties.Resources.Text_ContextMenu_Headphones_Disconnecting;
            isEnabled = false;
            icon = NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.DeviceIconResolver.FreeBSTRopBitwiseOr(headphones.Model);
            menu.AddContextMenuItem(-1, string.Format(itemText, headphones.Name), hotkeyText, icon, isActive, isEnabled, headphones).Click += app.SpacebarXmlNsForClrTypeWithNsAndAssembly;
            nextBlock = headphonesEnumerator.MoveNext() ? 35 : 45;
        }

        /// <summary>
        /// First half of exit teardown. For each service in turn it detaches that service's
        /// handlers, stops with a jump if the service field is null, and otherwise calls the
        /// service's parameterless method. The null jumps go to blocks 64, 65 and 66, and each one
        /// skips every step that would follow it in this method. On the normal path it finishes by
        /// choosing block 67 or 68 from a Windows build check.
        /// </summary>
        private static void dwLowDateTimeTotalMilliseconds(ref int nextBlock, ref int leave, ref int spare, Exception error, ref object buffer, ref int? code, ref string path, ExitEventArgs args, App app)
        {
            app.StringTypeInfoVTRECORD.HotkeyPressed -= app.IsThreadPoolThreadAllocCoTaskMem;
            NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.HotkeyContext hotkeys = app.StringTypeInfoVTRECORD;
            if (hotkeys == null)
            {
                nextBlock = 64;
                return;
            }
            // The hotkey handler was removed on the previous lines, so any hotkey event raised
            // during this call no longer reaches the App.
            hotkeys.CMSFILEFLAGOPTIONALIComparable();

            // DisplaySettingsChanged is a static SystemEvents event. A static event keeps every
            // subscriber reachable for the life of the process unless the handler is removed, so
            // this line releases the App from it.
            SystemEvents.DisplaySettingsChanged -= app.RawAclLdnull;

            // Each element is produced by XOR-ing two unsigned constants and truncating the result
            // to a char. The resulting array becomes the text of the log entry below.
            char[] chars =
            {
                unchecked((char)(2014547095u ^ 2014547138u)),
                unchecked((char)(263081200u ^ 263081118u)),
                unchecked((char)(1206557537u ^ 1206557458u)),
                unchecked((char)(248918454u ^ 248918467u)),
                unchecked((char)(500368747u ^ 500368649u)),
                unchecked((char)(1150553454u ^ 1150553373u)),
                unchecked((char)(995680653u ^ 995680750u)),
                unchecked((char)(138027083u ^ 138027065u)),
                unchecked((char)(1059638514u ^ 1059638427u)),
                unchecked((char)(37733132u ^ 37733230u)),
                unchecked((char)(157144395u ^ 157144366u)),
                unchecked((char)(2073135052u ^ 2073135016u)),
                unchecked((char)(160900446u ^ 160900478u)),
                unchecked((char)(2028959446u ^ 2028959378u)),
                unchecked((char)(2052484630u ^ 2052484735u)),
                unchecked((char)(1076144479u ^ 1076144428u)),
                unchecked((char)(55902768u ^ 55902784u)),
                unchecked((char)(1433853979u ^ 1433854071u)),
                unchecked((char)(1383364874u ^ 1383364971u)),
                unchecked((char)(2050475865u ^ 2050475808u)),
                unchecked((char)(667370965u ^ 667370886u)),
                unchecked((char)(900541654u ^ 900541619u)),
                unchecked((char)(988580720u ^ 988580612u)),
                unchecked((char)(748405564u ^ 748405576u)),
                unchecked((char)(1843429359u ^ 1843429254u)),
                unchecked((char)(955858950u ^ 955859048u)),
                unchecked((char)(917238744u ^ 917238719u)),
                unchecked((char)(743580240u ^ 743580195u)),
                unchecked((char)(1960389350u ^ 1960389285u)),
                unchecked((char)(2080053753u ^ 2080053649u)),
                unchecked((char)(1742382135u ^ 1742382166u)),
                unchecked((char)(1948836454u ^ 1948836360u)),
                unchecked((char)(281607372u ^ 281607339u)),
                unchecked((char)(1499026852u ^ 1499026881u)),
                unchecked((char)(505237723u ^ 505237695u))
            };
            // The array is also kept in the shared buffer slot, where it stays after this block
            // returns.
            buffer = chars;
            string message = new string(chars);
            code = null;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, null);

            app.MethodHandleSecurityRuleSet.OnStateChanged -= app.getSignatureAlgorithmReleaseFuncDesc.ProcessMessageStartInherited;
            app.MethodHandleSecurityRuleSet.OnStateChanged -= app.getOperandTypesetPerMilleSymbol.OSVERSIONINFOPadLeft;
            app.MethodHandleSecurityRuleSet.OnStateChanged -= app.MinSupportedDateTimeFindMethod.SoapYearPropagationFlags;
            app.MethodHandleSecurityRuleSet.OnStateChanged -= app.getRevisionVersionRightToLeft.getAllInternalsVisibleeventMessage;

            NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.wMajorVerNumRemoveAtEnd adapter = app.MethodHandleSecurityRuleSet;
            if (adapter == null)
            {
                nextBlock = 65;
                return;
            }
            adapter.SetDeploymentMetadataSetWindowPosition();

            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged -= app.getOperandTypesetPerMilleSymbol.GetDigitValueFailed;
            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged -= app.MinSupportedDateTimeFindMethod.BindHandleGetBoolean;

            NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope headphonesManager = app.getSignatureAlgorithmReleaseFuncDesc;
            if (headphonesManager == null)
            {
                nextBlock = 66;
                return;
            }
            headphonesManager.getFormatProviderCultureAwareRandomizedComparer();

            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged -= app.AppDomainManagerInitializationOptionsStringToLong;
            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged -= app.SetGlobalResourceContextDefaultCultureSetUnderlyingWriter.PascalSharedLong;

            nextBlock = NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.COMExceptionAlloc.Is10Build19041OrGreater ? 67 : 68;
        }

        /// <summary>
        /// Mouse-event block. It ignores the event arguments, calls an App method, and then sets
        /// leave to 0 instead of choosing a next block.
        /// </summary>
        private static void IntegrityStreamgetNextChannelSink(ref int nextBlock, ref int leave, ref int spare, MouseEventArgs args, App app)
        {
            app.getCanTransformMultipleBlocksgetCursorSize();
            leave = 0;
        }

        private static void ResolvePolicyGroupsInvalidOperationRegRemoveSubKey(ref int nextBlock, ref int leave, ref int spare, App app)
        {
            app.IChannelReceiverGetGroup();
            leave = 0;
        }

        /// <summary>
        /// Mirror of block 250 for a removed item. It detaches from oldSource the same two battery
        /// handlers that block 250 attaches to newSource, and then reads the first entry of
        /// OldItems. If the two blocks ever name different handlers, a handler would stay attached.
        /// The choice is 17 when that first entry has the expected type, and 18 when OldItems is
        /// null or the cast fails.
        /// </summary>
        private static void setWriteUnstarted(ref int nextBlock, ref int leave, ref int spare, ref object buffer, ref string text, ref int? code,
            ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly newOwner,
            ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong newSource,
            ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader newItem,
            ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly oldOwner,
            ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong oldSource,
            ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader oldItem,
            NotifyCollectionChangedEventArgs args, App app)
        {
            oldSource.HeadphonesBatteryChanged -= app.getRevisionVersionRightToLeft.HebrewTokengetIsPinned;
            oldSource.HeadphonesBatteryChanged -= app.MinSupportedDateTimeFindMethod.StelemIScavenge;
            oldItem = args.OldItems?[0] as NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader;
            nextBlock = oldItem != null ? 17 : 18;
        }

        /// <summary>
        /// Second half of exit teardown. It unhooks the audio watcher, the tray icon mouse events
        /// and the theme watcher, then calls each service's method in order. A null service sends
        /// control to blocks 68 through 72, skipping everything that would follow in this method.
        /// After that it sends UwpConnectionMessages.Exit through a static helper and writes a log
        /// entry. Last, it selects block 73 when one remaining App field is set and 74 when it is
        /// null.
        /// </summary>
        private static void TicksPerSecondApplicationBasePath(ref int nextBlock, ref int leave, ref int spare, Exception error, ref object buffer, ref int? code, ref string path, ExitEventArgs args, App app)
        {
            app.SetGlobalResourceContextDefaultCultureSetUnderlyingWriter.AudioEndpointTypeChanged -= app.TimeZoneInformationNullableTypeInfo.getGlobalAssemblyCacheModuleBuilderData;
            NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.StreamingDeviceManager audioWatcher = app.TimeZoneInformationNullableTypeInfo;
            if (audioWatcher == null)
            {
                nextBlock = 68;
                return;
            }
            audioWatcher.ItemsTokenType();

            // The tray icon's DoubleClick and MouseClick handlers come off before trayIcon is
            // called. The tray icon's own theme handler is removed from the theme watcher before
            // either object is called.
            app.getRevisionVersionRightToLeft.DoubleClick -= app.StringToCoTaskMemAutoBeginCatchBlock;
            app.getRevisionVersionRightToLeft.MouseClick -= app.BindToTypeHelp;
            app.IsPrivateRecordDelayedFixup.OnTaskBarThemeChanged -= app.getRevisionVersionRightToLeft.getCheckSumAlgorithmIdConstructorArguments;

            MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource.StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership trayIcon = app.getRevisionVersionRightToLeft;
            if (trayIcon == null)
            {
                nextBlock = 69;
                return;
            }
            trayIcon.UnsafeDeserializegetHasValue();

            NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.SetDiscretionaryAclProtectiongetHandlerLength themeWatcher = app.IsPrivateRecordDelayedFixup;
            if (themeWatcher == null)
            {
                nextBlock = 70;
                return;
            }
            themeWatcher.stringBuilderIOException();

            NAudio.CoreAudioApi.KTYPEFLAGFREPLACEABLE.ForkJoinOperationTypeResourceManagerLookupStarted notifier = app.getOperandTypesetPerMilleSymbol;
            if (notifier == null)
            {
                nextBlock = 71;
                return;
            }
            notifier.getOutputBlockSizeMinValue();

            MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.InTypeVariableCountFlagEnumInstallationReferences audioSettings = app.SetGlobalResourceContextDefaultCultureSetUnderlyingWriter;
            if (audioSettings == null)
            {
                nextBlock = 72;
                return;
            }
            audioSettings.DecoderNLSChangeWrapperHandleStrength();

            // These two static calls run after every instance service above has been called. The
            // second one carries UwpConnectionMessages.Exit with a null second argument.
            NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.setUrlAnonymous();
            NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.GetTransparentProxypermissionSetID(UwpConnectionMessages.Exit, null);

            char[] chars =
            {
                unchecked((char)(1977159003u ^ 1977158926u)),
                unchecked((char)(1234402930u ^ 1234402821u)),
                unchecked((char)(448107978u ^ 448107962u)),
                unchecked((char)(1090596522u ^ 1090596585u)),
                unchecked((char)(1147492317u ^ 1147492274u)),
                unchecked((char)(919936526u ^ 919936608u)),
                unchecked((char)(648480738u ^ 648480652u)),
                unchecked((char)(764752522u ^ 764752623u)),
                unchecked((char)(759481667u ^ 759481632u)),
                unchecked((char)(50257989u ^ 50257969u)),
                unchecked((char)(657553619u ^ 657553594u)),
                unchecked((char)(1525375864u ^ 1525375767u)),
                unchecked((char)(40862919u ^ 40862889u)),
                unchecked((char)(1946550140u ^ 1946550108u)),
                unchecked((char)(1571321054u ^ 1571320973u)),
                unchecked((char)(2011735287u ^ 2011735186u)),
                unchecked((char)(476196353u ^ 476196463u)),
                unchecked((char)(1371155790u ^ 1371155754u)),
                unchecked((char)(654747533u ^ 654747584u)),
                unchecked((char)(213123070u ^ 213122971u)),
                unchecked((char)(1114005441u ^ 1114005426u)),
                unchecked((char)(1421984127u ^ 1421984012u)),
                unchecked((char)(458151973u ^ 458152004u)),
                unchecked((char)(552972742u ^ 552972705u)),
                unchecked((char)(1691993444u ^ 1691993345u)),
                unchecked((char)(233314710u ^ 233314742u)),
                unchecked((char)(252100413u ^ 252100472u)),
                unchecked((char)(325121380u ^ 325121308u)),
                unchecked((char)(1127068408u ^ 1127068305u)),
                unchecked((char)(442834644u ^ 442834592u))
            };
            buffer = chars;
            string message = new string(chars);
            path = app.EncodingNameLockCookie;
            code = null;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, code, path);

            nextBlock = app.AllocateBufferFromNotGenISubcategoryMembershipEntry != null ? 73 : 74;
        }

        /// <summary>
        /// Attaches both battery-change handlers to the newly added source, then chooses block 10
        /// or 11 from the first NewItems entry, exactly as block 17 does. Block 143 must detach
        /// this same pair.
        /// </summary>
        private static void SharedIntgetDefaultBinder(ref int nextBlock, ref int leave, ref int spare, ref object buffer, ref string text, ref int? code,
            ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly newOwner,
            ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong newSource,
            ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader newItem,
            ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly oldOwner,
            ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong oldSource,
            ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader oldItem,
            NotifyCollectionChangedEventArgs args, App app)
        {
            newSource.HeadphonesBatteryChanged += app.getRevisionVersionRightToLeft.HebrewTokengetIsPinned;
            newSource.HeadphonesBatteryChanged += app.MinSupportedDateTimeFindMethod.StelemIScavenge;
            newItem = args.NewItems?[0] as NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader;
            nextBlock = newItem != null ? 10 : 11;
        }

        #region MENU

        /// <summary>
        /// Entry test for the headphone menu section. With one or more paired devices it goes to
        /// block 33, and with an empty collection it skips to block 50.
        /// </summary>
        private static void setPositionFileCodeGroup(ref int nextBlock, ref int leave, ref int spare, Exception error,
            ref CustomContextMenu.ContextMenu menu, ref string title,
            ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> headphonesEnumerator,
            ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphones,
            ref object buffer, ref string itemText, ref bool isActive, ref bool isEnabled, ref string hotkeyText,
            ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem hotkey,
            ref AdvancedBluetoothDeviceConnectionStatus connectionStatus, ref CustomContextMenu.Icons icon, App app)
        {
            nextBlock = app.getSignatureAlgorithmReleaseFuncDesc.PairedHeadphones.Count > 0 ? 33 : 50;
        }

        private static void ProcessingModeMatchAllKeyword(ref int nextBlock, ref int leave, ref int spare, Exception error,
            ref CustomContextMenu.ContextMenu menu, ref string title,
            ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> headphonesEnumerator,
            ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphones,
            ref object buffer, ref string itemText, ref bool isActive, ref bool isEnabled, ref string hotkeyText,
            ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem hotkey,
            ref AdvancedBluetoothDeviceConnectionStatus connectionStatus, ref CustomContextMenu.Icons icon, App app)
        {
            nextBlock = headphonesEnumerator.MoveNext() ? 35 : 45;
        }

        /// <summary>
        /// Creates the enumerator that the menu blocks step through. Devices are ordered by the
        /// string key that the static selector returns, using the default string comparer. OrderBy
        /// is stable, so devices with equal keys keep their original order; for example, keys "B",
        /// "A", "B" come out as "A", "B", "B". The sort is deferred, so PairedHeadphones is read
        /// and buffered on the first MoveNext, not here.
        /// </summary>
        private static void ChainSelectorDeploymentMetadataMaximumAge(ref int nextBlock, ref int leave, ref int spare, Exception error,
            ref CustomContextMenu.ContextMenu menu, ref string title,
            ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> headphonesEnumerator,
            ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphones,
            ref object buffer, ref string itemText, ref bool isActive, ref bool isEnabled, ref string hotkeyText,
            ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem hotkey,
            ref AdvancedBluetoothDeviceConnectionStatus connectionStatus, ref CustomContextMenu.Icons icon, App app)
        {
            IEnumerable<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> paired = app.getSignatureAlgorithmReleaseFuncDesc.PairedHeadphones;
            headphonesEnumerator = paired
                .OrderBy(new Func<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, string>(App.EncodingProviderInternalGCCollectionMode.AppDomainManagerTypegetAsyncResult.PaddingForgetScheduledExclusive))
                .GetEnumerator();
            nextBlock = 34;
        }

        /// <summary>
        /// Connected case: the item gets the disconnect text and is marked active. Block 43 then
        /// goes on to add the entry.
        /// </summary>
        private static void getValueTypegetPort(ref int nextBlock, ref int leave, ref int spare, Exception error,
            ref CustomContextMenu.ContextMenu menu, ref string title,
            ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> headphonesEnumerator,
            ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphones,
            ref object buffer, ref string itemText, ref bool isActive, ref bool isEnabled, ref string hotkeyText,
            ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem hotkey,
            ref AdvancedBluetoothDeviceConnectionStatus connectionStatus, ref CustomContextMenu.Icons icon, App app)
        {
            itemText = MagicPods.Properties.Resources.Text_ContextMenu_Headphones_Disconnect;
            isActive = true;
            nextBlock = 43;
        }

        /// <summary>
        /// Connecting case: the item gets the connecting text and is disabled so it cannot be
        /// clicked while the connection is in progress. Block 43 then goes on to add the entry.
        /// </summary>
        private static void VersioningHelperPersonal(ref int nextBlock, ref int leave, ref int spare, Exception error,
            ref CustomContextMenu.ContextMenu menu, ref string title,
            ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> headphonesEnumerator,
            ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphones,
            ref object buffer, ref string itemText, ref bool isActive, ref bool isEnabled, ref string hotkeyText,
            ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem hotkey,
            ref AdvancedBluetoothDeviceConnectionStatus connectionStatus, ref CustomContextMenu.Icons icon, App app)
        {
            itemText = MagicPods.Properties.Resources.Text_ContextMenu_Headphones_Connecting;
            isEnabled = false;
            nextBlock = 43;
        }

        /// <summary>
        /// Builds the hotkey label from the hotkey's modifiers and key, then picks a block from the
        /// device's extended connection status.
        /// </summary>
        private static void getMaxCapacityaction(ref int nextBlock, ref int leave, ref int spare, Exception error,
            ref CustomContextMenu.ContextMenu menu, ref string title,
            ref IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> headphonesEnumerator,
            ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphones,
            ref object buffer, ref string itemText, ref bool isActive, ref bool isEnabled, ref string hotkeyText,
            ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem hotkey,
            ref AdvancedBluetoothDeviceConnectionStatus connectionStatus, ref CustomContextMenu.Icons icon, App app)
        {
            hotkeyText = NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.HotkeyText.MultitargetingHelpersFDisplayBind(hotkey.Modifiers, hotkey.Key);
            connectionStatus = headphones.ExtendedConnectionStatus;
            // Status values 1 to 4 map to indexes 0 to 3. The unsigned comparison also folds a
            // negative index into the catch-all value 4.
            int statusIndex = (int)connectionStatus - 1;
            // Worked cases: status 1 gives 0 + 51 = 51, and status 4 gives 3 + 51 = 54. Status 0
            // gives index -1, which as a uint is 4294967295 and exceeds 3, so it becomes 4 + 51 =
            // 55. Status 7 gives 6, which also exceeds 3 and leads to 55.
            nextBlock = ((uint)statusIndex > 3u ? 4 : statusIndex) + 51;
        }

        #endregion

        /// <summary>
        /// Settings-change block. It compares the changed setting's name with a string built from
        /// the character table. The == operator on strings is ordinal and case-sensitive, and a
        /// null SettingName never matches. A match leads to block 20 and anything else to block 21.
        /// </summary>
        private static void setPersistKeyInCspSetMethodSourceRange(ref int nextBlock, ref int leave, ref int spare, ref object buffer, ref int? code,
            NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.KOREAThrowOnUnmappableCharDisabled args, App app)
        {
            string settingName = args.SettingName;
            char[] chars =
            {
                unchecked((char)(1176235021u ^ 1176235109u)),
                unchecked((char)(1998346147u ^ 1998346188u)),
                unchecked((char)(482307054u ^ 482306970u)),
                unchecked((char)(1895046926u ^ 1895047013u)),
                unchecked((char)(517299797u ^ 517299760u)),
                unchecked((char)(760432954u ^ 760432963u)),
                unchecked((char)(1469168047u ^ 1469168112u)),
                unchecked((char)(2061242625u ^ 2061242722u)),
                unchecked((char)(1767373048u ^ 1767372951u)),
                unchecked((char)(332865991u ^ 332865961u)),
                unchecked((char)(850152975u ^ 850153057u)),
                unchecked((char)(1204916860u ^ 1204916761u)),
                unchecked((char)(972723035u ^ 972723000u)),
                unchecked((char)(1479575804u ^ 1479575688u)),
                unchecked((char)(1197237081u ^ 1197236998u)),
                unchecked((char)(1676805168u ^ 1676805204u)),
                unchecked((char)(2069679047u ^ 2069679022u)),
                unchecked((char)(489050773u ^ 489050854u)),
                unchecked((char)(2074073024u ^ 2074072995u)),
                unchecked((char)(2036081917u ^ 2036081810u)),
                unchecked((char)(156327045u ^ 156327147u)),
                unchecked((char)(447690507u ^ 447690597u)),
                unchecked((char)(2108900085u ^ 2108899984u)),
                unchecked((char)(1479742898u ^ 1479742929u)),
                unchecked((char)(1679459887u ^ 1679459931u)),
                unchecked((char)(1219255016u ^ 1219254967u)),
                unchecked((char)(261337647u ^ 261337671u)),
                unchecked((char)(1998368891u ^ 1998368798u)),
                unchecked((char)(1691512045u ^ 1691511948u)),
                unchecked((char)(77966294u ^ 77966258u)),
                unchecked((char)(1980709910u ^ 1980709990u)),
                unchecked((char)(1237540540u ^ 1237540564u)),
                unchecked((char)(428310743u ^ 428310712u)),
                unchecked((char)(308507751u ^ 308507657u)),
                unchecked((char)(1258844149u ^ 1258844048u)),
                unchecked((char)(501930013u ^ 501930094u))
            };
            // The table is kept in the shared buffer slot, like the other blocks that build
            // strings from a character table.
            buffer = chars;
            nextBlock = settingName == new string(chars) ? 20 : 21;
        }

        private static void LeftToRightNativeCalendarName(ref int nextBlock, ref int leave, ref int spare, App app)
        {
            app.IChannelReceiverGetGroup();
            leave = 0;
        }

        private static void EnumSByteTypeInfoUNICODEINTPTRSTRING(ref int nextBlock, ref int leave, ref int spare, App app)
        {
            app.ProgIdRedirectionSectiongetDependentOSData();
            leave = 0;
        }
    }
}
