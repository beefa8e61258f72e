/*
 * Keeps a headphone info popup in step with incoming device data, using small static steps that
 * each take the owning instance as an argument. Each step reports back through its ref ints: most
 * either write a step number into b or clear c to zero. The steps share several instance fields:
 * the popup window and its Closing subscription, a stored identifier string, the current device
 * object and its HeadphonesChanged subscription, a timer, a view model handed to the window, and a
 * phase enum. Incoming-data steps copy battery, model and color into the view model and compare
 * the incoming string with the stored one to pick the next step. Whenever a window is closed or
 * dropped, its Closing handler is removed first.
 */
using ImageSequence;
using ImageSequence.DarkRedLevelFinal;
using MagicPods.Pages;
using MagicPodsUI;
using System;
using System.Timers;
using ValueTypeGetEnumName = ImageSequence.PhiFormatException.ValueTypeGetEnumName;
using getControlDomainPolicyCheckSubKeyCreatePermission = ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission;
using FailedAccessTaskWaitContinuationStarted = MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted;
using FUNCDISPATCHAutoLayout = MagicPods.Pages.ForkJoinOperationTypeGetEvent.SurrogateHashtablegetInnerException.FUNCDISPATCHAutoLayout;

namespace MagicPods.Pages.memidsetPositionPointer
{
    internal partial class sourceGuidsetResponseXmlElementName
	{
        /// <summary>
        /// Popup window currently built on the view model; null when none is open, and several
        /// steps branch on that.
        /// </summary>
        private AnimationWindow getCommandDefineEvent;

        /// <summary>
        /// Identifier saved from the last accepted update; steps compare it with the incoming h,
        /// and it is reset to string.Empty when the window is dropped.
        /// </summary>
        public string RecordFixupVTUSERDEFINED;

        /// <summary>
        /// Device whose HeadphonesChanged event is subscribed while it is held; it must be
        /// unsubscribed before it is set to null.
        /// </summary>
        private FailedAccessTaskWaitContinuationStarted SignDataIsDefaultAttribute;

        /// <summary>
        /// Timer that steps stop when the popup is dismissed and start when a window closes; one
        /// step branches on its Enabled flag.
        /// </summary>
        private Timer VTSTORAGEUIntArrayTypeInfo;

        /// <summary>
        /// View model shared with each new AnimationWindow; steps write Battery, Model, Color, Name
        /// and IsConnectButtonEnabled into it.
        /// </summary>
        public PopupAirpodsInfo GetLibAttrAlwaysIncludeTypes;

        /// <summary>
        /// Phase value that decides several branches; its default value, BleUnSMin,
        /// LoadWithPartialNameQuery and ReRegisterForFinalizeTaiwanCalendar are the values the
        /// steps test or set.
        /// </summary>
        private ValueTypeGetEnumName FileAssociationEntryASSEMBLYFLAGSFRAMEWORK;

        private static IntPtr[] getPayloadAttributeCount;

        /// <summary>
        /// Writes 27 into b when no window exists and 26 when one does.
        /// </summary>
        private static void MutexCleanupInfoPCData(ref int b, ref int c, ref int d, ref object e, ref int? f, sourceGuidsetResponseXmlElementName g) => b = (((object)g.getCommandDefineEvent == null) ? 1 : 0) * 1 + 26;

        /// <summary>
        /// Writes 6 into b when the phase is ReRegisterForFinalizeTaiwanCalendar and 8 otherwise: a
        /// match gives (1-1)*-1*2+6 = 6, a mismatch gives (0-1)*-1*2+6 = 8.
        /// </summary>
        private static void getServerIdentityObjectTokenGroups(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j) => b = ((g.FileAssociationEntryASSEMBLYFLAGSFRAMEWORK == ValueTypeGetEnumName.ReRegisterForFinalizeTaiwanCalendar ? 1 : 0) + -1) * -1 * 2 + 6;

        /// <summary>
        /// Copies only the battery data from the incoming f into the view model, then clears c;
        /// model and color are left as they are.
        /// </summary>
        private static void CompletionActionInvokerGetParamDefProps(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j)
        {
            g.GetLibAttrAlwaysIncludeTypes.Battery = f.Battery;
            c = 0;
        }

        /// <summary>
        /// Writes 32 into b when no window exists and 31 when one does, the same test as the step
        /// above but with a base of 31.
        /// </summary>
        private static void getPayloadCreateOriginSchemeAccess(ref int b, ref int c, ref int d, sourceGuidsetResponseXmlElementName e) => b = (((object)e.getCommandDefineEvent == null) ? 1 : 0) * 1 + 31;

        /// <summary>
        /// Only clears c.
        /// </summary>
        private static void OnlyOnFaultedrgdispidNamedArgs(ref int b, ref int c, ref int d, sourceGuidsetResponseXmlElementName e) => c = 0;

