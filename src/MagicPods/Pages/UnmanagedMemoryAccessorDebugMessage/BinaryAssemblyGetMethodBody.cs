/*
 * Keeps a lock-guarded list of device entries in step with a collection-change notification, and
 * looks entries up by model, returning one only when exactly one entry matches. It also starts or
 * stops a Bluetooth LE advertisement watcher depending on the stored adapter state and on whether
 * any models are known. Incoming advertisements are filtered by a signal-strength threshold read
 * from application settings before they reach the tracker and the matched headphones entry. A
 * nested async state machine resolves a model to an entry and awaits a connect task for it. Each
 * handler is split into static step methods that share locals through ref parameters and pick the
 * following step by writing a number into next, or an action code with an optional target.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading;
using System.Threading.Tasks;
using MagicPods.Bluetooth;
using Windows.Devices.Bluetooth.Advertisement;
using AdvertisementData = ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission;
using AdvertisementWatcher = ImageSequence.AddBinaryCapacity.CMSUSAGEPATTERNSCOPEPROCESSInlineString;
using DeviceEntry = MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted;
using DeviceItem = MagicPods.Pages.IsComObjectTypeFilter.FrameSecurityDescriptorEndInvoke;
using DeviceTracker = MagicPods.Pages.memidsetPositionPointer.sourceGuidsetResponseXmlElementName;
using HeadphonesEntry = MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.OnPercentNegativePattern;

namespace MagicPods.Pages.UnmanagedMemoryAccessorDebugMessage
{
	internal partial class BinaryAssemblyGetMethodBody
	{
		/// <summary>
		/// Source tag passed to every LogDebug call made by these steps, so the log lines from this
		/// class can be told apart.
		/// </summary>
		private readonly string logSource;

		/// <summary>
		/// Advertisement watcher whose Status the start and stop checks read, and whose Received
		/// and Stopped handlers DetachWatcher removes.
		/// </summary>
		private AdvertisementWatcher watcher;

		/// <summary>
		/// One model string per added device, so it can hold duplicates; its Count decides whether
		/// the watcher is needed and whether a removal emptied it.
		/// </summary>
		private List<string> deviceModels;

		/// <summary>
		/// Entries added and removed by the collection-change steps and scanned by the model
		/// search; both paths touch it only while holding syncRoot.
		/// </summary>
		private List<DeviceEntry> devices;

		/// <summary>
		/// Receives each accepted advertisement through CloneSetBindOptions, supplies the MAC that
		/// lets a weak advertisement through, and has
		/// CMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALLCLAIMVALUESATTRIBUTEV called on it when the
		/// watcher is stopped.
		/// </summary>
		private DeviceTracker deviceTracker;

		/// <summary>
		/// Lock shared by the collection-change steps and the model search, so a search never
		/// enumerates devices while an add or remove is changing it.
		/// </summary>
		private object syncRoot;

		/// <summary>
		/// Last state given to StoreAdapterState; CheckAdapterOn and CheckAdapterOnForStart compare
		/// it with On to choose their branch.
		/// </summary>
		private BluetoothAdapterCoreStates adapterState;

		private static IntPtr[] methodTable;

		/// <summary>
		/// The runtime runs this once, before the type is first used, so
		/// getCryptoKeyRightsBuiltinPowerUsersSid has finished before any step runs.
		/// </summary>
		static BinaryAssemblyGetMethodBody()
		{
			getCryptoKeyRightsBuiltinPowerUsersSid();
		}

		/// <summary>
		/// Passes the device entry, the advertisement's MAC and RSSI, and the advertisement itself
		/// to the tracker, then tries to treat the entry as headphones.
		/// </summary>
		private static void TrackAdvertisement(ref int next, ref int action, ref int target, ref object buffer, ref int rssiThreshold, ref DeviceEntry device, ref HeadphonesEntry headphones, ref string source, ref int? logCode, AdvertisementData advertisement, BinaryAssemblyGetMethodBody self)
		{
			self.deviceTracker.CloneSetBindOptions(device, advertisement.Mac, advertisement.Rssi, advertisement);
			headphones = (device as HeadphonesEntry);
			// A headphones entry gives 0*2+38 = 38, the headphones update check; any other entry,
			// or null, gives 1*2+38 = 40.
			next = ((headphones == null) ? 1 : 0) * 2 + 38;
		}

		/// <summary>
		/// Final step of the model search: it returns whatever SetResultToMatch or ClearResult left
		/// in result, and action 0 goes with that return.
		/// </summary>
		private static DeviceEntry ReturnMatch(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			DeviceEntry found = result;
			action = 0;
			return found;
		}

		/// <summary>
		/// Steps to 5 when at least one model is known and to 6 when the list is empty; for
		/// example, Count 2 gives 0*1+5 = 5.
		/// </summary>
		private static void CheckHasModels(ref int next, ref int action, ref int target, ref object buffer, ref string source, ref int? logCode, BinaryAssemblyGetMethodBody self)
		{
			next = ((self.deviceModels.Count > 0) ? 0 : 1) * 1 + 5;
		}

		/// <summary>
		/// Runs after a model was removed: an empty list gives 27, the step that logs the removal,
		/// and a non-empty one gives 28, which skips the log. With two devices of the same model,
		/// removing one leaves Count 1 and the log step is not reached.
		/// </summary>
		private static void CheckModelsEmpty(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			next = ((self.deviceModels.Count == 0) ? 0 : 1) * 1 + 27;
		}

		/// <summary>
		/// Sets action 3, the same code that ReleaseCollectionLock sets after it exits the monitor;
		/// this version is used when no lock was taken.
		/// </summary>
		private static void LeaveCollectionChanged(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			action = 3;
		}

		/// <summary>
		/// An added item whose model fails the UseSpacesInMonthNamesgetFile check goes to 21 and is
		/// not stored; one that passes goes to 20.
		/// </summary>
		private static void CheckAddedModelSupported(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			next = (MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.UniqueGenericAll.UseSpacesInMonthNamesgetFile(addedItem.Model) ? 0 : 1) * 1 + 20;
		}

		/// <summary>
		/// Ends the enumeration part of the search by handing off through action 4 to step 49, the
		/// ambiguity check.
		/// </summary>
		private static DeviceEntry JumpToResult(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			action = 4;
			target = 49;
			return null;
		}

		/// <summary>
		/// Loads the shared lock into a ref local before step 17 enters it, so the release steps
		/// later exit the same object.
		/// </summary>
		private static void PrepareCollectionLock(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			lockObject = self.syncRoot;
			// Monitor.Enter with a ref bool requires the flag to be false on entry, and the flag
			// stays false if entering fails, which tells the release check whether Exit is needed.
			lockTaken = false;
			next = 17;
		}

		/// <summary>
		/// Calls setAccessMaskIV on the watcher and then writes a fixed debug message built from
		/// character codes at run time.
		/// </summary>
		private static void StartWatcher(ref int next, ref int action, ref int target, ref object buffer, ref string source, ref int? logCode, BinaryAssemblyGetMethodBody self)
		{
			self.watcher.setAccessMaskIV();
			string message = new string(new char[]
			{
				(char)(916855548u ^ 916855485u),
				(char)(1235514788u ^ 1235514826u),
				(char)(1298575167u ^ 1298575190u),
				(char)(1683631344u ^ 1683631261u),
				(char)(1230796300u ^ 1230796397u),
				(char)(1219774565u ^ 1219774481u),
				(char)(630489024u ^ 630489001u),
				(char)(1283361795u ^ 1283361900u),
				(char)(1881983636u ^ 1881983738u),
				(char)(513516130u ^ 513516098u),
				(char)(1564351460u ^ 1564351383u),
				(char)(713634073u ^ 713634172u),
				(char)(1937575231u ^ 1937575245u),
				(char)(434040171u ^ 434040093u),
				(char)(1241207629u ^ 1241207588u),
				(char)(1742712407u ^ 1742712372u),
				(char)(1674645938u ^ 1674645975u),
				(char)(109561008u ^ 109560976u),
				(char)(2088240003u ^ 2088240106u),
				(char)(1291311846u ^ 1291311765u),
				(char)(1589853173u ^ 1589853141u),
				(char)(1437279259u ^ 1437279340u),
				(char)(1511858973u ^ 1511859058u),
				(char)(408734199u ^ 408734085u),
				(char)(1286315660u ^ 1286315751u),
				(char)(643269561u ^ 643269584u),
				(char)(381649642u ^ 381649540u),
				(char)(1881773287u ^ 1881773184u)
			});
			string currentSource = self.logSource;
			source = currentSource;
			logCode = default(int?);
			// No exception object is logged and the code is an empty int?, so only the text and
			// the source tag identify this entry.
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logCode, source);
			action = 0;
		}

		/// <summary>
		/// Same setup as PrepareCollectionLock but for the search; step 42 takes the lock.
		/// </summary>
		private static DeviceEntry PrepareSearchLock(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			lockObject = self.syncRoot;
			lockTaken = false;
			next = 42;
			return null;
		}

		/// <summary>
		/// Exits the monitor only on the path where CheckCollectionLockTaken found lockTaken set,
		/// so Exit is never called on a lock this thread does not hold.
		/// </summary>
		private static void ReleaseCollectionLock(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			Monitor.Exit(lockObject);
			action = 3;
		}

		/// <summary>
		/// Adapter turned on: calls MonthGenitiveNamesSetProfileRoot, the same call AddDevice makes
		/// after storing a new device.
		/// </summary>
		private static void RefreshOnAdapterChange(ref int next, ref int action, ref int target, BinaryAssemblyGetMethodBody self, BluetoothAdapterCoreStates state)
		{
			self.MonthGenitiveNamesSetProfileRoot();
			action = 0;
		}

		/// <summary>
		/// List.Remove drops only the first equal string, so one entry per device is removed even
		/// when several devices share a model; no removal gives 28, a removal gives 26.
		/// </summary>
		private static void RemoveModel(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			next = (self.deviceModels.Remove(removedItem.Model) ? 0 : 1) * 2 + 26;
		}

		/// <summary>
		/// More than one match gives 51, which clears the result; zero or one match gives 50. For
		/// example, models [A, B, A] searched for A leave matchCount at 2, so the search returns
		/// null.
		/// </summary>
		private static DeviceEntry CheckAmbiguousMatch(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			next = ((matchCount > 1) ? 1 : 0) * 1 + 50;
			return null;
		}

		/// <summary>
		/// Takes the lock, resets the match count and the last match, and gets a fresh enumerator
		/// over devices before step 43.
		/// </summary>
		private static DeviceEntry BeginSearch(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			Monitor.Enter(lockObject, ref lockTaken);
			matchCount = 0;
			match = null;
			// The List enumerator throws if the list changes while it is in use; holding syncRoot
			// here keeps the collection-change steps from changing devices until the search
			// releases it.
			enumerator = self.devices.GetEnumerator();
			next = 43;
			return null;
		}

		/// <summary>
		/// Release path of the search: a taken lock goes to 53, where it is exited; otherwise to
		/// 54, which only leaves.
		/// </summary>
		private static DeviceEntry CheckSearchLockTaken(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			next = (lockTaken ? 0 : 1) * 1 + 53;
			return null;
		}

		/// <summary>
		/// Counts the hit and remembers it as the last match, so with one hit match is exactly that
		/// entry.
		/// </summary>
		private static DeviceEntry RecordMatch(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			matchCount++;
			match = current;
			// This step advances the enumerator itself: another element gives 1*-3+47 = 44, the
			// read step, and the end of the list gives 47.
			next = ((enumerator.MoveNext() ? 1 : 0) * -3 + 47);
			return null;
		}

		/// <summary>
		/// A removed item whose model fails the UseSpacesInMonthNamesgetFile check gives 1*4+24 =
		/// 28 and is left in both lists; one that passes gives 24.
		/// </summary>
		private static void CheckRemovedModelSupported(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			next = (MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.UniqueGenericAll.UseSpacesInMonthNamesgetFile(removedItem.Model) ? 0 : 1) * 4 + 24;
		}

		/// <summary>
		/// Ends the watcher-update handler without doing anything further.
		/// </summary>
		private static void ReturnFromRefresh(ref int next, ref int action, ref int target, ref object buffer, ref string source, ref int? logCode, BinaryAssemblyGetMethodBody self)
		{
			action = 0;
		}

		/// <summary>
		/// Logs a fixed message and passes the advertised model to setTextDTDAttribute.
		/// </summary>
		private static void HandleNewDevice(ref int next, ref int action, ref int target, ref object buffer, ref int rssiThreshold, ref DeviceEntry device, ref HeadphonesEntry headphones, ref string source, ref int? logCode, AdvertisementData advertisement, BinaryAssemblyGetMethodBody self)
		{
			string message = new string(new char[]
			{
				(char)(1023619623u ^ 1023619699u),
				(char)(352178361u ^ 352178379u),
				(char)(1152541761u ^ 1152541752u),
				(char)(410140797u ^ 410140765u),
				(char)(525533673u ^ 525533597u),
				(char)(1717865391u ^ 1717865408u),
				(char)(2115804767u ^ 2115804799u),
				(char)(429733157u ^ 429733190u),
				(char)(1389958109u ^ 1389958066u),
				(char)(1309080308u ^ 1309080218u),
				(char)(440783774u ^ 440783856u),
				(char)(1136335010u ^ 1136335047u),
				(char)(1259870162u ^ 1259870129u),
				(char)(2142851691u ^ 2142851615u),
				(char)(693787180u ^ 693787148u),
				(char)(84912079u ^ 84912014u),
				(char)(759500393u ^ 759500288u),
				(char)(956494593u ^ 956494707u),
				(char)(587641457u ^ 587641377u),
				(char)(1064525884u ^ 1064525907u),
				(char)(1053397686u ^ 1053397714u),
				(char)(1473615955u ^ 1473615904u),
				(char)(1220174356u ^ 1220174388u),
				(char)(207604263u ^ 207604294u),
				(char)(765370697u ^ 765370684u),
				(char)(171452799u ^ 171452683u),
				(char)(1706504529u ^ 1706504510u),
				(char)(145035087u ^ 145035042u),
				(char)(388449779u ^ 388449682u),
				(char)(1032931192u ^ 1032931084u),
				(char)(732528271u ^ 732528358u),
				(char)(1385604249u ^ 1385604346u),
				(char)(1233866912u ^ 1233866945u),
				(char)(1782077422u ^ 1782077314u),
				(char)(311119365u ^ 311119465u),
				(char)(1735966753u ^ 1735966808u)
			});
			string currentSource = self.logSource;
			source = currentSource;
			logCode = default(int?);
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logCode, source);
			// Only the model string is passed on; the MAC and RSSI of this advertisement are not
			// used by this step.
			self.setTextDTDAttribute(advertisement.Model);
			action = 0;
		}

		/// <summary>
		/// Stop path: a watcher already Stopping gives 1*3+9 = 12 and skips the later status
		/// checks; any other status gives 9.
		/// </summary>
		private static void CheckWatcherStopping(ref int next, ref int action, ref int target, ref object buffer, ref string source, ref int? logCode, BinaryAssemblyGetMethodBody self)
		{
			next = ((self.watcher.Status == BluetoothLEAdvertisementWatcherStatus.Stopping) ? 1 : 0) * 3 + 9;
		}

		/// <summary>
		/// Runs only when the last model was removed. It logs a message containing the removed
		/// item's Name, calls OnSerializingAttributeCLRIPropertyValueImpl, and hands off to step
		/// 32, the lock release.
		/// </summary>
		private static void LogRemovedDevice(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			string prefix = new string(new char[]
			{
				(char)(1860282807u ^ 1860282853u),
				(char)(1277049407u ^ 1277049434u),
				(char)(876375968u ^ 876376013u),
				(char)(1674748972u ^ 1674748995u),
				(char)(358799038u ^ 358799048u),
				(char)(1268033043u ^ 1268033142u),
				(char)(2005661431u ^ 2005661331u),
				(char)(1696504193u ^ 1696504225u)
			});
			string name = removedItem.Name;
			string message = prefix + name + new string(new char[]
			{
				(char)(1633090351u ^ 1633090319u),
				(char)(157610173u ^ 157610203u),
				(char)(1952406104u ^ 1952406058u),
				(char)(600846636u ^ 600846659u),
				(char)(1734734966u ^ 1734734875u),
				(char)(1543008157u ^ 1543008189u),
				(char)(1430200899u ^ 1430200887u),
				(char)(736001460u ^ 736001478u),
				(char)(1909884919u ^ 1909884822u),
				(char)(2083509920u ^ 2083509955u),
				(char)(102208038u ^ 102208077u),
				(char)(1026375839u ^ 1026375871u),
				(char)(2139062898u ^ 2139062814u),
				(char)(977101322u ^ 977101411u),
				(char)(954209376u ^ 954209299u),
				(char)(2089312709u ^ 2089312689u)
			});
			string currentSource = self.logSource;
			source = currentSource;
			logCode = default(int?);
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logCode, source);
			// DetachWatcher and ClearOnAdapterChange make the same call.
			self.OnSerializingAttributeCLRIPropertyValueImpl();
			action = 4;
			target = 32;
		}

		/// <summary>
		/// Disposes the List enumerator after the scan and sets action 2.
		/// </summary>
		private static DeviceEntry DisposeEnumerator(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			enumerator.Dispose();
			action = 2;
			return null;
		}

		/// <summary>
		/// A Stopped watcher gives 12, so it is not stopped again; other statuses go on to step 10.
		/// </summary>
		private static void CheckWatcherStopped(ref int next, ref int action, ref int target, ref object buffer, ref string source, ref int? logCode, BinaryAssemblyGetMethodBody self)
		{
			next = ((self.watcher.Status == BluetoothLEAdvertisementWatcherStatus.Stopped) ? 1 : 0) * 2 + 10;
		}

		/// <summary>
		/// Sets action 2 without touching the lock, for the release path where lockTaken was false.
		/// </summary>
		private static DeviceEntry LeaveSearch(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			action = 2;
			return null;
		}

		/// <summary>
		/// NotifyCollectionChangedAction.Remove gives 0*6+22 = 22, the removed-item step; Reset,
		/// Replace, Move and any other action give 28 and change neither list.
		/// </summary>
		private static void CheckRemoveAction(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			next = ((!(e.Action != NotifyCollectionChangedAction.Remove)) ? 0 : 1) * 6 + 22;
		}

		/// <summary>
		/// Stores the adapter state before branching, so later watcher checks see it; On gives 14,
		/// any other state gives 15.
		/// </summary>
		private static void StoreAdapterState(ref int next, ref int action, ref int target, BinaryAssemblyGetMethodBody self, BluetoothAdapterCoreStates state)
		{
			self.adapterState = state;
			next = ((state == BluetoothAdapterCoreStates.On) ? 0 : 1) * 1 + 14;
		}

		/// <summary>
		/// Moves to the first or next element: an element gives 44 and the end of the list gives
		/// 47. On an empty list, 47 is reached at once with matchCount 0.
		/// </summary>
		private static DeviceEntry MoveToNextDevice(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			next = ((enumerator.MoveNext() ? 1 : 0) * -3 + 47);
			return null;
		}

		/// <summary>
		/// Enters the lock and then branches on the action: Add gives 18, the added-item step;
		/// anything else gives 21, the remove check.
		/// </summary>
		private static void EnterCollectionLock(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			Monitor.Enter(lockObject, ref lockTaken);
			next = ((e.Action == NotifyCollectionChangedAction.Add) ? 0 : 1) * 3 + 18;
		}

		/// <summary>
		/// Ends the collection-change handler through action 0.
		/// </summary>
		private static void ReturnFromCollectionChanged(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			action = 0;
		}

		/// <summary>
		/// INVOCATIONFLAGSISCTORCookie gets the advertisement and its RSSI; true gives 39 and false
		/// gives 40.
		/// </summary>
		private static void CheckHeadphonesUpdated(ref int next, ref int action, ref int target, ref object buffer, ref int rssiThreshold, ref DeviceEntry device, ref HeadphonesEntry headphones, ref string source, ref int? logCode, AdvertisementData advertisement, BinaryAssemblyGetMethodBody self)
		{
			next = (headphones.INVOCATIONFLAGSISCTORCookie(advertisement, advertisement.Rssi) ? 0 : 1) * 1 + 39;
		}

		/// <summary>
		/// Used when the RSSI is below the threshold and no device lookup was done, so device is
		/// still null. The advertisement goes on to 36 only if its MAC equals the tracker's
		/// RecordFixupVTUSERDEFINED; otherwise it goes to 37.
		/// </summary>
		private static void CheckIgnoreAdvertisement(ref int next, ref int action, ref int target, ref object buffer, ref int rssiThreshold, ref DeviceEntry device, ref HeadphonesEntry headphones, ref string source, ref int? logCode, AdvertisementData advertisement, BinaryAssemblyGetMethodBody self)
		{
			next = ((advertisement.Rssi >= rssiThreshold || self.deviceTracker.RecordFixupVTUSERDEFINED == advertisement.Mac) ? 0 : 1) * 1 + 36;
		}

		/// <summary>
		/// Ends advertisement handling through action 0.
		/// </summary>
		private static void ReturnFromAdvertisement(ref int next, ref int action, ref int target, ref object buffer, ref int rssiThreshold, ref DeviceEntry device, ref HeadphonesEntry headphones, ref string source, ref int? logCode, AdvertisementData advertisement, BinaryAssemblyGetMethodBody self)
		{
			action = 0;
		}

		/// <summary>
		/// Starts the nested async void state machine for one model. The caller gets control back
		/// at the first await that is not already complete, and exceptions go to the builder
		/// instead of to the caller.
		/// </summary>
		private static void StartConnectAsync(ref int next, ref int action, ref int target, ref BinaryAssemblyGetMethodBody.ArraySinglePrimitiveFilterNameIgnoreCase stateMachine, BinaryAssemblyGetMethodBody self, string model)
		{
			stateMachine.builder = AsyncVoidMethodBuilder.Create();
			stateMachine.owner = self;
			stateMachine.model = model;
			// -1 marks a machine that has not yet suspended, so SelectStartPoint sends the first
			// MoveNext to the connect step and not to the resume step.
			stateMachine.state = -1;
			// Start runs MoveNext synchronously on the current thread until the machine completes
			// or suspends.
			stateMachine.builder.Start(ref stateMachine);
			action = 0;
		}

		/// <summary>
		/// Reached only when the watcher is not Stopping, Stopped or Aborted. It calls
		/// HasTrueValueGetCallingAssembly on the watcher, then the tracker's
		/// CMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALLCLAIMVALUESATTRIBUTEV, then logs a fixed
		/// message.
		/// </summary>
		private static void StopWatcher(ref int next, ref int action, ref int target, ref object buffer, ref string source, ref int? logCode, BinaryAssemblyGetMethodBody self)
		{
			self.watcher.HasTrueValueGetCallingAssembly();
			self.deviceTracker.CMSASSEMBLYDEPLOYMENTFLAGRUNAFTERINSTALLCLAIMVALUESATTRIBUTEV();
			string message = new string(new char[]
			{
				(char)(916855548u ^ 916855485u),
				(char)(1235514788u ^ 1235514826u),
				(char)(1298575167u ^ 1298575190u),
				(char)(1683631344u ^ 1683631261u),
				(char)(1230796300u ^ 1230796397u),
				(char)(1219774565u ^ 1219774481u),
				(char)(630489024u ^ 630489001u),
				(char)(1283361795u ^ 1283361900u),
				(char)(1881983636u ^ 1881983738u),
				(char)(513516130u ^ 513516098u),
				(char)(1564351460u ^ 1564351383u),
				(char)(713634073u ^ 713634172u),
				(char)(1937575231u ^ 1937575245u),
				(char)(434040171u ^ 434040093u),
				(char)(1241207629u ^ 1241207588u),
				(char)(1742712407u ^ 1742712372u),
				(char)(1674645938u ^ 1674645975u),
				(char)(109561008u ^ 109560976u),
				(char)(2088240003u ^ 2088240112u),
				(char)(1291311846u ^ 1291311762u),
				(char)(1589853173u ^ 1589853082u),
				(char)(1437279259u ^ 1437279339u),
				(char)(1511858973u ^ 1511859053u),
				(char)(408734199u ^ 408734098u),
				(char)(1286315660u ^ 1286315752u)
			});
			string currentSource = self.logSource;
			source = currentSource;
			logCode = default(int?);
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logCode, source);
			action = 0;
		}

		/// <summary>
		/// Handler step for the watcher's Stopped event: it logs the event's Error value through a
		/// format string built at run time.
		/// </summary>
		private static void LogWatcherStopped(ref int next, ref int action, ref int target, ref object buffer, ref string source, ref int? logCode, BluetoothLEAdvertisementWatcherStoppedEventArgs args, BinaryAssemblyGetMethodBody self)
		{
			string format = new string(new char[]
			{
				(char)(916855548u ^ 916855471u),
				(char)(1235514788u ^ 1235514832u),
				(char)(1298575167u ^ 1298575184u),
				(char)(1683631344u ^ 1683631232u),
				(char)(1230796300u ^ 1230796412u),
				(char)(1219774565u ^ 1219774464u),
				(char)(630489024u ^ 630488996u),
				(char)(1283361795u ^ 1283361827u),
				(char)(1881983636u ^ 1881983715u),
				(char)(513516130u ^ 513516035u),
				(char)(1564351460u ^ 1564351376u),
				(char)(713634073u ^ 713634170u),
				(char)(1937575231u ^ 1937575255u),
				(char)(434040171u ^ 434040078u),
				(char)(1241207629u ^ 1241207615u),
				(char)(1742712407u ^ 1742712439u),
				(char)(1674645938u ^ 1674645957u),
				(char)(109561008u ^ 109561049u),
				(char)(2088240003u ^ 2088240119u),
				(char)(1291311846u ^ 1291311758u),
				(char)(1589853173u ^ 1589853141u),
				(char)(1437279259u ^ 1437279328u),
				(char)(1511858973u ^ 1511858989u),
				(char)(408734199u ^ 408734090u)
			});
			// string.Format puts args.Error, a BluetoothError, into the format's placeholder.
			string message = string.Format(format, args.Error);
			string currentSource = self.logSource;
			source = currentSource;
			logCode = default(int?);
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logCode, source);
			action = 0;
		}

		/// <summary>
		/// Removing the handlers works because a method-group delegate for the same instance and
		/// method compares equal to the one that was added. After that the watcher delivers no more
		/// Received or Stopped events to this instance.
		/// </summary>
		private static void DetachWatcher(ref int next, ref int action, ref int target, ref object buffer, ref string source, ref int? logCode, BinaryAssemblyGetMethodBody self)
		{
			self.watcher.Received -= self.getDateLastCalledMethodClass;
			self.watcher.Stopped -= self.InputRecordConstructorBuilder;
			self.OnSerializingAttributeCLRIPropertyValueImpl();
			string message = new string(new char[]
			{
				(char)(378211903u ^ 378211963u),
				(char)(992102181u ^ 992102220u),
				(char)(270066344u ^ 270066395u),
				(char)(928895179u ^ 928895163u),
				(char)(1694411609u ^ 1694411574u),
				(char)(1572023991u ^ 1572024004u),
				(char)(519726997u ^ 519727088u),
				(char)(1565505540u ^ 1565505632u)
			});
			string currentSource = self.logSource;
			source = currentSource;
			logCode = default(int?);
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logCode, source);
			action = 0;
		}

		/// <summary>
		/// Adapter not on: calls OnSerializingAttributeCLRIPropertyValueImpl, the same call made
		/// when the last model is removed.
		/// </summary>
		private static void ClearOnAdapterChange(ref int next, ref int action, ref int target, BinaryAssemblyGetMethodBody self, BluetoothAdapterCoreStates state)
		{
			self.OnSerializingAttributeCLRIPropertyValueImpl();
			action = 0;
		}

		/// <summary>
		/// An adapter that is On gives 3; any other state gives 1*3+3 = 6, the same step an empty
		/// model list leads to.
		/// </summary>
		private static void CheckAdapterOn(ref int next, ref int action, ref int target, ref object buffer, ref string source, ref int? logCode, BinaryAssemblyGetMethodBody self)
		{
			next = ((self.adapterState == BluetoothAdapterCoreStates.On) ? 0 : 1) * 3 + 3;
		}

		/// <summary>
		/// Only OldItems[0] is used, so a notification with several old items handles just the
		/// first. A null OldItems, or an item that is not a DeviceItem, gives null and then step
		/// 28.
		/// </summary>
		private static void TakeRemovedItem(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			// The null-conditional index yields null instead of throwing when OldItems is null,
			// and the as cast yields null for other item types.
			DeviceItem oldItem = e.OldItems?[0] as DeviceItem;
			removedItem = oldItem;
			next = ((removedItem == null) ? 1 : 0) * 5 + 23;
		}

		/// <summary>
		/// Stores the entry and its model with no duplicate check, so adding the same item twice
		/// puts it in both lists twice. It then logs the item's Name and calls
		/// MonthGenitiveNamesSetProfileRoot.
		/// </summary>
		private static void AddDevice(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			// The direct cast throws InvalidCastException if the DeviceItem is not a DeviceEntry.
			self.devices.Add((DeviceEntry)addedItem);
			self.deviceModels.Add(addedItem.Model);
			string prefix = new string(new char[]
			{
				(char)(1687383476u ^ 1687383541u),
				(char)(579883481u ^ 579883453u),
				(char)(1693299514u ^ 1693299550u),
				(char)(427540004u ^ 427540033u),
				(char)(1711342659u ^ 1711342631u),
				(char)(1181903491u ^ 1181903523u)
			});
			string name = addedItem.Name;
			string message = prefix + name + new string(new char[]
			{
				(char)(993214391u ^ 993214359u),
				(char)(1341237435u ^ 1341237455u),
				(char)(1837889798u ^ 1837889897u),
				(char)(298805480u ^ 298805448u),
				(char)(1108415872u ^ 1108415988u),
				(char)(1768974373u ^ 1768974423u),
				(char)(1935893626u ^ 1935893531u),
				(char)(1130005923u ^ 1130005952u),
				(char)(1669737672u ^ 1669737635u),
				(char)(1726250529u ^ 1726250497u),
				(char)(1085688073u ^ 1085688165u),
				(char)(2085222841u ^ 2085222864u),
				(char)(870887748u ^ 870887735u),
				(char)(1710668412u ^ 1710668296u)
			});
			string currentSource = self.logSource;
			source = currentSource;
			logCode = default(int?);
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, null, logCode, source);
			self.MonthGenitiveNamesSetProfileRoot();
			// Reuses the remove test on an Add notification, which always gives 1*6+22 = 28, so no
			// remove step runs after an add.
			next = ((!(e.Action != NotifyCollectionChangedAction.Remove)) ? 0 : 1) * 6 + 22;
		}

		/// <summary>
		/// Only NewItems[0] is used; a null or non-DeviceItem value gives 1*2+19 = 21, and a real
		/// item gives 19, the model check.
		/// </summary>
		private static void TakeAddedItem(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			DeviceItem newItem = e.NewItems?[0] as DeviceItem;
			addedItem = newItem;
			next = ((addedItem == null) ? 1 : 0) * 2 + 19;
		}

		/// <summary>
		/// Same cast and branch as TrackAdvertisement but without updating the tracker: a
		/// headphones entry gives 38, anything else gives 40.
		/// </summary>
		private static void CastToHeadphones(ref int next, ref int action, ref int target, ref object buffer, ref int rssiThreshold, ref DeviceEntry device, ref HeadphonesEntry headphones, ref string source, ref int? logCode, AdvertisementData advertisement, BinaryAssemblyGetMethodBody self)
		{
			headphones = (device as HeadphonesEntry);
			next = ((headphones == null) ? 1 : 0) * 2 + 38;
		}

		/// <summary>
		/// Hands off through action 4 to step 32, the lock release, so every collection-change path
		/// that took the lock also reaches the release check.
		/// </summary>
		private static void JumpToCollectionEnd(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			action = 4;
			target = 32;
		}

		/// <summary>
		/// Last status check on the stop path: Aborted gives 12; any other status gives 11, the
		/// step that stops the watcher.
		/// </summary>
		private static void CheckWatcherAborted(ref int next, ref int action, ref int target, ref object buffer, ref string source, ref int? logCode, BinaryAssemblyGetMethodBody self)
		{
			next = ((self.watcher.Status == BluetoothLEAdvertisementWatcherStatus.Aborted) ? 1 : 0) * 1 + 11;
		}

		/// <summary>
		/// Ambiguous search: result is cleared to null before control goes to step 55, which
		/// returns it.
		/// </summary>
		private static DeviceEntry ClearResult(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			result = null;
			action = 4;
			target = 55;
			return null;
		}

		/// <summary>
		/// Sends control to step 46 so the first MoveNext happens there.
		/// </summary>
		private static DeviceEntry GoToMoveNext(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			next = 46;
			return null;
		}

		/// <summary>
		/// Reads the threshold setting by a key built at run time from character codes, and clears
		/// device so that a device found for an earlier advertisement is not carried over.
		/// </summary>
		private static void LoadRssiThreshold(ref int next, ref int action, ref int target, ref object buffer, ref int rssiThreshold, ref DeviceEntry device, ref HeadphonesEntry headphones, ref string source, ref int? logCode, AdvertisementData advertisement, BinaryAssemblyGetMethodBody self)
		{
			string key = new string(new char[]
			{
				(char)(2106539513u ^ 2106539416u),
				(char)(785992831u ^ 785992721u),
				(char)(981682929u ^ 981682840u),
				(char)(1751959415u ^ 1751959322u),
				(char)(1702877134u ^ 1702877103u),
				(char)(1376963741u ^ 1376963817u),
				(char)(756470694u ^ 756470735u),
				(char)(379629664u ^ 379629583u),
				(char)(1484022531u ^ 1484022637u),
				(char)(1224980875u ^ 1224980948u),
				(char)(761911582u ^ 761911660u),
				(char)(55599822u ^ 55599805u),
				(char)(456240509u ^ 456240398u),
				(char)(1404697744u ^ 1404697849u)
			});
			int threshold = (int)MagicPodsUI.GlobalSettings.LoadApplicationSetting(key);
			rssiThreshold = threshold;
			// Stays null on the weak-signal path, because only FindAdvertisedDevice fills it.
			device = null;
			// With a threshold of -70, an RSSI of -80 gives 1*1+34 = 35, the MAC-only check; an
			// RSSI of -60 gives 34, the device lookup.
			next = ((advertisement.Rssi < rssiThreshold) ? 1 : 0) * 1 + 34;
		}

		/// <summary>
		/// A watcher already Started gives 1*2+4 = 6; any other status gives 4.
		/// </summary>
		private static void CheckWatcherStarted(ref int next, ref int action, ref int target, ref object buffer, ref string source, ref int? logCode, BinaryAssemblyGetMethodBody self)
		{
			next = ((self.watcher.Status == BluetoothLEAdvertisementWatcherStatus.Started) ? 1 : 0) * 2 + 4;
		}

		/// <summary>
		/// Looks up the entry for the advertised model. XmlNamespaceEncoderetwLog may return null,
		/// which the headphones cast later sends to 40.
		/// </summary>
		private static void FindAdvertisedDevice(ref int next, ref int action, ref int target, ref object buffer, ref int rssiThreshold, ref DeviceEntry device, ref HeadphonesEntry headphones, ref string source, ref int? logCode, AdvertisementData advertisement, BinaryAssemblyGetMethodBody self)
		{
			device = self.XmlNamespaceEncoderetwLog(advertisement.Model);
			// Reached only when the RSSI is at or above the threshold, so the first operand is
			// true and the result is always 36.
			next = ((advertisement.Rssi >= rssiThreshold || self.deviceTracker.RecordFixupVTUSERDEFINED == advertisement.Mac) ? 0 : 1) * 1 + 36;
		}

		/// <summary>
		/// Reads the state written by StoreAdapterState.
		/// </summary>
		private static void CheckAdapterOnForStart(ref int next, ref int action, ref int target, ref object buffer, ref string source, ref int? logCode, BinaryAssemblyGetMethodBody self)
		{
			// Stop path: an adapter that is on goes to 8 (the watcher-status checks) and an
			// adapter that is off goes to 12.
			next = ((self.adapterState == BluetoothAdapterCoreStates.On) ? 0 : 1) * 4 + 8;
		}

		/// <summary>
		/// List.Remove uses the entry type's equality; an entry that is not in the list gives 28
		/// and leaves deviceModels alone, so the two lists change together.
		/// </summary>
		private static void RemoveDevice(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			next = (self.devices.Remove((DeviceEntry)removedItem) ? 0 : 1) * 3 + 25;
		}

		/// <summary>
		/// Exactly one or zero matches: result takes the last match, which is null when nothing
		/// matched, and control goes to step 55.
		/// </summary>
		private static DeviceEntry SetResultToMatch(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			result = match;
			action = 4;
			target = 55;
			return null;
		}

		/// <summary>
		/// Ends the watcher-update handler through action 0.
		/// </summary>
		private static void ReturnFromWatcherUpdate(ref int next, ref int action, ref int target, ref object buffer, ref string source, ref int? logCode, BinaryAssemblyGetMethodBody self)
		{
			action = 0;
		}

		/// <summary>
		/// Collection release path: a taken lock gives 30, which exits it; otherwise 31, which only
		/// sets action 3.
		/// </summary>
		private static void CheckCollectionLockTaken(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref DeviceItem addedItem, ref object buffer, ref string source, ref int? logCode, ref DeviceItem removedItem, BinaryAssemblyGetMethodBody self, NotifyCollectionChangedEventArgs e)
		{
			next = (lockTaken ? 0 : 1) * 1 + 30;
		}

		/// <summary>
		/// Exits the search lock only when CheckSearchLockTaken saw it taken.
		/// </summary>
		private static DeviceEntry ReleaseSearchLock(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			Monitor.Exit(lockObject);
			action = 2;
			return null;
		}

		/// <summary>
		/// Reads the element the enumerator is positioned on; a matching model gives 45, the
		/// counting step, and any other model gives 46, the advance step.
		/// </summary>
		private static DeviceEntry ReadCurrentDevice(ref int next, ref int action, ref int target, Exception exception, ref object lockObject, ref bool lockTaken, ref int matchCount, ref DeviceEntry match, ref List<DeviceEntry>.Enumerator enumerator, ref DeviceEntry current, ref DeviceEntry result, BinaryAssemblyGetMethodBody self, string model)
		{
			DeviceEntry entry = enumerator.Current;
			current = entry;
			// String == is an ordinal, case-sensitive comparison, so models that differ only in
			// case do not match.
			next = ((model == current.Model) ? 0 : 1) * 1 + 45;
			return null;
		}

		[StructLayout(LayoutKind.Auto)]
		private partial struct ArraySinglePrimitiveFilterNameIgnoreCase : IAsyncStateMachine
		{
			/// <summary>
			/// -1 while running or before the first suspension, 0 while waiting on the awaiter, and
			/// -2 once the result or exception has been set.
			/// </summary>
			public int state;

			/// <summary>
			/// Builder for an async void method: it has no task for callers to await, and
			/// SetException sends the failure to the captured context.
			/// </summary>
			public AsyncVoidMethodBuilder builder;

			/// <summary>
			/// Instance that supplies the model lookup; LoadState copies it into a ref local on
			/// each MoveNext.
			/// </summary>
			public BinaryAssemblyGetMethodBody owner;

			/// <summary>
			/// Model string passed to StartConnectAsync and looked up by the connect step.
			/// </summary>
			public string model;

			/// <summary>
			/// Holds the awaiter only while suspended; the resume step copies it out and then
			/// clears it.
			/// </summary>
			private TaskAwaiter awaiter;

			private static IntPtr[] entryTable;

			/// <summary>
			/// Runs GetOrderablePartitionsgetRead once, before the struct's steps first run.
			/// </summary>
			static ArraySinglePrimitiveFilterNameIgnoreCase()
			{
				GetOrderablePartitionsgetRead();
			}

			/// <summary>
			/// Resume after suspension: it copies the saved awaiter out, clears the field and
			/// returns the state to -1. GetResult then rethrows any failure of the awaited task,
			/// and the handoff goes through action 13 to step 7.
			/// </summary>
			private static void ResumeAfterAwait(ref int next, ref int action, ref int target, Exception exception, ref int currentState, ref BinaryAssemblyGetMethodBody self, ref TaskAwaiter pending, ref Exception error, ref ArraySinglePrimitiveFilterNameIgnoreCase machine)
			{
				TaskAwaiter stored = machine.awaiter;
				pending = stored;
				machine.awaiter = default(TaskAwaiter);
				currentState = -1;
				machine.state = -1;
				pending.GetResult();
				action = 13;
				target = 7;
			}

			/// <summary>
			/// First step of each MoveNext: it loads the saved state and the owner into locals
			/// shared by the later steps.
			/// </summary>
			private static void LoadState(ref int next, ref int action, ref int target, Exception exception, ref int currentState, ref BinaryAssemblyGetMethodBody self, ref TaskAwaiter pending, ref Exception error, ref ArraySinglePrimitiveFilterNameIgnoreCase machine)
			{
				currentState = machine.state;
				self = machine.owner;
				next = 1;
			}

			/// <summary>
			/// Saves state 0 and the awaiter into the machine before registering the continuation,
			/// so the resumed MoveNext finds them; action 13 with target 8 then leaves without
			/// setting a result.
			/// </summary>
			private static void ScheduleContinuation(ref int next, ref int action, ref int target, Exception exception, ref int currentState, ref BinaryAssemblyGetMethodBody self, ref TaskAwaiter pending, ref Exception error, ref ArraySinglePrimitiveFilterNameIgnoreCase machine)
			{
				currentState = 0;
				machine.state = 0;
				machine.awaiter = pending;
				// AwaitUnsafeOnCompleted does not flow ExecutionContext, and the builder boxes the
				// struct on the first suspension so this copy survives the return.
				machine.builder.AwaitUnsafeOnCompleted(ref pending, ref machine);
				action = 13;
				target = 8;
			}

			/// <summary>
			/// Fast path for a task that is already complete: GetResult runs at once without
			/// suspending.
			/// </summary>
			private static void CompleteAwait(ref int next, ref int action, ref int target, Exception exception, ref int currentState, ref BinaryAssemblyGetMethodBody self, ref TaskAwaiter pending, ref Exception error, ref ArraySinglePrimitiveFilterNameIgnoreCase machine)
			{
				pending.GetResult();
				action = 13;
				target = 7;
			}

			/// <summary>
			/// Records the exception and marks the machine finished with -2 before handing it to
			/// the builder.
			/// </summary>
			private static void Fail(ref int next, ref int action, ref int target, Exception exception, ref int currentState, ref BinaryAssemblyGetMethodBody self, ref TaskAwaiter pending, ref Exception error, ref ArraySinglePrimitiveFilterNameIgnoreCase machine)
			{
				error = exception;
				machine.state = -2;
				machine.builder.SetException(error);
				action = 13;
				target = 8;
			}

			/// <summary>
			/// Resolves the model to an entry and gets an awaiter for the connect task; an unknown
			/// model uses an already-completed task, so nothing is attempted.
			/// </summary>
			private static void StartConnect(ref int next, ref int action, ref int target, Exception exception, ref int currentState, ref BinaryAssemblyGetMethodBody self, ref TaskAwaiter pending, ref Exception error, ref ArraySinglePrimitiveFilterNameIgnoreCase machine)
			{
				DeviceEntry device = self.XmlNamespaceEncoderetwLog(machine.model);
				Task task;
				// The lookup returns null both for an unknown model and for one shared by several
				// entries, and both cases end in the completed task.
				if (device == null)
				{
					task = Task.CompletedTask;
				}
				else
				{
					task = MagicPods.Pages.ForkJoinOperationTypeGetEvent.IAppDomainSetupCharArrayTypeInfo.MemberPrimitiveUnTypedObjRef.UCOMIEnumeratorCOREPATHTOOLONG(device);
				}
				TaskAwaiter taskAwaiter = task.GetAwaiter();
				pending = taskAwaiter;
				// A completed awaiter gives 1*2+3 = 5, which takes the result at once; a pending
				// one gives 3, which suspends.
				next = (pending.IsCompleted ? 1 : 0) * 2 + 3;
			}

			/// <summary>
			/// Sets action 9, the same code Finish sets after SetResult; this step leaves without
			/// completing the builder.
			/// </summary>
			private static void Leave(ref int next, ref int action, ref int target, Exception exception, ref int currentState, ref BinaryAssemblyGetMethodBody self, ref TaskAwaiter pending, ref Exception error, ref ArraySinglePrimitiveFilterNameIgnoreCase machine)
			{
				action = 9;
			}

			/// <summary>
			/// Passes a boxed copy of the machine to the builder, as
			/// IAsyncStateMachine.SetStateMachine requires.
			/// </summary>
			private static void ForwardStateMachine(ref int next, ref int action, ref int target, ref ArraySinglePrimitiveFilterNameIgnoreCase machine, IAsyncStateMachine stateMachine)
			{
				machine.builder.SetStateMachine(stateMachine);
				action = 0;
			}

			/// <summary>
			/// Sets -2 before SetResult so that a later MoveNext cannot be mistaken for a resume.
			/// </summary>
			private static void Finish(ref int next, ref int action, ref int target, Exception exception, ref int currentState, ref BinaryAssemblyGetMethodBody self, ref TaskAwaiter pending, ref Exception error, ref ArraySinglePrimitiveFilterNameIgnoreCase machine)
			{
				machine.state = -2;
				machine.builder.SetResult();
				action = 9;
			}

			private static void SelectStartPoint(ref int next, ref int action, ref int target, Exception exception, ref int currentState, ref BinaryAssemblyGetMethodBody self, ref TaskAwaiter pending, ref Exception error, ref ArraySinglePrimitiveFilterNameIgnoreCase machine)
			{
				// State 0 means a resume and gives 4; any other value, such as the -1 from
				// StartConnectAsync, gives 1*... 0*2+2 = 2, the connect step.
				next = ((currentState != 0) ? 0 : 1) * 2 + 2;
			}
		}
	}
}
