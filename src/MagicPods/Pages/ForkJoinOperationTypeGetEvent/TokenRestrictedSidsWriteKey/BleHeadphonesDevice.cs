/*
 * Sets up a Bluetooth LE headphone device's reader and handler, forwards received data to the
 * handler, and calls the handler again on disconnect. Initialize builds the reader from the
 * device, then the handler from the device and that reader, then subscribes the device's own
 * handler method to BleDataReceived. HandleBleData and Disconnect both use dataHandler, so they
 * rely on Initialize having run first. Each step reports status 0 through its ref parameters.
 */
using System.Reflection.Emit;
using System.Runtime.CompilerServices;
using System;

namespace MagicPods.Pages.ForkJoinOperationTypeGetEvent.TokenRestrictedSidsWriteKey {
	internal partial class BleHeadphonesDevice : global::MagicPods.Pages.IsComObjectTypeFilter.FrameSecurityDescriptorEndInvoke {
		static BleHeadphonesDevice() => IBindableVectorViewISymbolDocument();
		protected global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.NestedFamilyFlushFinalBlock dataReader;
		protected global::MagicPods.Pages.ICryptoTransformgetUniqueKeyContainerName.IEnumReferenceIdentityNeedToRevert dataHandler;
		private static nint[] dispatchTable;
		private static void HandleBleData(ref int nextState, ref int status, ref int reserved, global::MagicPods.Pages.ForkJoinOperationTypeGetEvent.TokenRestrictedSidsWriteKey.BleHeadphonesDevice device, global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission data) {
			device.dataHandler.setMethodNameMinor(data);
			status = 0;
		}
		private static void Initialize(ref int nextState, ref int status, ref int reserved, global::MagicPods.Pages.ForkJoinOperationTypeGetEvent.TokenRestrictedSidsWriteKey.BleHeadphonesDevice device) {
			device.ExtendedConstructor();
			// Created before dataHandler because the handler's constructor takes this reader;
			// device.GeneratedgetIsField is passed through as the reader's second argument.
			device.dataReader = new global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.NestedFamilyFlushFinalBlock(device, device.GeneratedgetIsField);
			device.dataHandler = new global::MagicPods.Pages.ICryptoTransformgetUniqueKeyContainerName.IEnumReferenceIdentityNeedToRevert(device, device.dataReader);
			// Subscribing last means the device's handler method is not called for BleDataReceived
			// before dataReader and dataHandler are assigned.
			device.BleDataReceived += new global::System.EventHandler<global::ImageSequence.getSkipVerificationgetNumberGroupSeparator.getControlDomainPolicyCheckSubKeyCreatePermission>(device.GetApplicationPropertiesMethodOnTypeBuilderInstantiation);
			status = 0;
		}
		private static void Disconnect(ref int nextState, ref int status, ref int reserved, global::MagicPods.Pages.ForkJoinOperationTypeGetEvent.TokenRestrictedSidsWriteKey.BleHeadphonesDevice device) {
			// The handler is called before OnDisconnected, so its work finishes before the
			// disconnection is reported.
			device.dataHandler.EnumerateFilesBinaryFormatter();
			device.OnDisconnected();
			status = 0;
		}
	}
}