        /// <summary>
        /// Opens a fresh popup on the shared view model; any earlier window reference held in the
        /// field is overwritten without being closed here.
        /// </summary>
        private static void getindexResourceManagerFoundResourceSetInCacheUnexpected(ref int b, ref int c, ref int d, sourceGuidsetResponseXmlElementName e)
        {
            e.getCommandDefineEvent = new AnimationWindow(e.GetLibAttrAlwaysIncludeTypes);
            // The Closing handler is attached before Show so that a close at any time reaches it;
            // the closing steps below detach it again.
            e.getCommandDefineEvent.Closing += e.SetEnvironmentVariableAllowReversePInvokeCallsAttribute;
            e.getCommandDefineEvent.Show();
            c = 0;
        }

        /// <summary>
        /// Stops the timer, runs the handler FromFileTimeUtcBitField directly with null sender and
        /// arguments, logs a fixed info message, then clears c.
        /// </summary>
        private static void getDaylightTransitionEndSecurityTreatAsSafeAttribute(ref int b, ref int c, ref int d, ref object e, ref int? f, sourceGuidsetResponseXmlElementName g)
        {
            // Stopping comes first so no timer tick fires while the handler below runs.
            g.VTSTORAGEUIntArrayTypeInfo.Stop();
            g.FromFileTimeUtcBitField(null, null);
            // The two null arguments sit between a fixed message and a fixed tag; the same call
            // pattern is used in every logging step here.
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(new string(new char[20]
            {
                (char)(624109939u ^ 624109859u),
                (char)(1447620182u ^ 1447620153u),
                (char)(173052722u ^ 173052738u),
                (char)(692582567u ^ 692582610u),
                (char)(1960113848u ^ 1960113864u),
                (char)(844463430u ^ 844463381u),
                (char)(669377362u ^ 669377318u),
                (char)(1735683996u ^ 1735684093u),
                (char)(3244928u ^ 3245044u),
                (char)(1261231935u ^ 1261231962u),
                (char)(1509044584u ^ 1509044552u),
                (char)(1007579020u ^ 1007579131u),
                (char)(1037879525u ^ 1037879428u),
                (char)(1416028837u ^ 1416028886u),
                (char)(911762942u ^ 911762910u),
                (char)(1299033133u ^ 1299033183u),
                (char)(1428501026u ^ 1428501063u),
                (char)(713249581u ^ 713249630u),
                (char)(308921399u ^ 308921426u),
                (char)(837580205u ^ 837580249u)
            }), null, null, new string(new char[16]
            {
                (char)(1517673465u ^ 1517673390u),
                (char)(841199765u ^ 841199868u),
                (char)(1786098757u ^ 1786098731u),
                (char)(1446449484u ^ 1446449448u),
                (char)(647521922u ^ 647522029u),
                (char)(404758584u ^ 404758607u),
                (char)(873895770u ^ 873895703u),
                (char)(1729771693u ^ 1729771724u),
                (char)(2002179841u ^ 2002179951u),
                (char)(1099849410u ^ 1099849379u),
                (char)(1382927767u ^ 1382927856u),
                (char)(1854533467u ^ 1854533438u),
                (char)(980384326u ^ 980384299u),
                (char)(1718924643u ^ 1718924550u),
                (char)(1802448699u ^ 1802448725u),
                (char)(1893143387u ^ 1893143343u)
            }));
            c = 0;
        }

        /// <summary>
        /// Handles an update that must not allow connecting: the button goes off, the update is
        /// logged with h and i, and the next step depends on f.Animation.
        /// </summary>
        private static void tKOREANLUNISOLAR(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j)
        {
            g.GetLibAttrAlwaysIncludeTypes.IsConnectButtonEnabled = false;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(new string(new char[11]
            {
                (char)(452026122u ^ 452026201u),
                (char)(811153839u ^ 811153863u),
                (char)(871005140u ^ 871005115u),
                (char)(1093714810u ^ 1093714701u),
                (char)(1309714760u ^ 1309714792u),
                (char)(689348309u ^ 689348258u),
                (char)(168600217u ^ 168600304u),
                (char)(546789710u ^ 546789664u),
                (char)(244651869u ^ 244651833u),
                (char)(1321932510u ^ 1321932465u),
                (char)(1354568674u ^ 1354568597u)
            }), h, i, new string(new char[16]
            {
                (char)(1428469189u ^ 1428469138u),
                (char)(1597694393u ^ 1597694416u),
                (char)(1345791674u ^ 1345791700u),
                (char)(1159402090u ^ 1159401998u),
                (char)(174632733u ^ 174632818u),
                (char)(397422422u ^ 397422369u),
                (char)(1655624260u ^ 1655624201u),
                (char)(278376925u ^ 278376892u),
                (char)(663921534u ^ 663921424u),
                (char)(2116477863u ^ 2116477894u),
                (char)(1220034806u ^ 1220034705u),
                (char)(950109617u ^ 950109652u),
                (char)(1432122756u ^ 1432122857u),
                (char)(1177199788u ^ 1177199817u),
                (char)(1770180511u ^ 1770180593u),
                (char)(1903292402u ^ 1903292294u)
            }));
            // Runs before the branch below, so whatever it changes is already in place when the
            // next step starts.
            g.EventSinkHelperWriterDefaultRequestSet();
            // Writes 15 into b when f.Animation is TokenUIAccessNullTypeInfo and 18 otherwise: a
            // match gives 0*3+15 = 15, a mismatch gives 1*3+15 = 18.
            b = ((f.Animation == FUNCDISPATCHAutoLayout.TokenUIAccessNullTypeInfo ? 1 : 0) + -1) * -1 * 3 + 15;
        }

