/*
 * Holds the live state of one Bluetooth headphone device: its Windows Bluetooth device, the render
 * and capture audio endpoints matched to it, its feature list, and any connect or disconnect still
 * in progress. Each operation is split into small static step methods. A step receives the
 * instance as self and the operation's locals by ref. It writes the number of the next step into
 * state and reports how it ends through exitKind and target, and steps that share a parameter list
 * belong to one operation. Connect, disconnect and connection-notification steps hold a Monitor on
 * one shared lock object, mark the pending status, raise the headphones-changed event and clear
 * the mark afterwards. Other steps walk the endpoints' hardware id lists, build a ValueSet
 * snapshot of the device for that event, poll the connection state against a ten-second deadline,
 * and load or save per-device settings.
 */
using global::System;
using global::System.Collections.Generic;
using global::System.Threading;
using global::System.Threading.Tasks;
using global::CSCore.CoreAudioAPI;
using global::MagicPods;
using global::MagicPods.Interfaces;
using global::Windows.Devices.Bluetooth;
using global::Windows.Foundation.Collections;
using SetAuditRuleMethodDef = global::MagicPods.Pages.ForkJoinOperationTypeGetEvent.getHelpLinkSzArray.SetAuditRuleMethodDef;
#nullable disable
namespace ImageSequence.RegisterObjectBoundsetCreationTime
{
  internal partial class GetTimeSpanArraySetHandled : global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.PrepareContractedDelegateSetReturnType
  {
    /// <summary>
    /// Log tag passed to LogWriter by the feature-logging step and the two status-change logging
    /// steps. The step that toggles the Bluetooth settings logs with a null tag instead.
    /// </summary>
    private string CreateDefaultTypeInfoFoundDayPatternFlag;
    /// <summary>
    /// Underlying Windows Bluetooth device. Its DeviceId is read with a null guard, so a missing
    /// device yields a null id. ConnectionStatus and BluetoothAddress are read without one, so the
    /// connection-status step and the setting-toggle step need this field set.
    /// </summary>
    private BluetoothDevice RaiseOnDeserializingEventCurrentlyExecutingTaskCount;
    /// <summary>
    /// Flag set to true by two of the lock-held notification steps and read by two others to choose
    /// their next state. For example, when it is true the OnConnected step goes to 35 rather than
    /// 31.
    /// </summary>
    private bool CaseSensitiveGetCurrent;
    /// <summary>
    /// Backing string returned unchanged by its getter step.
    /// </summary>
    private string SysUIntgetIsDS;
    /// <summary>
    /// Render-direction audio endpoint found for this device's Guid by the lookup step. It may be
    /// null after the lookup, so several routing steps test it before a hardware id walk or a
    /// DeviceId read uses it.
    /// </summary>
    private AudioEndpointInfo ReportEventGBDecoder;
    /// <summary>
    /// Capture-direction audio endpoint from the same lookup. Like the render endpoint it may be
    /// null, and the routing steps test it before its hardware ids or DeviceId are used.
    /// </summary>
    private AudioEndpointInfo RightToLeftGetOrderablePartitions;
    /// <summary>
    /// Guid handed to both endpoint lookups, which select the render and capture endpoints. It is
    /// also returned by its own getter step.
    /// </summary>
    private Guid DTTRegister;
    protected ushort AwaitUnsafeOnCompletedProcessID;
    /// <summary>
    /// Formatted with a one-character format string, passed through a lookup and lowercased by the
    /// name step near the end of the class.
    /// </summary>
    protected ushort TraceGuidQueryListDisallowPublisherPolicyValue;
    /// <summary>
    /// Lock object used with Monitor.Enter and Monitor.Exit by the connect, disconnect and
    /// connection-notification operations. Because the field is readonly, every operation locks the
    /// same instance for the object's whole lifetime, so those operations never overlap on one
    /// device.
    /// </summary>
    private readonly object getExternalThreadingFromBaseString;
    /// <summary>
    /// Pending transition. It is set to Connecting or Disconnecting while the lock is held around
    /// the connect or disconnect call, then reset to None. While it is not None, the status-routing
    /// step goes to 24 instead of 21, and the getter step returns this value.
    /// </summary>
    private AdvancedBluetoothDeviceConnectionStatus RankDNM;
    /// <summary>
    /// Features recorded for the device. One step tests Contains, and another logs and appends. The
    /// getter step returns this same list instance rather than a copy, so callers share it and
    /// their changes are visible here.
    /// </summary>
    protected List<HeadphoneFeaturesName> IContributeServerContextSinkgetObjectFlags;
    /// <summary>
    /// Backing delegate of the headphones-changed event. Handlers are added and removed by
    /// Delegate.Combine or Delegate.Remove plus an Interlocked.CompareExchange retry loop, so
    /// subscription never takes the lock object.
    /// </summary>
    private EventHandler<SetAuditRuleMethodDef> AbsDirectoryInfo;
    private static nint[] OverflowExceptionGetElementType;

