// Runners of InTypeVariableCountFlagEnumInstallationReferences (the default-output watcher: when the
// default render device changes it raises AudioEndpointTypeChanged and shows the output popup for a
// tracked headphone or another device): step table (slot i = step i; 6 and 70 are one-step members,
// 43-46 hold no step), constructor, event, handlers and helpers, and the lookup closure VTSTOREDOBJECTRNG.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using CSCore.CoreAudioAPI;
using CSCore.Win32;
using MagicPods;

namespace MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid
{
    unsafe partial class InTypeVariableCountFlagEnumInstallationReferences
    {
        /// <summary>
        /// Fills InternetsetObjectAceType, the table that every runner of this class indexes by
        /// next. Each slot stores a static step's address as an IntPtr, cast first to the exact
        /// function pointer type its runner casts back to. The cast back from IntPtr is not
        /// checked, so a slot whose type differs from its runner's cast would call the step with
        /// the wrong arguments. A static method can only assign a static field, so the table is
        /// filled once for all watchers and must be in place before any runner reads it.
        /// </summary>
        private static void getResolvedAssemblyFilesAllInternalsVisible()
        {
            // Seventy-one slots cover indices 0 to 70, and 70 is the highest index assigned below.
            // A new step needs a larger length, because assigning past the end throws
            // IndexOutOfRangeException. Slots that are not assigned keep IntPtr.Zero.
            InternetsetObjectAceType = new IntPtr[71];
            // Slots 0 to 5 share the event-accessor signature: three ref handler scratch values,
            // the watcher, and the handler being added or removed. The add accessor enters at 0
            // and the remove accessor at 3. Which of these slots each one reaches after that
            // depends on the next values the steps set.
            InternetsetObjectAceType[0] = (IntPtr)(delegate*<ref int, ref int, ref int, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, InTypeVariableCountFlagEnumInstallationReferences, EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, void>)(&CodeGroupStackFrameUsingNamespace);
            InternetsetObjectAceType[1] = (IntPtr)(delegate*<ref int, ref int, ref int, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, InTypeVariableCountFlagEnumInstallationReferences, EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, void>)(&MVIDObjectAce);
            InternetsetObjectAceType[2] = (IntPtr)(delegate*<ref int, ref int, ref int, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, InTypeVariableCountFlagEnumInstallationReferences, EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, void>)(&ModuleRefopImplicit);
            InternetsetObjectAceType[3] = (IntPtr)(delegate*<ref int, ref int, ref int, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, InTypeVariableCountFlagEnumInstallationReferences, EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, void>)(&GetFramesConvertAll);
            InternetsetObjectAceType[4] = (IntPtr)(delegate*<ref int, ref int, ref int, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, InTypeVariableCountFlagEnumInstallationReferences, EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, void>)(&SecurityTransparentAttributeUnauthorizedAccessException);
            InternetsetObjectAceType[5] = (IntPtr)(delegate*<ref int, ref int, ref int, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, InTypeVariableCountFlagEnumInstallationReferences, EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, void>)(&IsErrorRedirectedIsAlive);
            // Slot 6 takes no scratch values and only the watcher, so its step can work only on
            // instance fields. LookForMegetAllLocalFiles enters here.
            InternetsetObjectAceType[6] = (IntPtr)(delegate*<ref int, ref int, ref int, InTypeVariableCountFlagEnumInstallationReferences, void>)(&UseExistingRemoveEventHandler);
            // Slots 7 to 9 return a headphone. Their ref scratch is the lookup closure, a device
            // property pair, a PropertyVariant and a string, and
            // KeyContainerPermissionFlagsFileName enters at 7. Slot 7 names the closure type
            // without qualification and slots 8 and 9 qualify it, but both forms name the same
            // nested class, so the three signatures are identical.
            InternetsetObjectAceType[7] = (IntPtr)(delegate*<ref int, ref int, ref int, ref VTSTOREDOBJECTRNG, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>, ref PropertyVariant, ref string, InTypeVariableCountFlagEnumInstallationReferences, CSCore.CoreAudioAPI.MMDevice, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap>)(&getParentFieldInternalParseTypeE);
            InternetsetObjectAceType[8] = (IntPtr)(delegate*<ref int, ref int, ref int, ref InTypeVariableCountFlagEnumInstallationReferences.VTSTOREDOBJECTRNG, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>, ref PropertyVariant, ref string, InTypeVariableCountFlagEnumInstallationReferences, CSCore.CoreAudioAPI.MMDevice, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap>)(&getIsFullyTrustedSid);
            InternetsetObjectAceType[9] = (IntPtr)(delegate*<ref int, ref int, ref int, ref InTypeVariableCountFlagEnumInstallationReferences.VTSTOREDOBJECTRNG, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>, ref PropertyVariant, ref string, InTypeVariableCountFlagEnumInstallationReferences, CSCore.CoreAudioAPI.MMDevice, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap>)(&PreferFairnessGetDeclaredField);
            // Slots 10 to 28 serve UnknowngetParameters, which enters at 10. Every step receives
            // the watcher and the DefaultDeviceChangedEventArgs by value. They also share six ref
            // scratch values: a device, a headphone, an argument of the type
            // AudioEndpointTypeChanged carries, an object, a nullable int and an
            // AudioEndpointVolume.
            InternetsetObjectAceType[10] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&DestroyComposeWith);
            InternetsetObjectAceType[11] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&DeleteFileMergeLogic);
            InternetsetObjectAceType[12] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&StringToHGlobalAnsiILAssembly);
            InternetsetObjectAceType[13] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&getUseStdAsciiRulesLiteral);
            InternetsetObjectAceType[14] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&SZArrayHelperRemotingTimeoutException);
            InternetsetObjectAceType[15] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&CATEGORYSUBCATEGORYMiddayAtPersianObservationSite);
            InternetsetObjectAceType[16] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&UMALQURAGetRuntimeProperty);
            InternetsetObjectAceType[17] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&lpstrSchemaProgID);
            InternetsetObjectAceType[18] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&GetLocalValuesetNext);
            InternetsetObjectAceType[19] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&APPXFLAGSAPPXMODELPreventClassMembers);
            InternetsetObjectAceType[20] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&ProvideAppDomainEvidenceValueCollection);
            InternetsetObjectAceType[21] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&getInnerExceptionsTwoLetterISOLanguageName);
            InternetsetObjectAceType[22] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&CodePageHeaderAutoResetEvent);
            InternetsetObjectAceType[23] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&getNoPromptLastWriteTime);
            InternetsetObjectAceType[24] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&GetCelestialStemMB);
            InternetsetObjectAceType[25] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&CopyrightAddOrUpdate);
            InternetsetObjectAceType[26] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&GetSetMethodgetRuleSet);
            InternetsetObjectAceType[27] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&EncodingProviderResolveMethodHandle);
            InternetsetObjectAceType[28] = (IntPtr)(delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)(&EvidenceUpgradeLockHoldergetRequestedPermissions);
            // Slots 29 to 39 build and return a string for one headphone.
            // DataAvailableTypeNameNative enters at 29, passing the headphone by value and five
            // string or object scratch values by ref.
            InternetsetObjectAceType[29] = (IntPtr)(delegate*<ref int, ref int, ref int, ref string, ref string, ref object, ref string, ref string, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, string>)(&POLICYSETAUDITREQUIREMENTSOffsetToStringData);
            InternetsetObjectAceType[30] = (IntPtr)(delegate*<ref int, ref int, ref int, ref string, ref string, ref object, ref string, ref string, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, string>)(&TypeRequiresRegistrationgetAsError);
            InternetsetObjectAceType[31] = (IntPtr)(delegate*<ref int, ref int, ref int, ref string, ref string, ref object, ref string, ref string, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, string>)(&IsDigitmemid);
            InternetsetObjectAceType[32] = (IntPtr)(delegate*<ref int, ref int, ref int, ref string, ref string, ref object, ref string, ref string, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, string>)(&getAppendParseNumbers);
            InternetsetObjectAceType[33] = (IntPtr)(delegate*<ref int, ref int, ref int, ref string, ref string, ref object, ref string, ref string, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, string>)(&GetInvalidFileNameCharsVtableLayoutMask);
            InternetsetObjectAceType[34] = (IntPtr)(delegate*<ref int, ref int, ref int, ref string, ref string, ref object, ref string, ref string, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, string>)(&UnwrapPromiseType);
            InternetsetObjectAceType[35] = (IntPtr)(delegate*<ref int, ref int, ref int, ref string, ref string, ref object, ref string, ref string, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, string>)(&UnmarshaledObjectCspAlgorithmType);
            InternetsetObjectAceType[36] = (IntPtr)(delegate*<ref int, ref int, ref int, ref string, ref string, ref object, ref string, ref string, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, string>)(&YearDateSepCreateFileBasedResourceManager);
            InternetsetObjectAceType[37] = (IntPtr)(delegate*<ref int, ref int, ref int, ref string, ref string, ref object, ref string, ref string, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, string>)(&GenericsEnumCustomAttributes);
            InternetsetObjectAceType[38] = (IntPtr)(delegate*<ref int, ref int, ref int, ref string, ref string, ref object, ref string, ref string, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, string>)(&MAXPARAMSgetIsConstructedGenericType);
            InternetsetObjectAceType[39] = (IntPtr)(delegate*<ref int, ref int, ref int, ref string, ref string, ref object, ref string, ref string, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, string>)(&GetNamedPermissionSetInteger);
            // Slots 40 to 55 build and return a string from no argument but the watcher, and two
            // WindowTheme values are among their ref scratch.
            // OtherOrganizationSidgetSecurityRuleSet enters at 40.
            InternetsetObjectAceType[40] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref WindowTheme, ref WindowTheme, ref string, InTypeVariableCountFlagEnumInstallationReferences, string>)(&FileNamegetRuleSet);
            InternetsetObjectAceType[41] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref WindowTheme, ref WindowTheme, ref string, InTypeVariableCountFlagEnumInstallationReferences, string>)(&IsByRefSegment);
            InternetsetObjectAceType[42] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref WindowTheme, ref WindowTheme, ref string, InTypeVariableCountFlagEnumInstallationReferences, string>)(&ManagedToNativeComInteropStubAttributegetIsAutoClass);
            // Numbering resumes at 47. Slots 43 to 46 hold IntPtr.Zero, so no step in the chain
            // from 40 may set next to any of them, or its runner would call through an empty
            // address.
            InternetsetObjectAceType[47] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref WindowTheme, ref WindowTheme, ref string, InTypeVariableCountFlagEnumInstallationReferences, string>)(&GetEnumeratorDelegateGetAssemblies);
            InternetsetObjectAceType[48] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref WindowTheme, ref WindowTheme, ref string, InTypeVariableCountFlagEnumInstallationReferences, string>)(&DeclaredOnlyDefaultGrantSet);
            InternetsetObjectAceType[49] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref WindowTheme, ref WindowTheme, ref string, InTypeVariableCountFlagEnumInstallationReferences, string>)(&setReadGetHINSTANCE);
            InternetsetObjectAceType[50] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref WindowTheme, ref WindowTheme, ref string, InTypeVariableCountFlagEnumInstallationReferences, string>)(&KeyDerivationFunctiongetUri);
            InternetsetObjectAceType[51] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref WindowTheme, ref WindowTheme, ref string, InTypeVariableCountFlagEnumInstallationReferences, string>)(&ReadCharsEnumerateSubKeys);
            InternetsetObjectAceType[52] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref WindowTheme, ref WindowTheme, ref string, InTypeVariableCountFlagEnumInstallationReferences, string>)(&TraceSynchronousWorkBegingetFlags);
            InternetsetObjectAceType[53] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref WindowTheme, ref WindowTheme, ref string, InTypeVariableCountFlagEnumInstallationReferences, string>)(&SetMessageCtrlBinaryLength);
            InternetsetObjectAceType[54] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref WindowTheme, ref WindowTheme, ref string, InTypeVariableCountFlagEnumInstallationReferences, string>)(&OtherLettergetRefusedSet);
            InternetsetObjectAceType[55] = (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref WindowTheme, ref WindowTheme, ref string, InTypeVariableCountFlagEnumInstallationReferences, string>)(&VTVOIDUnderlyingField);
            // Slots 56 to 69 serve PascalSharedLong. Their first parameter is an Exception, which
            // that runner passes as null in every call. After it come an object, a bool and two
            // headphones as ref scratch, then the watcher and the
            // NotifyCollectionChangedEventArgs.
            InternetsetObjectAceType[56] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)(&GetTokenDirectoryObjectSecurity);
            InternetsetObjectAceType[57] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)(&SameDomainUpdateFilter);
            InternetsetObjectAceType[58] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)(&DSASignatureDescriptionsetCertificate);
            InternetsetObjectAceType[59] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)(&getRefusedSetPrepareApplicationState);
            InternetsetObjectAceType[60] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)(&BoundaryNeutralChoice);
            InternetsetObjectAceType[61] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)(&GetUIntMul);
            InternetsetObjectAceType[62] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)(&getIsAssemblyNameSetExplicitSetEnvironmentVariable);
            InternetsetObjectAceType[63] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)(&arrayIndexLeftToRightEmbedding);
            InternetsetObjectAceType[64] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)(&setHostCanGenerateICustomAttributeProvider);
            InternetsetObjectAceType[65] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)(&FAggregatableILease);
            InternetsetObjectAceType[66] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)(&GetTypeTokenVBByValStrMarshaler);
            InternetsetObjectAceType[67] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)(&getAsUintApplicationId);
            InternetsetObjectAceType[68] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)(&ReturnTypeBestFitMask);
            InternetsetObjectAceType[69] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)(&ConsumptionScopeAsDispatch);
            // Slot 70 has the same bare signature as slot 6, with no scratch and only the watcher.
            // DecoderNLSChangeWrapperHandleStrength enters here.
            InternetsetObjectAceType[70] = (IntPtr)(delegate*<ref int, ref int, ref int, InTypeVariableCountFlagEnumInstallationReferences, void>)(&LengthEncodingNLS);
        }

        // The watcher callers create (App): tracks the headphones handed to PascalSharedLong and
        // listens to the default-device changes.
        public InTypeVariableCountFlagEnumInstallationReferences()
        {
            // The tracked list starts empty. Every field is assigned before the
            // DefaultDeviceChanged subscription at the end of the constructor, so a notification
            // that arrives right after subscribing finds the list and the other fields already
            // set.
            HashAlgorithmNameDoNotDispose = new List<MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap>();
            // A plain object with no state of its own, created once per watcher. The steps reach
            // it through the instance they are handed.
            CallContextSecurityDataDESCKINDIMPLICITAPPOBJ = new object();
            // The key the lookup closure compares the device's properties with: the endpoint's
            // container id (PKEY_Device_ContainerId, devpkey.h).
            WriteOnlyArrayAttributeCategoryMembershipEntryFieldId = new PropertyKey(new Guid(0x8c7ed206, 0x3f8a, 0x4827, 0xb3, 0xab, 0xae, 0x9e, 0x1f, 0xae, 0xfc, 0x6c), 2);
            // One PopupAudioendpointInfo per watcher, created before the subscription for the same
            // reason as the list.
            IsPermissionElementDigitShapes = new PopupAudioendpointInfo();
            // The CSCore enumerator is held in a field rather than a local, so it stays reachable
            // while its DefaultDeviceChanged subscription is in use.
            ThreadPoolDequeueWorkObjectBindToStorage = new MMDeviceEnumerator();
            // Subscribing comes last because Core Audio raises default-device notifications on a
            // thread of its own. UnknowngetParameters can therefore start as soon as this line
            // runs, and it needs every field above to be assigned already.
            ThreadPoolDequeueWorkObjectBindToStorage.DefaultDeviceChanged += UnknowngetParameters;
        }

        /// <summary>
        /// Custom accessors. Adding or removing a handler runs a chain of steps from the table
        /// instead of the plain update that a field-like event would do, and each chain receives
        /// the handler as value.
        /// </summary>
        public event EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> AudioEndpointTypeChanged
        {
            // Adding enters the table at slot 0.
            add
                {
                    // target starts at 0 and only steps change it. action is reset to -1 before
                    // each call, so the step that ends the chain is the one that changes it.
                    int next = 0, action, target = 0;
                    // The three handler values live in the accessor, not in the steps. Each step
                    // is a separate static function that returns after one stage, so these by-ref
                    // locals are how one stage passes what it found to the next.
                    EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> e_ = default;
                    EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> f = default;
                    EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> g = default;
                    // Each pass resets action to -1 and calls the slot that next points at. A step
                    // that leaves action at -1 has picked the following slot through next, and the
                    // first step that sets action ends the accessor. For example, if the step at 0
                    // sets next to 1 and leaves action alone, the loop calls slot 1 with the same
                    // three locals and the same value.
                    do { action = -1; ((delegate*<ref int, ref int, ref int, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, InTypeVariableCountFlagEnumInstallationReferences, EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, void>)InternetsetObjectAceType[next])(ref next, ref action, ref target, ref e_, ref f, ref g, this, value); } while (action == -1);
                }
            // Removing enters at slot 3, shared with nothing the add accessor enters first.
            remove
                {
                    // Fresh default scratch handlers, so nothing carries over from an earlier add.
                    int next = 3, action, target = 0;
                    EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> e_ = default;
                    EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> f = default;
                    EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument> g = default;
                    // Same loop as the add accessor; only the entry slot differs.
                    do { action = -1; ((delegate*<ref int, ref int, ref int, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, ref EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, InTypeVariableCountFlagEnumInstallationReferences, EventHandler<NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument>, void>)InternetsetObjectAceType[next])(ref next, ref action, ref target, ref e_, ref f, ref g, this, value); } while (action == -1);
                }
        }


        /// <summary>
        /// Runs the slot-6 chain with only the watcher as argument, so whatever it does goes
        /// through instance fields, and it has no result.
        /// </summary>
        private void LookForMegetAllLocalFiles()
        {
            // Only the three control values are needed, since this chain has no scratch of its
            // own.
            int next = 6, action, target = 0;
            do { action = -1; ((delegate*<ref int, ref int, ref int, InTypeVariableCountFlagEnumInstallationReferences, void>)InternetsetObjectAceType[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        /// <summary>
        /// Maps a device to one of the tracked headphones by running slots 7 to 9. The lookup
        /// closure's predicates compare against the container-id key set in the constructor.
        /// </summary>
        private MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap KeyContainerPermissionFlagsFileName(MMDevice device)
        {
            // The closure, property pair, variant and string start at their defaults and are
            // filled in by the steps.
            int next = 7, action, target = 0;
            VTSTOREDOBJECTRNG e_ = default;
            KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant> f = default;
            PropertyVariant g = default;
            string h = default;
            MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap r;
            // r is reassigned on every pass, so the method returns only what the step that sets
            // action returns, and a step that leaves action at -1 has its return value dropped. If
            // slot 7 returned a headphone but left action at -1 with next at 8, that headphone
            // would be lost unless slot 8 returned it again.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref VTSTOREDOBJECTRNG, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>, ref PropertyVariant, ref string, InTypeVariableCountFlagEnumInstallationReferences, CSCore.CoreAudioAPI.MMDevice, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap>)InternetsetObjectAceType[next])(ref next, ref action, ref target, ref e_, ref f, ref g, ref h, this, device); } while (action == -1);
            return r;
        }

        /// <summary>
        /// Handles the enumerator's DefaultDeviceChanged and enters at slot 10. The event arguments
        /// go to every step by value, so steps can read them but not replace them.
        /// </summary>
        private void UnknowngetParameters(object sender, DefaultDeviceChangedEventArgs e)
        {
            int next = 10, action, target = 0;
            // These six scratch values start at default and carry one step's findings to the next,
            // for example a device read in one step and a matching headphone found in a later one.
            MMDevice e_ = default;
            MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap f = default;
            NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument g = default;
            object h = default;
            int? i = default;
            AudioEndpointVolume j = default;
            // Same control loop as the accessors. The handler returns nothing, so a step ends the
            // chain only by setting action.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref MMDevice, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref NAudio.CoreAudioApi.FieldTypessetNegativeSign.getHasElementTypeExceptionArgument, ref object, ref int?, ref AudioEndpointVolume, DefaultDeviceChangedEventArgs, InTypeVariableCountFlagEnumInstallationReferences, void>)InternetsetObjectAceType[next])(ref next, ref action, ref target, ref e_, ref f, ref g, ref h, ref i, ref j, e, this); } while (action == -1);
        }

        /// <summary>
        /// Builds a string for one headphone from slot 29. The headphone goes by value and cannot
        /// be swapped by a step, while the five scratch values go by ref so later steps see what
        /// earlier ones stored.
        /// </summary>
        private string DataAvailableTypeNameNative(MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphone)
        {
            int next = 29, action, target = 0;
            string e_ = default;
            string f = default;
            object g = default;
            string h = default;
            string i = default;
            string r;
            // As in the lookup runner, the result is whatever the step that sets action returns,
            // and returns from earlier passes are discarded.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref string, ref string, ref object, ref string, ref string, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, string>)InternetsetObjectAceType[next])(ref next, ref action, ref target, ref e_, ref f, ref g, ref h, ref i, headphone, this); } while (action == -1);
            return r;
        }

        /// <summary>
        /// Builds a string from slot 40 with no argument. Its steps hold two WindowTheme values
        /// among their scratch, and its result is the return of the step that sets action.
        /// </summary>
        private string OtherOrganizationSidgetSecurityRuleSet()
        {
            int next = 40, action, target = 0;
            object e_ = default;
            string f = default;
            string g = default;
            WindowTheme h = default;
            WindowTheme i = default;
            string j = default;
            string r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref WindowTheme, ref WindowTheme, ref string, InTypeVariableCountFlagEnumInstallationReferences, string>)InternetsetObjectAceType[next])(ref next, ref action, ref target, ref e_, ref f, ref g, ref h, ref i, ref j, this); } while (action == -1);
            return r;
        }

        /// <summary>
        /// Has the shape of a NotifyCollectionChangedEventHandler, so it can be attached to a
        /// collection's CollectionChanged, and it enters at slot 56. It cannot use the plain
        /// do-while of the other runners, because the chain from slot 57 must run inside a try with
        /// a finally.
        /// </summary>
        public void PascalSharedLong(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The object, bool and two headphone scratch values start at default and persist
            // across the try boundary, so steps inside and outside it see the same values.
            int next = 56, action, target = 0;
            object f = default;
            bool g = default;
            MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap h = default;
            MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap i = default;
            // One step per pass outside the try. The loop checks for slot 57 before every call, so
            // a step that sets next to 57 and leaves action at -1 sends control into the try
            // block.
            for (;;)
            {
                // Entering at 57, the steps run inside the try until one sets action. The finally
                // then runs the chain from slot 66, even when a step throws.
                if (next == 57)
                {
                    // The usual do-while runs from 57 here. There is no catch, so an exception
                    // from a step still runs the finally chain and then propagates out of
                    // PascalSharedLong.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)InternetsetObjectAceType[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, this, e); } while (action == -1); }
                    finally { next = 66; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)InternetsetObjectAceType[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, this, e); } while (action == -1); }
                    // The finally overwrites next with 66, so a step that leaves the try region
                    // must store its continuation in target, which this line picks up unless a
                    // finally step changed it. For example, if a try step sets action and target
                    // to 60, the finally runs 66 onward and the loop continues at 60.
                    next = target; continue;
                }
                // Outside the try, action is reset to -1 and exactly one step runs.
                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref bool, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, ref MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, InTypeVariableCountFlagEnumInstallationReferences, NotifyCollectionChangedEventArgs, void>)InternetsetObjectAceType[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, this, e);
                // A step that sets action ends the handler. One that leaves action at -1 has
                // chosen the next slot, which the following pass checks against 57 again.
                if (action != -1) return;
            }
        }

        /// <summary>
        /// Public entry for the slot-70 chain. It passes only the watcher, so any effect it has is
        /// on instance fields.
        /// </summary>
        public void DecoderNLSChangeWrapperHandleStrength()
        {
            // Same control loop as LookForMegetAllLocalFiles, entering at 70 instead of 6.
            int next = 70, action, target = 0;
            do { action = -1; ((delegate*<ref int, ref int, ref int, InTypeVariableCountFlagEnumInstallationReferences, void>)InternetsetObjectAceType[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        private sealed partial class VTSTOREDOBJECTRNG
        {
            /// <summary>
            /// Fills the closure's own four-slot table. Slot 0 tests a headphone and slots 1 to 3
            /// take a property pair by ref; every slot returns bool, so each chain ends in a yes or
            /// no. It is a static table filled by a static method, and each cast must match the
            /// runner that reads its slot.
            /// </summary>
            private static void IsStoppedgetKeyAlgorithm() => InteractiveSidsetTask = new IntPtr[]
            {
                (IntPtr)(delegate*<ref int, ref int, ref int, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, VTSTOREDOBJECTRNG, bool>)(&IIDENTITYAUTHORITYDEFINITIONIDENTITYTOTEXTFLAGSSoapToken),
                (IntPtr)(delegate*<ref int, ref int, ref int, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>, VTSTOREDOBJECTRNG, bool>)(&RegistryOptionsUIntArray),
                (IntPtr)(delegate*<ref int, ref int, ref int, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>, VTSTOREDOBJECTRNG, bool>)(&AddPropertygetHeaderName),
                (IntPtr)(delegate*<ref int, ref int, ref int, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>, VTSTOREDOBJECTRNG, bool>)(&ExecutionAndPublicationTXNN),
            };

            // The headphone whose container id is the one read from the device.
            public bool getIsNullDynamicPartitionerForArray(MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphone)
            {
                // Enters at slot 0 with the headphone passed by value. The answer is the bool
                // returned by the step that sets action.
                int next = 0, action, target = 0; bool r;
                // r is overwritten on each pass, so a bool returned while action stays -1 does not
                // count.
                do { action = -1; r = ((delegate*<ref int, ref int, ref int, MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap, VTSTOREDOBJECTRNG, bool>)InteractiveSidsetTask[next])(ref next, ref action, ref target, headphone, this); } while (action == -1);
                return r;
            }

            // The device property that holds the container id.
            public bool AptcaProxySid(KeyValuePair<PropertyKey, PropertyVariant> property)
            {
                // Enters at slot 1. KeyValuePair is a struct, so the parameter is already a copy
                // of the caller's pair, and steps given it by ref change only that copy.
                int next = 1, action, target = 0; bool r;
                // As in the other runners, only the bool from the final step is returned; slots 2
                // and 3 run only when a step sets next to them.
                do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref KeyValuePair<CSCore.Win32.PropertyKey, CSCore.Win32.PropertyVariant>, VTSTOREDOBJECTRNG, bool>)InteractiveSidsetTask[next])(ref next, ref action, ref target, ref property, this); } while (action == -1);
                return r;
            }
        }
    }
}