        /// <summary>
        /// Drops the current device: detaches its change handler, clears the field, logs a fixed
        /// info message and clears c.
        /// </summary>
        private static void getValuesetString(ref int b, ref int c, ref int d, ref object e, ref int? f, sourceGuidsetResponseXmlElementName g)
        {
            // Unsubscribing must come before the field is nulled; afterwards the handler could no
            // longer be reached through the field and would stay attached to the device.
            g.SignDataIsDefaultAttribute.HeadphonesChanged -= g.ConcurrentDictionaryAcquiringAllLocksindex;
            g.SignDataIsDefaultAttribute = null;
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(new string(new char[12]
            {
                (char)(624109939u ^ 624109861u),
                (char)(1447620182u ^ 1447620151u),
                (char)(173052722u ^ 173052766u),
                (char)(692582567u ^ 692582610u),
                (char)(1960113848u ^ 1960113885u),
                (char)(844463430u ^ 844463413u),
                (char)(669377362u ^ 669377394u),
                (char)(1735683996u ^ 1735684078u),
                (char)(3244928u ^ 3245029u),
                (char)(1261231935u ^ 1261231948u),
                (char)(1509044584u ^ 1509044493u),
                (char)(1007579020u ^ 1007579128u)
            }), null, null, new string(new char[16]
            {
                (char)(1037879525u ^ 1037879474u),
                (char)(1416028837u ^ 1416028876u),
                (char)(911762942u ^ 911762832u),
                (char)(1299033133u ^ 1299033161u),
                (char)(1428501026u ^ 1428501069u),
                (char)(713249581u ^ 713249626u),
                (char)(308921399u ^ 308921466u),
                (char)(837580205u ^ 837580236u),
                (char)(1517673465u ^ 1517673367u),
                (char)(841199765u ^ 841199860u),
                (char)(1786098757u ^ 1786098722u),
                (char)(1446449484u ^ 1446449449u),
                (char)(647521922u ^ 647522031u),
                (char)(404758584u ^ 404758621u),
                (char)(873895770u ^ 873895732u),
                (char)(1729771693u ^ 1729771737u)
            }));
            c = 0;
        }

        /// <summary>
        /// Handles the end of a window: logs, detaches Closing, marks the phase BleUnSMin and
        /// restarts the timer.
        /// </summary>
        private static void ResourceFallbackManagerThreadPoolGlobals(ref int b, ref int c, ref int d, ref object e, ref int? f, sourceGuidsetResponseXmlElementName g)
        {
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(new string(new char[14]
            {
                (char)(624109939u ^ 624109860u),
                (char)(1447620182u ^ 1447620159u),
                (char)(173052722u ^ 173052764u),
                (char)(692582567u ^ 692582595u),
                (char)(1960113848u ^ 1960113879u),
                (char)(844463430u ^ 844463409u),
                (char)(669377362u ^ 669377293u),
                (char)(1735683996u ^ 1735684063u),
                (char)(3244928u ^ 3245036u),
                (char)(1261231935u ^ 1261231952u),
                (char)(1509044584u ^ 1509044507u),
                (char)(1007579020u ^ 1007579109u),
                (char)(1037879525u ^ 1037879435u),
                (char)(1416028837u ^ 1416028866u)
            }), null, null, new string(new char[16]
            {
                (char)(911762942u ^ 911762857u),
                (char)(1299033133u ^ 1299033156u),
                (char)(1428501026u ^ 1428501068u),
                (char)(713249581u ^ 713249609u),
                (char)(308921399u ^ 308921432u),
                (char)(837580205u ^ 837580250u),
                (char)(1517673465u ^ 1517673396u),
                (char)(841199765u ^ 841199860u),
                (char)(1786098757u ^ 1786098731u),
                (char)(1446449484u ^ 1446449453u),
                (char)(647521922u ^ 647522021u),
                (char)(404758584u ^ 404758621u),
                (char)(873895770u ^ 873895735u),
                (char)(1729771693u ^ 1729771720u),
                (char)(2002179841u ^ 2002179951u),
                (char)(1099849410u ^ 1099849398u)
            }));
            // Detached here so that the handler is not left on a window that is being abandoned;
            // the field itself is cleared by a later step.
            g.getCommandDefineEvent.Closing -= g.SetEnvironmentVariableAllowReversePInvokeCallsAttribute;
            // ArgumentsWinRTTypeNameConverter tests for this exact value to choose between steps
            // 16 and 18.
            g.FileAssociationEntryASSEMBLYFLAGSFRAMEWORK = ValueTypeGetEnumName.BleUnSMin;
            // Restarts the timer that the dismissal step stopped.
            g.VTSTORAGEUIntArrayTypeInfo.Start();
            c = 0;
        }

