/*
 * Gathers app entries from registry keys and shell objects and returns them as string arrays or as
 * lists of GetFieldSigHelperITypeLibConverter; it also uses a SHA-256 hasher and writes bitmap
 * sources through file streams. The real work is done by step functions reached through the shared
 * StandaloneDoFixups table. Each runner keeps its working values as locals and passes them by
 * reference to every step, so a value one step stores is the value the next step reads. The int
 * next picks the slot to call, action stays -1 while stepping should go on, and target names the
 * slot to resume at after a finally or catch. DecryptKeyExchangeAsyncCausalityOperation must fill
 * the table before any runner runs.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Security.Cryptography;
using System.Text;
using System.Windows.Media.Imaging;
using Microsoft.Win32;
using Microsoft.WindowsAPICodePack.Shell;
using GetFieldSigHelperITypeLibConverter = MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.INVOKEKINDAnonymousSid.CreateActContextParametersSourceDefinitionAppidArgumentCount;

namespace Timers.TicksPerSecondRenew
{
    // Runners for the installed-apps list: slot i = step i.
    internal static unsafe partial class HaveSecondRegistry
    {
        /// <summary>
        /// Fills StandaloneDoFixups with 103 function pointers, slots 0 to 102, stored as IntPtr.
        /// The position of an entry is its step number: runners start at fixed slots (0, 9, 25, 38,
        /// 54, 55, 59, 72), and both runners and steps jump by number. Inserting, removing or
        /// reordering an entry therefore shifts every later step. Each group of slots shares one
        /// signature, and every call site casts the IntPtr back to that exact signature. A
        /// function-pointer call is not checked at run time, so an entry whose real signature
        /// differs from its group's would be called with the wrong arguments. This assignment has
        /// to run before the first runner indexes the table.
        /// </summary>
        private static unsafe void DecryptKeyExchangeAsyncCausalityOperation() => StandaloneDoFixups = new IntPtr[]
        {
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, bool, string[]>)(&AppDomainSortingSetupInfoelemdescVar), // 0
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, bool, string[]>)(&GetObjRefForProxyTokenBasedSetEnumerator), // 1
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, bool, string[]>)(&MemberTypeProvidedSecurityInfo), // 2
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, bool, string[]>)(&IsNewCapturegetFirstPermissionThatFailed), // 3
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, bool, string[]>)(&InvokeTypeInfoClassInterfaceAttribute), // 4
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, bool, string[]>)(&SortedListEnumeratorContainerID), // 5
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, bool, string[]>)(&opBitwiseAndGetCreationTime), // 6
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, bool, string[]>)(&BaseBinaryModuleResolveEventHandler), // 7
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, bool, string[]>)(&MinimumCreateNodeCallback), // 8
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&setPersistKeyInCspBStrWrapper), // 9
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&InitializeLifetimeServiceDigitFormat), // 10
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&ToTitleCaseUrl), // 11
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&XsdTypeIsGuest), // 12
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&getWindowsCodePageSemaphoreFullException), // 13
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&getIsSecuritySafeCriticalsetKeepAlive), // 14
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&ExpiredInternalResolve), // 15
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&GetLeapMonthInternalPartitionEnumerator), // 16
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&InformationalVersionHashElementEntry), // 17
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&QWordWriteAllLines), // 18
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&PartitionerPolicyLevel), // 19
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&SingleQuoteMemberPrimitiveUnTyped), // 20
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&StringBuilderQueuedByRuntime), // 21
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&GetAsyncBeginInfoLastPrimitive), // 22
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&getCurrencyDecimalSeparatorJitHelpers), // 23
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)(&DsssetCapacity), // 24
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&LSATRUSTINFORMATIONValueTuple), // 25
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&PathsSystemAuditCallbackObject), // 26
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&opLessThanPoppop), // 27
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&ReAllocHGlobalNoError), // 28
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&XmlSyntaxExceptionMember), // 29
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&ValueTuplegetOwnerThreadID), // 30
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&TaskWaitBeginExternalThreading), // 31
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&VectorViewToReadOnlyCollectionAdaptersetPermissionType), // 32
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&MillisecondsIsMailNewsDisplay), // 33
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&FindTokenByIndexAPPXFLAGS), // 34
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&removeReflectionOnlyNamespaceResolveVerifyData), // 35
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&arrayIPropertyValue), // 36
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&GenerateManifestRightToLeftArabic), // 37
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&getLocalTypeUserProtected), // 38
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&GetSddlFormaddAssemblyResolve), // 39
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&getIsErrorRedirectedsetCurrentPrincipal), // 40
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&lpVarValueIChannelSender), // 41
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&IsSubclassOfVARFLAGFSOURCE), // 42
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&LoadFromPrefixCode), // 43
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&DependentOSMetadataServicePackMinorSystemX), // 44
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&ControlAppDomainCOREFILELOAD), // 45
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&GetRunningObjectTableSaturday), // 46
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&StartNoGCRegionStatusaddDomainUnload), // 47
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&ArgRegKeyDelHiveFirst), // 48
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&FNonExtensibleSEPHourSuff), // 49
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&PascalPopipopr), // 50
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&ClassesRootPM), // 51
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&ILogicalThreadAffinativeHashElementTransformMetadataSize), // 52
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)(&IFormatterValueFixupEnum), // 53
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, IKnownFolder>)(&getIsSystemInTypeChainFlag), // 54
            (IntPtr)(delegate*<ref int, ref int, ref int, ref byte[], ref StringBuilder, ref int, ref object, SHA256, string, string>)(&ReadLineAsyncGacInstalled), // 55
            (IntPtr)(delegate*<ref int, ref int, ref int, ref byte[], ref StringBuilder, ref int, ref object, SHA256, string, string>)(&NeutralResourcesLanguageAttributeGetInstance), // 56
            (IntPtr)(delegate*<ref int, ref int, ref int, ref byte[], ref StringBuilder, ref int, ref object, SHA256, string, string>)(&ObjectHandleRequestedPermissions), // 57
            (IntPtr)(delegate*<ref int, ref int, ref int, ref byte[], ref StringBuilder, ref int, ref object, SHA256, string, string>)(&LineNoGetIntArray), // 58
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)(&INVOCATIONFLAGSCONSTRUCTORINVOKEPa), // 59
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)(&ContainedInManifestFileInputBlockSize), // 60
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)(&getInstancesComRegisterFunctionAttribute), // 61
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)(&RevisiongetIsClass), // 62
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)(&pFqbnsetFaultActor), // 63
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)(&TryDequeueIsDigit), // 64
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)(&BneUnEventKeywords), // 65
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)(&ThreadPoolBoundHandleOverlappedAllowParenthesis), // 66
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)(&IsOverloadedUIntArrayTypeInfo), // 67
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)(&IsGenericParameterAnsiBStr), // 68
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)(&DebugIsOptional), // 69
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)(&AssemblyAlgorithmIdAttributesetCalendar), // 70
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)(&TYPEFLAGFDISPATCHABLEConfigId), // 71
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&GetArgumentsCobol), // 72
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&FUsesGetLastErrorgetPrimitiveValue), // 73
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&StartsWithInternalDecoderBestFitFallbackBuffer), // 74
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&CodeConnectAccessgetIsCancellationRequested), // 75
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&AbsEUCJPEncoding), // 76
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&MethodImplementationFlagsFindTypes), // 77
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&SetLastWriteTimeReleaseAssemblyPath), // 78
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&GetNativeOffsetgetAreAccessRulesProtected), // 79
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&FUNCFLAGSsetEnvoySinks), // 80
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&OSArchitecturegetTask), // 81
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&PersianEraIsWeakKey), // 82
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&IsolatedStorageFileMemberInfo), // 83
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&getOperandTypeinnerTask), // 84
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&getAddMethodHebrewNumber), // 85
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&getNumberDecimalSeparatorRevision), // 86
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&EncoderFallbackSwitch), // 87
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&ResourceManagerCaseInsensitiveResourceStreamLookupFailedSafeCspHandle), // 88
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&getIsLcidException), // 89
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&IsWeakKeyActivator), // 90
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&OtherSymbolBeginFaultBlock), // 91
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&PseudoCustomAttributeBeginGetRequestStream), // 92
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&TokenPrimaryGroupListDirectory), // 93
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&CreatePermanentCounterSection), // 94
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&ThreeLetterISORegionNameCreateFallbackBuffer), // 95
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&IListWrapperNestedAssembly), // 96
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&IsWriterLockHeldWeakReference), // 97
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&DescriptionMetadataProductSystemAuditCallbackObject), // 98
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&AuditTKINDDISPATCH), // 99
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&SecurityManagerAddAuditRule), // 100
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&DXMNNRemoveAll), // 101
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)(&BothCOREFILELOAD), // 102
        };

        // 0..8: names of the listed apps (try 1..6, finally 7); flag keeps apps whose name is their id.
        /// <summary>Installed apps (registry and apps folder) as "name|id|icon" texts.</summary>
        public static string[] GetDayOfMonthThreadPoolWorkQueueThreadLocals(bool i)
        {
            // Starts at slot 0 with target at 0. The list, enumerator and item locals begin as
            // their defaults, so steps see null or default values until some step assigns them.
            // The flag i is passed by value and is the same in every call.
            int next = 0, action, target = 0; List<string> f = default; List<GetFieldSigHelperITypeLibConverter>.Enumerator g = default; GetFieldSigHelperITypeLibConverter h = default;
            // r is set by every plain call, but the method returns it only from the call that
            // changed action.
            string[] r;
            // Each turn runs either one plain step or a whole protected region. The loop ends only
            // when a plain step leaves action at a value other than -1.
            for (;;)
            {
                // Slot 1 is the entry of the try region. It is tested before the plain call so
                // that slot 1 never runs without its finally around it.
                if (next == 1)
                {
                    // Inside the try, steps keep running for as long as they leave action at -1; a
                    // step ends the region by changing action. Their return values are thrown away
                    // here. The finally always restarts at slot 7, whichever slot the try stopped
                    // at, so slot 7 and any slots it moves on to run even when a try step throws.
                    // In that case the exception continues outward after the finally, and the next
                    // line is never reached.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, bool, string[]>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, i); } while (action == -1); }
                    finally { next = 7; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, bool, string[]>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, i); } while (action == -1); }
                    // The region hands control back by slot number. For example, if the steps left
                    // target at 8, the next turn makes a plain call to slot 8, because 8 is not
                    // the region entry.
                    next = target; continue;
                }
                // action is reset to -1 before the call, so a step that never writes action counts
                // as "keep going". If the step also leaves next unchanged, the same slot is called
                // again on the next turn, because this loop never advances next by itself.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, bool, string[]>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, i);
                // A changed action means the step has produced the final string array, and that
                // array is returned as is.
                if (action != -1) return r;
            }
        }

        // 9..24: apps-folder apps as texts (try 10..14 finally 15..17; try 19..22 finally 23).
        public static string[] GetAppsFolderAppNames()
        {
            // Starts at slot 9 and takes no parameters, so everything the steps use comes from the
            // by-ref locals: two lists, a shell-object enumerator and current item, and three
            // alias-typed values. All of them start at default.
            int next = 9, action, target = 0; List<GetFieldSigHelperITypeLibConverter> f = default; IEnumerator<ShellObject> g = default; ShellObject h = default; GetFieldSigHelperITypeLibConverter i = default; List<string> j = default; List<GetFieldSigHelperITypeLibConverter>.Enumerator k = default; GetFieldSigHelperITypeLibConverter l = default;
            // Only a plain call outside both regions can supply the returned array.
            string[] r;
            // Both region entries, 10 and 19, are tested on every turn before the plain call, so
            // either region can be entered from any slot that sets next to its entry.
            for (;;)
            {
                // Slot 10 enters the first try region. Its finally begins at 15 and may move on
                // through 16 and 17 by setting next, until a step changes action.
                if (next == 10)
                {
                    // The finally runs whether the try steps finished by changing action or by
                    // throwing. That keeps slots 15 onward as the single exit path for whatever
                    // the try steps opened, such as the shell enumerator held in g.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l); } while (action == -1); }
                    finally { next = 15; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l); } while (action == -1); }
                    // target decides what follows the first region. For example, a target of 18
                    // gives a plain call to slot 18 next; slot 19 enters the second region only
                    // when some step later sets next to 19.
                    next = target; continue;
                }
                // The second region is separate from the first and does not nest in it. Its
                // finally is the single slot 23, though that step may still move next to another
                // slot before it changes action.
                if (next == 19)
                {
                    // As in the first region, the return values of both the try and the finally
                    // steps are dropped. A result produced inside a region can reach the caller
                    // only by being left in a by-ref local for a later plain step.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l); } while (action == -1); }
                    finally { next = 23; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l); } while (action == -1); }
                    // After slot 23 and anything it chains to, control resumes at target. Given
                    // the range 9..24, slot 24 is the only slot after this region that stays in
                    // this runner's group.
                    next = target; continue;
                }
                // Plain slots such as 9, 18 and 24 run here one per turn, each reading and
                // updating the same seven by-ref locals.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref IEnumerator<ShellObject>, ref ShellObject, ref GetFieldSigHelperITypeLibConverter, ref List<string>, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, string[]>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l);
                // The loop returns only on a changed action; a step that never changes action and
                // keeps pointing next at plain slots keeps the runner looping.
                if (action != -1) return r;
            }
        }

        // 25..37: apps under a current-user registry key (try 26..33, finally 34..36).
        private static List<GetFieldSigHelperITypeLibConverter> CCRESERVEDTypeLibConverter(RegistryView n)
        {
            // Starts at slot 25. The RegistryView n is passed by value to every step, while the
            // registry key, key-name array, int index, string, nullable int and alias item live in
            // by-ref locals. The nullable int l starts as null, not zero.
            int next = 25, action, target = 0; List<GetFieldSigHelperITypeLibConverter> f = default; object g = default; RegistryKey h = default; string[] i = default; int j = default; string k = default; int? l = default; GetFieldSigHelperITypeLibConverter m = default;
            // The result list comes back from the plain call that changes action; earlier values
            // of r are overwritten.
            List<GetFieldSigHelperITypeLibConverter> r;
            // There is one try region here, so each turn is either a single plain step or the
            // whole region 26 through its finally.
            for (;;)
            {
                // Slot 26 opens the try region that covers slots 26..33. Slots 27..33 run inside
                // it only by being chained through next while action stays -1, never through the
                // plain call below.
                if (next == 26)
                {
                    // The finally restarts at slot 34 even when the try steps are in the middle of
                    // a loop or have thrown. So anything held in the by-ref RegistryKey h is still
                    // there when slots 34..36 run.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, n); } while (action == -1); }
                    finally { next = 34; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, n); } while (action == -1); }
                    // Resumes at whatever slot the steps left in target. For example, a target of
                    // 37 gives a plain call to slot 37 on the next turn.
                    next = target; continue;
                }
                // Plain calls cover the slots outside the region, such as 25 before it and 37
                // after it, and each one is given the same RegistryView n.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref List<GetFieldSigHelperITypeLibConverter>, ref object, ref RegistryKey, ref string[], ref int, ref string, ref int?, ref GetFieldSigHelperITypeLibConverter, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, n);
                // Returns the list from the first plain step that changes action; with action
                // still -1 the loop runs the slot now in next.
                if (action != -1) return r;
            }
        }

        // 38..53: names and icons from the apps folder (try 39..49 finally 50..52; inner try 41..46 finally 47).
        private static List<GetFieldSigHelperITypeLibConverter> HaveHourGetPublicKeyString(List<GetFieldSigHelperITypeLibConverter> j)
        {
            // Starts at slot 38. The incoming list j is passed by value to every step, so steps
            // can read it or change its contents but cannot replace the caller's reference. The
            // shell enumerator, current shell object, list enumerator and alias item are by-ref
            // locals.
            int next = 38, action, target = 0; IEnumerator<ShellObject> f = default; ShellObject g = default; List<GetFieldSigHelperITypeLibConverter>.Enumerator h = default; GetFieldSigHelperITypeLibConverter i = default;
            // Set only by the outermost plain call; steps run inside either region cannot return a
            // list through r.
            List<GetFieldSigHelperITypeLibConverter> r;
            // The outer loop handles slot 38, the outer region entry at 39, and any slot after 52
            // that the steps move to.
            for (;;)
            {
                // Slot 39 opens the outer try region, which covers 39..49 and has its finally at
                // 50..52. Inside it, a second loop dispatches slots so that the inner region at 41
                // can sit within it.
                if (next == 39)
                {
                    // Everything inside this try, the inner region included, is covered by the
                    // finally at slot 50.
                    try
                    {
                        // This loop runs only while control stays in the outer try region. It
                        // breaks out when a plain step changes action, or when an inner region
                        // hands back a target outside 39..49.
                        for (;;)
                        {
                            // Slot 41 opens the inner try region, which covers 41..46 and has its
                            // finally at slot 47. It is tested first so that slot 41 never runs
                            // unprotected.
                            if (next == 41)
                            {
                                // The inner finally always starts at slot 47, so the shell-object
                                // enumerator f can be dealt with there even when a step among
                                // 41..46 throws. After an exception, the outer finally at 50 also
                                // runs before the exception leaves the method.
                                try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, j); } while (action == -1); }
                                finally { next = 47; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, j); } while (action == -1); }
                                // Keeps control in the outer try only when target lies in 39..49.
                                // For example, a target of 44 gives next = 44 and a plain call
                                // inside the try on the next turn, while a target of 53 breaks out
                                // so that the finally at 50 runs first.
                                if (target < 39 || target >= 50) break;
                                // Continuing here instead of breaking means the outer finally does
                                // not run yet; it runs only when control really leaves 39..49.
                                next = target; continue;
                            }
                            // Plain slots inside the outer try but outside the inner region run
                            // here. The array they return is dropped, so any result must be left
                            // in the by-ref locals or in the list j.
                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, j);
                            // A changed action ends the outer try, and the finally at slot 50 runs
                            // before the method decides where to go next.
                            if (action != -1) break;
                        }
                    }
                    finally { next = 50; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, j); } while (action == -1); }
                    // After slots 50..52 the runner goes to the target as the finally steps left
                    // it, so a step in the finally can still change where the method continues.
                    next = target; continue;
                }
                // Plain calls outside the outer region, slot 38 and any slot after 52 such as 53,
                // run here and can produce the result.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref IEnumerator<ShellObject>, ref ShellObject, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, List<GetFieldSigHelperITypeLibConverter>, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, j);
                // Returns the list once a plain step at this level changes action.
                if (action != -1) return r;
            }
        }

        /// <summary>
        /// Runs from slot 54 with a single by-ref object local and no protected region. It calls
        /// the slot in next repeatedly until a step changes action, and returns that call's
        /// IKnownFolder. A step can move next, but the group for this signature holds only slot 54,
        /// so each call goes back to the same step.
        /// </summary>
        private static IKnownFolder CMSSECTIONIDCATEGORYINSTANCESECTIONDebuggingModes()
        {
            // The object e persists across repeated calls to slot 54, which lets one call store
            // something that a later call to the same step can read.
            int next = 54, action, target = 0; object e = default;
            IKnownFolder r;
            // r is overwritten on every call, so only the value returned by the call that changes
            // action reaches the caller.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref object, IKnownFolder>)StandaloneDoFixups[next])(ref next, ref action, ref target, ref e); } while (action == -1); return r;
        }

        /// <summary>
        /// Runs slots 55..58 with no protected region. The SHA256 instance i and the string j are
        /// passed by value to every step, and a byte array, a StringBuilder, an int and an object
        /// are carried between steps by reference. The returned string comes from the step that
        /// changes action.
        /// </summary>
        private static string DecoderNLSgetStructuralEqualityComparer(SHA256 i, string j)
        {
            // The int g starts at zero and the byte array and StringBuilder start as null, so the
            // first step that uses them has to create or assign them.
            int next = 55, action, target = 0; byte[] e = default; StringBuilder f = default; int g = default; object h = default;
            string r;
            // next moves through 55..58 only as the steps set it; the do-while itself never
            // advances next and stops only on a changed action.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref byte[], ref StringBuilder, ref int, ref object, SHA256, string, string>)StandaloneDoFixups[next])(ref next, ref action, ref target, ref e, ref f, ref g, ref h, i, j); } while (action == -1); return r;
        }

        // 59..71: saves an icon as PNG under its hashed name (try 62 catch 63; try 66 finally 67..69).
        private static string ConstantSplittableMapIsCanonical(BitmapSource n, string m)
        {
            // Starts at slot 59. The by-ref locals are an object, two strings, an Exception i, a
            // nullable int, a further string and a FileStream l. The Exception local is separate
            // from the caught exception, which arrives as the fourth argument.
            int next = 59, action, target = 0; object f = default; string g = default; string h = default; Exception i = default; int? j = default; string k = default; FileStream l = default;
            // Returned only from a plain call; calls inside either protected region drop their
            // results.
            string r;
            // Two regions are tested on each turn, a try/catch at 62 and a try/finally at 66, and
            // either one hands control back through target.
            for (;;)
            {
                // Slot 62 alone forms the try part of a try/catch. Unlike the finally regions, its
                // handler steps run only when a try step throws.
                if (next == 62)
                {
                    // The catch is the only call site in this file that passes a real exception,
                    // e, as the Exception argument; every other call passes null. Catch steps
                    // start at slot 63 and decide what happens next by setting target, and the
                    // exception goes no further unless one of them throws.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, m, n); } while (action == -1); }
                    catch (Exception e) { next = 63; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)StandaloneDoFixups[next])(ref next, ref action, ref target, e, ref f, ref g, ref h, ref i, ref j, ref k, ref l, m, n); } while (action == -1); }
                    // On the normal path target was set by the try steps; after a throw it was set
                    // by the catch steps. Either way the next turn starts there.
                    next = target; continue;
                }
                // Slot 66 opens a try whose finally runs 67..69. The FileStream l is a by-ref
                // local, so whatever a try step opened into l is still visible to the finally
                // steps.
                if (next == 66)
                {
                    // The finally starts at slot 67 both on normal completion and on an exception.
                    // If a try step threw, the exception continues out of the method once the
                    // finally steps change action.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, m, n); } while (action == -1); }
                    finally { next = 67; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, m, n); } while (action == -1); }
                    // Resumes at target; for example a target of 70 gives a plain call to slot 70,
                    // which lies outside both regions.
                    next = target; continue;
                }
                // The argument order is the string m followed by the BitmapSource n, matching the
                // slot signature rather than the method's own parameter order.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref string, ref Exception, ref int?, ref string, ref FileStream, string, BitmapSource, string>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, m, n);
                // Returns the string from the plain step that changes action, which is the only
                // way this method produces a result.
                if (action != -1) return r;
            }
        }

        // 72..102: display names from the registry for the listed apps (try 73..77 finally 78;
        // try 82..98 finally 99..101, in it try 84..94 finally 95, in it try 87..89 finally 90..92).
        public static List<GetFieldSigHelperITypeLibConverter> GetRegisteredAppNames(List<GetFieldSigHelperITypeLibConverter> apps, RegistryView s)
        {
            // Starts at slot 72. The input list apps and the RegistryView s go by value to every
            // step. Sixteen by-ref locals hold the working state, among them two RegistryKey
            // values (k and p), a list enumerator, a key-name array with an int index, and two
            // separate object slots, f and q.
            int next = 72, action, target = 0; object f = default; string g = default; GetFieldSigHelperITypeLibConverter h = default; List<GetFieldSigHelperITypeLibConverter>.Enumerator i = default; GetFieldSigHelperITypeLibConverter j = default; RegistryKey k = default; string[] l = default; int m = default; string n = default; GetFieldSigHelperITypeLibConverter o = default; RegistryKey p = default; object q = default;
            // Only the outermost plain call can set the list that is returned.
            List<GetFieldSigHelperITypeLibConverter> r;
            // The top level handles slot 72, the simple region at 73, the nested regions entered
            // at 82, and any later slot such as 102.
            for (;;)
            {
                // Slot 73 opens a try region that covers 73..77, and its finally is the single
                // slot 78. This region stands apart from the nested group that starts at 82.
                if (next == 73)
                {
                    // The finally at 78 runs on every exit from 73..77, including a throw, so
                    // whatever the try steps left in the by-ref locals is still reachable there.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, apps, s); } while (action == -1); }
                    finally { next = 78; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, apps, s); } while (action == -1); }
                    // Resumes at target; for example a target of 79 gives plain calls for 79
                    // onward until some step sets next to 82.
                    next = target; continue;
                }
                // Slot 82 opens the outermost of three nested try regions. The outer one covers
                // 82..98 with its finally at 99..101, the middle one covers 84..94 with its
                // finally at 95, and the inner one starts at 87 with its finally at 90..92.
                if (next == 82)
                {
                    // This try covers all three levels, so the finally at slot 99 runs however
                    // control leaves 82..98, an exception from any depth included.
                    try
                    {
                        // Dispatches slots while control is inside 82..98. It stops when a plain
                        // step changes action or when the middle region returns a target outside
                        // 82..98.
                        for (;;)
                        {
                            // Slot 84 opens the middle region, and it is tested before the plain
                            // call so that slot 84 never runs without the finally at 95 around it.
                            if (next == 84)
                            {
                                // Everything in 84..94, the innermost region included, is covered
                                // by the finally at slot 95.
                                try
                                {
                                    // Dispatches slots while control is inside 84..94, giving the
                                    // innermost region its own enclosing loop.
                                    for (;;)
                                    {
                                        // Slot 87 opens the innermost try region. Its finally
                                        // starts at 90 and may chain through 91 and 92 before a
                                        // step changes action.
                                        if (next == 87)
                                        {
                                            // The finally always restarts at 90, so every pass
                                            // through 87 and the slots it chains to is matched by
                                            // a pass through 90..92. This also holds on a throw,
                                            // after which the finally at 95 and then the one at 99
                                            // run in turn.
                                            try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, apps, s); } while (action == -1); }
                                            finally { next = 90; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, apps, s); } while (action == -1); }
                                            // Keeps control in the middle region only when target
                                            // lies in 84..94. For example, a target of 87
                                            // re-enters the innermost try on the next turn, one
                                            // more pass of a repeated step, and a target of 93
                                            // gives a plain call to 93. A target of 96 breaks out
                                            // so that the finally at 95 runs.
                                            if (target < 84 || target >= 95) break;
                                            // No finally runs when control stays inside 84..94;
                                            // the finally at 95 runs only when control actually
                                            // leaves that range.
                                            next = target; continue;
                                        }
                                        // Plain slots inside the middle region but outside the
                                        // innermost one run here, and the list they return is
                                        // dropped.
                                        action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, apps, s);
                                        // A changed action from a plain step ends the middle
                                        // region, and its finally at 95 runs next.
                                        if (action != -1) break;
                                    }
                                }
                                finally { next = 95; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, apps, s); } while (action == -1); }
                                // Keeps control in the outer region only when target lies in
                                // 82..98. For example, a target of 96 continues at slot 96 through
                                // the plain call below, while a target of 100 breaks out so that
                                // the finally at 99 runs before slot 100.
                                if (target < 82 || target >= 99) break;
                                // Returning to the loop without breaking keeps the outer finally
                                // from running until control leaves 82..98.
                                next = target; continue;
                            }
                            // Plain slots in the outer region outside the middle one, such as 83
                            // or 96..98, run here with their results dropped.
                            action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, apps, s);
                            // A changed action here ends the outer region, and slots 99 onward run
                            // as its finally.
                            if (action != -1) break;
                        }
                    }
                    finally { next = 99; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, apps, s); } while (action == -1); }
                    // After slots 99..101 the runner goes to target as the finally steps left it,
                    // for example 102 for the last plain step.
                    next = target; continue;
                }
                // Plain top-level slots (72, 79..81 and 102, going by the ranges above) run here
                // and are the only ones that can supply the returned list.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref object, ref string, ref GetFieldSigHelperITypeLibConverter, ref List<GetFieldSigHelperITypeLibConverter>.Enumerator, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref string[], ref int, ref string, ref GetFieldSigHelperITypeLibConverter, ref RegistryKey, ref object, List<GetFieldSigHelperITypeLibConverter>, RegistryView, List<GetFieldSigHelperITypeLibConverter>>)StandaloneDoFixups[next])(ref next, ref action, ref target, null, ref f, ref g, ref h, ref i, ref j, ref k, ref l, ref m, ref n, ref o, ref p, ref q, apps, s);
                // Returns the list from the first top-level plain step that changes action;
                // otherwise the loop continues at next.
                if (action != -1) return r;
            }
        }
    }
}
