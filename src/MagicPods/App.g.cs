using MagicPods;
using System;
using System.Windows;
using System.Windows.Automation;
using System.Windows.Controls;
using System.Windows.Controls.Primitives;
using System.Windows.Ink;
using System.Windows.Input;
using System.Windows.Media.Animation;
using System.Windows.Media.Effects;
using System.Windows.Media.Media3D;
using System.Windows.Media.TextFormatting;
using System.Windows.Shell;


namespace MagicPods {
    public partial class App : System.Windows.Application {
        private static void IStateManagerMutexAuditRule(ref int nextBlock, ref int control, ref int resumeBlock, System.Exception caughtException, ref object charBuffer, ref System.Nullable<int> logCode, ref string logCategory, System.Windows.ExitEventArgs exitArgs, App app) {
            NAudio.CoreAudioApi.KTYPEFLAGFREPLACEABLE.ForkJoinOperationTypeResourceManagerLookupStarted audioWatcher = app.getOperandTypesetPerMilleSymbol;
            if ((audioWatcher == null)) {
                nextBlock = 71;
                return;
            }
            audioWatcher.getOutputBlockSizeMinValue();
            MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.InTypeVariableCountFlagEnumInstallationReferences connectionWatcher = app.SetGlobalResourceContextDefaultCultureSetUnderlyingWriter;
            if ((connectionWatcher == null)) {
                nextBlock = 72;
                return;
            }
            connectionWatcher.DecoderNLSChangeWrapperHandleStrength();
            NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.setUrlAnonymous();
            NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.GetTransparentProxypermissionSetID(UwpConnectionMessages.Exit, null);
            char[] messageChars = new char[30];
            object boxedChars = messageChars;
            charBuffer = boxedChars;
            ((char[])(charBuffer))[0] = unchecked((char)(1977159003u ^ 1977158926u));
            ((char[])(charBuffer))[1] = unchecked((char)(1234402930u ^ 1234402821u));
            ((char[])(charBuffer))[2] = unchecked((char)(448107978u ^ 448107962u));
            ((char[])(charBuffer))[3] = unchecked((char)(1090596522u ^ 1090596585u));
            ((char[])(charBuffer))[4] = unchecked((char)(1147492317u ^ 1147492274u));
            ((char[])(charBuffer))[5] = unchecked((char)(919936526u ^ 919936608u));
            ((char[])(charBuffer))[6] = unchecked((char)(648480738u ^ 648480652u));
            ((char[])(charBuffer))[7] = unchecked((char)(764752522u ^ 764752623u));
            ((char[])(charBuffer))[8] = unchecked((char)(759481667u ^ 759481632u));
            ((char[])(charBuffer))[9] = unchecked((char)(50257989u ^ 50257969u));
            ((char[])(charBuffer))[10] = unchecked((char)(657553619u ^ 657553594u));
            ((char[])(charBuffer))[11] = unchecked((char)(1525375864u ^ 1525375767u));
            ((char[])(charBuffer))[12] = unchecked((char)(40862919u ^ 40862889u));
            ((char[])(charBuffer))[13] = unchecked((char)(1946550140u ^ 1946550108u));
            ((char[])(charBuffer))[14] = unchecked((char)(1571321054u ^ 1571320973u));
            ((char[])(charBuffer))[15] = unchecked((char)(2011735287u ^ 2011735186u));
            ((char[])(charBuffer))[16] = unchecked((char)(476196353u ^ 476196463u));
            ((char[])(charBuffer))[17] = unchecked((char)(1371155790u ^ 1371155754u));
            ((char[])(charBuffer))[18] = unchecked((char)(654747533u ^ 654747584u));
            ((char[])(charBuffer))[19] = unchecked((char)(213123070u ^ 213122971u));
            ((char[])(charBuffer))[20] = unchecked((char)(1114005441u ^ 1114005426u));
            ((char[])(charBuffer))[21] = unchecked((char)(1421984127u ^ 1421984012u));
            ((char[])(charBuffer))[22] = unchecked((char)(458151973u ^ 458152004u));
            ((char[])(charBuffer))[23] = unchecked((char)(552972742u ^ 552972705u));
            ((char[])(charBuffer))[24] = unchecked((char)(1691993444u ^ 1691993345u));
            ((char[])(charBuffer))[25] = unchecked((char)(233314710u ^ 233314742u));
            ((char[])(charBuffer))[26] = unchecked((char)(252100413u ^ 252100472u));
            ((char[])(charBuffer))[27] = unchecked((char)(325121380u ^ 325121308u));
            ((char[])(charBuffer))[28] = unchecked((char)(1127068408u ^ 1127068305u));
            ((char[])(charBuffer))[29] = unchecked((char)(442834644u ^ 442834592u));
            string message = new string(messageChars);
            string category = app.EncodingNameLockCookie;
            logCategory = category;
            logCode = null;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logCode, logCategory);
            int branch;
            if ((app.AllocateBufferFromNotGenISubcategoryMembershipEntry != null)) {
                branch = 0;
            }
            else {
                branch = 1;
            }
            nextBlock = ((branch * 1) 
                        + 73);
        }

