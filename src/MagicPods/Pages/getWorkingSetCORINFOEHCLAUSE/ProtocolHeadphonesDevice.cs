/*
 * Extends the BLE headphone device with a protocol handler that receives packets along with a
 * short code. Initialize creates protocolHandler from the device before calling
 * ExtendedConstructor, which is the reverse of the base class, where ExtendedConstructor runs
 * first. HandlePacket passes each payload and code to the handler and returns the handler's bool.
 * Disconnect calls the handler and then OnDisconnected, so both methods need Initialize to have
 * run.
 */
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System;

namespace MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE {
	internal partial class ProtocolHeadphonesDevice : global::MagicPods.Pages.ForkJoinOperationTypeGetEvent.TokenRestrictedSidsWriteKey.BleHeadphonesDevice {
		static ProtocolHeadphonesDevice() => SpecialPermissionSetFlagFullVersion();
		protected global::MagicPods.Pages.ForkJoinOperationTypeGetEvent.MethodCacheFlagsCheckLevel.RemotingIdentityIDGuidgetConditionString protocolHandler;
		private static nint[] dispatchTable;
		private static void Disconnect(ref int nextState, ref int status, ref int reserved, global::MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.ProtocolHeadphonesDevice device) {
			device.protocolHandler.GetOtherMethodsFindConnectionPoint();
			device.OnDisconnected();
			status = 0;
		}
		private static void Initialize(ref int nextState, ref int status, ref int reserved, global::MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.ProtocolHeadphonesDevice device) {
			device.protocolHandler = new global::MagicPods.Pages.ForkJoinOperationTypeGetEvent.MethodCacheFlagsCheckLevel.RemotingIdentityIDGuidgetConditionString(device);
			device.ExtendedConstructor();
			status = 0;
		}
		private static bool HandlePacket(ref int nextState, ref int status, ref int reserved, global::MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.ProtocolHeadphonesDevice device, global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission data, short code) {
			bool handled = device.protocolHandler.VersionCompatibilityNativeVariant(data, code);
			// status is set to 0 even when the handler returns false; only the return value
			// carries the handler's answer.
			status = 0;
			return handled;
		}
	}
}