        /// <summary>
        /// Runs BrowserRefreshGetMethodInfo on the UI thread, then
        /// AmountTooLargeFullTrustListAssembliesInGac, then records the phase
        /// LoadWithPartialNameQuery and clears c.
        /// </summary>
        private static void mkeyUCOMITypeLib(ref int b, ref int c, ref int d, sourceGuidsetResponseXmlElementName e)
        {
            // Dispatcher.Invoke runs the delegate on the WPF UI thread at Render priority and
            // blocks until it returns, so the call on the next line starts only after it has
            // finished.
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(e.BrowserRefreshGetMethodInfo), System.Windows.Threading.DispatcherPriority.Render);
            e.AmountTooLargeFullTrustListAssembliesInGac();
            // The phase is set after both calls here, whereas getCodeBaseAddProperty sets the same
            // value before its call.
            e.FileAssociationEntryASSEMBLYFLAGSFRAMEWORK = ValueTypeGetEnumName.LoadWithPartialNameQuery;
            c = 0;
        }

        /// <summary>
        /// Only clears c; the device and sender arguments are not used.
        /// </summary>
        private static void SetIterationContextFullTrustZoneIntranet(ref int b, ref int c, ref int d, ref FailedAccessTaskWaitContinuationStarted e, object f, sourceGuidsetResponseXmlElementName g) => c = 0;

        /// <summary>
        /// Forgets the window and the stored identifier, then writes 29 into b when no device is
        /// held and 28 when one is.
        /// </summary>
        private static void VersionResultMetadataImport(ref int b, ref int c, ref int d, ref object e, ref int? f, sourceGuidsetResponseXmlElementName g)
        {
            g.getCommandDefineEvent = null;
            g.RecordFixupVTUSERDEFINED = string.Empty;
            // Only the reference is dropped here; closing the window and detaching Closing are
            // done by other steps.
            b = ((g.SignDataIsDefaultAttribute == null) ? 1 : 0) * 1 + 28;
        }

        /// <summary>
        /// Same branch as the end of tKOREANLUNISOLAR without its side effects: 15 for
        /// TokenUIAccessNullTypeInfo, 18 otherwise.
        /// </summary>
        private static void SafeBufferDispatchWrapper(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j) => b = ((f.Animation == FUNCDISPATCHAutoLayout.TokenUIAccessNullTypeInfo ? 1 : 0) + -1) * -1 * 3 + 15;

        /// <summary>
        /// Only clears c.
        /// </summary>
        private static void SourceExceptionGetObjectsForNativeVariants(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j) => c = 0;

        /// <summary>
        /// Like VersionResultMetadataImport but keeps the window reference: clears the identifier
        /// and writes 29 into b when no device is held, 28 when one is.
        /// </summary>
        private static void MDStreamVersiongetHasShutdownStarted(ref int b, ref int c, ref int d, ref object e, ref int? f, sourceGuidsetResponseXmlElementName g)
        {
            g.RecordFixupVTUSERDEFINED = string.Empty;
            b = ((g.SignDataIsDefaultAttribute == null) ? 1 : 0) * 1 + 28;
        }

        /// <summary>
        /// Marks the phase LoadWithPartialNameQuery, runs
        /// AmountTooLargeFullTrustListAssembliesInGac directly on the calling thread, logs a fixed
        /// info message and clears c.
        /// </summary>
        private static void getCodeBaseAddProperty(ref int b, ref int c, ref int d, ref object e, ref int? f, sourceGuidsetResponseXmlElementName g)
        {
            g.FileAssociationEntryASSEMBLYFLAGSFRAMEWORK = ValueTypeGetEnumName.LoadWithPartialNameQuery;
            g.AmountTooLargeFullTrustListAssembliesInGac();
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(new string(new char[28]
            {
                (char)(204953902u ^ 204953964u),
                (char)(1241510832u ^ 1241510876u),
                (char)(884669307u ^ 884669204u),
                (char)(1515646803u ^ 1515646768u),
                (char)(1968579373u ^ 1968579398u),
                (char)(649403180u ^ 649403263u),
                (char)(906121059u ^ 906120971u),
                (char)(549808120u ^ 549808023u),
                (char)(357112195u ^ 357112308u),
                (char)(335056540u ^ 335056587u),
                (char)(1855548874u ^ 1855548835u),
                (char)(573469924u ^ 573469834u),
                (char)(370048995u ^ 370048903u),
                (char)(1141337016u ^ 1141337047u),
                (char)(1557880991u ^ 1557881064u),
                (char)(525621654u ^ 525621698u),
                (char)(1361647338u ^ 1361647235u),
                (char)(240847978u ^ 240847879u),
                (char)(654275474u ^ 654275575u),
                (char)(830383226u ^ 830383112u),
                (char)(1262151505u ^ 1262151438u),
                (char)(1688516015u ^ 1688516074u),
                (char)(1272516616u ^ 1272516708u),
                (char)(1812118148u ^ 1812118245u),
                (char)(565537186u ^ 565537234u),
                (char)(536456617u ^ 536456666u),
                (char)(1619687039u ^ 1619686938u),
                (char)(1283424195u ^ 1283424167u)
            }), null, null, new string(new char[16]
            {
                (char)(793999365u ^ 793999442u),
                (char)(1172547504u ^ 1172547545u),
                (char)(428349831u ^ 428349929u),
                (char)(1498885510u ^ 1498885602u),
                (char)(2127477835u ^ 2127477796u),
                (char)(49923269u ^ 49923250u),
                (char)(31768265u ^ 31768196u),
                (char)(1155528892u ^ 1155528925u),
                (char)(452026122u ^ 452026212u),
                (char)(811153839u ^ 811153870u),
                (char)(871005140u ^ 871005107u),
                (char)(1093714810u ^ 1093714719u),
                (char)(1309714760u ^ 1309714725u),
                (char)(689348309u ^ 689348272u),
                (char)(168600217u ^ 168600311u),
                (char)(546789710u ^ 546789690u)
            }));
            c = 0;
        }

