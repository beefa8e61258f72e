/*
 * Tracks one Bluetooth LE headphone device: it sets up helper objects and an advertisement
 * watcher, moves programState between Searching, Connected and Disconnected, passes received data
 * on to subscribers, and reports collected usage counts once enough time has passed. The logic is
 * split into static step methods that take the instance as self and share ref next, exit and
 * resume codes; a step either sets next to the code of the step that follows or sets exit to end
 * the sequence. Adding and removing event handlers uses a lock-free loop: a First step reads the
 * field and tries a CompareExchange, and a Retry step repeats from the value it got back until the
 * swap succeeds. Initialize must run before any step that uses the watcher or helpers, because
 * they are null until it assigns them.
 */
using System;

#pragma warning disable CS8661,CS8665,CS8631,CS8618,CS0067,CS0168,CS0169,CS8714,CS8625,CS8604,CS8765,CS0108,CS8603,CS0419,CS0109,CS8632,CS8669,CS8602,CS8629,CS8600,CS0414,CS0612,CS0652

namespace NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType
{
    using DataHandler = System.EventHandler<NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive>;
    using HeadphonesChangedArgs = NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.RemoveFullTrustAssemblyPUBLICKEYTOKEN;
    using ValueSet = Windows.Foundation.Collections.ValueSet;
    using KeyEnumerator = System.Collections.Generic.Dictionary<string, int>.KeyCollection.Enumerator;