    /// <summary>
    /// Hardware id loop body: hands the current id to the first helper, then advances the
    /// enumerator. While another id follows, the arithmetic gives 1 * -2 + 84 = 82. Once MoveNext
    /// finds the list exhausted it gives 0 * -2 + 84 = 84.
    /// </summary>
    private static bool
    ASSEMBLYFLAGSINITIALIZEDsetPositiveSign(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      global::ImageSequence.ImplementedClsidgetDaylightTransitionEnd.GetVarIndexOfMemIdCommit.setXmlTypeNamespaceDirectoryString(hardwareIds.Current);
      int nextState = (hardwareIds.MoveNext() ? 1 : 0) * -2 + 84;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Feature list getter. The list field itself is returned with exitKind 0, so anything a caller
    /// adds is also seen by the Contains test and the add step.
    /// </summary>
    private static List<HeadphoneFeaturesName>
    IntArraySite(
      ref int state,
      ref int exitKind,
      ref int target,
      GetTimeSpanArraySetHandled self)
    {
      List<HeadphoneFeaturesName> features = self.IContributeServerContextSinkgetObjectFlags;
      exitKind = 0;
      return features;
    }

    /// <summary>
    /// Advances the hardware id enumerator without touching the current id. It goes to 94 while ids
    /// remain and to 96 at the end, the same two targets the second-helper loop body uses, so both
    /// paths continue into the same next steps.
    /// </summary>
    private static bool
    MAXPARAMSAddClaims(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      int nextState = (hardwareIds.MoveNext() ? 1 : 0) * -2 + 96;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Finishing step of the string-value operation that the setting-save steps belong to. It sets
    /// exitKind 0 and does nothing else, so it ends without writing any setting.
    /// </summary>
    private static void
    PreLoadEntrygetVolumeLabel(
      ref int state,
      ref int exitKind,
      ref int target,
      ref object scratch,
      GetTimeSpanArraySetHandled self,
      string value)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Finishing step with no work beyond setting exitKind 0.
    /// </summary>
    private static void
    GetDeclaredFieldStackOverflowException(
      ref int state,
      ref int exitKind,
      ref int target)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Returns the device's current IsConnected value as the result of the flag-taking operation,
    /// with exitKind 0.
    /// </summary>
    private static bool
    getMethodNameTokenAccessInformation(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      bool isConnected = self.IsConnected;
      exitKind = 0;
      return isConnected;
    }

    /// <summary>
    /// Advances the hardware id enumerator without calling a helper. It gives 82 while ids remain
    /// and 84 at the end, matching the helper-calling loop body with the same targets.
    /// </summary>
    private static bool
    TimeSpanThrowStyleBlue(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      int nextState = (hardwareIds.MoveNext() ? 1 : 0) * -2 + 84;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Ends with the connection-status enum member whose numeric value is 1 as the result, built by
    /// casting the integer.
    /// </summary>
    private static AdvancedBluetoothDeviceConnectionStatus
    removeCancelKeyPressStoreAssemblyFileEnumeration(
      ref int state,
      ref int exitKind,
      ref int target,
      GetTimeSpanArraySetHandled self)
    {
      int status = 1;
      exitKind = 0;
      return (AdvancedBluetoothDeviceConnectionStatus) status;
    }

    /// <summary>
    /// Branches on the operation's flag argument. When flag is true, notFlag is 0 and the next
    /// state is 0 * 5 + 66 = 66. When flag is false, notFlag is 1 and it is 1 * 5 + 66 = 71.
    /// </summary>
    private static bool
    TraceOperationgetFinalStringMapped(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      int notFlag = 1 - (flag ? 1 : 0) * 1;
      int nextState = notFlag * 5 + 66;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Opens an enumerator over the render endpoint's hardware ids and moves to 100.
    /// List&lt;string&gt;.Enumerator is a struct, so it is kept through the ref parameter. A copy
    /// in a local would advance separately and leave the stored one behind.
    /// </summary>
    private static bool
    getIsSecurityTransparentgetNegativeSign(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      List<string>.Enumerator enumerator = self.ReportEventGBDecoder.HardwareIds.GetEnumerator();
      hardwareIds = enumerator;
      state = 100;
      return false;
    }

    /// <summary>
    /// Branches on IsConnected. A connected device gives 0 * 1 + 64 = 64, and a disconnected one
    /// gives 1 * 1 + 64 = 65.
    /// </summary>
    private static bool
    ExplicitThisEnsureCharCapacity(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      int notConnected = 1 - (self.IsConnected ? 1 : 0);
      int nextState = notConnected * 1 + 64;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Loop body for a second walk over hardware ids: calls the first helper on the current id,
    /// then goes to 75 while another id follows and to 77 once the list is done.
    /// </summary>
    private static bool
    IMPNOFLOWLastWriteTimeUtc(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      global::ImageSequence.ImplementedClsidgetDaylightTransitionEnd.GetVarIndexOfMemIdCommit.setXmlTypeNamespaceDirectoryString(hardwareIds.Current);
      int nextState = (hardwareIds.MoveNext() ? 1 : 0) * -2 + 77;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Routes on whether any endpoint was found. The single | evaluates both null tests. If either
    /// endpoint is present the next state is 0 * 15 + 72 = 72. If both are null it is 1 * 15 + 72 =
    /// 87.
    /// </summary>
    private static bool
    getThreadHandleBindType(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      int noEndpoint;
      if (self.ReportEventGBDecoder != null | self.RightToLeftGetOrderablePartitions != null)
        noEndpoint = 0;
      else
        noEndpoint = 1;
      int nextState = noEndpoint * 15 + 72;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Final step of the snapshot operation. It stores the per-feature ValueSet inside info under a
    /// key assembled in scratch from character constants, then returns info with exitKind 0 as the
    /// operation's result.
    /// </summary>
    private static ValueSet
    SubKeyCountCLAIMSECURITYATTRIBUTEINFORMATIONV(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ValueSet features,
      ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator,
      ref HeadphoneFeaturesName feature,
      ref ValueSet info,
      GetTimeSpanArraySetHandled self)
    {
      ValueSet valueSet = info;
      char[] chars = new char[8];
      scratch = chars;
      chars[0] = (char) (1814630502U ^ 1814630400U);
      chars[1] = (char) (1285888101U ^ 1285888000U);
      chars[2] = (char) (589507260U ^ 589507293U);
      chars[3] = (char) (1063265002U ^ 1063264926U);
      chars[4] = (char) (358977104U ^ 358977061U);
      chars[5] = (char) (2079318171U ^ 2079318249U);
      chars[6] = (char) (404613565U ^ 404613592U);
      chars[7] = (char) (343438949U ^ 343438870U);
      ((IDictionary<string, object>) valueSet).Add(new string(chars), (object) features);
      ValueSet result = info;
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Ends with the connection-status enum member whose numeric value is 2 as the result.
    /// </summary>
    private static AdvancedBluetoothDeviceConnectionStatus
    EventWrittenEventArgsTS(
      ref int state,
      ref int exitKind,
      ref int target,
      GetTimeSpanArraySetHandled self)
    {
      int status = 2;
      exitKind = 0;
      return (AdvancedBluetoothDeviceConnectionStatus) status;
    }

    /// <summary>
    /// Retry pass of the event-add loop. It takes the delegate that the failed CompareExchange
    /// returned as the new expected value, combines the handler onto it and tries again. If nothing
    /// changed in between, the next state is 1 + 1 = 2. If another thread won again, it is 0 + 1 =
    /// 1.
    /// </summary>
    private static void
    CompatibleFrameworksDataTrustedComputingBase(
      ref int state,
      ref int exitKind,
      ref int target,
      ref EventHandler<SetAuditRuleMethodDef> current,
      ref EventHandler<SetAuditRuleMethodDef> previous,
      ref EventHandler<SetAuditRuleMethodDef> combined,
      GetTimeSpanArraySetHandled self,
      EventHandler<SetAuditRuleMethodDef> handler)
    {
      EventHandler<SetAuditRuleMethodDef> snapshot = current;
      previous = snapshot;
      EventHandler<SetAuditRuleMethodDef> newHandler = (EventHandler<SetAuditRuleMethodDef>) Delegate.Combine((Delegate) previous, (Delegate) handler);
      combined = newHandler;
      // CompareExchange writes combined only when the field still holds previous, and it always
      // returns what the field held before. That returned value is why the identity test below can
      // tell success from a lost race.
      EventHandler<SetAuditRuleMethodDef> exchanged = Interlocked.CompareExchange<EventHandler<SetAuditRuleMethodDef>>(ref self.AbsDirectoryInfo, combined, previous);
      current = exchanged;
      int nextState = ((object) current == (object) previous ? 1 : 0) + 1;
      state = nextState;
    }

    /// <summary>
    /// Ends the hardware id operation with false as its result.
    /// </summary>
    private static bool
    setInfrastructureBrtrue(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      bool result = false;
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Exit clean-up of the snapshot operation: disposes the feature enumerator, then leaves with
    /// exitKind 4 and no ValueSet.
    /// </summary>
    private static ValueSet
    SystemEnvironmentStatics(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ValueSet features,
      ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator,
      ref HeadphoneFeaturesName feature,
      ref ValueSet info,
      GetTimeSpanArraySetHandled self)
    {
      featureEnumerator.Dispose();
      exitKind = 4;
      return null;
    }

    /// <summary>
    /// Leaves the flag-taking operation with exitKind 1 and target 86. The returned false is not
    /// the operation's result.
    /// </summary>
    private static bool
    TargetTypeNameThread(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      exitKind = 1;
      target = 86;
      return false;
    }

    /// <summary>
    /// Tests the capture endpoint. When it is present the next state is 0 * 6 + 92 = 92. When it is
    /// null the next state is 1 * 6 + 92 = 98.
    /// </summary>
    private static bool
    GetSerialNumberStringDisconnectedObject(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      int noCapture = self.RightToLeftGetOrderablePartitions != null ? 0 : 1;
      int nextState = noCapture * 6 + 92;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Disposes the hardware id enumerator and leaves with exitKind 4.
    /// </summary>
    private static bool
    AsRinvkind(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      hardwareIds.Dispose();
      exitKind = 4;
      return false;
    }

    /// <summary>
    /// Release check of the notification operation. lockTaken true gives 0 * 1 + 37 = 37, and false
    /// gives 38. Keeping the cases apart matters because Monitor.Exit on a monitor the thread does
    /// not own throws SynchronizationLockException.
    /// </summary>
    private static void
    lpfuncdescPrefixref(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      int nextState = (1 - (lockTaken ? 1 : 0)) * 1 + 37;
      state = nextState;
    }

    /// <summary>
    /// Leaves the notification operation with exitKind 5 and target 39, the same exit the
    /// flag-setting and OnDisconnected steps use.
    /// </summary>
    private static void
    SecurityPermissionAttributeAddressOfMember(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      exitKind = 5;
      target = 39;
    }

    /// <summary>
    /// Render endpoint getter. It returns the field, which may be null, with exitKind 0.
    /// </summary>
    private static AudioEndpointInfo
    HashSizeITypeInfo(
      ref int state,
      ref int exitKind,
      ref int target,
      GetTimeSpanArraySetHandled self)
    {
      AudioEndpointInfo endpoint = self.ReportEventGBDecoder;
      exitKind = 0;
      return endpoint;
    }

    /// <summary>
    /// Retry pass of the event-remove loop. It reuses the delegate returned by the failed
    /// CompareExchange, removes the handler from it and tries again. Success gives 1 + 4 = 5, and
    /// another concurrent change gives 0 + 4 = 4.
    /// </summary>
    private static void
    MetadataSectionManifestHashSizeLPArray(
      ref int state,
      ref int exitKind,
      ref int target,
      ref EventHandler<SetAuditRuleMethodDef> current,
      ref EventHandler<SetAuditRuleMethodDef> previous,
      ref EventHandler<SetAuditRuleMethodDef> combined,
      GetTimeSpanArraySetHandled self,
      EventHandler<SetAuditRuleMethodDef> handler)
    {
      EventHandler<SetAuditRuleMethodDef> snapshot = current;
      previous = snapshot;
      EventHandler<SetAuditRuleMethodDef> newHandler = (EventHandler<SetAuditRuleMethodDef>) Delegate.Remove((Delegate) previous, (Delegate) handler);
      combined = newHandler;
      EventHandler<SetAuditRuleMethodDef> exchanged = Interlocked.CompareExchange<EventHandler<SetAuditRuleMethodDef>>(ref self.AbsDirectoryInfo, combined, previous);
      current = exchanged;
      int nextState = ((object) current == (object) previous ? 1 : 0) + 4;
      state = nextState;
    }

    /// <summary>
    /// Raises the headphones-changed event with the instance as sender.
    /// </summary>
    private static void
    ByValArrayopLessThan(
      ref int state,
      ref int exitKind,
      ref int target,
      GetTimeSpanArraySetHandled self,
      SetAuditRuleMethodDef args)
    {
      // The delegate is read into a local once, so a concurrent unsubscribe between the null test
      // and the call cannot leave a null to invoke. With no subscribers the step just ends with
      // exitKind 0.
      EventHandler<SetAuditRuleMethodDef> handler = self.AbsDirectoryInfo;
      if ((object) handler == null)
      {
        exitKind = 0;
      }
      else
      {
        handler((object) self, args);
        exitKind = 0;
      }
    }

    /// <summary>
    /// Disposes the hardware id enumerator and ends with exitKind 4.
    /// </summary>
    private static bool
    GetDirectoryRootSchemaVersion(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      hardwareIds.Dispose();
      exitKind = 4;
      return false;
    }

    /// <summary>
    /// Calls OnConnected while the lock is held, so its work runs under the lock. It then branches
    /// on the flag: true gives 1 * 4 + 31 = 35, and false gives 0 * 4 + 31 = 31.
    /// </summary>
    private static void
    getVariantTypesetAsDispatch(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      self.OnConnected();
      int nextState = (self.CaseSensitiveGetCurrent ? 1 : 0) * 4 + 31;
      state = nextState;
    }

    /// <summary>
    /// Release check of the connect operation. lockTaken true gives 52 and false gives 53, so the
    /// Monitor.Exit step is reached only when the lock is held.
    /// </summary>
    private static Task<bool>
    IsLeapDayShared(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      int notTaken = 1 - (lockTaken ? 1 : 0);
      int nextState = notTaken * 1 + 52;
      state = nextState;
      return null;
    }

    /// <summary>
    /// Advances the second hardware id walk without calling a helper: 75 while ids remain and 77 at
    /// the end.
    /// </summary>
    private static bool
    UseGenitiveMonthIgnorePortablePDBsInStackTraces(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      int nextState = (hardwareIds.MoveNext() ? 1 : 0) * -2 + 77;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Opens an enumerator over the capture endpoint's hardware ids, kept by ref because it is a
    /// struct, and moves to 93. The capture endpoint must be set here.
    /// </summary>
    private static bool
    getDenySetInstanceIClosable(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      List<string>.Enumerator enumerator = self.RightToLeftGetOrderablePartitions.HardwareIds.GetEnumerator();
      hardwareIds = enumerator;
      state = 93;
      return false;
    }

    /// <summary>
    /// Start of the disconnect operation. result begins as false so an early exit reports failure.
    /// The shared lock object is captured, and lockTaken starts false because Monitor.Enter(object,
    /// ref bool) throws ArgumentException if it is already true. The next state is 56.
    /// </summary>
    private static Task<bool>
    SecurityContextSourcegetEntry(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      result = false;
      object syncRoot = self.getExternalThreadingFromBaseString;
      lockObject = syncRoot;
      lockTaken = false;
      state = 56;
      return null;
    }

    /// <summary>
    /// Finishing step of the event add and remove operations, ending with exitKind 0.
    /// </summary>
    private static void
    SafeAccessTokenHandlegetOptionalPermissions(
      ref int state,
      ref int exitKind,
      ref int target,
      ref EventHandler<SetAuditRuleMethodDef> current,
      ref EventHandler<SetAuditRuleMethodDef> previous,
      ref EventHandler<SetAuditRuleMethodDef> combined,
      GetTimeSpanArraySetHandled self,
      EventHandler<SetAuditRuleMethodDef> handler)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Start of the connection-notification operation: captures the shared lock object, clears
    /// lockTaken for the ref-bool Monitor.Enter overload, and moves to 29.
    /// </summary>
    private static void
    ConvOvfUUnCMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALL(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      object syncRoot = self.getExternalThreadingFromBaseString;
      lockObject = syncRoot;
      lockTaken = false;
      state = 29;
    }

    /// <summary>
    /// Leaves the snapshot operation with exitKind 3 and target 121, returning no ValueSet.
    /// </summary>
    private static ValueSet
    ValidateSlotAddXmlAttribute(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ValueSet features,
      ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator,
      ref HeadphoneFeaturesName feature,
      ref ValueSet info,
      GetTimeSpanArraySetHandled self)
    {
      exitKind = 3;
      target = 121;
      return null;
    }

    /// <summary>
    /// Opens an enumerator over the render endpoint's hardware ids for the flag-taking operation
    /// and moves to 81. The render endpoint must be set.
    /// </summary>
    private static bool
    processorCountsetYearMonthPattern(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      List<string>.Enumerator enumerator = self.ReportEventGBDecoder.HardwareIds.GetEnumerator();
      hardwareIds = enumerator;
      state = 81;
      return false;
    }

    /// <summary>
    /// Moves the hardware id operation to 102 without other work.
    /// </summary>
    private static bool
    setCalendarStackTrace(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      state = 102;
      return false;
    }

    /// <summary>
    /// Ends the hardware id operation with true as its result.
    /// </summary>
    private static bool
    ToBooleanFileSystemEnumerableIterator(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      bool result = true;
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Branches on the flag without calling anything. True gives 1 * 1 + 33 = 34, and false gives
    /// 33.
    /// </summary>
    private static void
    SingleProducerSingleConsumerQueueNonBlocking(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      int nextState = (self.CaseSensitiveGetCurrent ? 1 : 0) * 1 + 33;
      state = nextState;
    }

    /// <summary>
    /// Leaves the flag-taking operation with exitKind 1 and target 79.
    /// </summary>
    private static bool
    GetSizeArraygetActivationType(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      exitKind = 1;
      target = 79;
      return false;
    }

    /// <summary>
    /// Advances the hardware id enumerator without calling a helper: 101 while ids remain and 103
    /// at the end.
    /// </summary>
    private static bool
    EventTagsgetRenewalTime(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      int nextState = (hardwareIds.MoveNext() ? 1 : 0) * -2 + 103;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Loop body that hands each id to the second helper, then goes to 94 while ids remain and to
    /// 96 at the end.
    /// </summary>
    private static bool
    CategoryMembershipDataXmlgetData(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      global::ImageSequence.ImplementedClsidgetDaylightTransitionEnd.GetVarIndexOfMemIdCommit.getCurrencyNativeNameTypeFilterLevel(hardwareIds.Current);
      int nextState = (hardwareIds.MoveNext() ? 1 : 0) * -2 + 96;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Builds a new device snapshot when none was supplied. A fresh ValueSet receives the device
    /// id, model, name, color, IsConnected and extended status, each under a key assembled in
    /// scratch from character constants. It then prepares an empty ValueSet for features and an
    /// enumerator over Features, and moves to 116 to fill it.
    /// </summary>
    private static ValueSet
    getWrappedObjectgetFileAssociationSection(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ValueSet features,
      ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator,
      ref HeadphoneFeaturesName feature,
      ref ValueSet info,
      GetTimeSpanArraySetHandled self)
    {
      ValueSet newInfo = new ValueSet();
      info = newInfo;
      char[] chars = new char[2];
      scratch = chars;
      chars[0] = (char) (722492861U ^ 722492884U);
      chars[1] = (char) (1304194743U ^ 1304194771U);
      ((IDictionary<string, object>) info).Add(new string(chars), (object) self.DeviceId);
      chars = new char[5];
      scratch = chars;
      chars[0] = (char) (1557339278U ^ 1557339363U);
      chars[1] = (char) (1771890709U ^ 1771890810U);
      chars[2] = (char) (1890401082U ^ 1890401118U);
      chars[3] = (char) (600606724U ^ 600606817U);
      chars[4] = (char) (676147953U ^ 676147869U);
      ((IDictionary<string, object>) info).Add(new string(chars), (object) self.Model);
      chars = new char[4];
      scratch = chars;
      chars[0] = (char) (1566080284U ^ 1566080370U);
      chars[1] = (char) (580098852U ^ 580098885U);
      chars[2] = (char) (1118379844U ^ 1118379817U);
      chars[3] = (char) (5166616U ^ 5166717U);
      ((IDictionary<string, object>) info).Add(new string(chars), (object) self.Name);
      chars = new char[5];
      scratch = chars;
      chars[0] = (char) (215239502U ^ 215239469U);
      chars[1] = (char) (1495509430U ^ 1495509465U);
      chars[2] = (char) (639610131U ^ 639610239U);
      chars[3] = (char) (144809093U ^ 144809194U);
      chars[4] = (char) (14709862U ^ 14709780U);
      ((IDictionary<string, object>) info).Add(new string(chars), (object) self.Color);
      chars = new char[9];
      scratch = chars;
      chars[0] = (char) (890065587U ^ 890065616U);
      chars[1] = (char) (1182760904U ^ 1182760871U);
      chars[2] = (char) (265874386U ^ 265874364U);
      chars[3] = (char) (1724740406U ^ 1724740440U);
      chars[4] = (char) (1217161323U ^ 1217161230U);
      chars[5] = (char) (1439988485U ^ 1439988582U);
      chars[6] = (char) (173716565U ^ 173716513U);
      chars[7] = (char) (418837567U ^ 418837594U);
      chars[8] = (char) (754045846U ^ 754045938U);
      ((IDictionary<string, object>) info).Add(new string(chars), (object) self.IsConnected);
      chars = new char[17];
      scratch = chars;
      chars[0] = (char) (1059084509U ^ 1059084478U);
      chars[1] = (char) (1266115308U ^ 1266115203U);
      chars[2] = (char) (492318911U ^ 492318929U);
      chars[3] = (char) (1977687526U ^ 1977687432U);
      chars[4] = (char) (424097999U ^ 424097962U);
      chars[5] = (char) (953416570U ^ 953416473U);
      chars[6] = (char) (1809985455U ^ 1809985499U);
      chars[7] = (char) (365722629U ^ 365722732U);
      chars[8] = (char) (1543768020U ^ 1543767995U);
      chars[9] = (char) (45344233U ^ 45344135U);
      chars[10] = (char) (1935044593U ^ 1935044526U);
      chars[11] = (char) (572863564U ^ 572863551U);
      chars[12] = (char) (1349232958U ^ 1349232970U);
      chars[13] = (char) (1131787537U ^ 1131787632U);
      chars[14] = (char) (685581385U ^ 685581373U);
      chars[15] = (char) (1286177877U ^ 1286177824U);
      chars[16] = (char) (416087754U ^ 416087737U);
      string statusKey = new string(chars);
      // The extended status is kept in the ref local and stored via ToString, so readers of the
      // snapshot see the enum member's name rather than its number.
      AdvancedBluetoothDeviceConnectionStatus extendedStatus = self.ExtendedConnectionStatus;
      status = extendedStatus;
      ((IDictionary<string, object>) info).Add(statusKey, (object) status.ToString());
      ValueSet newFeatures = new ValueSet();
      features = newFeatures;
      List<HeadphoneFeaturesName>.Enumerator enumerator = self.Features.GetEnumerator();
      featureEnumerator = enumerator;
      state = 116;
      return null;
    }

    /// <summary>
    /// Capture endpoint getter. It returns the field, which may be null, with exitKind 0.
    /// </summary>
    private static AudioEndpointInfo
    PolicyLevelTypegetHashElements(
      ref int state,
      ref int exitKind,
      ref int target,
      GetTimeSpanArraySetHandled self)
    {
      AudioEndpointInfo endpoint = self.RightToLeftGetOrderablePartitions;
      exitKind = 0;
      return endpoint;
    }

    /// <summary>
    /// Tests the capture endpoint for the flag-taking operation. When present the next state is 0 *
    /// 6 + 73 = 73, and when null it is 1 * 6 + 73 = 79.
    /// </summary>
    private static bool
    setParametersWhitespace(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      int noCapture;
      if (self.RightToLeftGetOrderablePartitions != null)
        noCapture = 0;
      else
        noCapture = 1;
      int nextState = noCapture * 6 + 73;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Returns the Bluetooth device's DeviceId, or null when no device is set. The object cast
    /// makes the null test a plain reference comparison that no operator overload can change.
    /// </summary>
    private static string
    CLRIReferenceArrayImplInitializationFlags(
      ref int state,
      ref int exitKind,
      ref int target,
      GetTimeSpanArraySetHandled self)
    {
      BluetoothDevice device = self.RaiseOnDeserializingEventCurrentlyExecutingTaskCount;
      if ((object) device == null)
      {
        exitKind = 0;
        return (string) null;
      }
      string deviceId = device.DeviceId;
      exitKind = 0;
      return deviceId;
    }

    /// <summary>
    /// Calls the instance connect-or-disconnect helper with false and returns its outcome unchanged
    /// as the result.
    /// </summary>
    private static bool
    RenewTaskCanceledException(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      bool result = self.setRestrictedMemberAccessActivationTypeName(false);
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Hands the capture endpoint's DeviceId to a helper, which needs that endpoint set. It then
    /// routes on the render endpoint: present gives 69, and null gives 1 * 1 + 69 = 70.
    /// </summary>
    private static bool
    CMSUSAGEPATTERNSCOPEPROCESSEncoderFallbackBuffer(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      global::MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.ToValueTupleNameCache.getAssemblyRequestSectionStartProfile(self.RightToLeftGetOrderablePartitions.DeviceId);
      int noRender;
      if (self.ReportEventGBDecoder != null)
        noRender = 0;
      else
        noRender = 1;
      int nextState = noRender * 1 + 69;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Finishing step of the notification operation with exitKind 0.
    /// </summary>
    private static void
    WhiteTristate(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Releases the lock taken by the disconnect operation and leaves with exitKind 1.
    /// </summary>
    private static Task<bool>
    SynchronizationBinary(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      Monitor.Exit(lockObject);
      exitKind = 1;
      return null;
    }

    /// <summary>
    /// Tests whether the feature list already holds this feature. Present gives 1 * 1 + 43 = 44,
    /// and absent gives 43. The add step does not test again itself.
    /// </summary>
    private static void
    StsfldArrayTypeMismatchException(
      ref int state,
      ref int exitKind,
      ref int target,
      ref object scratch,
      ref string logTag,
      ref int? logCode,
      GetTimeSpanArraySetHandled self,
      HeadphoneFeaturesName feature)
    {
      int nextState = 1 * (self.IContributeServerContextSinkgetObjectFlags.Contains(feature) ? 1 : 0) + 43;
      state = nextState;
    }

    /// <summary>
    /// Records a feature: logs an info line made by formatting a constant template with the
    /// feature, under the device's log tag, then appends the feature to the list.
    /// </summary>
    private static void
    EventWrittenEventArgsIntersect(
      ref int state,
      ref int exitKind,
      ref int target,
      ref object scratch,
      ref string logTag,
      ref int? logCode,
      GetTimeSpanArraySetHandled self,
      HeadphoneFeaturesName feature)
    {
      char[] chars = new char[17];
      scratch = chars;
      chars[0] = (char) (1612508397U ^ 1612508331U);
      chars[1] = (char) (685866693U ^ 685866656U);
      chars[2] = (char) (1544705386U ^ 1544705291U);
      chars[3] = (char) (2093599770U ^ 2093599854U);
      chars[4] = (char) (1915797657U ^ 1915797740U);
      chars[5] = (char) (15425974U ^ 15425988U);
      chars[6] = (char) (1386379044U ^ 1386379073U);
      chars[7] = (char) (155936303U ^ 155936271U);
      chars[8] = (char) (1641700653U ^ 1641700684U);
      chars[9] = (char) (487337306U ^ 487337278U);
      chars[10] = (char) (1044679486U ^ 1044679514U);
      chars[11] = (char) (1060395861U ^ 1060395824U);
      chars[12] = (char) (1639501487U ^ 1639501515U);
      chars[13] = (char) (1963018315U ^ 1963018347U);
      chars[14] = (char) (2083163240U ^ 2083163155U);
      chars[15] = (char) (1989442719U ^ 1989442735U);
      chars[16] = (char) (689504523U ^ 689504630U);
      string message = string.Format(new string(chars), (object) feature);
      string tag = self.CreateDefaultTypeInfoFoundDayPatternFlag;
      logTag = tag;
      logCode = null;
      global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, logCode, logTag);
      // The append runs after the log call, so a failing log call leaves the list unchanged.
      self.IContributeServerContextSinkgetObjectFlags.Add(feature);
      exitKind = 0;
    }

    /// <summary>
    /// Sets the flag to true and leaves the notification operation with exitKind 5 and target 39.
    /// </summary>
    private static void
    PkcsSecurityRegistryPermission(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      self.CaseSensitiveGetCurrent = true;
      exitKind = 5;
      target = 39;
    }

    /// <summary>
    /// Releases the lock taken by the connect operation and leaves with exitKind 4.
    /// </summary>
    private static Task<bool>
    GetPathRootDXNNN(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      Monitor.Exit(lockObject);
      exitKind = 4;
      return null;
    }

    /// <summary>
    /// Feature loop body. It copies the current feature into the ref local and adds the feature's
    /// name as both key and value of the feature ValueSet. The next state is 117 while features
    /// remain and 119 once MoveNext reports the end.
    /// </summary>
    private static ValueSet
    getUniqueKeyContainerNameEventLevel(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ValueSet features,
      ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator,
      ref HeadphoneFeaturesName feature,
      ref ValueSet info,
      GetTimeSpanArraySetHandled self)
    {
      HeadphoneFeaturesName current = featureEnumerator.Current;
      feature = current;
      ((IDictionary<string, object>) features).Add(feature.ToString(), (object) feature.ToString());
      int nextState = (featureEnumerator.MoveNext() ? 1 : 0) * -2 + 119;
      state = nextState;
      return null;
    }

    /// <summary>
    /// Saves value as a per-device setting keyed by DeviceId and a fixed key assembled in scratch.
    /// One load step builds its key from exactly the same character constants, so it reads back
    /// what this step writes.
    /// </summary>
    private static void
    GuidAttributegetRemoveMethod(
      ref int state,
      ref int exitKind,
      ref int target,
      ref object scratch,
      GetTimeSpanArraySetHandled self,
      string value)
    {
      string deviceId = self.DeviceId;
      char[] chars = new char[14];
      scratch = chars;
      chars[0] = (char) (422824432U ^ 422824320U);
      chars[1] = (char) (1135388650U ^ 1135388549U);
      chars[2] = (char) (1861597624U ^ 1861597643U);
      chars[3] = (char) (2025271699U ^ 2025271776U);
      chars[4] = (char) (1443716823U ^ 1443716798U);
      chars[5] = (char) (2005720445U ^ 2005720351U);
      chars[6] = (char) (1260397374U ^ 1260397394U);
      chars[7] = (char) (1059668434U ^ 1059668407U);
      chars[8] = (char) (2039661758U ^ 2039661793U);
      chars[9] = (char) (1923356208U ^ 1923356243U);
      chars[10] = (char) (1847119364U ^ 1847119467U);
      chars[11] = (char) (1718430112U ^ 1718430156U);
      chars[12] = (char) (973352562U ^ 973352477U);
      chars[13] = (char) (992360742U ^ 992360788U);
      global::MagicPodsUI.GlobalSettings.SaveHeadphoneSetting(deviceId, new string(chars), value);
      exitKind = 0;
    }

    /// <summary>
    /// Leaves the disconnect operation with exitKind 4 and target 62.
    /// </summary>
    private static Task<bool>
    ExplicitCreateNode(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      exitKind = 4;
      target = 62;
      return null;
    }

    /// <summary>
    /// Tests the render endpoint. When present the next state is 0 * 6 + 99 = 99, and when null it
    /// is 1 * 6 + 99 = 105.
    /// </summary>
    private static bool
    OffendingNumberWriteThrough(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      int noRender;
      if (self.ReportEventGBDecoder != null)
        noRender = 0;
      else
        noRender = 1;
      int nextState = noRender * 6 + 99;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Opens an enumerator over the capture endpoint's hardware ids and moves to 74. The capture
    /// endpoint must be set.
    /// </summary>
    private static bool
    getSharedStateInterfaceImpl(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      List<string>.Enumerator enumerator = self.RightToLeftGetOrderablePartitions.HardwareIds.GetEnumerator();
      hardwareIds = enumerator;
      state = 74;
      return false;
    }

    /// <summary>
    /// Leaves the connect operation with exitKind 3 and target 54.
    /// </summary>
    private static Task<bool>
    MetadataSectionEntryLimitCount(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      exitKind = 3;
      target = 54;
      return null;
    }

    /// <summary>
    /// First test of the save operation. A non-null DeviceId gives 0 * 2 + 8 = 8, and a null one
    /// gives 1 * 2 + 8 = 10. That is the same state the value comparison below reaches, so both
    /// cases share one path.
    /// </summary>
    private static void
    IsOneWaygetRoot(
      ref int state,
      ref int exitKind,
      ref int target,
      ref object scratch,
      GetTimeSpanArraySetHandled self,
      string value)
    {
      int noDeviceId;
      if ((object) self.DeviceId != null)
        noDeviceId = 0;
      else
        noDeviceId = 1;
      int nextState = noDeviceId * 2 + 8;
      state = nextState;
    }

    /// <summary>
    /// Second test of the save operation. When value equals the string built from the zero-length
    /// array in scratch, the next state is 1 * 1 + 9 = 10. Any other value, including null, gives
    /// 9.
    /// </summary>
    private static void
    SEPDatepfnDeferredFillIn(
      ref int state,
      ref int exitKind,
      ref int target,
      ref object scratch,
      GetTimeSpanArraySetHandled self,
      string value)
    {
      string text = value;
      char[] chars = new char[0];
      scratch = chars;
      int isEmpty = text != new string(chars) ? 0 : 1;
      int nextState = isEmpty * 1 + 9;
      state = nextState;
    }

    /// <summary>
    /// Getter for the Guid used by the endpoint lookups, returned with exitKind 0.
    /// </summary>
    private static Guid
    GetGenericParamPropsMultiDomain(
      ref int state,
      ref int exitKind,
      ref int target,
      GetTimeSpanArraySetHandled self)
    {
      Guid id = self.DTTRegister;
      exitKind = 0;
      return id;
    }

    /// <summary>
    /// Wraps the connect outcome already held in result into a completed Task&lt;bool&gt; and ends
    /// with exitKind 0.
    /// </summary>
    private static Task<bool>
    MethodHandleNameCache(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      Task<bool> task = Task.FromResult<bool>(result);
      exitKind = 0;
      return task;
    }

    /// <summary>
    /// Releases the notification operation's lock and ends with exitKind 3.
    /// </summary>
    private static void
    cImplTypesgetUserName(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      Monitor.Exit(lockObject);
      exitKind = 3;
    }

    /// <summary>
    /// Release check of the disconnect operation. lockTaken true gives 60 and false gives 61,
    /// keeping Monitor.Exit for the case where the lock was acquired.
    /// </summary>
    private static Task<bool>
    PermitOnlySetInstanceCheckOpenSubKeyPermission(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      int notTaken = 1 - (lockTaken ? 1 : 0);
      int nextState = notTaken * 1 + 60;
      state = nextState;
      return null;
    }

    /// <summary>
    /// Returns the pending transition, Connecting, Disconnecting or None, as the status result.
    /// </summary>
    private static AdvancedBluetoothDeviceConnectionStatus
    GetLastWriteTimeASSEMBLYFLAGSUNKNOWN(
      ref int state,
      ref int exitKind,
      ref int target,
      GetTimeSpanArraySetHandled self)
    {
      AdvancedBluetoothDeviceConnectionStatus pending = self.RankDNM;
      exitKind = 0;
      return pending;
    }

    /// <summary>
    /// Poll step of the wait operation. It sleeps 200 ms, then compares IsConnected with expected:
    /// a match gives 0 + 109 = 109, and a mismatch gives 110. With the ten-second deadline set by
    /// the start step, about 10 s / 200 ms = 50 sleeps fit before time runs out.
    /// </summary>
    private static bool
    ITracingStatusChangedEventArgsSoapNormalizedString(
      ref int state,
      ref int exitKind,
      ref int target,
      ref DateTime start,
      ref DateTime deadline,
      GetTimeSpanArraySetHandled self,
      bool expected)
    {
      Thread.Sleep(200);
      bool isConnected = self.IsConnected;
      int nextState = (isConnected == expected ? 0 : 1) + 109;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Reads the raw Windows connection status and reports true only for
    /// BluetoothConnectionStatus.Connected. The Bluetooth device field must be set, since the read
    /// has no null guard.
    /// </summary>
    private static bool
    HandleNetwork(
      ref int state,
      ref int exitKind,
      ref int target,
      GetTimeSpanArraySetHandled self)
    {
      bool isConnected = self.RaiseOnDeserializingEventCurrentlyExecutingTaskCount.ConnectionStatus == BluetoothConnectionStatus.Connected;
      exitKind = 0;
      return isConnected;
    }

    /// <summary>
    /// Disposes the hardware id enumerator and leaves with exitKind 5.
    /// </summary>
    private static bool
    INVOCATIONFLAGSCONSTRUCTORINVOKErandom(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      hardwareIds.Dispose();
      exitKind = 5;
      return false;
    }

    /// <summary>
    /// Announces a status change. It raises the headphones-changed event with a fresh snapshot
    /// built by GetHeadphoneInfo(null), then logs a debug line of the device name followed by a
    /// fixed suffix under the device's log tag.
    /// </summary>
    private static void
    EnumNestedTypesDeleteKeyset(
      ref int state,
      ref int exitKind,
      ref int target,
      ref object scratch,
      ref string logTag,
      ref int? logCode,
      GetTimeSpanArraySetHandled self)
    {
      self.OnHeadphonesChanged(new SetAuditRuleMethodDef(self.DeviceId, self.GetHeadphoneInfo((string) null)));
      string name = self.Name;
      char[] chars = new char[22];
      scratch = chars;
      chars[0] = (char) (1612508397U ^ 1612508365U);
      chars[1] = (char) (685866693U ^ 685866669U);
      chars[2] = (char) (1544705386U ^ 1544705291U);
      chars[3] = (char) (2093599770U ^ 2093599849U);
      chars[4] = (char) (1915797657U ^ 1915797689U);
      chars[5] = (char) (15425974U ^ 15426004U);
      chars[6] = (char) (1386379044U ^ 1386379073U);
      chars[7] = (char) (155936303U ^ 155936330U);
      chars[8] = (char) (1641700653U ^ 1641700675U);
      chars[9] = (char) (487337306U ^ 487337338U);
      chars[10] = (char) (1044679486U ^ 1044679514U);
      chars[11] = (char) (1060395861U ^ 1060395836U);
      chars[12] = (char) (1639501487U ^ 1639501532U);
      chars[13] = (char) (1963018315U ^ 1963018280U);
      chars[14] = (char) (2083163240U ^ 2083163143U);
      chars[15] = (char) (1989442719U ^ 1989442801U);
      chars[16] = (char) (689504523U ^ 689504613U);
      chars[17] = (char) (1913039742U ^ 1913039643U);
      chars[18] = (char) (1301936611U ^ 1301936512U);
      chars[19] = (char) (1703149469U ^ 1703149545U);
      chars[20] = (char) (450595443U ^ 450595350U);
      chars[21] = (char) (1834453588U ^ 1834453552U);
      string message = name + new string(chars);
      string tag = self.CreateDefaultTypeInfoFoundDayPatternFlag;
      logTag = tag;
      logCode = null;
      global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logCode, logTag);
      exitKind = 0;
    }

    /// <summary>
    /// Routes on whether any endpoint exists. Either endpoint present gives 91, and both null give
    /// 1 * 15 + 91 = 106.
    /// </summary>
    private static bool
    ContextAttributeEntryOneWayAttribute(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      int noEndpoint;
      if (self.ReportEventGBDecoder != null | self.RightToLeftGetOrderablePartitions != null)
        noEndpoint = 0;
      else
        noEndpoint = 1;
      int nextState = noEndpoint * 15 + 91;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Announces the outcome with a fresh snapshot through the event, then leaves the connect
    /// operation with exitKind 3 and target 54.
    /// </summary>
    private static Task<bool>
    CreateAggregatedObjectgetIsHeld(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      self.OnHeadphonesChanged(new SetAuditRuleMethodDef(self.DeviceId, self.GetHeadphoneInfo((string) null)));
      exitKind = 3;
      target = 54;
      return null;
    }

    /// <summary>
    /// Loop body that hands each id to the second helper, then gives 101 while ids remain and 103
    /// at the end.
    /// </summary>
    private static bool
    SetThrowOnRelativePEFileEvidenceFactory(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      global::ImageSequence.ImplementedClsidgetDaylightTransitionEnd.GetVarIndexOfMemIdCommit.getCurrencyNativeNameTypeFilterLevel(hardwareIds.Current);
      int nextState = (hardwareIds.MoveNext() ? 1 : 0) * -2 + 103;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Calls the instance connect-or-disconnect helper with true and returns its outcome unchanged.
    /// </summary>
    private static bool
    getFallbackInvoke(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      bool result = self.setRestrictedMemberAccessActivationTypeName(true);
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Branches on IsConnected with the order reversed from the other tests: connected gives 1 * 1
    /// + 89 = 90, and disconnected gives 89.
    /// </summary>
    private static bool
    TimeSecurityControlFlags(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      int connected;
      if (self.IsConnected)
        connected = 1;
      else
        connected = 0;
      int nextState = connected * 1 + 89;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Leaves the connect operation with exitKind 4 and no task.
    /// </summary>
    private static Task<bool>
    KeyDerivationFunctionTranslate(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      exitKind = 4;
      return null;
    }

    /// <summary>
    /// Entry of the snapshot operation. A null info gives 114, and a supplied ValueSet gives 115.
    /// The two builder steps differ only in whether they create info or fill the one passed in.
    /// </summary>
    private static ValueSet
    MakeGenericMethodgetStore(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ValueSet features,
      ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator,
      ref HeadphoneFeaturesName feature,
      ref ValueSet info,
      GetTimeSpanArraySetHandled self)
    {
      int hasInfo;
      if ((object) info == null)
        hasInfo = 0;
      else
        hasInfo = 1;
      int nextState = hasInfo * 1 + 114;
      state = nextState;
      return null;
    }

    /// <summary>
    /// First pass of the event-add loop. It snapshots the field, combines the handler and publishes
    /// with CompareExchange. It goes to 2 when the field was unchanged and to 1 when another thread
    /// changed it first, so a concurrent subscriber is never lost.
    /// </summary>
    private static void
    BltUnFormat(
      ref int state,
      ref int exitKind,
      ref int target,
      ref EventHandler<SetAuditRuleMethodDef> current,
      ref EventHandler<SetAuditRuleMethodDef> previous,
      ref EventHandler<SetAuditRuleMethodDef> combined,
      GetTimeSpanArraySetHandled self,
      EventHandler<SetAuditRuleMethodDef> handler)
    {
      EventHandler<SetAuditRuleMethodDef> snapshot = self.AbsDirectoryInfo;
      current = snapshot;
      EventHandler<SetAuditRuleMethodDef> before = current;
      previous = before;
      EventHandler<SetAuditRuleMethodDef> newHandler = (EventHandler<SetAuditRuleMethodDef>) Delegate.Combine((Delegate) previous, (Delegate) handler);
      combined = newHandler;
      snapshot = Interlocked.CompareExchange<EventHandler<SetAuditRuleMethodDef>>(ref self.AbsDirectoryInfo, combined, previous);
      current = snapshot;
      int nextState = ((object) current == (object) previous ? 1 : 0) + 1;
      state = nextState;
    }

    /// <summary>
    /// Deadline test of the wait. While UtcNow is before the deadline the next state is 1 * -3 +
    /// 111 = 108, otherwise 111. Both times use UTC, so time-zone or daylight-saving changes do not
    /// move the deadline.
    /// </summary>
    private static bool
    getDataPermissionSetTriple(
      ref int state,
      ref int exitKind,
      ref int target,
      ref DateTime start,
      ref DateTime deadline,
      GetTimeSpanArraySetHandled self,
      bool expected)
    {
      int beforeDeadline = deadline > DateTime.UtcNow ? 1 : 0;
      int nextState = beforeDeadline * -3 + 111;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Leaves the hardware id operation with exitKind 3 and target 105.
    /// </summary>
    private static bool
    UnicodeDataHeaderRIPEMDManaged(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      exitKind = 3;
      target = 105;
      return false;
    }

    /// <summary>
    /// Moves the snapshot operation to 118 without other work.
    /// </summary>
    private static ValueSet
    GetOrderablePartitionsNumTimesuff(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ValueSet features,
      ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator,
      ref HeadphoneFeaturesName feature,
      ref ValueSet info,
      GetTimeSpanArraySetHandled self)
    {
      state = 118;
      return null;
    }

    /// <summary>
    /// Leaves the event add or remove operation with exitKind 3.
    /// </summary>
    private static void
    RuleSetDefaultConstructorConstraint(
      ref int state,
      ref int exitKind,
      ref int target,
      ref EventHandler<SetAuditRuleMethodDef> current,
      ref EventHandler<SetAuditRuleMethodDef> previous,
      ref EventHandler<SetAuditRuleMethodDef> combined,
      GetTimeSpanArraySetHandled self,
      EventHandler<SetAuditRuleMethodDef> handler)
    {
      exitKind = 3;
    }

    /// <summary>
    /// Looks up the render and capture endpoints for this device's Guid, each with its own selector
    /// constant and DataFlow value. Either result may be null, and the routing steps test for that
    /// before use.
    /// </summary>
    private static void
    ObjectModeSEPUnk(
      ref int state,
      ref int exitKind,
      ref int target,
      GetTimeSpanArraySetHandled self)
    {
      self.ReportEventGBDecoder = global::MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.ToValueTupleNameCache.setTypeNameLoaderOptimizationAttribute(self.DTTRegister, global::MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.CallerResolvedReferencesListDirectory.DeformatterAlgorithmFreeBuffer, DataFlow.Render);
      self.RightToLeftGetOrderablePartitions = global::MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.ToValueTupleNameCache.setTypeNameLoaderOptimizationAttribute(self.DTTRegister, global::MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.CallerResolvedReferencesListDirectory.getYearMonthPatternPeek, DataFlow.Capture);
      exitKind = 0;
    }

    /// <summary>
    /// Tests the render endpoint for the flag-taking operation. When present the next state is 80,
    /// and when null it is 1 * 6 + 80 = 86.
    /// </summary>
    private static bool
    setCurrencyPositivePatterngetOutputEncoding(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      int noRender = self.ReportEventGBDecoder != null ? 0 : 1;
      int nextState = noRender * 6 + 80;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Moves the hardware id operation to 95 without other work.
    /// </summary>
    private static bool
    RemotingConfigurationgetLabel(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      state = 95;
      return false;
    }

    /// <summary>
    /// Getter returning the stored string with exitKind 0.
    /// </summary>
    private static string
    FileInfoResultHandlerGetComponentManifest(
      ref int state,
      ref int exitKind,
      ref int target,
      GetTimeSpanArraySetHandled self)
    {
      string value = self.SysUIntgetIsDS;
      exitKind = 0;
      return value;
    }

    /// <summary>
    /// Hands the render endpoint's DeviceId to the helper, which requires that endpoint to be set,
    /// then returns IsConnected as the operation's result.
    /// </summary>
    private static bool
    opDivisionWaitAll(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      global::MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.ToValueTupleNameCache.getAssemblyRequestSectionStartProfile(self.ReportEventGBDecoder.DeviceId);
      bool isConnected = self.IsConnected;
      exitKind = 0;
      return isConnected;
    }

    /// <summary>
    /// Wraps the disconnect outcome held in result into a completed Task&lt;bool&gt; with exitKind
    /// 0.
    /// </summary>
    private static Task<bool>
    OperationalChannelDataStore(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      Task<bool> task = Task.FromResult<bool>(result);
      exitKind = 0;
      return task;
    }

    /// <summary>
    /// Advances the feature enumerator without adding an entry: 117 while features remain and 119
    /// at the end.
    /// </summary>
    private static ValueSet
    AMgetLongLength(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ValueSet features,
      ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator,
      ref HeadphoneFeaturesName feature,
      ref ValueSet info,
      GetTimeSpanArraySetHandled self)
    {
      int nextState = (featureEnumerator.MoveNext() ? 1 : 0) * -2 + 119;
      state = nextState;
      return null;
    }

    /// <summary>
    /// Returns only the enum default; the connected or disconnected decision travels through state.
    /// </summary>
    private static AdvancedBluetoothDeviceConnectionStatus
    NoGCInProgressAddAssemblyEvidence(
      ref int state,
      ref int exitKind,
      ref int target,
      GetTimeSpanArraySetHandled self)
    {
      int connected = self.IsConnected ? 1 : 0;
      // The next state is 23 when connected and 22 when not.
      int nextState = connected * 1 + 22;
      state = nextState;
      return default(AdvancedBluetoothDeviceConnectionStatus);
    }

    /// <summary>
    /// Finishing step of the feature operation with exitKind 0.
    /// </summary>
    private static void
    StringTokenFileStreamReadWriteTask(
      ref int state,
      ref int exitKind,
      ref int target,
      ref object scratch,
      ref string logTag,
      ref int? logCode,
      GetTimeSpanArraySetHandled self,
      HeadphoneFeaturesName feature)
    {
      exitKind = 0;
    }

    /// <summary>
    /// Disconnect body under the lock. It marks Disconnecting and announces it through the event so
    /// subscribers see the pending state, then calls the disconnect method and keeps its outcome in
    /// result. Finally it resets the mark to None. Success gives 1 + 57 = 58 and failure 57. Event
    /// handlers run while this thread holds the lock.
    /// </summary>
    private static Task<bool>
    getNativeNameEnableEditAndContinue(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      Monitor.Enter(lockObject, ref lockTaken);
      self.RankDNM = AdvancedBluetoothDeviceConnectionStatus.Disconnecting;
      self.OnHeadphonesChanged(new SetAuditRuleMethodDef(self.DeviceId, self.GetHeadphoneInfo((string) null)));
      bool disconnected = self.EmitArgNonZeroLowerBound();
      result = disconnected;
      self.RankDNM = AdvancedBluetoothDeviceConnectionStatus.None;
      int nextState = 1 * (result ? 1 : 0) + 57;
      state = nextState;
      return null;
    }

    /// <summary>
    /// Fills a caller-supplied info with the same six entries, using the same key constants as the
    /// new-snapshot builder. It then prepares the feature ValueSet and enumerator and goes to 116.
    /// </summary>
    private static ValueSet
    FDualStaticIndexRangePartition(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref AdvancedBluetoothDeviceConnectionStatus status,
      ref ValueSet features,
      ref List<HeadphoneFeaturesName>.Enumerator featureEnumerator,
      ref HeadphoneFeaturesName feature,
      ref ValueSet info,
      GetTimeSpanArraySetHandled self)
    {
      char[] chars = new char[2];
      scratch = chars;
      chars[0] = (char) (722492861U ^ 722492884U);
      chars[1] = (char) (1304194743U ^ 1304194771U);
      ((IDictionary<string, object>) info).Add(new string(chars), (object) self.DeviceId);
      chars = new char[5];
      scratch = chars;
      chars[0] = (char) (1557339278U ^ 1557339363U);
      chars[1] = (char) (1771890709U ^ 1771890810U);
      chars[2] = (char) (1890401082U ^ 1890401118U);
      chars[3] = (char) (600606724U ^ 600606817U);
      chars[4] = (char) (676147953U ^ 676147869U);
      ((IDictionary<string, object>) info).Add(new string(chars), (object) self.Model);
      chars = new char[4];
      scratch = chars;
      chars[0] = (char) (1566080284U ^ 1566080370U);
      chars[1] = (char) (580098852U ^ 580098885U);
      chars[2] = (char) (1118379844U ^ 1118379817U);
      chars[3] = (char) (5166616U ^ 5166717U);
      ((IDictionary<string, object>) info).Add(new string(chars), (object) self.Name);
      chars = new char[5];
      scratch = chars;
      chars[0] = (char) (215239502U ^ 215239469U);
      chars[1] = (char) (1495509430U ^ 1495509465U);
      chars[2] = (char) (639610131U ^ 639610239U);
      chars[3] = (char) (144809093U ^ 144809194U);
      chars[4] = (char) (14709862U ^ 14709780U);
      ((IDictionary<string, object>) info).Add(new string(chars), (object) self.Color);
      chars = new char[9];
      scratch = chars;
      chars[0] = (char) (890065587U ^ 890065616U);
      chars[1] = (char) (1182760904U ^ 1182760871U);
      chars[2] = (char) (265874386U ^ 265874364U);
      chars[3] = (char) (1724740406U ^ 1724740440U);
      chars[4] = (char) (1217161323U ^ 1217161230U);
      chars[5] = (char) (1439988485U ^ 1439988582U);
      chars[6] = (char) (173716565U ^ 173716513U);
      chars[7] = (char) (418837567U ^ 418837594U);
      chars[8] = (char) (754045846U ^ 754045938U);
      ((IDictionary<string, object>) info).Add(new string(chars), (object) self.IsConnected);
      chars = new char[17];
      scratch = chars;
      chars[0] = (char) (1059084509U ^ 1059084478U);
      chars[1] = (char) (1266115308U ^ 1266115203U);
      chars[2] = (char) (492318911U ^ 492318929U);
      chars[3] = (char) (1977687526U ^ 1977687432U);
      chars[4] = (char) (424097999U ^ 424097962U);
      chars[5] = (char) (953416570U ^ 953416473U);
      chars[6] = (char) (1809985455U ^ 1809985499U);
      chars[7] = (char) (365722629U ^ 365722732U);
      chars[8] = (char) (1543768020U ^ 1543767995U);
      chars[9] = (char) (45344233U ^ 45344135U);
      chars[10] = (char) (1935044593U ^ 1935044526U);
      chars[11] = (char) (572863564U ^ 572863551U);
      chars[12] = (char) (1349232958U ^ 1349232970U);
      chars[13] = (char) (1131787537U ^ 1131787632U);
      chars[14] = (char) (685581385U ^ 685581373U);
      chars[15] = (char) (1286177877U ^ 1286177824U);
      chars[16] = (char) (416087754U ^ 416087737U);
      string statusKey = new string(chars);
      AdvancedBluetoothDeviceConnectionStatus connectionStatus = self.ExtendedConnectionStatus;
      status = connectionStatus;
      ((IDictionary<string, object>) info).Add(statusKey, (object) status.ToString());
      ValueSet newFeatures = new ValueSet();
      features = newFeatures;
      List<HeadphoneFeaturesName>.Enumerator enumerator = self.Features.GetEnumerator();
      featureEnumerator = enumerator;
      state = 116;
      return null;
    }

    /// <summary>
    /// Logs a debug line of prefix, device name and suffix with no tag. Then, for the device's
    /// Bluetooth address, it sets two settings to false and afterwards both to true, and runs an
    /// instance method. Finally it routes on the capture endpoint: present gives 67, and null gives
    /// 68. The Bluetooth device field must be set.
    /// </summary>
    private static bool
    EnvoyTerminatorSinkToDateTime(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      char[] chars = new char[18];
      scratch = chars;
      chars[0] = (char) (2031664434U ^ 2031664486U);
      chars[1] = (char) (891976043U ^ 891975961U);
      chars[2] = (char) (833088801U ^ 833088856U);
      chars[3] = (char) (1270535534U ^ 1270535502U);
      chars[4] = (char) (1907332132U ^ 1907332176U);
      chars[5] = (char) (210486224U ^ 210486207U);
      chars[6] = (char) (1149635347U ^ 1149635379U);
      chars[7] = (char) (1341812179U ^ 1341812144U);
      chars[8] = (char) (1287833386U ^ 1287833413U);
      chars[9] = (char) (1413512701U ^ 1413512595U);
      chars[10] = (char) (698175196U ^ 698175154U);
      chars[11] = (char) (1494504957U ^ 1494504856U);
      chars[12] = (char) (159848370U ^ 159848401U);
      chars[13] = (char) (90226489U ^ 90226509U);
      chars[14] = (char) (1437045191U ^ 1437045223U);
      chars[15] = (char) (615370551U ^ 615370563U);
      chars[16] = (char) (756358211U ^ 756358188U);
      chars[17] = (char) (237957698U ^ 237957730U);
      string prefix = new string(chars);
      string name = self.Name;
      chars = new char[24];
      scratch = chars;
      chars[0] = (char) (956582536U ^ 956582568U);
      chars[1] = (char) (1710346448U ^ 1710346405U);
      chars[2] = (char) (706117403U ^ 706117480U);
      chars[3] = (char) (987137338U ^ 987137363U);
      chars[4] = (char) (1294035930U ^ 1294035892U);
      chars[5] = (char) (1150174895U ^ 1150174920U);
      chars[6] = (char) (590076374U ^ 590076406U);
      chars[7] = (char) (1322480575U ^ 1322480595U);
      chars[8] = (char) (610214199U ^ 610214226U);
      chars[9] = (char) (1747107562U ^ 1747107469U);
      chars[10] = (char) (1708810221U ^ 1708810124U);
      chars[11] = (char) (569494187U ^ 569494216U);
      chars[12] = (char) (1191744345U ^ 1191744288U);
      chars[13] = (char) (1098689541U ^ 1098689573U);
      chars[14] = (char) (512426000U ^ 512426099U);
      chars[15] = (char) (353248919U ^ 353249016U);
      chars[16] = (char) (798950659U ^ 798950765U);
      chars[17] = (char) (459815603U ^ 459815645U);
      chars[18] = (char) (1952284690U ^ 1952284791U);
      chars[19] = (char) (806076978U ^ 806077009U);
      chars[20] = (char) (1952945866U ^ 1952945854U);
      chars[21] = (char) (247943818U ^ 247943907U);
      chars[22] = (char) (3810968U ^ 3811063U);
      chars[23] = (char) (2080220224U ^ 2080220206U);
      string message = prefix + name + new string(chars);
      logCode = null;
      global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logCode, null);
      // Both settings are switched off before either is switched on again, in this fixed order.
      global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.SetStubDataIRegistrationServices(self.RaiseOnDeserializingEventCurrentlyExecutingTaskCount.BluetoothAddress, global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.DelegateWrapperAddNamedPermissionSet, false);
      global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.SetStubDataIRegistrationServices(self.RaiseOnDeserializingEventCurrentlyExecutingTaskCount.BluetoothAddress, global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.ResolvedAssemblyFilesLaunchMail, false);
      global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.SetStubDataIRegistrationServices(self.RaiseOnDeserializingEventCurrentlyExecutingTaskCount.BluetoothAddress, global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.DelegateWrapperAddNamedPermissionSet, true);
      global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.SetStubDataIRegistrationServices(self.RaiseOnDeserializingEventCurrentlyExecutingTaskCount.BluetoothAddress, global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.ActiveWinS.ResolvedAssemblyFilesLaunchMail, true);
      self.IDLFLAGNONEEventInfo();
      int noCapture;
      if (self.RightToLeftGetOrderablePartitions != null)
        noCapture = 0;
      else
        noCapture = 1;
      int nextState = noCapture * 1 + 67;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Announces the outcome with a fresh snapshot through the event, then leaves the disconnect
    /// operation with exitKind 4 and target 62.
    /// </summary>
    private static Task<bool>
    TabIRemotingTypeInfo(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      self.OnHeadphonesChanged(new SetAuditRuleMethodDef(self.DeviceId, self.GetHeadphoneInfo((string) null)));
      exitKind = 4;
      target = 62;
      return null;
    }

    /// <summary>
    /// Start of the connect operation. result begins false so an early exit reports failure, the
    /// shared lock object is captured, and lockTaken is cleared for Monitor.Enter. The next state
    /// is 48.
    /// </summary>
    private static Task<bool>
    PrelinkAllSurname(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      result = false;
      object syncRoot = self.getExternalThreadingFromBaseString;
      lockObject = syncRoot;
      lockTaken = false;
      state = 48;
      return null;
    }

    /// <summary>
    /// Ends the wait with false as its result.
    /// </summary>
    private static bool
    getDefaultValueSetCachePath(
      ref int state,
      ref int exitKind,
      ref int target,
      ref DateTime start,
      ref DateTime deadline,
      GetTimeSpanArraySetHandled self,
      bool expected)
    {
      bool result = false;
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Loads a per-device setting under a second fixed key whose constants differ from the save
    /// step's key, so it reads a different setting. The (string) cast passes null through and
    /// throws InvalidCastException for any non-string object.
    /// </summary>
    private static string
    InternalApplicationIdentityHelpergetConstructorArguments(
      ref int state,
      ref int exitKind,
      ref int target,
      ref object scratch,
      GetTimeSpanArraySetHandled self)
    {
      string deviceId = self.DeviceId;
      char[] chars = new char[14];
      scratch = chars;
      chars[0] = (char) (422824432U ^ 422824339U);
      chars[1] = (char) (1135388650U ^ 1135388575U);
      chars[2] = (char) (1861597624U ^ 1861597643U);
      chars[3] = (char) (2025271699U ^ 2025271783U);
      chars[4] = (char) (1443716823U ^ 1443716792U);
      chars[5] = (char) (2005720445U ^ 2005720336U);
      chars[6] = (char) (1260397374U ^ 1260397409U);
      chars[7] = (char) (1059668434U ^ 1059668386U);
      chars[8] = (char) (2039661758U ^ 2039661783U);
      chars[9] = (char) (1923356208U ^ 1923356243U);
      chars[10] = (char) (1847119364U ^ 1847119472U);
      chars[11] = (char) (1718430112U ^ 1718430165U);
      chars[12] = (char) (973352562U ^ 973352448U);
      chars[13] = (char) (992360742U ^ 992360771U);
      string setting = (string) global::MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(deviceId, new string(chars));
      exitKind = 0;
      return setting;
    }

    /// <summary>
    /// Leaves the notification operation with exitKind 3.
    /// </summary>
    private static void
    IsolatedStorageFileHMACRIPEMD(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      exitKind = 3;
    }

    /// <summary>
    /// Acquires the lock with the ref-bool Enter overload, which sets lockTaken only once the lock
    /// is held. It then routes on IsConnected: connected gives 30, and disconnected gives 1 * 2 +
    /// 30 = 32.
    /// </summary>
    private static void
    IAssemblyReferenceDependentAssemblyEntryPartialTrustVisibleAssemblies(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      Monitor.Enter(lockObject, ref lockTaken);
      int notConnected;
      if (self.IsConnected)
        notConnected = 0;
      else
        notConnected = 1;
      int nextState = notConnected * 2 + 30;
      state = nextState;
    }

    /// <summary>
    /// Ends the wait with true as its result.
    /// </summary>
    private static bool
    getCurrentIdDefaultInterface(
      ref int state,
      ref int exitKind,
      ref int target,
      ref DateTime start,
      ref DateTime deadline,
      GetTimeSpanArraySetHandled self,
      bool expected)
    {
      bool result = true;
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Moves the flag-taking operation to 83 without other work.
    /// </summary>
    private static bool
    MarshalCookiegetMinor(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      state = 83;
      return false;
    }

    /// <summary>
    /// Leaves the disconnect operation with exitKind 1 and no task.
    /// </summary>
    private static Task<bool>
    GetTypesZeros(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      exitKind = 1;
      return null;
    }

    /// <summary>
    /// Connect body under the lock. It marks Connecting and announces it, then calls the connect
    /// method with flag and keeps its outcome in result. It resets the mark to None afterwards.
    /// Success gives 1 + 49 = 50 and failure 49. Event handlers run while this thread holds the
    /// lock.
    /// </summary>
    private static Task<bool>
    YieldAwaitableReleaseAllResources(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref bool result,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      Monitor.Enter(lockObject, ref lockTaken);
      self.RankDNM = AdvancedBluetoothDeviceConnectionStatus.Connecting;
      self.OnHeadphonesChanged(new SetAuditRuleMethodDef(self.DeviceId, self.GetHeadphoneInfo((string) null)));
      bool connected = self.AddXmlAttributeBestFitMappingAttribute(flag);
      result = connected;
      self.RankDNM = AdvancedBluetoothDeviceConnectionStatus.None;
      int nextState = (1 * (result ? 1 : 0) + 49) * 1;
      state = nextState;
      return null;
    }

    /// <summary>
    /// Calls OnDisconnected while the lock is held, then leaves with exitKind 5 and target 39, the
    /// exit the flag-setting steps also use.
    /// </summary>
    private static void
    getPathsResourceTypeIdIntSize(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      self.OnDisconnected();
      exitKind = 5;
      target = 39;
    }

    /// <summary>
    /// Loads the setting written by the save step, using the same DeviceId and identical key
    /// constants. The (string) cast passes a null setting through unchanged.
    /// </summary>
    private static string
    THAIgetNativeCalendarName(
      ref int state,
      ref int exitKind,
      ref int target,
      ref object scratch,
      GetTimeSpanArraySetHandled self)
    {
      string deviceId = self.DeviceId;
      char[] chars = new char[14];
      scratch = chars;
      chars[0] = (char) (422824432U ^ 422824320U);
      chars[1] = (char) (1135388650U ^ 1135388549U);
      chars[2] = (char) (1861597624U ^ 1861597643U);
      chars[3] = (char) (2025271699U ^ 2025271776U);
      chars[4] = (char) (1443716823U ^ 1443716798U);
      chars[5] = (char) (2005720445U ^ 2005720351U);
      chars[6] = (char) (1260397374U ^ 1260397394U);
      chars[7] = (char) (1059668434U ^ 1059668407U);
      chars[8] = (char) (2039661758U ^ 2039661793U);
      chars[9] = (char) (1923356208U ^ 1923356243U);
      chars[10] = (char) (1847119364U ^ 1847119467U);
      chars[11] = (char) (1718430112U ^ 1718430156U);
      chars[12] = (char) (973352562U ^ 973352477U);
      chars[13] = (char) (992360742U ^ 992360788U);
      string setting = (string) global::MagicPodsUI.GlobalSettings.LoadHeadphoneSetting(deviceId, new string(chars));
      exitKind = 0;
      return setting;
    }

    /// <summary>
    /// Routes the status read on the pending transition. None gives 21, and any pending value gives
    /// 1 * 3 + 21 = 24, so an in-progress connect or disconnect takes its own path instead of the
    /// live connection test.
    /// </summary>
    private static AdvancedBluetoothDeviceConnectionStatus
    GetUIntIsName(
      ref int state,
      ref int exitKind,
      ref int target,
      GetTimeSpanArraySetHandled self)
    {
      int hasPending;
      if (self.RankDNM == AdvancedBluetoothDeviceConnectionStatus.None)
        hasPending = 0;
      else
        hasPending = 1;
      int nextState = hasPending * 3 + 21;
      state = nextState;
      return default(AdvancedBluetoothDeviceConnectionStatus);
    }

    /// <summary>
    /// First pass of the event-remove loop. It snapshots the field, removes the handler and
    /// publishes with CompareExchange, going to 5 on success and 4 when another thread changed the
    /// field first.
    /// </summary>
    private static void
    GetTempFileNameSortedList(
      ref int state,
      ref int exitKind,
      ref int target,
      ref EventHandler<SetAuditRuleMethodDef> current,
      ref EventHandler<SetAuditRuleMethodDef> previous,
      ref EventHandler<SetAuditRuleMethodDef> combined,
      GetTimeSpanArraySetHandled self,
      EventHandler<SetAuditRuleMethodDef> handler)
    {
      EventHandler<SetAuditRuleMethodDef> snapshot = self.AbsDirectoryInfo;
      current = snapshot;
      EventHandler<SetAuditRuleMethodDef> before = current;
      previous = before;
      EventHandler<SetAuditRuleMethodDef> newHandler = (EventHandler<SetAuditRuleMethodDef>) Delegate.Remove((Delegate) previous, (Delegate) handler);
      combined = newHandler;
      snapshot = Interlocked.CompareExchange<EventHandler<SetAuditRuleMethodDef>>(ref self.AbsDirectoryInfo, combined, previous);
      current = snapshot;
      int nextState = ((object) current == (object) previous ? 1 : 0) + 4;
      state = nextState;
    }

    /// <summary>
    /// Builds a lowercase name string: formats the protected ushort field with a one-character
    /// format string, passes it through a lookup, and lowercases the lookup's result.
    /// </summary>
    private static string
    getHashSizeWindowsAccountType(
      ref int state,
      ref int exitKind,
      ref int target,
      ref object scratch,
      GetTimeSpanArraySetHandled self)
    {
      ref ushort local = ref self.TraceGuidQueryListDisallowPublisherPolicyValue;
      char[] chars = new char[1];
      scratch = chars;
      chars[0] = (char) (422824432U ^ 422824360U);
      string format = new string(chars);
      string result = global::MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.ThreeLetterWindowsRegionNameGetCultureInfoByIetfLanguageTag(local.ToString(format)).ToLower();
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Tests the render endpoint. When present the next state is 69, and when null it is 70.
    /// </summary>
    private static bool
    WrappedObjectgetOutputEncoding(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      int noRender;
      if (self.ReportEventGBDecoder != null)
        noRender = 0;
      else
        noRender = 1;
      int nextState = noRender * 1 + 69;
      state = nextState;
      return false;
    }

    /// <summary>
    /// Disposes the hardware id enumerator and leaves with exitKind 5.
    /// </summary>
    private static bool
    ActualValueBegin(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      hardwareIds.Dispose();
      exitKind = 5;
      return false;
    }

    /// <summary>
    /// Sets the flag to true and leaves the notification operation with exitKind 5 and target 39.
    /// </summary>
    private static void
    getSizeObjectUser(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object lockObject,
      ref bool lockTaken,
      GetTimeSpanArraySetHandled self)
    {
      self.CaseSensitiveGetCurrent = true;
      exitKind = 5;
      target = 39;
    }

    /// <summary>
    /// Start of the wait operation. It records the current UTC time as start, sets the deadline ten
    /// seconds later, and moves to 110.
    /// </summary>
    private static bool
    ReadOnlyArrayAttributeAssemblyVersionAttribute(
      ref int state,
      ref int exitKind,
      ref int target,
      ref DateTime start,
      ref DateTime deadline,
      GetTimeSpanArraySetHandled self,
      bool expected)
    {
      DateTime utcNow = DateTime.UtcNow;
      start = utcNow;
      DateTime time = start.AddSeconds(10.0);
      deadline = time;
      state = 110;
      return false;
    }

    /// <summary>
    /// Leaves the hardware id operation with exitKind 3 and target 98.
    /// </summary>
    private static bool
    GenericDelegateCacheChannelURI(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self)
    {
      exitKind = 3;
      target = 98;
      return false;
    }

    /// <summary>
    /// Ends the flag-taking operation with false as its result.
    /// </summary>
    private static bool
    AssemblyVersionAttributeDuplicateWaitObjectException(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      bool result = false;
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Ends the flag-taking operation with true as its result.
    /// </summary>
    private static bool
    MuiResourceTypeIdStringEntryFieldIdTag(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      bool result = true;
      exitKind = 0;
      return result;
    }

    /// <summary>
    /// Status-change announcement like the other logging step. It raises the event with a fresh
    /// snapshot, then logs the device name followed by a different fixed suffix under the device's
    /// log tag.
    /// </summary>
    private static void
    AddIdentitiesGetBindOptions(
      ref int state,
      ref int exitKind,
      ref int target,
      ref object scratch,
      ref string logTag,
      ref int? logCode,
      GetTimeSpanArraySetHandled self)
    {
      self.OnHeadphonesChanged(new SetAuditRuleMethodDef(self.DeviceId, self.GetHeadphoneInfo((string) null)));
      string name = self.Name;
      char[] chars = new char[19];
      scratch = chars;
      chars[0] = (char) (1612508397U ^ 1612508365U);
      chars[1] = (char) (685866693U ^ 685866669U);
      chars[2] = (char) (1544705386U ^ 1544705291U);
      chars[3] = (char) (2093599770U ^ 2093599849U);
      chars[4] = (char) (1915797657U ^ 1915797689U);
      chars[5] = (char) (15425974U ^ 15426004U);
      chars[6] = (char) (1386379044U ^ 1386379073U);
      chars[7] = (char) (155936303U ^ 155936330U);
      chars[8] = (char) (1641700653U ^ 1641700675U);
      chars[9] = (char) (487337306U ^ 487337338U);
      chars[10] = (char) (1044679486U ^ 1044679517U);
      chars[11] = (char) (1060395861U ^ 1060395834U);
      chars[12] = (char) (1639501487U ^ 1639501505U);
      chars[13] = (char) (1963018315U ^ 1963018277U);
      chars[14] = (char) (2083163240U ^ 2083163149U);
      chars[15] = (char) (1989442719U ^ 1989442812U);
      chars[16] = (char) (689504523U ^ 689504639U);
      chars[17] = (char) (1913039742U ^ 1913039643U);
      chars[18] = (char) (1301936611U ^ 1301936519U);
      string message = name + new string(chars);
      string tag = self.CreateDefaultTypeInfoFoundDayPatternFlag;
      logTag = tag;
      logCode = null;
      global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logCode, logTag);
      exitKind = 0;
    }

    /// <summary>
    /// Moves the flag-taking operation to 76 without other work.
    /// </summary>
    private static bool
    OptionEncode(
      ref int state,
      ref int exitKind,
      ref int target,
      Exception exception,
      ref object scratch,
      ref int? logCode,
      ref List<string>.Enumerator hardwareIds,
      GetTimeSpanArraySetHandled self,
      bool flag)
    {
      state = 76;
      return false;
    }

    /// <summary>
    /// Static constructor that runs a static initialization method once, before the type is first
    /// used.
    /// </summary>
    static GetTimeSpanArraySetHandled() => CMSENTRYPOINTFLAGHOSTINBROWSERUrlMembershipCondition();
  }
}
