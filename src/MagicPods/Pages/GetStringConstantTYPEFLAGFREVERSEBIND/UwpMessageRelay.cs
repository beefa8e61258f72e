/*
 * Relays headphone and program events as messages through one static send method, each message
 * tagged with a UwpConnectionMessages value. For a collection change, the step methods share the
 * added and removed ref slots and the event args. Check steps compare args.Action, take steps copy
 * the first new or old item into a slot, and send steps post that item's headphone info. Every one
 * of these steps writes a nextState number for its caller to pick the following step, except the
 * reset path and Finish, which end the sequence by setting status to 9. Program state, headphone
 * updates and battery levels are single steps that post once and set status 0.
 */
using System.Collections.Specialized;
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System;
using System.Collections.Generic;
using Windows.Foundation.Collections;

namespace MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND {
	internal partial class UwpMessageRelay {
		static UwpMessageRelay() => BgeUnTryLength();
		private static nint[] dispatchTable;
		private static void CheckResetAction(ref int nextState, ref int status, ref int reserved, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted added, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted removed, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs args) {
			// With Reset the sum is (1-1)*-1*1+7 = 7; with any other action it is (0-1)*-1*1+7 =
			// 8.
			int h = ((args.Action == global::System.Collections.Specialized.NotifyCollectionChangedAction.Reset ? 1 : 0) + -1) * -1 * 1 + 7;
			nextState = h;
		}
		private static void SendReset(ref int nextState, ref int status, ref int reserved, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted added, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted removed, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs args) {
			// A reset carries no payload, and status 9 follows instead of a nextState, the same
			// end value Finish sets.
			global::MagicPods.Pages.AccountSchemaAdminsSidFAggregatable.DivideByZeroExceptionVersioningHelper.XMLSpaceIsMarshalByRef(UwpConnectionMessages.HeadphonesReset, (object)null);
			status = 9;
		}
		private static void TakeNewItem(ref int nextState, ref int status, ref int reserved, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted added, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted removed, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs args) {
			// NewItems is null for actions that carry no new items, and the as cast yields null
			// for an item of another type; both lead to the null branch below.
			global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted h = args.NewItems?[0] as global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted;
			// added is assigned inside the condition so later steps see it: non-null gives 0*1+2 =
			// 2 and null gives 1*1+2 = 3, the same value CheckAddAction picks for a non-Add
			// action.
			int i = (((added = h) != null) ? 0 : 1) * 1 + 2;
			nextState = i;
		}
		private static void Finish(ref int nextState, ref int status, ref int reserved, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted added, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted removed, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs args) {
			// Sets status 9 without touching nextState, the same end value SendReset sets.
			status = 9;
		}
		private static void SendAdded(ref int nextState, ref int status, ref int reserved, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted added, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted removed, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs args) {
			// A null added slot sends null as the payload instead of calling GetHeadphoneInfo.
			global::MagicPods.Pages.AccountSchemaAdminsSidFAggregatable.DivideByZeroExceptionVersioningHelper.XMLSpaceIsMarshalByRef(UwpConnectionMessages.HeadphonesAdded, added != null ? added.GetHeadphoneInfo(null) : null);
			// Same formula as CheckRemoveAction: Remove gives (1-1)*-1*2+4 = 4, and any other
			// action gives (0-1)*-1*2+4 = 6.
			int h = ((args.Action == global::System.Collections.Specialized.NotifyCollectionChangedAction.Remove ? 1 : 0) + -1) * -1 * 2 + 4;
			nextState = h;
		}
		private static void SendProgramState(ref int nextState, ref int status, ref int reserved, global::MagicPods.Bluetooth.BluetoothAdapterCoreStates state) {
			// The enum is cast to int before boxing, so the message carries the numeric state
			// value rather than the enum type.
			global::MagicPods.Pages.AccountSchemaAdminsSidFAggregatable.DivideByZeroExceptionVersioningHelper.XMLSpaceIsMarshalByRef(UwpConnectionMessages.ProgramStateChanged, (object)(int)state);
			status = 0;
		}
		private static void SendHeadphonesUpdated(ref int nextState, ref int status, ref int reserved, global::MagicPods.Pages.ForkJoinOperationTypeGetEvent.getHelpLinkSzArray.SetAuditRuleMethodDef update) {
			// Only update.HeadphoneUiInfo is sent, not the whole update object.
			global::MagicPods.Pages.AccountSchemaAdminsSidFAggregatable.DivideByZeroExceptionVersioningHelper.XMLSpaceIsMarshalByRef(UwpConnectionMessages.HeadphonesUpdated, update.HeadphoneUiInfo);
			status = 0;
		}
		private static void CheckAddAction(ref int nextState, ref int status, ref int reserved, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted added, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted removed, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs args) {
			// Add gives 0*2+1 = 1; any other action, including Remove and Reset, gives 1*2+1 = 3.
			int h = (args.Action == global::System.Collections.Specialized.NotifyCollectionChangedAction.Add ? 0 : 1) * 2 + 1;
			nextState = h;
		}
		private static void TakeOldItem(ref int nextState, ref int status, ref int reserved, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted added, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted removed, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs args) {
			// As in TakeNewItem, a missing OldItems list or an item of another type leaves removed
			// null.
			global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted h = args.OldItems?[0] as global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted;
			// Non-null removed gives 0*1+5 = 5 and null gives 1*1+5 = 6, which equals
			// CheckRemoveAction's value for a non-Remove action.
			int i = (((removed = h) != null) ? 0 : 1) * 1 + 5;
			nextState = i;
		}
		private static void CheckRemoveAction(ref int nextState, ref int status, ref int reserved, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted added, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted removed, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs args) {
			// Remove gives (1-1)*-1*2+4 = 4; any other action gives 6.
			int h = ((args.Action == global::System.Collections.Specialized.NotifyCollectionChangedAction.Remove ? 1 : 0) + -1) * -1 * 2 + 4;
			nextState = h;
		}
		private static void SendRemoved(ref int nextState, ref int status, ref int reserved, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted added, ref global::MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted removed, global::System.Collections.Specialized.NotifyCollectionChangedEventArgs args) {
			// A null removed slot sends a null payload, as SendAdded does for added.
			global::MagicPods.Pages.AccountSchemaAdminsSidFAggregatable.DivideByZeroExceptionVersioningHelper.XMLSpaceIsMarshalByRef(UwpConnectionMessages.HeadphonesRemoved, removed != null ? removed.GetHeadphoneInfo(null) : null);
			// Reset gives 7 and any other action 8, matching CheckResetAction.
			int h = ((args.Action == global::System.Collections.Specialized.NotifyCollectionChangedAction.Reset ? 1 : 0) + -1) * -1 * 1 + 7;
			nextState = h;
		}
		/// <summary>
		/// batteryValues, deviceId, buffer and duration are ref slots filled here, so their values
		/// stay visible to the caller after the step.
		/// </summary>
		private static void SendBatteryUpdate(ref int nextState, ref int status, ref int reserved, ref ValueSet batteryValues, ref string deviceId, ref object buffer, ref int? duration, global::MagicPods.Pages.getInterfaceTypeIsEqualOrSupersetOf.BatchTokenRestrictedUserClaimAttributes info) {
			// A fresh ValueSet on each call holds one entry keyed by the device's Bluetooth id, so
			// Add never meets an existing key.
			global::Windows.Foundation.Collections.ValueSet values = (batteryValues = new global::Windows.Foundation.Collections.ValueSet());
			deviceId = info.BtDeviceId;
			((global::System.Collections.Generic.IDictionary<string, object>)(object)values).Add(deviceId, (object)global::MagicPods.Pages.ICryptoTransformgetUniqueKeyContainerName.FixedBufferAttributeAM.getIsNotPublicPublicKeyToken(info.Battery));
			// The battery message is posted before the log text is built, so anything that goes
			// wrong while logging happens after the message has been sent.
			global::MagicPods.Pages.AccountSchemaAdminsSidFAggregatable.DivideByZeroExceptionVersioningHelper.XMLSpaceIsMarshalByRef(UwpConnectionMessages.HeadphonesUpdateBattery, (object)values);
			// buffer first holds this char array, which becomes the start of the log text.
			object values2 = (buffer = ((object)(new global::System.Char[36]
			{
				(char)(190940149 ^ 190940087),
				(char)(2034432564 ^ 2034432597),
				(char)(347898453 ^ 347898401),
				(char)(1888615557 ^ 1888615665),
				(char)(499555155 ^ 499555126),
				(char)(1691342093 ^ 1691342207),
				(char)(1008434034 ^ 1008433931),
				(char)(719649049 ^ 719649081),
				(char)(688100321 ^ 688100246),
				(char)(500426718 ^ 500426687),
				(char)(1304515473 ^ 1304515554),
				(char)(887014967 ^ 887014935),
				(char)(1788538359 ^ 1788538244),
				(char)(1198529243 ^ 1198529214),
				(char)(588443611 ^ 588443573),
				(char)(1866077563 ^ 1866077455),
				(char)(108333407 ^ 108333439),
				(char)(1011300375 ^ 1011300451),
				(char)(1695088307 ^ 1695088348),
				(char)(423488834 ^ 423488866),
				(char)(1020224308 ^ 1020224380),
				(char)(562124600 ^ 562124637),
				(char)(1146156381 ^ 1146156348),
				(char)(962288879 ^ 962288779),
				(char)(897203649 ^ 897203633),
				(char)(2122465908 ^ 2122465820),
				(char)(868827555 ^ 868827596),
				(char)(517524852 ^ 517524762),
				(char)(616524206 ^ 616524235),
				(char)(1596314348 ^ 1596314271),
				(char)(121070070 ^ 121070038),
				(char)(441616660 ^ 441616740),
				(char)(157399219 ^ 157399250),
				(char)(1830401466 ^ 1830401501),
				(char)(672843431 ^ 672843458),
				(char)(1632043475 ^ 1632043507)
			})));
			// The battery value appended here is converted by a different helper from the one used
			// for the ValueSet entry.
			string text = new global::System.String((global::System.Char[])values2) + global::ImageSequence.SafeCspHashHandleRuntimeVersion.StopRequestedDomainCompressedStack.CurrentThreadZeros(info.Battery);
			// duration is cleared to null and then copied, so LogDebug receives no notification
			// duration.
			duration = default(int?);
			int? notificationDuration = duration;
			// buffer is overwritten with a second char array, which becomes LogDebug's last
			// argument.
			buffer = ((object)(new global::System.Char[27]
			{
				(char)(929909256 ^ 929909341),
				(char)(338362153 ^ 338362206),
				(char)(975135701 ^ 975135653),
				(char)(973515152 ^ 973515224),
				(char)(2057443911 ^ 2057443874),
				(char)(392942177 ^ 392942080),
				(char)(2067330314 ^ 2067330414),
				(char)(254288129 ^ 254288241),
				(char)(1935509728 ^ 1935509640),
				(char)(913488576 ^ 913488559),
				(char)(1192646896 ^ 1192646814),
				(char)(649481910 ^ 649481939),
				(char)(704556984 ^ 704557003),
				(char)(498846264 ^ 498846312),
				(char)(1966603046 ^ 1966603079),
				(char)(2065342192 ^ 2065342103),
				(char)(1498571030 ^ 1498571123),
				(char)(394611465 ^ 394611530),
				(char)(320948679 ^ 320948648),
				(char)(1776299196 ^ 1776299218),
				(char)(888276183 ^ 888276131),
				(char)(1533093221 ^ 1533093143),
				(char)(991411908 ^ 991411883),
				(char)(524572894 ^ 524572850),
				(char)(822514538 ^ 822514438),
				(char)(490909182 ^ 490909083),
				(char)(103124843 ^ 103124761)
			}));
			// LogDebug receives the built text, a null second argument, the null duration and the
			// string made from the second array.
			global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, (string)null, notificationDuration, new global::System.String((global::System.Char[])buffer));
			status = 0;
		}
	}
}