        /// <summary>
        /// Closes the open window without triggering its own Closing handler; the window field must
        /// be non-null here.
        /// </summary>
        private static void getChannelAddClaims(ref int b, ref int c, ref int d, sourceGuidsetResponseXmlElementName e)
        {
            // WPF raises Closing during Close, so the handler is removed first to keep this
            // closing by code from running it.
            e.getCommandDefineEvent.Closing -= e.SetEnvironmentVariableAllowReversePInvokeCallsAttribute;
            e.getCommandDefineEvent.Close();
            c = 0;
        }

        /// <summary>
        /// Writes 16 into b when the phase is BleUnSMin and 18 otherwise: a match gives 0*2+16 =
        /// 16, a mismatch gives 1*2+16 = 18.
        /// </summary>
        private static void ArgumentsWinRTTypeNameConverter(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j) => b = ((g.FileAssociationEntryASSEMBLYFLAGSFRAMEWORK == ValueTypeGetEnumName.BleUnSMin ? 1 : 0) + -1) * -1 * 2 + 16;

        /// <summary>
        /// Reads a named application setting and writes 4 into b when it is true, 3 when false; the
        /// stored value must be a boxed bool, because the unboxing cast throws for null or any
        /// other type.
        /// </summary>
        private static void GetCelestialStemMinute(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j) => b = ((bool)GlobalSettings.LoadApplicationSetting(new string(new char[9]
        {
            (char)(204953902u ^ 204953935u),
            (char)(1241510832u ^ 1241510878u),
            (char)(884669307u ^ 884669202u),
            (char)(1515646803u ^ 1515646782u),
            (char)(1968579373u ^ 1968579404u),
            (char)(649403180u ^ 649403224u),
            (char)(906121059u ^ 906120970u),
            (char)(549808120u ^ 549808023u),
            (char)(357112195u ^ 357112301u)
        })) ? 1 : 0) * 1 + 3;

        /// <summary>
        /// Logs the update with h and i, runs EventSinkHelperWriterDefaultRequestSet and branches
        /// on f.Animation like tKOREANLUNISOLAR, but leaves the connect button unchanged.
        /// </summary>
        private static void PropertyAttributesGlobalResourceContextBestFitCultureInfo(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j)
        {
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(new string(new char[11]
            {
                (char)(452026122u ^ 452026201u),
                (char)(811153839u ^ 811153863u),
                (char)(871005140u ^ 871005115u),
                (char)(1093714810u ^ 1093714701u),
                (char)(1309714760u ^ 1309714792u),
                (char)(689348309u ^ 689348258u),
                (char)(168600217u ^ 168600304u),
                (char)(546789710u ^ 546789664u),
                (char)(244651869u ^ 244651833u),
                (char)(1321932510u ^ 1321932465u),
                (char)(1354568674u ^ 1354568597u)
            }), h, i, new string(new char[16]
            {
                (char)(1428469189u ^ 1428469138u),
                (char)(1597694393u ^ 1597694416u),
                (char)(1345791674u ^ 1345791700u),
                (char)(1159402090u ^ 1159401998u),
                (char)(174632733u ^ 174632818u),
                (char)(397422422u ^ 397422369u),
                (char)(1655624260u ^ 1655624201u),
                (char)(278376925u ^ 278376892u),
                (char)(663921534u ^ 663921424u),
                (char)(2116477863u ^ 2116477894u),
                (char)(1220034806u ^ 1220034705u),
                (char)(950109617u ^ 950109652u),
                (char)(1432122756u ^ 1432122857u),
                (char)(1177199788u ^ 1177199817u),
                (char)(1770180511u ^ 1770180593u),
                (char)(1903292402u ^ 1903292294u)
            }));
            // Runs before the branch below, so any change it makes is in place when the next step
            // starts.
            g.EventSinkHelperWriterDefaultRequestSet();
            b = ((f.Animation == FUNCDISPATCHAutoLayout.TokenUIAccessNullTypeInfo ? 1 : 0) + -1) * -1 * 3 + 15;
        }

        /// <summary>
        /// Only clears c.
        /// </summary>
        private static void GetLineNumberAccess(ref int b, ref int c, ref int d, sourceGuidsetResponseXmlElementName e) => c = 0;