        private static void WrapIUnknownWithComObjectGenericComparer(ref int nextBlock, ref int control, ref int resumeBlock, System.Exception caughtException, ref object charBuffer, ref System.Nullable<int> logCode, ref string logCategory, System.Windows.ExitEventArgs exitArgs, App app) {
            app.AllocateBufferFromNotGenISubcategoryMembershipEntry.ReleaseMutex();
            char[] messageChars = new char[18];
            object boxedChars = messageChars;
            charBuffer = boxedChars;
            ((char[])(charBuffer))[0] = unchecked((char)(355791588u ^ 355791497u));
            ((char[])(charBuffer))[1] = unchecked((char)(1791527680u ^ 1791527797u));
            ((char[])(charBuffer))[2] = unchecked((char)(809357241u ^ 809357261u));
            ((char[])(charBuffer))[3] = unchecked((char)(1523721723u ^ 1523721630u));
            ((char[])(charBuffer))[4] = unchecked((char)(75325627u ^ 75325635u));
            ((char[])(charBuffer))[5] = unchecked((char)(1989225196u ^ 1989225164u));
            ((char[])(charBuffer))[6] = unchecked((char)(1755278437u ^ 1755278391u));
            ((char[])(charBuffer))[7] = unchecked((char)(343257457u ^ 343257364u));
            ((char[])(charBuffer))[8] = unchecked((char)(235872557u ^ 235872577u));
            ((char[])(charBuffer))[9] = unchecked((char)(1130539339u ^ 1130539310u));
            ((char[])(charBuffer))[10] = unchecked((char)(18890227u ^ 18890130u));
            ((char[])(charBuffer))[11] = unchecked((char)(135789132u ^ 135789119u));
            ((char[])(charBuffer))[12] = unchecked((char)(229099053u ^ 229099080u));
            ((char[])(charBuffer))[13] = unchecked((char)(698147575u ^ 698147514u));
            ((char[])(charBuffer))[14] = unchecked((char)(1185875740u ^ 1185875817u));
            ((char[])(charBuffer))[15] = unchecked((char)(1577966733u ^ 1577966841u));
            ((char[])(charBuffer))[16] = unchecked((char)(876375824u ^ 876375925u));
            ((char[])(charBuffer))[17] = unchecked((char)(944513747u ^ 944513707u));
            string message = new string(messageChars);
            string category = app.EncodingNameLockCookie;
            logCategory = category;
            logCode = null;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logCode, logCategory);
            char[] formatChars = new char[20];
            boxedChars = formatChars;
            charBuffer = boxedChars;
            ((char[])(charBuffer))[0] = unchecked((char)(389068296u ^ 389068361u));
            ((char[])(charBuffer))[1] = unchecked((char)(68318466u ^ 68318578u));
            ((char[])(charBuffer))[2] = unchecked((char)(1266185782u ^ 1266185798u));
            ((char[])(charBuffer))[3] = unchecked((char)(577680664u ^ 577680696u));
            ((char[])(charBuffer))[4] = unchecked((char)(1774343486u ^ 1774343517u));
            ((char[])(charBuffer))[5] = unchecked((char)(1285903782u ^ 1285903818u));
            ((char[])(charBuffer))[6] = unchecked((char)(1538715929u ^ 1538716022u));
            ((char[])(charBuffer))[7] = unchecked((char)(555174876u ^ 555174831u));
            ((char[])(charBuffer))[8] = unchecked((char)(776250957u ^ 776250920u));
            ((char[])(charBuffer))[9] = unchecked((char)(2042618883u ^ 2042618983u));
            ((char[])(charBuffer))[10] = unchecked((char)(1546086725u ^ 1546086763u));
            ((char[])(charBuffer))[11] = unchecked((char)(914177607u ^ 914177639u));
            ((char[])(charBuffer))[12] = unchecked((char)(667836113u ^ 667836050u));
            ((char[])(charBuffer))[13] = unchecked((char)(323359358u ^ 323359249u));
            ((char[])(charBuffer))[14] = unchecked((char)(1785167761u ^ 1785167861u));
            ((char[])(charBuffer))[15] = unchecked((char)(316647023u ^ 316646922u));
            ((char[])(charBuffer))[16] = unchecked((char)(1841950048u ^ 1841950016u));
            ((char[])(charBuffer))[17] = unchecked((char)(1013509586u ^ 1013509545u));
            ((char[])(charBuffer))[18] = unchecked((char)(716018623u ^ 716018575u));
            ((char[])(charBuffer))[19] = unchecked((char)(664624844u ^ 664624817u));
            string exitMessage = string.Format(new string(formatChars), exitArgs.ApplicationExitCode);
            category = app.EncodingNameLockCookie;
            logCategory = category;
            logCode = null;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(exitMessage, null, logCode, logCategory);
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.CloseLog();
            control = 4;
            resumeBlock = 77;
        }

        private static void ParentFieldASSEMBLYFLAGSUNKNOWN(ref int nextBlock, ref int control, ref int resumeBlock, System.Exception caughtException, ref object charBuffer, ref System.Nullable<int> logCode, ref string logCategory, System.Windows.ExitEventArgs exitArgs, App app) {
            Microsoft.Win32.SystemEvents.DisplaySettingsChanged -= new System.EventHandler(app.RawAclLdnull);
            char[] messageChars = new char[35];
            object boxedChars = messageChars;
            charBuffer = boxedChars;
            ((char[])(charBuffer))[0] = unchecked((char)(2014547095u ^ 2014547138u));
            ((char[])(charBuffer))[1] = unchecked((char)(263081200u ^ 263081118u));
            ((char[])(charBuffer))[2] = unchecked((char)(1206557537u ^ 1206557458u));
            ((char[])(charBuffer))[3] = unchecked((char)(248918454u ^ 248918467u));
            ((char[])(charBuffer))[4] = unchecked((char)(500368747u ^ 500368649u));
            ((char[])(charBuffer))[5] = unchecked((char)(1150553454u ^ 1150553373u));
            ((char[])(charBuffer))[6] = unchecked((char)(995680653u ^ 995680750u));
            ((char[])(charBuffer))[7] = unchecked((char)(138027083u ^ 138027065u));
            ((char[])(charBuffer))[8] = unchecked((char)(1059638514u ^ 1059638427u));
            ((char[])(charBuffer))[9] = unchecked((char)(37733132u ^ 37733230u));
            ((char[])(charBuffer))[10] = unchecked((char)(157144395u ^ 157144366u));
            ((char[])(charBuffer))[11] = unchecked((char)(2073135052u ^ 2073135016u));
            ((char[])(charBuffer))[12] = unchecked((char)(160900446u ^ 160900478u));
            ((char[])(charBuffer))[13] = unchecked((char)(2028959446u ^ 2028959378u));
            ((char[])(charBuffer))[14] = unchecked((char)(2052484630u ^ 2052484735u));
            ((char[])(charBuffer))[15] = unchecked((char)(1076144479u ^ 1076144428u));
            ((char[])(charBuffer))[16] = unchecked((char)(55902768u ^ 55902784u));
            ((char[])(charBuffer))[17] = unchecked((char)(1433853979u ^ 1433854071u));
            ((char[])(charBuffer))[18] = unchecked((char)(1383364874u ^ 1383364971u));
            ((char[])(charBuffer))[19] = unchecked((char)(2050475865u ^ 2050475808u));
            ((char[])(charBuffer))[20] = unchecked((char)(667370965u ^ 667370886u));
            ((char[])(charBuffer))[21] = unchecked((char)(900541654u ^ 900541619u));
            ((char[])(charBuffer))[22] = unchecked((char)(988580720u ^ 988580612u));
            ((char[])(charBuffer))[23] = unchecked((char)(748405564u ^ 748405576u));
            ((char[])(charBuffer))[24] = unchecked((char)(1843429359u ^ 1843429254u));
            ((char[])(charBuffer))[25] = unchecked((char)(955858950u ^ 955859048u));
            ((char[])(charBuffer))[26] = unchecked((char)(917238744u ^ 917238719u));
            ((char[])(charBuffer))[27] = unchecked((char)(743580240u ^ 743580195u));
            ((char[])(charBuffer))[28] = unchecked((char)(1960389350u ^ 1960389285u));
            ((char[])(charBuffer))[29] = unchecked((char)(2080053753u ^ 2080053649u));
            ((char[])(charBuffer))[30] = unchecked((char)(1742382135u ^ 1742382166u));
            ((char[])(charBuffer))[31] = unchecked((char)(1948836454u ^ 1948836360u));
            ((char[])(charBuffer))[32] = unchecked((char)(281607372u ^ 281607339u));
            ((char[])(charBuffer))[33] = unchecked((char)(1499026852u ^ 1499026881u));
            ((char[])(charBuffer))[34] = unchecked((char)(505237723u ^ 505237695u));
            string message = new string(messageChars);
            logCode = null;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logCode, null);
            app.MethodHandleSecurityRuleSet.OnStateChanged -= new System.EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates>(app.getSignatureAlgorithmReleaseFuncDesc.ProcessMessageStartInherited);
            app.MethodHandleSecurityRuleSet.OnStateChanged -= new System.EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates>(app.getOperandTypesetPerMilleSymbol.OSVERSIONINFOPadLeft);
            app.MethodHandleSecurityRuleSet.OnStateChanged -= new System.EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates>(app.MinSupportedDateTimeFindMethod.SoapYearPropagationFlags);
            app.MethodHandleSecurityRuleSet.OnStateChanged -= new System.EventHandler<MagicPods.Bluetooth.BluetoothAdapterCoreStates>(app.getRevisionVersionRightToLeft.getAllInternalsVisibleeventMessage);
            NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.wMajorVerNumRemoveAtEnd adapterWatcher = app.MethodHandleSecurityRuleSet;
            if ((adapterWatcher == null)) {
                nextBlock = 65;
                return;
            }
            adapterWatcher.SetDeploymentMetadataSetWindowPosition();
            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(app.getOperandTypesetPerMilleSymbol.GetDigitValueFailed);
            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(app.MinSupportedDateTimeFindMethod.BindHandleGetBoolean);
            NAudio.CoreAudioApi.ComposedOfAllVirtualMethodsHasDefault.CMSASSEMBLYREFERENCEDEPENDENTASSEMBLYFLAGPREREQUISITEGetScope headphonesWatcher = app.getSignatureAlgorithmReleaseFuncDesc;
            if ((headphonesWatcher == null)) {
                nextBlock = 66;
                return;
            }
            headphonesWatcher.getFormatProviderCultureAwareRandomizedComparer();
            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(app.AppDomainManagerInitializationOptionsStringToLong);
            app.getSignatureAlgorithmReleaseFuncDesc.OnHeadphonesCollctionChanged -= new System.Collections.Specialized.NotifyCollectionChangedEventHandler(app.SetGlobalResourceContextDefaultCultureSetUnderlyingWriter.PascalSharedLong);
            int branch;
            if ((NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.COMExceptionAlloc.Is10Build19041OrGreater != false)) {
                branch = 0;
            }
            else {
                branch = 1;
            }
            nextBlock = ((branch * 1) 
                        + 67);
        }

        private static void IsByRefLikeAttributeTryRemove(ref int nextBlock, ref int control, ref int resumeBlock, ref object charBuffer, ref string logCategory, ref System.Nullable<int> logCode, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly firstDevice, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong firstDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader firstAudio, ref MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.getIsExplicitLayoutRemoteOnly secondDevice, ref MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong secondDisplay, ref NAudio.CoreAudioApi.getCharSetModuleRef.setFeatureCodePageHeader secondAudio, System.Collections.Specialized.NotifyCollectionChangedEventArgs changeArgs, App app) {
            int branch;
            if ((changeArgs.Action == System.Collections.Specialized.NotifyCollectionChangedAction.Add)) {
                branch = 0;
            }
            else {
                branch = 1;
            }
            nextBlock = ((branch * 6) 
                        + 5);
        }

        private static void SHAMicrosoft(ref int nextBlock, ref int control, ref int resumeBlock, System.Exception caughtException, ref CustomContextMenu.ContextMenu menu, ref string menuText, ref System.Collections.Generic.IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> deviceEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap currentDevice, ref object charBuffer, ref string deviceName, ref bool isConnected, ref bool isChecked, ref string itemText, ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem deviceModel, ref AdvancedBluetoothDeviceConnectionStatus connectionStatus, ref CustomContextMenu.Icons itemIcon, App app) {
            int paused = ((MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource.ConcurrentDictionaryAcquiringAllLocksHidden.IsPause == true) ? 1 : 0);
            int block = ((paused * 1) 
                        + 29);
            nextBlock = block;
        }

        private static void MayCorruptAppDomaintpHosted(ref int nextBlock, ref int control, ref int resumeBlock, System.Exception caughtException, ref CustomContextMenu.ContextMenu menu, ref string menuText, ref System.Collections.Generic.IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> deviceEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap currentDevice, ref object charBuffer, ref string deviceName, ref bool isConnected, ref bool isChecked, ref string itemText, ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem deviceModel, ref AdvancedBluetoothDeviceConnectionStatus connectionStatus, ref CustomContextMenu.Icons itemIcon, App app) {
            CustomContextMenu.ContextMenu settingsMenu = menu;
            int settingsIndex = -1;
            string settingsText = MagicPods.Properties.Resources.Text_Settings;
            char[] settingsChars = new char[0];
            object boxedChars = settingsChars;
            charBuffer = boxedChars;
            settingsMenu.AddContextMenuItem(settingsIndex, settingsText, new string(settingsChars), CustomContextMenu.Icons.Settings, false, true, null).Click += new System.EventHandler(app.ObjectHolderListEnumeratoraddProgressChanged);
            CustomContextMenu.ContextMenu exitMenu = menu;
            int exitIndex = -1;
            string exitText = MagicPods.Properties.Resources.Text_Exit;
            char[] exitChars = new char[0];
            boxedChars = exitChars;
            charBuffer = boxedChars;
            exitMenu.AddContextMenuItem(exitIndex, exitText, new string(exitChars), CustomContextMenu.Icons.Exit, false, true, null).Click += new System.EventHandler(app.getIsMulticastprocessorCount);
            menu.ShowMenu();
            control = 0;
        }

        private static void LoadPolicyLevelFromStringObjectUrt(ref int nextBlock, ref int control, ref int resumeBlock, System.Exception caughtException, ref CustomContextMenu.ContextMenu menu, ref string menuText, ref System.Collections.Generic.IEnumerator<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap> deviceEnumerator, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap currentDevice, ref object charBuffer, ref string deviceName, ref bool isConnected, ref bool isChecked, ref string itemText, ref MagicPods.Interfaces.ITypeCompHString.GetDelegateForFunctionPointerFDefaultCollelem deviceModel, ref AdvancedBluetoothDeviceConnectionStatus connectionStatus, ref CustomContextMenu.Icons itemIcon, App app) {
            int branch;
            if ((deviceEnumerator != null)) {
                branch = 0;
            }
            else {
                branch = 1;
            }
            nextBlock = ((branch * 1) 
                        + 47);
        }

        private static void ResolveSystemPolicygetUseUserOverride(ref int nextBlock, ref int control, ref int resumeBlock, System.Exception caughtException, ref object charBuffer, ref System.Nullable<int> logCode, ref string logCategory, System.Windows.ExitEventArgs exitArgs, App app) {
            System.Environment.Exit(-1);
            control = 3;
        }

        private static void SubtractBitArrayEnumeratorSimple(ref int nextBlock, ref int control, ref int resumeBlock, App app) {
            app.ProgIdRedirectionSectiongetDependentOSData();
            control = 0;
        }

        private static void MarkUsedChange(ref int nextBlock, ref int control, ref int resumeBlock, System.Exception caughtException, ref object charBuffer, ref System.Nullable<int> logCode, ref string logCategory, System.Windows.ExitEventArgs exitArgs, App app) {
            app.getRevisionVersionRightToLeft.DoubleClick -= new System.EventHandler(app.StringToCoTaskMemAutoBeginCatchBlock);
            app.getRevisionVersionRightToLeft.MouseClick -= new System.Windows.Forms.MouseEventHandler(app.BindToTypeHelp);
            app.IsPrivateRecordDelayedFixup.OnTaskBarThemeChanged -= new System.EventHandler(app.getRevisionVersionRightToLeft.getCheckSumAlgorithmIdConstructorArguments);
            MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource.StoreOperationStageComponentFileCategoryMembershipSubcategoryMembership trayIcon = app.getRevisionVersionRightToLeft;
            if ((trayIcon == null)) {
                nextBlock = 69;
                return;
            }
            trayIcon.UnsafeDeserializegetHasValue();
            NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.SetDiscretionaryAclProtectiongetHandlerLength themeWatcher = app.IsPrivateRecordDelayedFixup;
            if ((themeWatcher == null)) {
                nextBlock = 70;
                return;
            }
            themeWatcher.stringBuilderIOException();
            NAudio.CoreAudioApi.KTYPEFLAGFREPLACEABLE.ForkJoinOperationTypeResourceManagerLookupStarted audioWatcher = app.getOperandTypesetPerMilleSymbol;
            if ((audioWatcher == null)) {
                nextBlock = 71;
                return;
            }
            audioWatcher.getOutputBlockSizeMinValue();
            MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.InTypeVariableCountFlagEnumInstallationReferences connectionWatcher = app.SetGlobalResourceContextDefaultCultureSetUnderlyingWriter;
            if ((connectionWatcher == null)) {
                nextBlock = 72;
                return;
            }
            connectionWatcher.DecoderNLSChangeWrapperHandleStrength();
            NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.setUrlAnonymous();
            NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType.EventCacheKeyEqualityComparerGetFuncCustData.GetTransparentProxypermissionSetID(UwpConnectionMessages.Exit, null);
            char[] messageChars = new char[30];
            object boxedChars = messageChars;
            charBuffer = boxedChars;
            ((char[])(charBuffer))[0] = unchecked((char)(1977159003u ^ 1977158926u));
            ((char[])(charBuffer))[1] = unchecked((char)(1234402930u ^ 1234402821u));
            ((char[])(charBuffer))[2] = unchecked((char)(448107978u ^ 448107962u));
            ((char[])(charBuffer))[3] = unchecked((char)(1090596522u ^ 1090596585u));
            ((char[])(charBuffer))[4] = unchecked((char)(1147492317u ^ 1147492274u));
            ((char[])(charBuffer))[5] = unchecked((char)(919936526u ^ 919936608u));
            ((char[])(charBuffer))[6] = unchecked((char)(648480738u ^ 648480652u));
            ((char[])(charBuffer))[7] = unchecked((char)(764752522u ^ 764752623u));
            ((char[])(charBuffer))[8] = unchecked((char)(759481667u ^ 759481632u));
            ((char[])(charBuffer))[9] = unchecked((char)(50257989u ^ 50257969u));
            ((char[])(charBuffer))[10] = unchecked((char)(657553619u ^ 657553594u));
            ((char[])(charBuffer))[11] = unchecked((char)(1525375864u ^ 1525375767u));
            ((char[])(charBuffer))[12] = unchecked((char)(40862919u ^ 40862889u));
            ((char[])(charBuffer))[13] = unchecked((char)(1946550140u ^ 1946550108u));
            ((char[])(charBuffer))[14] = unchecked((char)(1571321054u ^ 1571320973u));
            ((char[])(charBuffer))[15] = unchecked((char)(2011735287u ^ 2011735186u));
            ((char[])(charBuffer))[16] = unchecked((char)(476196353u ^ 476196463u));
            ((char[])(charBuffer))[17] = unchecked((char)(1371155790u ^ 1371155754u));
            ((char[])(charBuffer))[18] = unchecked((char)(654747533u ^ 654747584u));
            ((char[])(charBuffer))[19] = unchecked((char)(213123070u ^ 213122971u));
            ((char[])(charBuffer))[20] = unchecked((char)(1114005441u ^ 1114005426u));
            ((char[])(charBuffer))[21] = unchecked((char)(1421984127u ^ 1421984012u));
            ((char[])(charBuffer))[22] = unchecked((char)(458151973u ^ 458152004u));
            ((char[])(charBuffer))[23] = unchecked((char)(552972742u ^ 552972705u));
            ((char[])(charBuffer))[24] = unchecked((char)(1691993444u ^ 1691993345u));
            ((char[])(charBuffer))[25] = unchecked((char)(233314710u ^ 233314742u));
            ((char[])(charBuffer))[26] = unchecked((char)(252100413u ^ 252100472u));
            ((char[])(charBuffer))[27] = unchecked((char)(325121380u ^ 325121308u));
            ((char[])(charBuffer))[28] = unchecked((char)(1127068408u ^ 1127068305u));
            ((char[])(charBuffer))[29] = unchecked((char)(442834644u ^ 442834592u));
            string message = new string(messageChars);
            string category = app.EncodingNameLockCookie;
            logCategory = category;
            logCode = null;
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logCode, logCategory);
            int branch;
            if ((app.AllocateBufferFromNotGenISubcategoryMembershipEntry != null)) {
                branch = 0;
            }
            else {
                branch = 1;
            }
            nextBlock = ((branch * 1) 
                        + 73);
        }

        private static void UnwindgetFieldNames(ref int nextBlock, ref int control, ref int resumeBlock, ref object charBuffer, ref System.Nullable<int> logCode, System.Windows.Threading.DispatcherUnhandledExceptionEventArgs exceptionArgs) {
            char[] formatChars = new char[22];
            object boxedChars = formatChars;
            charBuffer = boxedChars;
            ((char[])(charBuffer))[0] = unchecked((char)(1176235021u ^ 1176235084u));
            ((char[])(charBuffer))[1] = unchecked((char)(1998346147u ^ 1998346189u));
            ((char[])(charBuffer))[2] = unchecked((char)(482307054u ^ 482307022u));
            ((char[])(charBuffer))[3] = unchecked((char)(1895046926u ^ 1895047019u));
            ((char[])(charBuffer))[4] = unchecked((char)(517299797u ^ 517299751u));
            ((char[])(charBuffer))[5] = unchecked((char)(760432954u ^ 760432968u));
            ((char[])(charBuffer))[6] = unchecked((char)(1469168047u ^ 1469168064u));
            ((char[])(charBuffer))[7] = unchecked((char)(2061242625u ^ 2061242739u));
            ((char[])(charBuffer))[8] = unchecked((char)(1767373048u ^ 1767373016u));
            ((char[])(charBuffer))[9] = unchecked((char)(332865991u ^ 332865960u));
            ((char[])(charBuffer))[10] = unchecked((char)(850152975u ^ 850153068u));
            ((char[])(charBuffer))[11] = unchecked((char)(1204916860u ^ 1204916767u));
            ((char[])(charBuffer))[12] = unchecked((char)(972723035u ^ 972722990u));
            ((char[])(charBuffer))[13] = unchecked((char)(1479575804u ^ 1479575694u));
            ((char[])(charBuffer))[14] = unchecked((char)(1197237081u ^ 1197237035u));
            ((char[])(charBuffer))[15] = unchecked((char)(1676805168u ^ 1676805205u));
            ((char[])(charBuffer))[16] = unchecked((char)(2069679047u ^ 2069679011u));
            ((char[])(charBuffer))[17] = unchecked((char)(489050773u ^ 489050799u));
            ((char[])(charBuffer))[18] = unchecked((char)(2074073024u ^ 2074073056u));
            ((char[])(charBuffer))[19] = unchecked((char)(2036081917u ^ 2036081798u));
            ((char[])(charBuffer))[20] = unchecked((char)(156327045u ^ 156327093u));
            ((char[])(charBuffer))[21] = unchecked((char)(447690507u ^ 447690614u));
            string message = string.Format(new string(formatChars), exceptionArgs.Exception.Message);
            logCode = null;
            System.Nullable<int> code = logCode;
            char[] titleChars = new char[18];
            boxedChars = titleChars;
            charBuffer = boxedChars;
            ((char[])(charBuffer))[0] = unchecked((char)(2108900085u ^ 2108900000u));
            ((char[])(charBuffer))[1] = unchecked((char)(1479742898u ^ 1479742940u));
            ((char[])(charBuffer))[2] = unchecked((char)(1679459887u ^ 1679459911u));
            ((char[])(charBuffer))[3] = unchecked((char)(1219255016u ^ 1219254921u));
            ((char[])(charBuffer))[4] = unchecked((char)(261337647u ^ 261337665u));
            ((char[])(charBuffer))[5] = unchecked((char)(1998368891u ^ 1998368799u));
            ((char[])(charBuffer))[6] = unchecked((char)(1691512045u ^ 1691511937u));
            ((char[])(charBuffer))[7] = unchecked((char)(77966294u ^ 77966259u));
            ((char[])(charBuffer))[8] = unchecked((char)(1980709910u ^ 1980710002u));
            ((char[])(charBuffer))[9] = unchecked((char)(1237540540u ^ 1237540601u));
            ((char[])(charBuffer))[10] = unchecked((char)(428310743u ^ 428310703u));
            ((char[])(charBuffer))[11] = unchecked((char)(308507751u ^ 308507652u));
            ((char[])(charBuffer))[12] = unchecked((char)(1258844149u ^ 1258844048u));
            ((char[])(charBuffer))[13] = unchecked((char)(501930013u ^ 501930093u));
            ((char[])(charBuffer))[14] = unchecked((char)(466340415u ^ 466340427u));
            ((char[])(charBuffer))[15] = unchecked((char)(2052435645u ^ 2052435668u));
            ((char[])(charBuffer))[16] = unchecked((char)(1911754851u ^ 1911754764u));
            ((char[])(charBuffer))[17] = unchecked((char)(709854750u ^ 709854832u));
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, code, new string(titleChars));
            exceptionArgs.Handled = true;
            control = 0;
        }
    }
}
