/*
 * Two async state machines for the nested class, each split into static step methods that share
 * their locals through ref parameters and write the next step or exit code into b, c and d for the
 * caller that drives them. getUseSaltUserData runs a Task method: it acquires GFsetWindow, logs a
 * message built from the device Id, conditionally awaits OpenExistingResultSetter, and releases
 * GFsetWindow on the exit path. NewarrDefineLocalVariable produces a Radio: it sets a deadline
 * NetworkShortcutsStandard milliseconds ahead and keeps asking the Bluetooth adapter for its radio
 * until one is returned or the deadline passes. Both record the state in a field before suspending
 * and reset it to -1 on resume and to -2 on completion.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using Windows.Devices.Enumeration;
using Windows.Devices.Radios;
using Windows.Devices.Bluetooth;

namespace ImageSequence.ResolveRefNumEnd
{
    internal partial class getFileSectionSearchForChildByTag
    {

		private partial struct getUseSaltUserData
		{
			/// <summary>
			/// Suspends on the awaiter in h: state 1 marks which await to resume, and the awaiter
			/// is copied into a field so the resume step can read it back after the builder
			/// schedules MoveNext.
			/// </summary>
			private static void NumSpaceMethodRental(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				// The state must be stored before AwaitUnsafeOnCompleted, because the continuation
				// may run at once on another thread and read it.
				n.TokenDefaultDaclInteger = (f = 1);
				n.ApplicationStateDispositionBitArrayEnumeratorSimple = h;
				n.GetFileColumnNumbergetMetadataSectionEntry.AwaitUnsafeOnCompleted(ref h, ref n);
				c = 30;
				d = 24;
			}

			/// <summary>
			/// Entry step: copies the persisted state into the local f and the owning instance into
			/// g so later steps work on locals.
			/// </summary>
			private static void CodeAccessPermissionRightArrow(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				f = n.TokenDefaultDaclInteger;
				g = n.getLanguageTAIWAN;
				b = 1;
			}

			/// <summary>
			/// Picks the entry branch from the state; for f == 1 (resuming after the
			/// OpenExistingResultSetter await), b = 1*5+9 = 14, otherwise b = 0*5+9 = 9.
			/// </summary>
			private static void LifetimeServicesXmlSegment(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				b = ((f == 1) ? 1 : 0) * 5 + 9;
			}

			/// <summary>
			/// Builds an info message around the device Id, logs it, then branches on whether
			/// getBestFitMappingIClientFormatterSink has a value.
			/// </summary>
			private static void LdstrThrowOnUnmappableCharDisabled(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				// Character table for the fixed text placed before the device Id in the message; i
				// keeps a reference to the array.
				char[] prefix = new char[18]
				{
					unchecked((char)(766937277u ^ 766937343u)),
					unchecked((char)(854742271u ^ 854742163u)),
					unchecked((char)(1900021769u ^ 1900021884u)),
					unchecked((char)(752376449u ^ 752376548u)),
					unchecked((char)(375202045u ^ 375201929u)),
					unchecked((char)(662876026u ^ 662875925u)),
					unchecked((char)(428409139u ^ 428409180u)),
					unchecked((char)(1000068562u ^ 1000068518u)),
					unchecked((char)(1586441185u ^ 1586441097u)),
					unchecked((char)(941428842u ^ 941428810u)),
					unchecked((char)(1386293333u ^ 1386293300u)),
					unchecked((char)(1486498060u ^ 1486498152u)),
					unchecked((char)(2008202641u ^ 2008202736u)),
					unchecked((char)(1268249645u ^ 1268249693u)),
					unchecked((char)(422814999u ^ 422815075u)),
					unchecked((char)(286627636u ^ 286627665u)),
					unchecked((char)(641072504u ^ 641072394u)),
					unchecked((char)(883626255u ^ 883626287u))
				};
				i = prefix;
				string prefixText = new string(prefix);
				// The device Id is inserted between the two fixed text pieces.
				string deviceId = n.WindowsRuntimeDesignerContextgetTargetedPatchBand.Id;
				char[] suffix = new char[12]
				{
					unchecked((char)(1677427185u ^ 1677427153u)),
					unchecked((char)(858205250u ^ 858205237u)),
					unchecked((char)(969226780u ^ 969226877u)),
					unchecked((char)(1724482102u ^ 1724482117u)),
					unchecked((char)(284857772u ^ 284857740u)),
					unchecked((char)(923204908u ^ 923204958u)),
					unchecked((char)(1587308138u ^ 1587308047u)),
					unchecked((char)(173007081u ^ 173006980u)),
					unchecked((char)(892631208u ^ 892631239u)),
					unchecked((char)(1073140647u ^ 1073140689u)),
					unchecked((char)(1558913585u ^ 1558913620u)),
					unchecked((char)(2117407170u ^ 2117407142u))
				};
				i = suffix;
				string message = string.Concat(prefixText, deviceId, new string(suffix));
				j = g.IsNetFxLegacySecurityPolicyGetSrcItfType;
				k = default(int?);
				// k is passed as a null int?, and j carries the instance's
				// IsNetFxLegacySecurityPolicyGetSrcItfType value.
				global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogInfo(message, null, k, j);
				// Null or empty gives b = 1*2+10 = 12; any other value gives b = 10.
				b = (string.IsNullOrEmpty(g.getBestFitMappingIClientFormatterSink) ? 1 : 0) * 2 + 10;
			}

			/// <summary>
			/// Starts OpenExistingResultSetter and checks for synchronous completion: completed
			/// gives b = 15, pending gives b = 13 (the suspend path).
			/// </summary>
			private static void SoapEntityStrongNameKeyInstall(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				h = g.OpenExistingResultSetter().GetAwaiter();
				b = (h.IsCompleted ? 1 : 0) * 2 + 13;
			}

			/// <summary>
			/// Observes the finished awaiter, which rethrows any fault from the awaited task, then
			/// continues at step 8.
			/// </summary>
			private static void DictionaryValueEnumeratorFonts(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				h.GetResult();
				b = 8;
			}

			/// <summary>
			/// Same observation as above but leaves through the c = 30, d = 17 exit instead of
			/// continuing at a step.
			/// </summary>
			private static void LUIDPublicationOnly(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				h.GetResult();
				c = 30;
				d = 17;
			}

			/// <summary>
			/// Releases GFsetWindow; this pairs with the WaitAsync acquired earlier and must run
			/// once per successful acquire.
			/// </summary>
			private static void ParameterizedThreadStartSetAuditRuleProtection(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				g.GFsetWindow.Release();
				c = 28;
			}

			/// <summary>
			/// Acquires GFsetWindow asynchronously; completed gives b = 1*2+4 = 6, pending gives b
			/// = 4.
			/// </summary>
			private static void AssemblyNameProxyInvariantCulture(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				h = g.GFsetWindow.WaitAsync().GetAwaiter();
				b = (h.IsCompleted ? 1 : 0) * 2 + 4;
			}

			/// <summary>
			/// Error path: logs the caught exception's HResult and message through the shared
			/// LogWriter instead of letting it fault the task.
			/// </summary>
			private static void GetClassIDsetSecurityEnabled(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				l = e;
				char[] format = new char[7]
				{
					unchecked((char)(608612277u ^ 608612302u)),
					unchecked((char)(724055842u ^ 724055826u)),
					unchecked((char)(2080946622u ^ 2080946627u)),
					unchecked((char)(93231242u ^ 93231274u)),
					unchecked((char)(221518830u ^ 221518741u)),
					unchecked((char)(1701744460u ^ 1701744509u)),
					unchecked((char)(491131586u ^ 491131583u))
				};
				i = format;
				// The format string is built from the character table and receives HResult as
				// argument 0 and Message as argument 1.
				string message = string.Format(new string(format), l.HResult, l.Message);
				j = g.IsNetFxLegacySecurityPolicyGetSrcItfType;
				k = default(int?);
				global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogError(message, null, k, j);
				c = 30;
				d = 17;
			}

			/// <summary>
			/// Resume after a suspension: restores the saved awaiter, clears the field so the task
			/// is not kept alive, and sets state -1 before GetResult so a rethrown fault is not
			/// taken for a pending await.
			/// </summary>
			private static void IContributeEnvoySinksetRNG(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				h = n.ApplicationStateDispositionBitArrayEnumeratorSimple;
				n.ApplicationStateDispositionBitArrayEnumeratorSimple = default(TaskAwaiter);
				n.TokenDefaultDaclInteger = (f = -1);
				h.GetResult();
				b = 8;
			}

			/// <summary>
			/// b = 12 when getBestFitMappingIClientFormatterSink equals the device Id, otherwise b
			/// = 11.
			/// </summary>
			private static void StartupEnterprise(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				b = ((g.getBestFitMappingIClientFormatterSink == n.WindowsRuntimeDesignerContextgetTargetedPatchBand.Id) ? 1 : 0) + 11;
			}

			/// <summary>
			/// Exit-path check on the state: f &gt;= 0 means an await is pending (it was set to 0
			/// or 1 before suspending), giving b = 20; a real exit with f = -1 gives b = 19.
			/// </summary>
			private static void LookForMyCallerGetMachineStoreForApplication(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				b = ((f >= 0) ? 1 : 0) + 19;
			}

			/// <summary>
			/// Exit code only; performs no work.
			/// </summary>
			private static void RemBegin(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				c = 28;
			}

			/// <summary>
			/// Normal completion: state -2 marks the machine finished before the builder completes
			/// the task, so no later MoveNext resumes it.
			/// </summary>
			private static void DBNullVARFLAGFDISPLAYBIND(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				n.TokenDefaultDaclInteger = -2;
				n.GetFileColumnNumbergetMetadataSectionEntry.SetResult();
				c = 26;
			}

			private static void ModeGBgetAssemblyQualifiedName(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				c = 26;
			}

			/// <summary>
			/// Forwards the boxed state machine to the builder, as
			/// IAsyncStateMachine.SetStateMachine requires.
			/// </summary>
			private static void ArraySingleObjectMyReaderWriterLock(ref int b, ref int c, ref int d, ref getUseSaltUserData e, IAsyncStateMachine f)
			{
				e.GetFileColumnNumbergetMetadataSectionEntry.SetStateMachine(f);
				c = 0;
			}

			/// <summary>
			/// Exit code only, with d = 23.
			/// </summary>
			private static void ForAllgetTryLength(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				c = 30;
				d = 23;
			}

			/// <summary>
			/// Resume variant of IContributeEnvoySinksetRNG that ends with the c = 30, d = 17 exit
			/// instead of continuing at step 8.
			/// </summary>
			private static void ArmByRef(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				h = n.ApplicationStateDispositionBitArrayEnumeratorSimple;
				n.ApplicationStateDispositionBitArrayEnumeratorSimple = default(TaskAwaiter);
				n.TokenDefaultDaclInteger = (f = -1);
				h.GetResult();
				c = 30;
				d = 17;
			}

			/// <summary>
			/// Unhandled fault: state -2, then the builder faults the returned task with the
			/// exception.
			/// </summary>
			private static void getCurrentTimeZoneNoPrompt(ref int b, ref int c, ref int d, Exception e, ref int f, ref getFileSectionSearchForChildByTag g, ref TaskAwaiter h, ref object i, ref string j, ref int? k, ref Exception l, ref Exception m, ref getUseSaltUserData n)
			{
				m = e;
				n.TokenDefaultDaclInteger = -2;
				n.GetFileColumnNumbergetMetadataSectionEntry.SetException(m);
				c = 30;
				d = 24;
			}

			/// <summary>
			/// The static constructor runs ChangeExtensionISecurableChannel once, before the
			/// struct's statics are first used.
			/// </summary>
			static getUseSaltUserData() => ChangeExtensionISecurableChannel();
		}

		[StructLayout(LayoutKind.Auto)]
		private partial struct NewarrDefineLocalVariable : IAsyncStateMachine
		{
			/// <summary>
			/// Resume state: -1 while running, 0 or 1 while suspended on the radio or second
			/// awaiter, -2 once finished.
			/// </summary>
			public int GetterScheduledConcurrent;

			/// <summary>
			/// Builder whose task yields the found Radio, or the value passed to SetResult.
			/// </summary>
			public AsyncTaskMethodBuilder<Radio> MetadataSectionHashAlgorithmgetCurrentManagedThreadId;

			/// <summary>
			/// Time budget in milliseconds, added to UtcNow to form the deadline.
			/// </summary>
			public int NetworkShortcutsStandard;

			/// <summary>
			/// Adapter queried on each attempt through GetRadioAsync.
			/// </summary>
			public BluetoothAdapter CompleteDeserializationsetContext;

			/// <summary>
			/// UTC deadline; attempts continue only while it is still in the future.
			/// </summary>
			private DateTime getWritableTypeRequiredAttributeAttribute;

			/// <summary>
			/// Last radio obtained; null means keep trying.
			/// </summary>
			private Radio BeginEndAwaitableAdapterCOMServerEntry;

			private TaskAwaiter<Radio> GetLengthComUnregisterFunctionAttribute;

			/// <summary>
			/// Exception checked against a specific HResult after the second await, to choose
			/// between two steps.
			/// </summary>
			private Exception MngdRefCustomMarshalerGetRect;

			private TaskAwaiter YeartoDTT;

			private static nint[] TokenPrivilegesGetCountSafe;

			/// <summary>
			/// Radio await that finished synchronously: stores the result in both the local and the
			/// field, then exits through d = 21.
			/// </summary>
			private static void CMSFILEHASHALGORITHMMDDictionaryEntry(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				j = (q.BeginEndAwaitableAdapterCOMServerEntry = i.GetResult());
				c = 30;
				d = 21;
			}

			/// <summary>
			/// Catch step: keeps the exception in k and sets flag h = 1 so StindIPersianCalendar
			/// takes the error branch.
			/// </summary>
			private static void EUCJPEncodinggetConfigurationFile(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				k = e;
				h = 1;
				c = 30;
				d = 12;
			}

			/// <summary>
			/// Completion: state -2, clears the radio field, and completes the task with o.
			/// </summary>
			private static void RegisterDynamicPropertyDsaKeyValue(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				q.GetterScheduledConcurrent = -2;
				q.BeginEndAwaitableAdapterCOMServerEntry = null;
				q.MetadataSectionHashAlgorithmgetCurrentManagedThreadId.SetResult(o);
				c = 26;
			}

			/// <summary>
			/// Suspends on the radio awaiter with state 0, which
			/// HeaderNamespaceRemotingXmlConfigFileParser reads back on resume.
			/// </summary>
			private static void ShaForNonSecretPurposesXsdString(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				q.GetterScheduledConcurrent = (f = 0);
				q.GetLengthComUnregisterFunctionAttribute = i;
				q.MetadataSectionHashAlgorithmgetCurrentManagedThreadId.AwaitUnsafeOnCompleted(ref i, ref q);
				c = 30;
				d = 24;
			}

			/// <summary>
			/// Exit code only; performs no work.
			/// </summary>
			private static void setLongTimePatternINVOCATIONFLAGSNOINVOKE(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				c = 26;
			}

			/// <summary>
			/// Observes the second awaiter, then b = 18 when the stored exception's HResult differs
			/// from -2147023728 and b = 17 when it matches.
			/// </summary>
			private static void PARAMFLAGLookForMyCallersCaller(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				l.GetResult();
				b = ((q.MngdRefCustomMarshalerGetRect.HResult != -2147023728) ? 1 : 0) + 17;
			}

			/// <summary>
			/// Suspends on the second awaiter with state 1, so resuming does not mistake it for the
			/// radio await.
			/// </summary>
			private static void IsLiteralGenerateProgIdForType(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				q.GetterScheduledConcurrent = (f = 1);
				q.YeartoDTT = l;
				q.MetadataSectionHashAlgorithmgetCurrentManagedThreadId.AwaitUnsafeOnCompleted(ref l, ref q);
				c = 30;
				d = 24;
			}

			/// <summary>
			/// Clears the stored exception, then leaves the loop (b = 21) if a radio was found,
			/// otherwise retries (b = 20).
			/// </summary>
			private static void actionIndexFileAssociationParameter(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				q.MngdRefCustomMarshalerGetRect = null;
				b = ((q.BeginEndAwaitableAdapterCOMServerEntry != null) ? 1 : 0) + 20;
			}

			/// <summary>
			/// Resets the catch flag at the start of each attempt, so an earlier attempt's failure
			/// does not carry into this one.
			/// </summary>
			private static void ContractRuntimeIgnoredAttributeDefinitionAppIdApplication(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				h = 0;
				b = 6;
			}

			/// <summary>
			/// Loop test on the result: non-null gives b = 21, null gives b = 20.
			/// </summary>
			private static void CrossMachinePolicyLevel(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				b = ((q.BeginEndAwaitableAdapterCOMServerEntry != null) ? 1 : 0) + 20;
			}

			/// <summary>
			/// Resume dispatch: f == 0 (radio await pending) gives b = 9, otherwise b = 7.
			/// </summary>
			private static void getInstalledUICultureIsGenericMethod(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				b = ((f == 0) ? 1 : 0) * 2 + 7;
			}

			/// <summary>
			/// Entry step: loads the persisted state into f.
			/// </summary>
			private static void StrongNameGetBlobFromImageFromFileTime(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				f = q.GetterScheduledConcurrent;
				b = 1;
			}

			/// <summary>
			/// Starts GetRadioAsync on the adapter: completed gives b = 1*2+8 = 10, pending gives b
			/// = 8 (suspend).
			/// </summary>
			private static void ReadBytesFullTrustZoneInternet(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				i = q.CompleteDeserializationsetContext.GetRadioAsync().GetAwaiter();
				b = (i.IsCompleted ? 1 : 0) * 2 + 8;
			}

			/// <summary>
			/// f == 0 gives b = 1*3+2 = 5, otherwise b = 2.
			/// </summary>
			private static void getUniqueKeyContainerNameSecurityContextRunData(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				b = ((f == 0) ? 1 : 0) * 3 + 2;
			}

			/// <summary>
			/// Fresh start: computes the deadline once and clears any earlier radio so the loop
			/// begins empty.
			/// </summary>
			private static void UseNetCoreTimerGenericAcl(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				g = DateTime.UtcNow;
				// For example, 5000 gives a deadline 5 s after now; 0 or a negative value gives a
				// deadline that is not in the future, so the loop test fails on its first check.
				q.getWritableTypeRequiredAttributeAttribute = g.AddMilliseconds(q.NetworkShortcutsStandard);
				q.BeginEndAwaitableAdapterCOMServerEntry = null;
				b = 19;
			}

			/// <summary>
			/// Resume after the radio await: restores and clears the saved awaiter, sets state -1,
			/// and stores the radio.
			/// </summary>
			private static void HeaderNamespaceRemotingXmlConfigFileParser(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				i = q.GetLengthComUnregisterFunctionAttribute;
				q.GetLengthComUnregisterFunctionAttribute = default(TaskAwaiter<Radio>);
				q.GetterScheduledConcurrent = (f = -1);
				j = (q.BeginEndAwaitableAdapterCOMServerEntry = i.GetResult());
				c = 30;
				d = 21;
			}

			/// <summary>
			/// Loop guard: if the deadline is still ahead, b = 1*-17+21 = 4 (another attempt); once
			/// it has passed, b = 21.
			/// </summary>
			private static void FieldInfoCommonDesktopDirectory(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				b = ((q.getWritableTypeRequiredAttributeAttribute > DateTime.UtcNow) ? 1 : 0) * -17 + 21;
			}

			/// <summary>
			/// After an attempt, h == 1 (exception caught) gives b = 13, and a clean attempt gives
			/// b = 19.
			/// </summary>
			private static void StindIPersianCalendar(ref int b, ref int c, ref int d, Exception e, ref int f, ref DateTime g, ref int h, ref TaskAwaiter<Radio> i, ref Radio j, ref object k, ref TaskAwaiter l, ref object m, ref int? n, ref Radio o, ref Exception p, ref NewarrDefineLocalVariable q)
			{
				b = ((h == 1) ? 0 : 1) * 6 + 13;
			}
		}
    }
}
