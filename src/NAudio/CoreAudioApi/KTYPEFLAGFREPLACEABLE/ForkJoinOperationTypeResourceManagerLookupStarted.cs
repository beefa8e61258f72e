/*
 * Tracks nearby Bluetooth LE headphone devices for one owner object, splitting its work into many
 * private static step methods that share locals passed by reference. A step chooses its successor
 * by writing a step number into next, or hands a code back to its caller through control and, for
 * some codes, through target. Collection-change events add or remove a device and its model in two
 * parallel lists while holding a shared lock object. A model lookup walks the device list under
 * that same lock and returns the match when exactly one entry has the model, and null when none or
 * several do. Advertisement steps filter by a minimum RSSI read from settings before handing a
 * device on, and adapter and watcher-status steps act on the watcher depending on the stored
 * adapter state. A nested async state machine looks a device up by model and awaits a task for it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using MagicPods.Bluetooth;
using MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection;
using NAudio.CoreAudioApi.Interfaces;
using TypeNameAccessRuleType = NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType;
using Windows.Devices.Bluetooth.Advertisement;

namespace NAudio.CoreAudioApi.KTYPEFLAGFREPLACEABLE
{
	internal partial class ForkJoinOperationTypeResourceManagerLookupStarted
	{
		/// <summary>
		/// Runs once a newly added device has passed the model check. It appends the device to the
		/// device list and its Model to the model list, so both lists gain one entry. No duplicate
		/// check is made, so a repeated Add stores the device twice. It then logs the device Name
		/// between two texts built at run time and calls the same owner method the adapter-On step
		/// calls. Finally it tests the action again: for an Add event the Remove test is false, so
		/// flow goes to 28 and no removal runs for the same event.
		/// </summary>
		private static void SingleArrayGetFileName(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			self.EnumAssemblyInstallReferenceFlagsInfrastructure.Add(added);
			self.ActivatedServiceTypeEntryGeneric.Add(added.Model);
			// Each char is the XOR of two constants, so the log text is formed only at run time.
			// buffer is pointed at each array as it is built.
			char[] prefixChars = new char[]
			{
				(char)(616654803U ^ 616654738U),
				(char)(19460138U ^ 19460174U),
				(char)(346808168U ^ 346808076U),
				(char)(610225635U ^ 610225542U),
				(char)(483372728U ^ 483372764U),
				(char)(1787562502U ^ 1787562534U)
			};
			buffer = prefixChars;
			string prefix = new string(prefixChars);
			string name = added.Name;
			char[] suffixChars = new char[]
			{
				(char)(2006080078U ^ 2006080110U),
				(char)(1554493248U ^ 1554493236U),
				(char)(389867122U ^ 389867037U),
				(char)(45653221U ^ 45653189U),
				(char)(1047435030U ^ 1047435106U),
				(char)(356298764U ^ 356298878U),
				(char)(1955247045U ^ 1955247012U),
				(char)(5395723U ^ 5395816U),
				(char)(1849480486U ^ 1849480525U),
				(char)(1914117393U ^ 1914117425U),
				(char)(928802652U ^ 928802608U),
				(char)(1858495038U ^ 1858495063U),
				(char)(1289945317U ^ 1289945238U),
				(char)(2068525208U ^ 2068525292U)
			};
			buffer = suffixChars;
			// string.Concat treats a null element as empty, so a device whose Name is null still
			// produces a log line.
			string message = string.Concat(new string[]
			{
				prefix,
				name,
				new string(suffixChars)
			});
			// Every LogDebug call in this class passes the same readonly tag field and a null
			// code.
			tag = self.InsertAceINVOKEPROPERTYGET;
			code = null;
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, tag);
			self.GetMethodImplementationFlagsDateMarshaler();
			next = ((args.Action == NotifyCollectionChangedAction.Remove) ? 22 : 28);
		}

		/// <summary>
		/// Exit taken when the collection handler never acquired the lock. It sets control to 4,
		/// the same code the lock-releasing step sets after Monitor.Exit, so the caller sees one
		/// code either way.
		/// </summary>
		private static void EvidenceObjectTimeoutHelper(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			control = 4;
		}

		/// <summary>
		/// Handles an adapter state that is not On. It calls the owner method that also runs when
		/// the watcher handlers are detached and when the last model leaves the list, then ends
		/// with control 0.
		/// </summary>
		private static void IsBrowserSaveGuidResult(ref int next, ref int control, ref int target, ForkJoinOperationTypeResourceManagerLookupStarted self, BluetoothAdapterCoreStates adapterState)
		{
			self.grfLocksSupportedUnpinned();
			control = 0;
		}

		/// <summary>
		/// Reached while the stored adapter state is On. A watcher already in Started status goes
		/// to 6; any other status goes to 4, which checks whether any models are tracked.
		/// </summary>
		private static void PrepareMethodGuid(ref int next, ref int control, ref int target, ref object buffer, ref string tag, ref int? code, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			next = ((self.getExecutionContextAreAuditRulesCanonical.Status == BluetoothLEAdvertisementWatcherStatus.Started) ? 6 : 4);
		}

		/// <summary>
		/// Detaches the owner's Received and Stopped handlers from the watcher, calls the shared
		/// owner method also used when the adapter is not On, and logs a fixed message. It follows
		/// the checks that the watcher is not Started and that the model list is not empty.
		/// </summary>
		private static void StackBasedReturnMessagegetRevisionVersion(ref int next, ref int control, ref int target, ref object buffer, ref string tag, ref int? code, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			self.getExecutionContextAreAuditRulesCanonical.Received -= self.IsFirstRungetIsTerminating;
			self.getExecutionContextAreAuditRulesCanonical.Stopped -= self.EventSourceSettingssetMonitoringIsEnabled;
			self.grfLocksSupportedUnpinned();
			char[] array = new char[]
			{
				(char)(1806338768U ^ 1806338708U),
				(char)(1717421828U ^ 1717421933U),
				(char)(29915930U ^ 29916009U),
				(char)(678553706U ^ 678553626U),
				(char)(955453562U ^ 955453461U),
				(char)(1944751678U ^ 1944751693U),
				(char)(2132061748U ^ 2132061777U),
				(char)(650761117U ^ 650761209U)
			};
			buffer = array;
			string message = new string(array);
			tag = self.InsertAceINVOKEPROPERTYGET;
			code = null;
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, tag);
			control = 0;
		}

		/// <summary>
		/// Ends this flow with control 0 and changes nothing else.
		/// </summary>
		private static void PARAMFLAGFHASCUSTDATAaddModuleResolve(ref int next, ref int control, ref int target, ref object buffer, ref string tag, ref int? code, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			control = 0;
		}

		/// <summary>
		/// Casts the looked-up device to the headphones type. as yields null both for a null device
		/// and for a device of another type, and both cases go to 40, so only a headphones device
		/// reaches the per-device check at 38.
		/// </summary>
		private static void ProcessorArchitectureAMDgetRawDefaultValue(ref int next, ref int control, ref int target, ref object buffer, ref int minimumRssi, ref UTFEncodingSealedBinaryCompatibilityMap device, ref Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice typedDevice, ref string tag, ref int? code, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			typedDevice = device as Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice;
			next = ((typedDevice == null) ? 40 : 38);
		}

		/// <summary>
		/// Last of the three watcher-status tests. Aborted goes to 12, like Stopping and Stopped,
		/// while any other status, such as Created or Started, goes to 11.
		/// </summary>
		private static void getIdExceptionResource(ref int next, ref int control, ref int target, ref object buffer, ref string tag, ref int? code, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			next = ((self.getExecutionContextAreAuditRulesCanonical.Status == BluetoothLEAdvertisementWatcherStatus.Aborted) ? 12 : 11);
		}

		/// <summary>
		/// One of the lookup's two final exits. It returns a default value with control 2, the same
		/// code as the exit that calls Monitor.Exit, so the caller sees one code whether or not the
		/// lock was released there.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap SyncTextWriterRemoveNamedPermissionSet(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			control = 2;
			return default(UTFEncodingSealedBinaryCompatibilityMap);
		}

		/// <summary>
		/// Takes the first item of NewItems. The null-conditional gives null when NewItems is null,
		/// and as gives null for an item that is not a headphones device; either case skips the add
		/// and goes to 21. Only the first item is read, so a multi-item Add event adds at most one
		/// device.
		/// </summary>
		private static void WindowWidthArgumentWithParameter(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			added = args.NewItems?[0] as TypeNameAccessRuleType.BleHeadphonesDevice;
			next = ((added == null) ? 21 : 19);
		}

		/// <summary>
		/// Removal goes ahead only if the static predicate accepts the removed device's Model, the
		/// same test applied to added devices. Otherwise flow goes to 28 and both lists stay as
		/// they were.
		/// </summary>
		private static void PreserveEventListnerObjectIdentityVTCF(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			next = ((!FromMillisecondsgetOutArgs.ArithmeticExceptionDeserializeMethodResponse.getAsCyGetDynamicILInfo(removed.Model)) ? 28 : 24);
		}

		/// <summary>
		/// Removes the device's Model from the model list after the device itself was removed.
		/// List.Remove deletes only the first equal string and returns false if none exists, which
		/// sends flow to 28 and skips the empty-list check. For example, with models [X, X],
		/// removing one X leaves [X], whose Count of 1 also ends at 28.
		/// </summary>
		private static void FromOACurrencysetMonthGenitiveNames(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			next = ((!self.ActivatedServiceTypeEntryGeneric.Remove(removed.Model)) ? 28 : 26);
		}

		/// <summary>
		/// Decides the lookup result from the number of matches: 0 or 1 goes to 50 and 2 or more to
		/// 51. With models [A, B], a lookup for A counts 1 and returns that entry, and a lookup for
		/// C counts 0 and returns the still-null match. With [A, A], the count of 2 yields null.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap MaximumSizeIEnumUnknown(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			next = ((count <= 1) ? 50 : 51);
			return default(UTFEncodingSealedBinaryCompatibilityMap);
		}

		/// <summary>
		/// Ends this flow with control 0 and changes nothing else.
		/// </summary>
		private static void RankExceptionSubcategoryMembershipCategoryMembershipData(ref int next, ref int control, ref int target, ref object buffer, ref string tag, ref int? code, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			control = 0;
		}

		/// <summary>
		/// Used when the advertisement's Rssi is at least the minimum. It looks the device up by
		/// the advertisement's Model, then applies the same RSSI-or-Mac condition as the
		/// weak-signal step. Because the Rssi test already holds here, flow reaches 36 carrying the
		/// looked-up device, which may be null.
		/// </summary>
		private static void UIntegerSingleDomain(ref int next, ref int control, ref int target, ref object buffer, ref int minimumRssi, ref UTFEncodingSealedBinaryCompatibilityMap device, ref Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice typedDevice, ref string tag, ref int? code, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			device = self.CheckSubKeyCreatePermissionProviderDefined(advertisement.Model);
			next = ((advertisement.Rssi >= minimumRssi || self.GrantedSetGetDllEntry.ReadOnlyCollectionInlineNone == advertisement.Mac) ? 36 : 37);
		}

		private static void RuntimeClassUnsafeDeserialize(ref int next, ref int control, ref int target, ref object buffer, ref string tag, ref int? code, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			// The watcher's status is checked in order: Stopping (here), then Stopped (9) and
			// Aborted (10). Any of the three sends the flow to state 12.
			next = ((self.getExecutionContextAreAuditRulesCanonical.Status == BluetoothLEAdvertisementWatcherStatus.Stopping) ? 12 : 9);
		}

		/// <summary>
		/// Reached for any event that was not an Add or whose Add was skipped. A Remove goes on to
		/// read OldItems at 22; any other action, such as Replace, Move or Reset, goes to 28
		/// without touching either list.
		/// </summary>
		private static void SignatureHelperReadArray(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			next = ((args.Action == NotifyCollectionChangedAction.Remove) ? 22 : 28);
		}

		/// <summary>
		/// Calls one watcher method and one method on the owner's device-handling object, logs a
		/// fixed message, and ends with control 0.
		/// </summary>
		private static void SeekOriginResolvePolicyGroups(ref int next, ref int control, ref int target, ref object buffer, ref string tag, ref int? code, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			self.getExecutionContextAreAuditRulesCanonical.FormatStubInfoGenericEqualityComparer();
			self.GrantedSetGetDllEntry.setUseSaltWriteExtendedAttributes();
			char[] array = new char[]
			{
				(char)(1993610522U ^ 1993610587U),
				(char)(675091445U ^ 675091355U),
				(char)(2099567468U ^ 2099567365U),
				(char)(1866316975U ^ 1866316994U),
				(char)(2826369U ^ 2826464U),
				(char)(1825433576U ^ 1825433500U),
				(char)(1643354711U ^ 1643354686U),
				(char)(1496617608U ^ 1496617703U),
				(char)(433960960U ^ 433961070U),
				(char)(260363871U ^ 260363903U),
				(char)(1503370618U ^ 1503370505U),
				(char)(1448442111U ^ 1448442010U),
				(char)(1956928650U ^ 1956928760U),
				(char)(1456913618U ^ 1456913572U),
				(char)(1420950443U ^ 1420950466U),
				(char)(1930579271U ^ 1930579236U),
				(char)(1517760517U ^ 1517760608U),
				(char)(2030316852U ^ 2030316820U),
				(char)(359813925U ^ 359813974U),
				(char)(1649168642U ^ 1649168758U),
				(char)(1352589649U ^ 1352589630U),
				(char)(1772240938U ^ 1772240986U),
				(char)(1316618789U ^ 1316618837U),
				(char)(1205004546U ^ 1205004647U),
				(char)(1265983591U ^ 1265983491U)
			};
			buffer = array;
			string message = new string(array);
			tag = self.InsertAceINVOKEPROPERTYGET;
			code = null;
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, tag);
			control = 0;
		}

		/// <summary>
		/// Ends the collection handler with control 0.
		/// </summary>
		private static void getMutexRightsDefineNestedType(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			control = 0;
		}

		/// <summary>
		/// Disposes the List enumerator, which ends this pass over the device list, and returns a
		/// default value with control 2. No other state changes.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap TransitionTimeDSACryptoServiceProvider(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			enumerator.Dispose();
			control = 2;
			return default(UTFEncodingSealedBinaryCompatibilityMap);
		}

		/// <summary>
		/// Records a match. count is incremented and match is overwritten, so after several matches
		/// it holds the last one seen. It then advances the enumerator, going back to 44 for the
		/// next item or to 47 once the list is exhausted.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap GetFilterAsTupledHashElementEntryFieldId(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			count++;
			match = current;
			next = ((!enumerator.MoveNext()) ? 47 : 44);
			return default(UTFEncodingSealedBinaryCompatibilityMap);
		}

		/// <summary>
		/// Releases the lookup's lock. It runs on the branch where lockTaken is true, which matters
		/// because Monitor.Exit throws SynchronizationLockException when the thread does not own
		/// the lock.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap AutoDualSystemCollectionsConcurrentProducerConsumerCollectionDebugView(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			Monitor.Exit(syncRoot);
			control = 2;
			return default(UTFEncodingSealedBinaryCompatibilityMap);
		}

		/// <summary>
		/// Moves on to 46 with no state change.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap DMNSetSecurityDescriptorSddlForm(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			next = 46;
			return default(UTFEncodingSealedBinaryCompatibilityMap);
		}

		/// <summary>
		/// Chooses the collection handler's exit by lockTaken: true goes to 30, which releases the
		/// lock, and false goes to 31, which only sets the exit code. Monitor.Enter sets lockTaken
		/// to true only when it actually acquires the lock, so the release step runs only while the
		/// lock is held.
		/// </summary>
		private static void HashtableEnumeratorIsNumericScalar(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			next = ((!lockTaken) ? 31 : 30);
		}

		/// <summary>
		/// Adapter-state handler. It stores the new state in the owner before branching, so later
		/// watcher steps read the latest value. On goes to 14 and any other state goes to 15.
		/// </summary>
		private static void IsOKToActivateIL(ref int next, ref int control, ref int target, ForkJoinOperationTypeResourceManagerLookupStarted self, BluetoothAdapterCoreStates adapterState)
		{
			self.DecoderExceptionFallbackBufferProcessingExclusiveTask = adapterState;
			next = ((adapterState != BluetoothAdapterCoreStates.On) ? 15 : 14);
		}

		/// <summary>
		/// A stored adapter state other than On goes to 6. On goes to 3, the test of whether the
		/// watcher is Started.
		/// </summary>
		private static void CustomAttributeRemoveAccess(ref int next, ref int control, ref int target, ref object buffer, ref string tag, ref int? code, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			next = ((self.DecoderExceptionFallbackBufferProcessingExclusiveTask != BluetoothAdapterCoreStates.On) ? 6 : 3);
		}

		/// <summary>
		/// Removes the device object itself from the device list. List.Remove uses the default
		/// equality of the element type and returns false when no entry matches; that sends flow to
		/// 28 and leaves the model list untouched.
		/// </summary>
		private static void UIContextHeaders(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			next = ((!self.EnumAssemblyInstallReferenceFlagsInfrastructure.Remove(removed)) ? 28 : 25);
		}

		/// <summary>
		/// Starts a lookup by pointing syncRoot at the owner's lock object, the same one the
		/// collection handler locks, so a lookup does not walk the device list while an add or
		/// remove holds the lock. lockTaken must be false before Monitor.Enter(object, ref bool),
		/// which throws ArgumentException otherwise.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap AreAccessRulesCanonicalAppendString(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			syncRoot = self.getResourceFallbackCultureSourceFilePath;
			lockTaken = false;
			next = 42;
			return default(UTFEncodingSealedBinaryCompatibilityMap);
		}

		/// <summary>
		/// Hands the advertisement and its Rssi to the device. A false return goes to 40 and ends
		/// the flow; true goes to 39, which logs and calls an owner method with the advertisement's
		/// Model.
		/// </summary>
		private static void EnumFilesTrue(ref int next, ref int control, ref int target, ref object buffer, ref int minimumRssi, ref UTFEncodingSealedBinaryCompatibilityMap device, ref Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice typedDevice, ref string tag, ref int? code, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			next = ((!typedDevice.GetSessionIdForMethodMessageChangePermissions(advertisement, advertisement.Rssi)) ? 40 : 39);
		}

		/// <summary>
		/// Starts the nested async state machine for one model. The builder is created, the owner
		/// and model are copied in, and the state field is set to -1 before Start runs the
		/// machine's first part synchronously on this thread. Because the builder is
		/// AsyncVoidMethodBuilder, no task comes back. control 0 is therefore set right after
		/// Start, and a failure inside the machine goes to the builder rather than to this caller.
		/// </summary>
		private static void GetWeekOfYeargetOriginalException(ref int next, ref int control, ref int target, ref ForkJoinOperationTypeResourceManagerLookupStarted.MuiResourceTypeIdIntStringIdsArchive stateMachine, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			stateMachine.cParamsBgt = AsyncVoidMethodBuilder.Create();
			stateMachine.IssuerGetAccessControl = self;
			stateMachine.getIsFamilygetGrantedSet = model;
			stateMachine.GetMethodSignatureZoneMembershipCondition = -1;
			stateMachine.cParamsBgt.Start<ForkJoinOperationTypeResourceManagerLookupStarted.MuiResourceTypeIdIntStringIdsArchive>(ref stateMachine);
			control = 0;
		}

		/// <summary>
		/// Takes the lock shared with the model lookup before either list is touched. It then sends
		/// Add events to 18 and every other action to 21.
		/// </summary>
		private static void coreNewLineMethodBuilderInstantiation(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			Monitor.Enter(syncRoot, ref lockTaken);
			next = ((args.Action == NotifyCollectionChangedAction.Add) ? 18 : 21);
		}

		/// <summary>
		/// Sets a null result when two or more devices share the model, so an ambiguous model does
		/// not resolve to any one device. It then passes control 5 with target 55, the step that
		/// returns result.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap ApplicationActivatorReflectionTypeLoadException(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			result = null;
			control = 5;
			target = 55;
			return default(UTFEncodingSealedBinaryCompatibilityMap);
		}

		/// <summary>
		/// Advances the enumerator: false means the end of the list and goes to 47, and true goes
		/// to 44, which reads Current. List&lt;T&gt;.Enumerator throws InvalidOperationException if
		/// the list changes during the walk; the collection handler changes this list only while
		/// holding the same lock.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap CommonPrefixWithFromBaseCharArray(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			next = ((!enumerator.MoveNext()) ? 47 : 44);
			return default(UTFEncodingSealedBinaryCompatibilityMap);
		}

		/// <summary>
		/// Runs after a successful removal. An empty model list goes to 27, which logs and calls
		/// the same owner method the adapter-not-On step calls; a list that still holds models goes
		/// to 28.
		/// </summary>
		private static void getTransformMetadataCharCapacity(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			next = ((self.ActivatedServiceTypeEntryGeneric.Count == 0) ? 27 : 28);
		}

		private static void getIsGuestNegate(ref int next, ref int control, ref int target, ref object buffer, ref string tag, ref int? code, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			// With the adapter On, control goes to state 8, the watcher-status checks. With the
			// adapter not On it goes straight to state 12.
			next = ((self.DecoderExceptionFallbackBufferProcessingExclusiveTask == BluetoothAdapterCoreStates.On) ? 8 : 12);
		}

		/// <summary>
		/// Stopped sends flow to 12, like Stopping; any other status goes on to the Aborted test at
		/// 10.
		/// </summary>
		private static void TimerHoldersetLabel(ref int next, ref int control, ref int target, ref object buffer, ref string tag, ref int? code, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			next = ((self.getExecutionContextAreAuditRulesCanonical.Status == BluetoothLEAdvertisementWatcherStatus.Stopped) ? 12 : 10);
		}

		/// <summary>
		/// Passes the device, which may be null, to the owner's device-handling object along with
		/// the advertisement's Mac and Rssi. This happens before the type check, so that object
		/// receives the advertisement even when no headphones device is known for the model. A null
		/// or non-headphones device then goes to 40.
		/// </summary>
		private static void USEnglishExtension(ref int next, ref int control, ref int target, ref object buffer, ref int minimumRssi, ref UTFEncodingSealedBinaryCompatibilityMap device, ref Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice typedDevice, ref string tag, ref int? code, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			self.GrantedSetGetDllEntry.GetCertHashgetMemberType(device, advertisement.Mac, advertisement.Rssi, advertisement);
			typedDevice = device as Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice;
			next = ((typedDevice == null) ? 40 : 38);
		}

		/// <summary>
		/// Handles exactly one or zero matches. result takes match, which is still null when
		/// nothing matched, then control 5 with target 55 leads to the returning step.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap TargetFrameworkAttributegetIsVisible(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			result = match;
			control = 5;
			target = 55;
			return default(UTFEncodingSealedBinaryCompatibilityMap);
		}

		/// <summary>
		/// Once the walk over the list is done, routes through control 5 to target 49, the count
		/// test.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap UnmarshaledObjectgetDeploymentFlags(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			control = 5;
			target = 49;
			return default(UTFEncodingSealedBinaryCompatibilityMap);
		}

		/// <summary>
		/// Ends the advertisement flow with control 0 without acting on the device.
		/// </summary>
		private static void StateMachineAttributeInterlocked(ref int next, ref int control, ref int target, ref object buffer, ref int minimumRssi, ref UTFEncodingSealedBinaryCompatibilityMap device, ref Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice typedDevice, ref string tag, ref int? code, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			control = 0;
		}

		/// <summary>
		/// Calls a different watcher method from the other watcher-acting step, logs a fixed
		/// message, and ends with control 0. Unlike that step, it does not call the device-handling
		/// object.
		/// </summary>
		private static void getAttributeTypeStelemR(ref int next, ref int control, ref int target, ref object buffer, ref string tag, ref int? code, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			self.getExecutionContextAreAuditRulesCanonical.MuiResourceTypeIdIntEntryReadByte();
			char[] array = new char[]
			{
				(char)(1993610522U ^ 1993610587U),
				(char)(675091445U ^ 675091355U),
				(char)(2099567468U ^ 2099567365U),
				(char)(1866316975U ^ 1866316994U),
				(char)(2826369U ^ 2826464U),
				(char)(1825433576U ^ 1825433500U),
				(char)(1643354711U ^ 1643354686U),
				(char)(1496617608U ^ 1496617703U),
				(char)(433960960U ^ 433961070U),
				(char)(260363871U ^ 260363903U),
				(char)(1503370618U ^ 1503370505U),
				(char)(1448442111U ^ 1448442010U),
				(char)(1956928650U ^ 1956928760U),
				(char)(1456913618U ^ 1456913572U),
				(char)(1420950443U ^ 1420950466U),
				(char)(1930579271U ^ 1930579236U),
				(char)(1517760517U ^ 1517760608U),
				(char)(2030316852U ^ 2030316820U),
				(char)(359813925U ^ 359813964U),
				(char)(1649168642U ^ 1649168753U),
				(char)(1352589649U ^ 1352589681U),
				(char)(1772240938U ^ 1772240989U),
				(char)(1316618789U ^ 1316618826U),
				(char)(1205004546U ^ 1205004656U),
				(char)(1265983591U ^ 1265983500U),
				(char)(534924221U ^ 534924244U),
				(char)(1033286431U ^ 1033286513U),
				(char)(677045240U ^ 677045151U)
			};
			buffer = array;
			string message = new string(array);
			tag = self.InsertAceINVOKEPROPERTYGET;
			code = null;
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, tag);
			control = 0;
		}

		/// <summary>
		/// Reads the first OldItems entry the same way the Add path reads NewItems. A null or
		/// non-headphones item goes to 28, so at most one device per Remove event is handled.
		/// </summary>
		private static void RoleClaimTypeAssemblyCompanyAttribute(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			removed = args.OldItems?[0] as TypeNameAccessRuleType.BleHeadphonesDevice;
			next = ((removed == null) ? 28 : 23);
		}

		/// <summary>
		/// Chooses the lookup's exit by lockTaken, so the Monitor.Exit step 53 runs only when the
		/// lock was acquired. Both exits end with control 2.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap CultureTypesgetHashName(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			next = ((!lockTaken) ? 54 : 53);
			return default(UTFEncodingSealedBinaryCompatibilityMap);
		}

		/// <summary>
		/// Starts advertisement handling by reading the minimum RSSI from application settings
		/// under a key built at run time. device is cleared first, so the weak-signal path, which
		/// skips the model lookup, carries a null device. For example, with a minimum of -70, an
		/// advertisement at -80 goes to 35 and one at -60 goes to 34.
		/// </summary>
		private static void StrongNameGetPublicKeyStaticIndexRangePartitionerForArray(ref int next, ref int control, ref int target, ref object buffer, ref int minimumRssi, ref UTFEncodingSealedBinaryCompatibilityMap device, ref Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice typedDevice, ref string tag, ref int? code, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			char[] array = new char[]
			{
				(char)(265282912U ^ 265282817U),
				(char)(881200795U ^ 881200885U),
				(char)(1387950883U ^ 1387950922U),
				(char)(1043252739U ^ 1043252846U),
				(char)(2141844491U ^ 2141844586U),
				(char)(2020493826U ^ 2020493942U),
				(char)(1406611014U ^ 1406610991U),
				(char)(535009837U ^ 535009858U),
				(char)(80093693U ^ 80093587U),
				(char)(1186539266U ^ 1186539357U),
				(char)(1156866328U ^ 1156866410U),
				(char)(1882551207U ^ 1882551252U),
				(char)(477275533U ^ 477275646U),
				(char)(1731605439U ^ 1731605462U)
			};
			buffer = array;
			minimumRssi = (int)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string(array));
			device = null;
			next = ((advertisement.Rssi < minimumRssi) ? 35 : 34);
		}

		/// <summary>
		/// Common end of the collection handler. It passes control 5 with target 32, the same pair
		/// the empty-list step uses, so paths that changed the lists and paths that did not finish
		/// the same way.
		/// </summary>
		private static void getDefaultIconTYPEFLAGFLICENSED(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			control = 5;
			target = 32;
		}

		/// <summary>
		/// Acquires the lock, then resets count and match before taking an enumerator over the
		/// device list, so each lookup starts from zero matches whatever the locals held before.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap MutexTryCodeHelperUnsafeDeserialize(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			Monitor.Enter(syncRoot, ref lockTaken);
			count = 0;
			match = null;
			enumerator = self.EnumAssemblyInstallReferenceFlagsInfrastructure.GetEnumerator();
			next = 43;
			return default(UTFEncodingSealedBinaryCompatibilityMap);
		}

		/// <summary>
		/// Weak-signal test. An advertisement below the minimum still goes to 36 when its Mac
		/// equals the value held by the owner's device-handling object; otherwise it goes to 37.
		/// This path skips the model lookup, so device is still null at either target, and the cast
		/// there sends flow to 40. Only the Mac match gets such an advertisement passed to the
		/// handling object.
		/// </summary>
		private static void ContractVerificationAttributeVARFLAGFREQUESTEDIT(ref int next, ref int control, ref int target, ref object buffer, ref int minimumRssi, ref UTFEncodingSealedBinaryCompatibilityMap device, ref Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice typedDevice, ref string tag, ref int? code, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			next = ((advertisement.Rssi >= minimumRssi || self.GrantedSetGetDllEntry.ReadOnlyCollectionInlineNone == advertisement.Mac) ? 36 : 37);
		}

		/// <summary>
		/// With the watcher not Started, a non-empty model list goes to 5, which detaches the
		/// watcher handlers; an empty list goes to 6.
		/// </summary>
		private static void setMinimumLevelgetContainsGenericParameters(ref int next, ref int control, ref int target, ref object buffer, ref string tag, ref int? code, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			next = ((self.ActivatedServiceTypeEntryGeneric.Count > 0) ? 5 : 6);
		}

		/// <summary>
		/// An added device is stored only when the static predicate accepts its Model. Otherwise
		/// flow goes to 21, where the Add action fails the Remove test and the handler ends at 28.
		/// </summary>
		private static void JULIANSetUnderlyingWriter(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			next = ((!FromMillisecondsgetOutArgs.ArithmeticExceptionDeserializeMethodResponse.getAsCyGetDynamicILInfo(added.Model)) ? 21 : 20);
		}

		/// <summary>
		/// Reached after the device accepts the advertisement. It logs a fixed message, calls an
		/// owner method with the advertisement's Model, and ends with control 0.
		/// </summary>
		private static void IsUnrestrictedDateTimeKind(ref int next, ref int control, ref int target, ref object buffer, ref int minimumRssi, ref UTFEncodingSealedBinaryCompatibilityMap device, ref Interfaces.TypeNameAccessRuleType.BleHeadphonesDevice typedDevice, ref string tag, ref int? code, CreateActContextParametersStoreOperationSetDeploymentMetadata.AppDomainInitializerArgumentsExclusive advertisement, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			char[] array = new char[]
			{
				(char)(774832394U ^ 774832478U),
				(char)(556507103U ^ 556507053U),
				(char)(1584614205U ^ 1584614212U),
				(char)(355234808U ^ 355234776U),
				(char)(14459849U ^ 14459837U),
				(char)(1656365621U ^ 1656365658U),
				(char)(1608111609U ^ 1608111577U),
				(char)(924924688U ^ 924924787U),
				(char)(1830200930U ^ 1830200845U),
				(char)(839335882U ^ 839335844U),
				(char)(1347968327U ^ 1347968297U),
				(char)(403226188U ^ 403226153U),
				(char)(287495162U ^ 287495065U),
				(char)(1123392738U ^ 1123392662U),
				(char)(282907199U ^ 282907167U),
				(char)(122877185U ^ 122877248U),
				(char)(1688433098U ^ 1688433059U),
				(char)(1944594396U ^ 1944594350U),
				(char)(643215143U ^ 643215223U),
				(char)(668711607U ^ 668711640U),
				(char)(1531422557U ^ 1531422521U),
				(char)(400489644U ^ 400489695U),
				(char)(544863799U ^ 544863767U),
				(char)(573758503U ^ 573758534U),
				(char)(1037323306U ^ 1037323359U),
				(char)(1867737415U ^ 1867737395U),
				(char)(863707514U ^ 863707413U),
				(char)(2056052999U ^ 2056053098U),
				(char)(754246790U ^ 754246887U),
				(char)(605941886U ^ 605941770U),
				(char)(955259976U ^ 955259937U),
				(char)(1000688985U ^ 1000688954U),
				(char)(2055812106U ^ 2055812203U),
				(char)(1914317139U ^ 1914317119U),
				(char)(1337241755U ^ 1337241847U),
				(char)(1725139617U ^ 1725139672U)
			};
			buffer = array;
			string message = new string(array);
			tag = self.InsertAceINVOKEPROPERTYGET;
			code = null;
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, tag);
			self.setDisallowPublisherPolicyCheckName(advertisement.Model);
			control = 0;
		}

		/// <summary>
		/// Takes the watcher's stopped-event arguments and formats their BluetoothError into a
		/// template built at run time. It logs the result and ends with control 0 without changing
		/// any state.
		/// </summary>
		private static void FalseStringBlue(ref int next, ref int control, ref int target, ref object buffer, ref string tag, ref int? code, BluetoothLEAdvertisementWatcherStoppedEventArgs args, ForkJoinOperationTypeResourceManagerLookupStarted self)
		{
			char[] array = new char[]
			{
				(char)(1993610522U ^ 1993610569U),
				(char)(675091445U ^ 675091329U),
				(char)(2099567468U ^ 2099567363U),
				(char)(1866316975U ^ 1866317023U),
				(char)(2826369U ^ 2826481U),
				(char)(1825433576U ^ 1825433485U),
				(char)(1643354711U ^ 1643354675U),
				(char)(1496617608U ^ 1496617640U),
				(char)(433960960U ^ 433961079U),
				(char)(260363871U ^ 260363838U),
				(char)(1503370618U ^ 1503370510U),
				(char)(1448442111U ^ 1448442012U),
				(char)(1956928650U ^ 1956928738U),
				(char)(1456913618U ^ 1456913591U),
				(char)(1420950443U ^ 1420950489U),
				(char)(1930579271U ^ 1930579303U),
				(char)(1517760517U ^ 1517760626U),
				(char)(2030316852U ^ 2030316893U),
				(char)(359813925U ^ 359813969U),
				(char)(1649168642U ^ 1649168746U),
				(char)(1352589649U ^ 1352589681U),
				(char)(1772240938U ^ 1772240977U),
				(char)(1316618789U ^ 1316618773U),
				(char)(1205004546U ^ 1205004671U)
			};
			buffer = array;
			string message = string.Format(new string(array), args.Error);
			tag = self.InsertAceINVOKEPROPERTYGET;
			code = null;
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, tag);
			control = 0;
		}

		/// <summary>
		/// Returns result as the lookup's value with control 0. It is the only lookup step that
		/// returns something other than a default value.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap ProtectedResourcesGetCountSafe(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			UTFEncodingSealedBinaryCompatibilityMap found = result;
			control = 0;
			return found;
		}

		/// <summary>
		/// Releases the collection handler's lock and sets control 4. It runs only on the lockTaken
		/// branch, because Monitor.Exit on a lock the thread does not own throws
		/// SynchronizationLockException.
		/// </summary>
		private static void IHashCodeProviderGetStringBuilder(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			Monitor.Exit(syncRoot);
			control = 4;
		}

		/// <summary>
		/// Reads the current entry and compares its Model with the requested model using string ==,
		/// an ordinal and case-sensitive comparison. A match goes to 45, which counts it, and a
		/// mismatch goes to 46, which advances.
		/// </summary>
		private static UTFEncodingSealedBinaryCompatibilityMap writtenSoFarSpinUntil(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref int count, ref UTFEncodingSealedBinaryCompatibilityMap match, ref List<UTFEncodingSealedBinaryCompatibilityMap>.Enumerator enumerator, ref UTFEncodingSealedBinaryCompatibilityMap current, ref UTFEncodingSealedBinaryCompatibilityMap result, ForkJoinOperationTypeResourceManagerLookupStarted self, string model)
		{
			current = enumerator.Current;
			next = ((!(model == current.Model)) ? 46 : 45);
			return default(UTFEncodingSealedBinaryCompatibilityMap);
		}

		/// <summary>
		/// Runs when a removal has emptied the model list. It logs the removed device's Name
		/// between two run-time texts, calls the same owner method the adapter-not-On step calls,
		/// then joins the common exit through control 5 with target 32.
		/// </summary>
		private static void StringToIntIsolatedStorageFileStream(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			char[] prefixChars = new char[]
			{
				(char)(1623019283U ^ 1623019329U),
				(char)(1612011086U ^ 1612011051U),
				(char)(681135784U ^ 681135813U),
				(char)(323535672U ^ 323535703U),
				(char)(338466969U ^ 338467055U),
				(char)(1159687703U ^ 1159687794U),
				(char)(509814573U ^ 509814601U),
				(char)(491776146U ^ 491776178U)
			};
			buffer = prefixChars;
			string prefix = new string(prefixChars);
			string name = removed.Name;
			char[] suffixChars = new char[]
			{
				(char)(2122882054U ^ 2122882086U),
				(char)(2097716331U ^ 2097716237U),
				(char)(533803888U ^ 533803778U),
				(char)(2049601339U ^ 2049601364U),
				(char)(574797395U ^ 574797374U),
				(char)(2008613944U ^ 2008613912U),
				(char)(1021010032U ^ 1021009924U),
				(char)(1151958061U ^ 1151958111U),
				(char)(1779152375U ^ 1779152278U),
				(char)(95981468U ^ 95981567U),
				(char)(1963364137U ^ 1963364162U),
				(char)(757389201U ^ 757389233U),
				(char)(1904293943U ^ 1904293979U),
				(char)(1696655367U ^ 1696655470U),
				(char)(1651464428U ^ 1651464351U),
				(char)(1255641565U ^ 1255641513U)
			};
			buffer = suffixChars;
			string message = string.Concat(new string[]
			{
				prefix,
				name,
				new string(suffixChars)
			});
			tag = self.InsertAceINVOKEPROPERTYGET;
			code = null;
			ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, code, tag);
			self.grfLocksSupportedUnpinned();
			control = 5;
			target = 32;
		}

		/// <summary>
		/// Adapter On: calls the same owner method that runs after a device is added, then ends
		/// with control 0.
		/// </summary>
		private static void getChannelURIPrivateBinPathValue(ref int next, ref int control, ref int target, ForkJoinOperationTypeResourceManagerLookupStarted self, BluetoothAdapterCoreStates adapterState)
		{
			self.GetMethodImplementationFlagsDateMarshaler();
			control = 0;
		}

		/// <summary>
		/// Entry of the collection handler. syncRoot is set to the owner's lock object and
		/// lockTaken is cleared before the Enter step at 17, because Monitor.Enter(object, ref
		/// bool) throws ArgumentException when lockTaken is already true.
		/// </summary>
		private static void PUBLICKEYTOKENK(ref int next, ref int control, ref int target, Exception exception, ref object syncRoot, ref bool lockTaken, ref TypeNameAccessRuleType.BleHeadphonesDevice added, ref object buffer, ref string tag, ref int? code, ref TypeNameAccessRuleType.BleHeadphonesDevice removed, ForkJoinOperationTypeResourceManagerLookupStarted self, NotifyCollectionChangedEventArgs args)
		{
			syncRoot = self.getResourceFallbackCultureSourceFilePath;
			lockTaken = false;
			next = 17;
		}

		static ForkJoinOperationTypeResourceManagerLookupStarted()
		{
			getApplicationManifestBytesSetMinThreads();
		}

		/// <summary>
		/// Tag passed to every LogDebug call in this class. As a readonly field it can be assigned
		/// only in a constructor or initializer.
		/// </summary>
		private readonly string InsertAceINVOKEPROPERTYGET;

		/// <summary>
		/// The advertisement watcher. Its Status is compared with
		/// BluetoothLEAdvertisementWatcherStatus values, and the owner's Received and Stopped
		/// handlers are detached from it.
		/// </summary>
		private global::ImageSequence.AddBinaryCapacity.CMSUSAGEPATTERNSCOPEPROCESSInlineString getExecutionContextAreAuditRulesCanonical;

		/// <summary>
		/// Models of tracked devices. The collection handler adds and removes one entry here
		/// alongside the device list, and its Count drives the empty-list and watcher-handler
		/// steps.
		/// </summary>
		private List<string> ActivatedServiceTypeEntryGeneric;

		/// <summary>
		/// Tracked devices. The shown steps change and walk this list only while holding the lock
		/// object, and the lookup flow searches it by Model.
		/// </summary>
		private List<UTFEncodingSealedBinaryCompatibilityMap> EnumAssemblyInstallReferenceFlagsInfrastructure;

		/// <summary>
		/// Device-handling object. It receives each advertisement that passes the RSSI test, and
		/// its value compared with an advertisement's Mac lets a weak advertisement through.
		/// </summary>
		private getMaxCapacitysetFailedAssemblyInfo.CallerMemberNameAttributeArrayListEnumerator GrantedSetGetDllEntry;

		/// <summary>
		/// Lock object shared by the collection handler and the model lookup, so the two flows
		/// never run their list work at the same time.
		/// </summary>
		private object getResourceFallbackCultureSourceFilePath;

		/// <summary>
		/// Last adapter state received. The adapter handler writes it, and the watcher steps read
		/// it to decide whether to act on the watcher at all.
		/// </summary>
		private BluetoothAdapterCoreStates DecoderExceptionFallbackBufferProcessingExclusiveTask;

		private static nint[] MaxBinaryLengthResolvedAssemblies;

		[StructLayout(LayoutKind.Auto)]
		private partial struct MuiResourceTypeIdIntStringIdsArchive : IAsyncStateMachine
		{
			/// <summary>
			/// Exception path of the async machine. It records the exception, sets the state field
			/// to -2, the finished marker, and hands the exception to the builder. For an async
			/// void method, the builder rethrows it on the captured synchronization context or on
			/// the thread pool.
			/// </summary>
			private static void ContextAttributesPreserveSig(ref int next, ref int control, ref int target, Exception exception, ref int stateValue, ref ForkJoinOperationTypeResourceManagerLookupStarted owner, ref TaskAwaiter awaiter, ref Exception caught, ref ForkJoinOperationTypeResourceManagerLookupStarted.MuiResourceTypeIdIntStringIdsArchive stateMachine)
			{
				caught = exception;
				stateMachine.GetMethodSignatureZoneMembershipCondition = -2;
				stateMachine.cParamsBgt.SetException(caught);
				control = 13;
				target = 8;
			}

			/// <summary>
			/// Suspends the machine. The state field becomes 0 so the next MoveNext resumes after
			/// the await, and the awaiter is saved in the struct. AwaitUnsafeOnCompleted then
			/// schedules that resumption, boxing the struct on the first await, so the saved fields
			/// live on in the boxed copy.
			/// </summary>
			private static void GetHashFromHandleTripleDES(ref int next, ref int control, ref int target, Exception exception, ref int stateValue, ref ForkJoinOperationTypeResourceManagerLookupStarted owner, ref TaskAwaiter awaiter, ref Exception caught, ref ForkJoinOperationTypeResourceManagerLookupStarted.MuiResourceTypeIdIntStringIdsArchive stateMachine)
			{
				stateValue = 0;
				stateMachine.GetMethodSignatureZoneMembershipCondition = 0;
				stateMachine.GetAwaiterArraySubType = awaiter;
				stateMachine.cParamsBgt.AwaitUnsafeOnCompleted<TaskAwaiter, ForkJoinOperationTypeResourceManagerLookupStarted.MuiResourceTypeIdIntStringIdsArchive>(ref awaiter, ref stateMachine);
				control = 13;
				target = 8;
			}

			/// <summary>
			/// Normal completion. State -2 marks the machine finished before SetResult, which for
			/// an async void method tells the synchronization context that the operation completed.
			/// </summary>
			private static void POLICYCREATEPRIVILEGEComponentCountLimit(ref int next, ref int control, ref int target, Exception exception, ref int stateValue, ref ForkJoinOperationTypeResourceManagerLookupStarted owner, ref TaskAwaiter awaiter, ref Exception caught, ref ForkJoinOperationTypeResourceManagerLookupStarted.MuiResourceTypeIdIntStringIdsArchive stateMachine)
			{
				stateMachine.GetMethodSignatureZoneMembershipCondition = -2;
				stateMachine.cParamsBgt.SetResult();
				control = 9;
			}

			/// <summary>
			/// Start of each MoveNext. It copies the state field and the owner into locals: -1
			/// means a fresh start and 0 means resuming after the await.
			/// </summary>
			private static void InitializeArrayRenewal(ref int next, ref int control, ref int target, Exception exception, ref int stateValue, ref ForkJoinOperationTypeResourceManagerLookupStarted owner, ref TaskAwaiter awaiter, ref Exception caught, ref ForkJoinOperationTypeResourceManagerLookupStarted.MuiResourceTypeIdIntStringIdsArchive stateMachine)
			{
				stateValue = stateMachine.GetMethodSignatureZoneMembershipCondition;
				owner = stateMachine.IssuerGetAccessControl;
				next = 1;
			}

			/// <summary>
			/// Fast path for a task that was already complete. GetResult rethrows any exception the
			/// task holds, and the machine's exception step then receives it.
			/// </summary>
			private static void FileSectionResourceManager(ref int next, ref int control, ref int target, Exception exception, ref int stateValue, ref ForkJoinOperationTypeResourceManagerLookupStarted owner, ref TaskAwaiter awaiter, ref Exception caught, ref ForkJoinOperationTypeResourceManagerLookupStarted.MuiResourceTypeIdIntStringIdsArchive stateMachine)
			{
				awaiter.GetResult();
				control = 13;
				target = 7;
			}

			/// <summary>
			/// State 0 resumes at 4 with the saved awaiter; any other value, including the initial
			/// -1, starts the lookup at 2.
			/// </summary>
			private static void CurrentUserAnsiBStr(ref int next, ref int control, ref int target, Exception exception, ref int stateValue, ref ForkJoinOperationTypeResourceManagerLookupStarted owner, ref TaskAwaiter awaiter, ref Exception caught, ref ForkJoinOperationTypeResourceManagerLookupStarted.MuiResourceTypeIdIntStringIdsArchive stateMachine)
			{
				next = ((stateValue != 0) ? 2 : 4);
			}

			/// <summary>
			/// Passes the boxed machine to the builder, as IAsyncStateMachine.SetStateMachine
			/// requires.
			/// </summary>
			private static void DPTitlecaseLetter(ref int next, ref int control, ref int target, ref ForkJoinOperationTypeResourceManagerLookupStarted.MuiResourceTypeIdIntStringIdsArchive stateMachine, IAsyncStateMachine machine)
			{
				stateMachine.cParamsBgt.SetStateMachine(machine);
				control = 0;
			}

			/// <summary>
			/// Looks the device up through the owner by the stored model. With no device the task
			/// is Task.CompletedTask, whose IsCompleted is true, so the machine finishes without
			/// suspending. Otherwise an outside method supplies the task, and an incomplete one
			/// goes to 3 to suspend.
			/// </summary>
			private static void DoubleCrossAppDomainSink(ref int next, ref int control, ref int target, Exception exception, ref int stateValue, ref ForkJoinOperationTypeResourceManagerLookupStarted owner, ref TaskAwaiter awaiter, ref Exception caught, ref ForkJoinOperationTypeResourceManagerLookupStarted.MuiResourceTypeIdIntStringIdsArchive stateMachine)
			{
				UTFEncodingSealedBinaryCompatibilityMap device = owner.CheckSubKeyCreatePermissionProviderDefined(stateMachine.getIsFamilygetGrantedSet);
				Task task = (device == null) ? Task.CompletedTask : TRACEGUIDINFOSerialize.TypeLibTypeFlagsIsGenericParameter.ApartmentStateRemotingParameterCachedData(device);
				awaiter = task.GetAwaiter();
				next = ((!awaiter.IsCompleted) ? 3 : 5);
			}

			/// <summary>
			/// Ends this MoveNext with control 9, the same code set after SetResult.
			/// </summary>
			private static void getVisualizerTypeNameCacheCoherencyGuid(ref int next, ref int control, ref int target, Exception exception, ref int stateValue, ref ForkJoinOperationTypeResourceManagerLookupStarted owner, ref TaskAwaiter awaiter, ref Exception caught, ref ForkJoinOperationTypeResourceManagerLookupStarted.MuiResourceTypeIdIntStringIdsArchive stateMachine)
			{
				control = 9;
			}

			/// <summary>
			/// Resumes after the await. It takes the awaiter back from the struct and clears the
			/// field so the struct drops its references. It then sets state -1 again and calls
			/// GetResult, which rethrows a faulted task's exception.
			/// </summary>
			private static void LoggingLevelsPermitOnly(ref int next, ref int control, ref int target, Exception exception, ref int stateValue, ref ForkJoinOperationTypeResourceManagerLookupStarted owner, ref TaskAwaiter awaiter, ref Exception caught, ref ForkJoinOperationTypeResourceManagerLookupStarted.MuiResourceTypeIdIntStringIdsArchive stateMachine)
			{
				awaiter = stateMachine.GetAwaiterArraySubType;
				stateMachine.GetAwaiterArraySubType = default(TaskAwaiter);
				stateValue = -1;
				stateMachine.GetMethodSignatureZoneMembershipCondition = -1;
				awaiter.GetResult();
				control = 13;
				target = 7;
			}

			static MuiResourceTypeIdIntStringIdsArchive()
			{
				KeyContainerPermissionAccessEntrygetIV();
			}

			/// <summary>
			/// Async state: -1 before start or while running, 0 while suspended at the await, -2
			/// once finished.
			/// </summary>
			public int GetMethodSignatureZoneMembershipCondition;

			/// <summary>
			/// Builder for an async void method, so no Task exists for the caller to observe.
			/// </summary>
			public AsyncVoidMethodBuilder cParamsBgt;

			/// <summary>
			/// Owner whose lookup method the machine calls.
			/// </summary>
			public ForkJoinOperationTypeResourceManagerLookupStarted IssuerGetAccessControl;

			/// <summary>
			/// Model to look up when the machine runs.
			/// </summary>
			public string getIsFamilygetGrantedSet;

			/// <summary>
			/// Awaiter kept across the suspension point and cleared on resume.
			/// </summary>
			private TaskAwaiter GetAwaiterArraySubType;

			private static nint[] setUnmanagedCodeFeature;
		}
	}
}