        /// <summary>
        /// Narrows the untyped f to the device type with as, so a value of any other type becomes
        /// null rather than an exception.
        /// </summary>
        private static void SafeCertStoreHandleEventDispatcher(ref int b, ref int c, ref int d, ref FailedAccessTaskWaitContinuationStarted e, object f, sourceGuidsetResponseXmlElementName g)
        {
            e = f as FailedAccessTaskWaitContinuationStarted;
            // Writes 24 into b when the cast failed or f was null and 23 when e now holds a
            // device.
            b = ((e == null) ? 1 : 0) * 1 + 23;
        }

        /// <summary>
        /// Logs the update with h and i, runs
        /// CMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALLCLAIMVALUESATTRIBUTEV and then moves to step 14
        /// unconditionally.
        /// </summary>
        private static void PfxTrademark(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j)
        {
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(new string(new char[11]
            {
                (char)(335056540u ^ 335056596u),
                (char)(1855548874u ^ 1855548835u),
                (char)(573469924u ^ 573469824u),
                (char)(370048995u ^ 370048902u),
                (char)(1141337016u ^ 1141336984u),
                (char)(1557880991u ^ 1557881064u),
                (char)(525621654u ^ 525621759u),
                (char)(1361647338u ^ 1361647236u),
                (char)(240847978u ^ 240847886u),
                (char)(654275474u ^ 654275581u),
                (char)(830383226u ^ 830383117u)
            }), h, i, new string(new char[16]
            {
                (char)(1262151505u ^ 1262151430u),
                (char)(1688516015u ^ 1688516038u),
                (char)(1272516616u ^ 1272516710u),
                (char)(1812118148u ^ 1812118240u),
                (char)(565537186u ^ 565537229u),
                (char)(536456617u ^ 536456670u),
                (char)(1619687039u ^ 1619686962u),
                (char)(1283424195u ^ 1283424162u),
                (char)(793999365u ^ 793999467u),
                (char)(1172547504u ^ 1172547537u),
                (char)(428349831u ^ 428349920u),
                (char)(1498885510u ^ 1498885603u),
                (char)(2127477835u ^ 2127477798u),
                (char)(49923269u ^ 49923232u),
                (char)(31768265u ^ 31768231u),
                (char)(1155528892u ^ 1155528904u)
            }));
            g.CMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALLCLAIMVALUESATTRIBUTEV();
            b = 14;
        }

        /// <summary>
        /// Writes 18 into b when the incoming h differs from the stored identifier and 17 when they
        /// match; the comparison is ordinal string equality, so an unset (empty) identifier matches
        /// only an empty h.
        /// </summary>
        private static void RemotingTypeCachedDataCspAlgorithmType(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j) => b = ((g.RecordFixupVTUSERDEFINED != h) ? 1 : 0) * 1 + 17;

        /// <summary>
        /// Accepts an update: copies model and color, stores h as the identifier and j as the
        /// current device, then chooses the next step by whether j is null.
        /// </summary>
        private static void StackCrawlMarkHandleAdjustSessionId(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j)
        {
            g.GetLibAttrAlwaysIncludeTypes.Model = f.Model;
            g.GetLibAttrAlwaysIncludeTypes.Color = f.Color;
            g.RecordFixupVTUSERDEFINED = h;
            g.SignDataIsDefaultAttribute = j;
            // A null device leaves the shown name empty rather than failing on j.Name.
            g.GetLibAttrAlwaysIncludeTypes.Name = ((j == null) ? string.Empty : j.Name);
            // Writes 12 into b when no device was given and 11 when one was.
            b = ((g.SignDataIsDefaultAttribute == null) ? 1 : 0) * 1 + 11;
        }

        /// <summary>
        /// Sets the connect button from j's connection status and subscribes to the held device's
        /// changes; both j and the device field must be non-null here.
        /// </summary>
        private static void DispatchWrappergetWindowClassSection(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j)
        {
            // Enabled only when the status is none of Connected, Connecting or Disconnecting; for
            // example a status of Connecting gives false.
            g.GetLibAttrAlwaysIncludeTypes.IsConnectButtonEnabled = j.ExtendedConnectionStatus != AdvancedBluetoothDeviceConnectionStatus.Connected && j.ExtendedConnectionStatus != AdvancedBluetoothDeviceConnectionStatus.Connecting && j.ExtendedConnectionStatus != AdvancedBluetoothDeviceConnectionStatus.Disconnecting;
            // The matching unsubscribe is in getValuesetString.
            g.SignDataIsDefaultAttribute.HeadphonesChanged += g.ConcurrentDictionaryAcquiringAllLocksindex;
            b = 13;
        }

        /// <summary>
        /// Writes 19 into b when the phase is ReRegisterForFinalizeTaiwanCalendar and 21 otherwise:
        /// 0*2+19 = 19 against 1*2+19 = 21.
        /// </summary>
        private static void GetHashFromAssemblyFileWAllDirectories(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j) => b = ((g.FileAssociationEntryASSEMBLYFLAGSFRAMEWORK == ValueTypeGetEnumName.ReRegisterForFinalizeTaiwanCalendar ? 1 : 0) + -1) * -1 * 2 + 19;