    internal partial class BleHeadphonesDevice : MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, MagicPods.Display.YearDateSepgetPadding.CharSetAutoStringToLong
{
/// <summary>
/// Helper objects built in Initialize, each given this instance; ResetState resets all four, and
/// several steps read or call them, so they must not be null when those steps run.
/// </summary>
protected NAudio.CoreAudioApi.Interfaces.IStructuralComparableTypeAccessException.getEventMapSectionArrayValue INVOCATIONFLAGSISCTORTreatAsSafe;
protected NAudio.CoreAudioApi.getQuotaCHARINFO.PoprefCodePage QuestionmarkGetDirectories;
protected NAudio.CoreAudioApi.Interfaces.LineNumberInfogetIsNetFxLegacySecurityPolicy.DefineByValArraySetProfileRoot SetProfileRootCurrencyGroupSeparator;
protected NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.MetadataEnumResultsetXmlTypeNamespace RegistryPermissionAttributeFileSystemRights;
/// <summary>
/// Current connection phase; StartSearching sets Searching, HandleConnected sets Connected,
/// ResetState sets Disconnected, and BuildHeadphoneInfo writes its text into the info set.
/// </summary>
private MagicPods.ProgramState programState;
/// <summary>
/// Backing field for the data event; it is only changed through CompareExchange in the DataHandler
/// steps, so concurrent add and remove calls never lose a handler.
/// </summary>
private DataHandler dataReceived;
private global::ImageSequence.AddBinaryCapacity.CMSUSAGEPATTERNSCOPEPROCESSInlineString watcher;
private System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> usageReported;
/// <summary>
/// Time of the last usage report; CheckReportDue compares it with now plus reportIntervalMinutes.
/// </summary>
private System.DateTime lastReportTime;
/// <summary>
/// Minutes between usage reports. With 0, a report is due as soon as the clock moves past
/// lastReportTime.
/// </summary>
private int reportIntervalMinutes;
private static IntPtr[] nativeHandles;
/// <summary>
/// Ends a usage-handler remove after the swap has succeeded.
/// </summary>
private static void UsageHandlerRemoveDone(ref int next, ref int exit, ref int resume, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> current, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> original, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> updated, BleHeadphonesDevice self, System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> handler) 
{
exit = 0;
}
/// <summary>
/// Repeats a remove from the delegate that the failed CompareExchange returned, since another
/// thread changed the field after the last read.
/// </summary>
private static void DataHandlerRemoveRetry(ref int next, ref int exit, ref int resume, ref DataHandler current, ref DataHandler original, ref DataHandler updated, BleHeadphonesDevice self, DataHandler handler) 
{
DataHandler snapshot = current;
original = snapshot;
DataHandler removed = (DataHandler)System.Delegate.Remove(original, handler);
updated = removed;
// CompareExchange writes updated only if the field still holds original, and in either case
// returns what the field held, which becomes current for the next try.
DataHandler exchanged = System.Threading.Interlocked.CompareExchange(ref self.dataReceived, updated, original);
current = exchanged;
// Gives 5 when the swap succeeded (current equals original: (1-1)*1+5) and 4 when it failed
// ((0-1)*-1*-1+5), so a failed swap goes back to the retry code.
int state = ((current == original ? 1 : 0) + -1) * -1 * -1 + 5;
next = state;
}
/// <summary>
/// Returns the device list held by the usage helper.
/// </summary>
private static System.Collections.Generic.List<string> GetDevices(ref int next, ref int exit, ref int resume, BleHeadphonesDevice self) 
{
System.Collections.Generic.List<string> devices = self.RegistryPermissionAttributeFileSystemRights.Devices;
exit = 0;
return devices;
}
private static void DataHandlerRemoveLeave(ref int next, ref int exit, ref int resume, ref DataHandler current, ref DataHandler original, ref DataHandler updated, BleHeadphonesDevice self, DataHandler handler) 
{
// exit 4 is this accessor's own end code (others use 0); the runner ends on any code.
exit = 4;
}
/// <summary>
/// First try of a data-handler remove: reads the field once, removes handler from that snapshot,
/// and swaps it in only if no other thread changed the field in between.
/// </summary>
private static void DataHandlerRemoveFirst(ref int next, ref int exit, ref int resume, ref DataHandler current, ref DataHandler original, ref DataHandler updated, BleHeadphonesDevice self, DataHandler handler) 
{
DataHandler snapshot = self.dataReceived;
current = snapshot;
DataHandler copy = current;
original = copy;
// Delegate.Remove returns the list unchanged if handler is not in it, and null once the last
// handler is removed.
DataHandler removed = (DataHandler)System.Delegate.Remove(original, handler);
updated = removed;
snapshot = System.Threading.Interlocked.CompareExchange(ref self.dataReceived, updated, original);
current = snapshot;
// Same codes as the retry step: 5 on success, 4 on failure.
int state = ((current == original ? 1 : 0) + -1) * -1 * -1 + 5;
next = state;
}
private static void ResetState(ref int next, ref int exit, ref int resume, ref System.DateTime now, BleHeadphonesDevice self) 
{
// The watcher is stopped and each helper object reset before the state changes, so nothing from the last
// session is left once Disconnected is reported.
self.watcher.MuiResourceTypeIdIntEntryReadByte();
self.RegistryPermissionAttributeFileSystemRights.getWindowTopgetIsByRef();
self.INVOCATIONFLAGSISCTORTreatAsSafe.Reset();
self.QuestionmarkGetDirectories.DeploymentMetadataEntrygetMonitoringTotalProcessorTime();
self.SetProfileRootCurrencyGroupSeparator.getTwoLetterISORegionNameSafeSerializationEventArgs();
// The report time is pushed back a year so that, with any interval under a year, the first
// CheckReportDue after reconnecting finds a report due.
BleHeadphonesDevice target = self;
System.DateTime current = System.DateTime.Now;
now = current;
target.lastReportTime = now.AddYears(-1);
self.programState = MagicPods.ProgramState.Disconnected;
// The base disconnect hook runs last, after the state already reads Disconnected.
self.BaseOnDisconnected();
exit = 0;
}
/// <summary>
/// Repeats an add from the delegate the failed swap returned.
/// </summary>
private static void DataHandlerAddRetry(ref int next, ref int exit, ref int resume, ref DataHandler current, ref DataHandler original, ref DataHandler updated, BleHeadphonesDevice self, DataHandler handler) 
{
DataHandler snapshot = current;
original = snapshot;
DataHandler combined = (DataHandler)System.Delegate.Combine(original, handler);
updated = combined;
DataHandler exchanged = System.Threading.Interlocked.CompareExchange(ref self.dataReceived, updated, original);
current = exchanged;
// Gives 2 when the swap succeeded and 1 when another thread got in first: for example, current !=
// original gives (0-1)*-1*-1+2 = 1.
int state = ((current == original ? 1 : 0) + -1) * -1 * -1 + 2;
next = state;
}
/// <summary>
/// Hands the usage counts to the helper, logs a debug line, raises usageReported and marks the time
/// of the report.
/// </summary>
private static void ReportUsage(ref int next, ref int exit, ref int resume, ref object buffer, ref string name, ref int ? slot, BleHeadphonesDevice self, System.Collections.Generic.Dictionary<string, int> usage) 
{
self.RegistryPermissionAttributeFileSystemRights.FileNotFoundExceptiondwHighDateTime(usage);
// Builds a fixed 16-character prefix for the log line from XORed character codes.
char[] prefix = new char[16];
object array = prefix;
buffer = array;
((char[])buffer)[0] = unchecked((char)(916323232u^916323298u));
((char[])buffer)[1] = unchecked((char)(188266231u^188266134u));
((char[])buffer)[2] = unchecked((char)(42549822u^42549834u));
((char[])buffer)[3] = unchecked((char)(356844645u^356844561u));
((char[])buffer)[4] = unchecked((char)(930056987u^930057086u));
((char[])buffer)[5] = unchecked((char)(382448781u^382448895u));
((char[])buffer)[6] = unchecked((char)(1421830657u^1421830776u));
((char[])buffer)[7] = unchecked((char)(2060905098u^2060905130u));
((char[])buffer)[8] = unchecked((char)(1077787863u^1077787810u));
((char[])buffer)[9] = unchecked((char)(1388160504u^1388160392u));
((char[])buffer)[10] = unchecked((char)(1352965929u^1352965965u));
((char[])buffer)[11] = unchecked((char)(1000591801u^1000591832u));
((char[])buffer)[12] = unchecked((char)(329920266u^329920382u));
((char[])buffer)[13] = unchecked((char)(1800128759u^1800128658u));
((char[])buffer)[14] = unchecked((char)(1841021980u^1841022072u));
((char[])buffer)[15] = unchecked((char)(696334137u^696334105u));
// The log message is the prefix followed by the usage dictionary, formatted by the helper type's
// static method.
string message = string.Concat(new string(prefix), NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.MetadataEnumResultsetXmlTypeNamespace.CurrencyNativeNameFReadOnly(self.RegistryPermissionAttributeFileSystemRights.ComputerHostPolicyLevel()));
string deviceName = self.Name;
name = deviceName;
// slot is always null here; name carries the device Name into the log call.
slot = null;
NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, slot, name);
// The handler is copied to a local before the null check, so a concurrent remove cannot make it
// null between the check and the call.
System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> handler = self.usageReported;
// With no subscriber the step jumps to code 28 and skips both the event and the rest of this step.
if(handler == null){next  = 28;return;}
handler(self, new NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle(self.DeviceId, self.RegistryPermissionAttributeFileSystemRights.ComputerHostPolicyLevel()));
self.SetProfileRootCurrencyGroupSeparator.YieldAwaitergetContentType();
// These last two lines do the same as MarkReported: they call the same helper method and then set
// lastReportTime to now.
self.lastReportTime = System.DateTime.Now;
exit = 0;
}
/// <summary>
/// Retry step of a usage-handler add; same loop as the data-handler retry, but on usageReported.
/// </summary>
private static void UsageHandlerAddRetry(ref int next, ref int exit, ref int resume, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> current, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> original, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> updated, BleHeadphonesDevice self, System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> handler) 
{
System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> snapshot = current;
original = snapshot;
System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> combined = (System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle>)System.Delegate.Combine(original, handler);
updated = combined;
System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> exchanged = System.Threading.Interlocked.CompareExchange(ref self.usageReported, updated, original);
current = exchanged;
// Gives 8 when the combined delegate was stored and 7 when another thread changed usageReported
// first.
int state = ((current == original ? 1 : 0) + -1) * -1 * -1 + 8;
next = state;
}
private static void UsageHandlerAddDone(ref int next, ref int exit, ref int resume, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> current, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> original, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> updated, BleHeadphonesDevice self, System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> handler) 
{
exit = 0;
}
/// <summary>
/// Passes args on to OnHeadphonesChanged and ends the sequence.
/// </summary>
private static void RaiseHeadphonesChanged(ref int next, ref int exit, ref int resume, BleHeadphonesDevice self, HeadphonesChangedArgs args) 
{
self.OnHeadphonesChanged(args);
exit = 0;
}
/// <summary>
/// Calls the helper method and sets lastReportTime to now, which starts a new report interval.
/// </summary>
private static void MarkReported(ref int next, ref int exit, ref int resume, ref object buffer, ref string name, ref int ? slot, BleHeadphonesDevice self, System.Collections.Generic.Dictionary<string, int> usage) 
{
self.SetProfileRootCurrencyGroupSeparator.YieldAwaitergetContentType();
self.lastReportTime = System.DateTime.Now;
exit = 0;
}
/// <summary>
/// First advance of the key enumerator over the usage dictionary.
/// </summary>
private static ValueSet UsageValuesMoveFirst(ref int next, ref int exit, ref int resume, System.Exception error, ref ValueSet values, ref KeyEnumerator keys, ref string key, System.Collections.Generic.Dictionary<string, int> usage) 
{
// Gives 35 if there is a first key ((1)*-2+37) and 37 if the dictionary is empty, so an empty
// dictionary never reaches the add step.
int state = (keys.MoveNext() ? 1 : 0) * -2 + 37;
next = state;
return default;
}
/// <summary>
/// Ends the data-received sequence with nothing else to do.
/// </summary>
private static void DataReceivedDone(ref int next, ref int exit, ref int resume, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive data, BleHeadphonesDevice self) 
{
exit = 0;
}
/// <summary>
/// First data from a matching device: stores its colour, moves to Connected, raises the changed
/// event, sends the battery value to a method, and passes the data on.
/// </summary>
private static void HandleConnected(ref int next, ref int exit, ref int resume, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive data, BleHeadphonesDevice self) 
{
self.Color = data.Color;
// The state is set before the changed event, so anything reading programState during that event
// sees Connected.
self.programState = MagicPods.ProgramState.Connected;
self.OnHeadphonesChanged(new NAudio.CoreAudioApi.getMaxCapacitysetFailedAssemblyInfo.RemoveFullTrustAssemblyPUBLICKEYTOKEN(self.DeviceId, self.GetHeadphoneInfo(null)));
self.ObjectAuditRuleTimerQueueTimer(data.Battery);
// Local copy before the null check, for the same reason as in ReportUsage.
DataHandler handler = self.dataReceived;
if (handler == null)
{
exit = 0;
return;
}
handler(self, data);
exit = 0;
}
/// <summary>
/// Creates the four helpers and the watcher, then connects the watcher's events to this instance.
/// </summary>
private static void Initialize(ref int next, ref int exit, ref int resume, BleHeadphonesDevice self) 
{
self.INVOCATIONFLAGSISCTORTreatAsSafe = new NAudio.CoreAudioApi.Interfaces.IStructuralComparableTypeAccessException.getEventMapSectionArrayValue(self);
self.QuestionmarkGetDirectories = new NAudio.CoreAudioApi.getQuotaCHARINFO.PoprefCodePage(self);
self.SetProfileRootCurrencyGroupSeparator = new NAudio.CoreAudioApi.Interfaces.LineNumberInfogetIsNetFxLegacySecurityPolicy.DefineByValArraySetProfileRoot(self);
// The usage helper is keyed by the device Model.
self.RegistryPermissionAttributeFileSystemRights = new NAudio.CoreAudioApi.GetImplTypeCustDataFilterLevel.MetadataEnumResultsetXmlTypeNamespace(self.Model);
// The watcher gets a one-item list holding Model, plus the device Name.
self.watcher = new global::ImageSequence.AddBinaryCapacity.CMSUSAGEPATTERNSCOPEPROCESSInlineString(new System.Collections.Generic.List<string>() { self.Model }, self.Name);
// These subscriptions must be matched by the removals in StopWatcher, or the watcher keeps this
// instance reachable through its events.
self.watcher.Received += new DataHandler(self.ExecuteAssemblySUPPORTED);
self.watcher.Stopped += new System.EventHandler<Windows.Devices.Bluetooth.Advertisement.BluetoothLEAdvertisementWatcherStoppedEventArgs>(self.AddDaysPerform);
// The base constructor step runs after all fields are assigned.
self.BaseExtendedConstructor();
exit = 0;
}
private static void Done(ref int next, ref int exit, ref int resume) 
{
exit = 0;
}
/// <summary>
/// Returns the current programState and ends the sequence.
/// </summary>
private static MagicPods.ProgramState GetProgramState(ref int next, ref int exit, ref int resume, BleHeadphonesDevice self) 
{
MagicPods.ProgramState state = self.programState;
exit = 0;
return state;
}
/// <summary>
/// Cleanup exit for the usage-values loop: exit code 4 with resume set to 39 tells the caller where
/// to go on after the cleanup.
/// </summary>
private static ValueSet UsageValuesFinally(ref int next, ref int exit, ref int resume, System.Exception error, ref ValueSet values, ref KeyEnumerator keys, ref string key, System.Collections.Generic.Dictionary<string, int> usage) 
{
exit = 4;
resume = 39;
return default;
}
/// <summary>
/// First try of a usage-handler remove; reads usageReported once and swaps in the list without
/// handler.
/// </summary>
private static void UsageHandlerRemoveFirst(ref int next, ref int exit, ref int resume, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> current, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> original, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> updated, BleHeadphonesDevice self, System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> handler) 
{
System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> snapshot = self.usageReported;
current = snapshot;
System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> copy = current;
original = copy;
System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> removed = (System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle>)System.Delegate.Remove(original, handler);
updated = removed;
snapshot = System.Threading.Interlocked.CompareExchange(ref self.usageReported, updated, original);
current = snapshot;
// Gives 11 on a successful swap and 10 when it must retry.
int state = ((current == original ? 1 : 0) + -1) * -1 * -1 + 11;
next = state;
}
/// <summary>
/// Later data from a connected device: only the battery value is passed to a method and the data is
/// passed on, and the state is left as it is.
/// </summary>
private static void HandleDataUpdated(ref int next, ref int exit, ref int resume, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive data, BleHeadphonesDevice self) 
{
self.ObjectAuditRuleTimerQueueTimer(data.Battery);
DataHandler handler = self.dataReceived;
if (handler == null)
{
exit = 0;
return;
}
handler(self, data);
exit = 0;
}
/// <summary>
/// Moves on to code 36.
/// </summary>
private static ValueSet UsageValuesLoop(ref int next, ref int exit, ref int resume, System.Exception error, ref ValueSet values, ref KeyEnumerator keys, ref string key, System.Collections.Generic.Dictionary<string, int> usage) 
{
next = 36;
return default;
}
/// <summary>
/// Copies one key and its count into the ValueSet, then advances.
/// </summary>
private static ValueSet UsageValuesAddCurrent(ref int next, ref int exit, ref int resume, System.Exception error, ref ValueSet values, ref KeyEnumerator keys, ref string key, System.Collections.Generic.Dictionary<string, int> usage) 
{
string currentKey = keys.Current;
key = currentKey;
// The key comes from the dictionary's own enumerator, so the indexer finds it and no key is added
// twice; changing the dictionary during the loop makes the next MoveNext throw.
values.Add(key, usage[key]);
// Gives 35 while keys remain and 37 when the enumerator is finished.
int state = (keys.MoveNext() ? 1 : 0) * -2 + 37;
next = state;
return default;
}
/// <summary>
/// Returns the usage dictionary held by the helper and ends the sequence.
/// </summary>
private static System.Collections.Generic.Dictionary<string, int> GetUsage(ref int next, ref int exit, ref int resume, BleHeadphonesDevice self) 
{
System.Collections.Generic.Dictionary<string, int> usage = self.RegistryPermissionAttributeFileSystemRights.ComputerHostPolicyLevel();
exit = 0;
return usage;
}
/// <summary>
/// Sends data to 21 if the helper recognises it as this device's packet, otherwise to 24.
/// </summary>
private static void CheckOwnDevice(ref int next, ref int exit, ref int resume, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive data, BleHeadphonesDevice self) 
{
// Example: a packet that does not match gives 1*3+21 = 24, the same code CheckSignal uses for a
// weak signal, so both rejected cases lead to the same step.
int state = (self.INVOCATIONFLAGSISCTORTreatAsSafe.IsOurAirPods(data) ? 0 : 1) * 3 + 21;
next = state;
}
/// <summary>
/// First try of a usage-handler add; same codes as its retry, 8 on success and 7 on failure.
/// </summary>
private static void UsageHandlerAddFirst(ref int next, ref int exit, ref int resume, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> current, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> original, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> updated, BleHeadphonesDevice self, System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> handler) 
{
System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> snapshot = self.usageReported;
current = snapshot;
System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> copy = current;
original = copy;
System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> combined = (System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle>)System.Delegate.Combine(original, handler);
updated = combined;
snapshot = System.Threading.Interlocked.CompareExchange(ref self.usageReported, updated, original);
current = snapshot;
int state = ((current == original ? 1 : 0) + -1) * -1 * -1 + 8;
next = state;
}
/// <summary>
/// Filters packets by signal strength: Rssi above -127 goes to 20, and -127 or lower goes to 24.
/// </summary>
private static void CheckSignal(ref int next, ref int exit, ref int resume, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive data, BleHeadphonesDevice self) 
{
// For Rssi -127: (0-1)*-1*4+20 = 24; for Rssi -60: (1-1)*...+20 = 20.
int state = ((data.Rssi > -127 ? 1 : 0) + -1) * -1 * 4 + 20;
next = state;
}
private static void DataHandlerAddDone(ref int next, ref int exit, ref int resume, ref DataHandler current, ref DataHandler original, ref DataHandler updated, BleHeadphonesDevice self, DataHandler handler) 
{
exit = 0;
}
/// <summary>
/// Gives 22 while programState is Searching and 23 for any other state, which splits first contact
/// from later updates.
/// </summary>
private static void CheckSearching(ref int next, ref int exit, ref int resume, NAudio.CoreAudioApi.CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive data, BleHeadphonesDevice self) 
{
int state = ((self.programState == MagicPods.ProgramState.Searching ? 1 : 0) + -1) * -1 * 1 + 22;
next  = state;
}
/// <summary>
/// Returns the filled ValueSet and ends the loop.
/// </summary>
private static ValueSet UsageValuesReturn(ref int next, ref int exit, ref int resume, System.Exception error, ref ValueSet values, ref KeyEnumerator keys, ref string key, System.Collections.Generic.Dictionary<string, int> usage) 
{
ValueSet result = values;
exit = 0;
return result;
}
/// <summary>
/// Adds the current state and the usage counts to the info set from the base class.
/// </summary>
private static ValueSet BuildHeadphoneInfo(ref int next, ref int exit, ref int resume, ref object buffer, BleHeadphonesDevice self, ValueSet extra) 
{
Windows.Foundation.Collections.ValueSet info = self.BaseGetHeadphoneInfo(extra);
Windows.Foundation.Collections.ValueSet stateTarget = info;
// Builds a fixed 13-character key from XORed character codes; the state's enum name is stored
// under it.
char[] stateKey = new char[13];
object array = stateKey;
buffer = array;
((char[])buffer)[0] = unchecked((char)(2106007197u^2106007277u));
((char[])buffer)[1] = unchecked((char)(1886227921u^1886227875u));
((char[])buffer)[2] = unchecked((char)(1873141231u^1873141120u));
((char[])buffer)[3] = unchecked((char)(425172716u^425172619u));
((char[])buffer)[4] = unchecked((char)(1402137821u^1402137775u));
((char[])buffer)[5] = unchecked((char)(539637957u^539637924u));
((char[])buffer)[6] = unchecked((char)(1547812327u^1547812234u));
((char[])buffer)[7] = unchecked((char)(1157172967u^1157172920u));
((char[])buffer)[8] = unchecked((char)(679826758u^679826741u));
((char[])buffer)[9] = unchecked((char)(2099625249u^2099625301u));
((char[])buffer)[10] = unchecked((char)(550526051u^550525954u));
((char[])buffer)[11] = unchecked((char)(342557550u^342557466u));
((char[])buffer)[12] = unchecked((char)(996069191u^996069154u));
// ValueSet.Add throws if the base set already holds this key.
stateTarget.Add(new string(stateKey), self.programState.ToString());
Windows.Foundation.Collections.ValueSet usageTarget = info;
// Builds a fixed 7-character key for the usage counts, in the same way.
char[] usageKey = new char[7];
array = usageKey;
buffer = array;
((char[])buffer)[0] = unchecked((char)(623302685u^623302783u));
((char[])buffer)[1] = unchecked((char)(1623433974u^1623433879u));
((char[])buffer)[2] = unchecked((char)(1453283738u^1453283822u));
((char[])buffer)[3] = unchecked((char)(85155362u^85155414u));
((char[])buffer)[4] = unchecked((char)(1729375778u^1729375815u));
((char[])buffer)[5] = unchecked((char)(1423437726u^1423437804u));
((char[])buffer)[6] = unchecked((char)(795739588u^795739581u));
// The usage dictionary is converted by AsBstrgetFilter before it is stored.
usageTarget.Add(new string(usageKey), self.AsBstrgetFilter(self.RegistryPermissionAttributeFileSystemRights.ComputerHostPolicyLevel()));
exit = 0;
return info;
}
/// <summary>
/// Gives 26 if the helper reports a change in usage and 27 if not.
/// </summary>
private static void CheckUsageChanged(ref int next, ref int exit, ref int resume, ref object buffer, ref string name, ref int ? slot, BleHeadphonesDevice self, System.Collections.Generic.Dictionary<string, int> usage) 
{
int state = (self.RegistryPermissionAttributeFileSystemRights.LinkedSlotUseNetCoreTimer(usage) ? 0 : 1) * 1 + 26;
next = state;
}
/// <summary>
/// Retry of a usage-handler remove; 11 on success, 10 to try again.
/// </summary>
private static void UsageHandlerRemoveRetry(ref int next, ref int exit, ref int resume, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> current, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> original, ref System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> updated, BleHeadphonesDevice self, System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> handler) 
{
System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> snapshot = current;
original = snapshot;
System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> removed = (System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle>)System.Delegate.Remove(original, handler);
updated = removed;
System.EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> exchanged = System.Threading.Interlocked.CompareExchange(ref self.usageReported, updated, original);
current = exchanged;
int state = ((current == original ? 1 : 0) + -1) * -1 * -1 + 11;
next = state;
}
/// <summary>
/// Detaches the watcher events and then runs the base dispose step.
/// </summary>
private static void StopWatcher(ref int next, ref int exit, ref int resume, BleHeadphonesDevice self) 
{
// A new delegate with the same target and method is equal to the one added in Initialize, so this
// removal finds and removes it.
self.watcher.Received -= new DataHandler(self.ExecuteAssemblySUPPORTED);
self.watcher.Stopped -= new System.EventHandler<Windows.Devices.Bluetooth.Advertisement.BluetoothLEAdvertisementWatcherStoppedEventArgs>(self.AddDaysPerform);
self.BaseDispose();
exit = 0;
}
/// <summary>
/// Gives 27 when the interval has passed and 29 when it has not.
/// </summary>
private static void CheckReportDue(ref int next, ref int exit, ref int resume, ref object buffer, ref string name, ref int ? slot, BleHeadphonesDevice self, System.Collections.Generic.Dictionary<string, int> usage) 
{
// Example: lastReportTime 10:00, interval 15, now 10:20 gives 27; at 10:10 it gives 29.
int state = (System.DateTime.Now > self.lastReportTime.AddMinutes(self.reportIntervalMinutes) ? 0 : 1) * 2 + 27;
next = state;
}
/// <summary>
/// Creates an empty ValueSet and stores the dictionary's key enumerator in the shared ref slot.
/// </summary>
private static ValueSet UsageValuesCreate(ref int next, ref int exit, ref int resume, System.Exception error, ref ValueSet values, ref KeyEnumerator keys, ref string key, System.Collections.Generic.Dictionary<string, int> usage) 
{
Windows.Foundation.Collections.ValueSet created = new Windows.Foundation.Collections.ValueSet();
values = created;
KeyEnumerator enumerator = usage.Keys.GetEnumerator();
// The enumerator is a struct, so it must stay in the ref slot; a copy would advance on its own and
// the stored one would not move.
keys = enumerator;
next = 34;
return default;
}
/// <summary>
/// Releases the key enumerator and ends with exit code 3.
/// </summary>
private static ValueSet UsageValuesDispose(ref int next, ref int exit, ref int resume, System.Exception error, ref ValueSet values, ref KeyEnumerator keys, ref string key, System.Collections.Generic.Dictionary<string, int> usage) 
{
keys.Dispose();
exit = 3;
return default;
}
/// <summary>
/// Resets one helper, moves to Searching, runs the base connect hook and then calls the watcher.
/// </summary>
private static void StartSearching(ref int next, ref int exit, ref int resume, BleHeadphonesDevice self) 
{
self.QuestionmarkGetDirectories.FromBaseStringInterfaceIsIInspectable();
// The state is set before the watcher call, so data that arrives afterwards passes CheckSearching
// as first contact.
self.programState = MagicPods.ProgramState.Searching;
self.BaseOnConnected();
self.watcher.FormatStubInfoGenericEqualityComparer();
exit = 0;
}
/// <summary>
/// First try of a data-handler add; 2 on a successful swap, 1 to retry.
/// </summary>
private static void DataHandlerAddFirst(ref int next, ref int exit, ref int resume, ref DataHandler current, ref DataHandler original, ref DataHandler updated, BleHeadphonesDevice self, DataHandler handler) 
{
DataHandler snapshot = self.dataReceived;
current = snapshot;
DataHandler copy = current;
original = copy;
DataHandler combined = (DataHandler)System.Delegate.Combine(original, handler);
updated = combined;
snapshot = System.Threading.Interlocked.CompareExchange(ref self.dataReceived, updated, original);
current = snapshot;
int state = ((current == original ? 1 : 0) + -1) * -1 * -1 + 2;
next = state;
}
/// <summary>
/// Ends the report sequence with nothing else to do.
/// </summary>
private static void ReportUsageDone(ref int next, ref int exit, ref int resume, ref object buffer, ref string name, ref int ? slot, BleHeadphonesDevice self, System.Collections.Generic.Dictionary<string, int> usage) 
{
exit = 0;
}
/// <summary>
/// Runs once, before the type is first used.
/// </summary>
static BleHeadphonesDevice() => GetLastWriteTimeUtcIndexOutOfRangeException();
}
}