        /// <summary>
        /// Same identifier test as RemotingTypeCachedDataCspAlgorithmType with another base: 8 when
        /// h differs from the stored identifier, 7 when it matches.
        /// </summary>
        private static void TokenSourceUmAlQuraCalendar(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j) => b = ((g.RecordFixupVTUSERDEFINED != h) ? 1 : 0) * 1 + 7;

        /// <summary>
        /// The reverse test of the two window checks above: 35 when a window exists and 34 when
        /// none does.
        /// </summary>
        private static void PEPlusAddSeconds(ref int b, ref int c, ref int d, sourceGuidsetResponseXmlElementName e) => b = (((object)e.getCommandDefineEvent != null) ? 1 : 0) * 1 + 34;

        /// <summary>
        /// Same as getDaylightTransitionEndSecurityTreatAsSafeAttribute except that the timer is
        /// left running.
        /// </summary>
        private static void DescriptionDataDecoratedNameAttribute(ref int b, ref int c, ref int d, ref object e, ref int? f, sourceGuidsetResponseXmlElementName g)
        {
            g.FromFileTimeUtcBitField(null, null);
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(new string(new char[20]
            {
                (char)(624109939u ^ 624109859u),
                (char)(1447620182u ^ 1447620153u),
                (char)(173052722u ^ 173052738u),
                (char)(692582567u ^ 692582610u),
                (char)(1960113848u ^ 1960113864u),
                (char)(844463430u ^ 844463381u),
                (char)(669377362u ^ 669377318u),
                (char)(1735683996u ^ 1735684093u),
                (char)(3244928u ^ 3245044u),
                (char)(1261231935u ^ 1261231962u),
                (char)(1509044584u ^ 1509044552u),
                (char)(1007579020u ^ 1007579131u),
                (char)(1037879525u ^ 1037879428u),
                (char)(1416028837u ^ 1416028886u),
                (char)(911762942u ^ 911762910u),
                (char)(1299033133u ^ 1299033183u),
                (char)(1428501026u ^ 1428501063u),
                (char)(713249581u ^ 713249630u),
                (char)(308921399u ^ 308921426u),
                (char)(837580205u ^ 837580249u)
            }), null, null, new string(new char[16]
            {
                (char)(1517673465u ^ 1517673390u),
                (char)(841199765u ^ 841199868u),
                (char)(1786098757u ^ 1786098731u),
                (char)(1446449484u ^ 1446449448u),
                (char)(647521922u ^ 647522029u),
                (char)(404758584u ^ 404758607u),
                (char)(873895770u ^ 873895703u),
                (char)(1729771693u ^ 1729771724u),
                (char)(2002179841u ^ 2002179951u),
                (char)(1099849410u ^ 1099849379u),
                (char)(1382927767u ^ 1382927856u),
                (char)(1854533467u ^ 1854533438u),
                (char)(980384326u ^ 980384299u),
                (char)(1718924643u ^ 1718924550u),
                (char)(1802448699u ^ 1802448725u),
                (char)(1893143387u ^ 1893143343u)
            }));
            c = 0;
        }

        /// <summary>
        /// Writes 9 into b when f.Animation is ContainerInheritResetAccessRule and 14 otherwise:
        /// 0*5+9 = 9 against 1*5+9 = 14.
        /// </summary>
        private static void getMinuteOpenOrCreate(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j) => b = ((f.Animation == FUNCDISPATCHAutoLayout.ContainerInheritResetAccessRule ? 1 : 0) + -1) * -1 * 5 + 9;

        /// <summary>
        /// Only clears c.
        /// </summary>
        private static void GetItemarrayIndex(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j) => c = 0;

        /// <summary>
        /// Writes 21 into b when the incoming model differs from the one in the view model and 20
        /// when they are equal.
        /// </summary>
        private static void RecordArrayElementFixupThreadStart(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j) => b = ((g.GetLibAttrAlwaysIncludeTypes.Model != f.Model) ? 1 : 0) * 1 + 20;

        /// <summary>
        /// Recomputes the connect button from the device in e after a change; e must be non-null,
        /// so this suits a cast that SafeCertStoreHandleEventDispatcher reported as successful.
        /// </summary>
        private static void NumOverflowParentWindowHandle(ref int b, ref int c, ref int d, ref FailedAccessTaskWaitContinuationStarted e, object f, sourceGuidsetResponseXmlElementName g)
        {
            // Same rule as in DispatchWrappergetWindowClassSection: enabled only when the status
            // is none of Connected, Connecting or Disconnecting.
            g.GetLibAttrAlwaysIncludeTypes.IsConnectButtonEnabled = e.ExtendedConnectionStatus != AdvancedBluetoothDeviceConnectionStatus.Connected && e.ExtendedConnectionStatus != AdvancedBluetoothDeviceConnectionStatus.Connecting && e.ExtendedConnectionStatus != AdvancedBluetoothDeviceConnectionStatus.Disconnecting;
            c = 0;
        }

        /// <summary>
        /// Marks the phase ReRegisterForFinalizeTaiwanCalendar, then runs
        /// MuiResourceTypeIdStringEntrygetLocalizationResources on the UI thread and clears c.
        /// </summary>
        private static void AddMinutesIDynamicMessageSink(ref int b, ref int c, ref int d, sourceGuidsetResponseXmlElementName e)
        {
            // The phase is written before the UI delegate runs, so that delegate already sees the
            // new value.
            e.FileAssociationEntryASSEMBLYFLAGSFRAMEWORK = ValueTypeGetEnumName.ReRegisterForFinalizeTaiwanCalendar;
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(e.MuiResourceTypeIdStringEntrygetLocalizationResources), System.Windows.Threading.DispatcherPriority.Render);
            c = 0;
        }

        /// <summary>
        /// Writes 5 into b when f.Animation is TokenUIAccessNullTypeInfo and 8 otherwise: 0*3+5 = 5
        /// against 1*3+5 = 8.
        /// </summary>
        private static void getMvidValueGetView(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j) => b = ((f.Animation == FUNCDISPATCHAutoLayout.TokenUIAccessNullTypeInfo ? 1 : 0) + -1) * -1 * 3 + 5;

        /// <summary>
        /// Only logs a fixed info message and clears c; the device-dropping step logs the same
        /// message.
        /// </summary>
        private static void EnumerableToIterableAdapterCUSTOM(ref int b, ref int c, ref int d, ref object e, ref int? f, sourceGuidsetResponseXmlElementName g)
        {
            global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(new string(new char[12]
            {
                (char)(624109939u ^ 624109861u),
                (char)(1447620182u ^ 1447620151u),
                (char)(173052722u ^ 173052766u),
                (char)(692582567u ^ 692582610u),
                (char)(1960113848u ^ 1960113885u),
                (char)(844463430u ^ 844463413u),
                (char)(669377362u ^ 669377394u),
                (char)(1735683996u ^ 1735684078u),
                (char)(3244928u ^ 3245029u),
                (char)(1261231935u ^ 1261231948u),
                (char)(1509044584u ^ 1509044493u),
                (char)(1007579020u ^ 1007579128u)
            }), null, null, new string(new char[16]
            {
                (char)(1037879525u ^ 1037879474u),
                (char)(1416028837u ^ 1416028876u),
                (char)(911762942u ^ 911762832u),
                (char)(1299033133u ^ 1299033161u),
                (char)(1428501026u ^ 1428501069u),
                (char)(713249581u ^ 713249626u),
                (char)(308921399u ^ 308921466u),
                (char)(837580205u ^ 837580236u),
                (char)(1517673465u ^ 1517673367u),
                (char)(841199765u ^ 841199860u),
                (char)(1786098757u ^ 1786098722u),
                (char)(1446449484u ^ 1446449449u),
                (char)(647521922u ^ 647522031u),
                (char)(404758584u ^ 404758621u),
                (char)(873895770u ^ 873895732u),
                (char)(1729771693u ^ 1729771737u)
            }));
            c = 0;
        }

        /// <summary>
        /// Writes 14 into b when the phase holds any value other than its enum default and 10 when
        /// it is the default: 1*4+10 = 14 against 0*4+10 = 10.
        /// </summary>
        private static void AllowLeadingWhitesetLevel(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j) => b = ((g.FileAssociationEntryASSEMBLYFLAGSFRAMEWORK != default(ValueTypeGetEnumName)) ? 1 : 0) * 4 + 10;

        /// <summary>
        /// Marks the phase LoadWithPartialNameQuery, then branches on the timer.
        /// </summary>
        private static void DictionaryEntryReadOnlyDictionaryKeyEnumerator(ref int b, ref int c, ref int d, ref object e, ref int? f, sourceGuidsetResponseXmlElementName g)
        {
            g.FileAssociationEntryASSEMBLYFLAGSFRAMEWORK = ValueTypeGetEnumName.LoadWithPartialNameQuery;
            // Writes 38 into b when the timer is not running and 37 when it is.
            b = ((!g.VTSTORAGEUIntArrayTypeInfo.Enabled) ? 1 : 0) * 1 + 37;
        }

        /// <summary>
        /// Runs FromXmlIClientFormatterSinkProvider, then branches on the phase as read after that
        /// call.
        /// </summary>
        private static void IDelayEvaluatedEvidenceUnwrapPromise(ref int b, ref int c, ref int d, ref object e, getControlDomainPolicyCheckSubKeyCreatePermission f, sourceGuidsetResponseXmlElementName g, string h, int i, FailedAccessTaskWaitContinuationStarted j)
        {
            g.FromXmlIClientFormatterSinkProvider();
            // 19 when the phase is ReRegisterForFinalizeTaiwanCalendar, 21 otherwise, the same
            // arithmetic as GetHashFromAssemblyFileWAllDirectories.
            b = ((g.FileAssociationEntryASSEMBLYFLAGSFRAMEWORK == ValueTypeGetEnumName.ReRegisterForFinalizeTaiwanCalendar ? 1 : 0) + -1) * -1 * 2 + 19;
        }

        /// <summary>
        /// Runs EncodegetDemanded once, before the first use of any static member of this class.
        /// </summary>
        static sourceGuidsetResponseXmlElementName()
        {
            EncodegetDemanded();
        }
    }
}
