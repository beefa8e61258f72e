/*
 * Hands a source object to nested helpers and runs helper work on the WPF UI thread. Each of the
 * two entry points creates its helper, stores the source in the helper's public field, and runs
 * one helper method through Application.Current.Dispatcher.Invoke, which blocks until the UI
 * thread has run it. One helper's steps walk the ValueSet list returned by
 * GlobalSettings.GetHotkeysValueSetList. They share an enumerator, the current ValueSet, its first
 * key, a composite value and three read fields through ref parameters, and pass each usable entry
 * to the source's HMACSHAExp.
 */
using System;
using System.Collections.Generic;

namespace MagicPods.Pages.UnmanagedMemoryAccessorDebugMessage
{
    static partial class FileLocationOnlyGACDomainNeutral
    {
        static IntPtr[] PrepareContractedDelegategetAuthenticated;
        /// <summary>
        /// Assigns the new helper to target before filling its field, so the caller's variable
        /// already holds the instance when the dispatch runs. If Application.Current is null,
        /// reading Dispatcher throws NullReferenceException. Exit ends at 2 here, while the sibling
        /// entry point leaves 0.
        /// </summary>
        static void TargetInvocationExceptionIClientChannelSinkProvider(ref int next, ref int exit, ref int handler, ref FileLocationOnlyGACDomainNeutral.EnumFilesRijndaelManagedTransform target, ImageSequence.SafeCspHashHandleRuntimeVersion.SecurityContextDisableFlowappendNewLine source)
        {
            FileLocationOnlyGACDomainNeutral.EnumFilesRijndaelManagedTransform created = new FileLocationOnlyGACDomainNeutral.EnumFilesRijndaelManagedTransform();
            target = created;
            target.getAsBoolPaused = source;
            System.Windows.Application.Current.Dispatcher.Invoke(new System.Action(target.GetDefaultReaderQueueUserWorkItem));
            exit = 2;
        }
        /// <summary>
        /// Follows the same create, store and dispatch pattern for the second helper type, ending
        /// with exit at 0.
        /// </summary>
        static void GacIdentityPermissionAttributePermissionSetEnumerator(ref int next, ref int exit, ref int handler, ref FileLocationOnlyGACDomainNeutral.CodeXmlNamespaceForClrTypeNamespaceGetProxiedType target, ImageSequence.SafeCspHashHandleRuntimeVersion.SecurityContextDisableFlowappendNewLine source)
        {
            FileLocationOnlyGACDomainNeutral.CodeXmlNamespaceForClrTypeNamespaceGetProxiedType created = new FileLocationOnlyGACDomainNeutral.CodeXmlNamespaceForClrTypeNamespaceGetProxiedType();
            target = created;
            target.getArgumentTypeAddAssembly = source;
            System.Windows.Application.Current.Dispatcher.Invoke(new System.Action(target.CategoryMembershipDataXmlHex));
            exit = 0;
        }
        private sealed partial class EnumFilesRijndaelManagedTransform
        {
            /// <summary>
            /// Source object set by the entry point before dispatch; each step reaches it through
            /// the instance parameter.
            /// </summary>
            public ImageSequence.SafeCspHashHandleRuntimeVersion.SecurityContextDisableFlowappendNewLine getAsBoolPaused;
            static IntPtr[] getCurrentValueDateSeparator;
            /// <summary>
            /// Only sets exit to 0 and touches no other shared state.
            /// </summary>
            static void WindowsImpersonationFlowModeRegisterProvider(ref int next, ref int exit, ref int handler, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator enumerator, ref Windows.Foundation.Collections.ValueSet values, ref string name, ref Windows.Storage.ApplicationDataCompositeValue composite, ref object buffer, ref string text, ref int firstValue, ref int secondValue, FileLocationOnlyGACDomainNeutral.EnumFilesRijndaelManagedTransform instance)
            {
                exit = 0;
            }
            static void VTUIValueCount(ref int next, ref int exit, ref int handler, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator enumerator, ref Windows.Foundation.Collections.ValueSet values, ref string name, ref Windows.Storage.ApplicationDataCompositeValue composite, ref object buffer, ref string text, ref int firstValue, ref int secondValue, FileLocationOnlyGACDomainNeutral.EnumFilesRijndaelManagedTransform instance)
            {
                next = 7;
            }
            /// <summary>
            /// Skips composites with no entries. Count is read through
            /// ICollection&lt;KeyValuePair&lt;string, object&gt;&gt; because the composite is a
            /// string-to-object map, and a count of 0 routes to step 7 without reading any fields.
            /// </summary>
            static void EnvironmentGetObjectParam(ref int next, ref int exit, ref int handler, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator enumerator, ref Windows.Foundation.Collections.ValueSet values, ref string name, ref Windows.Storage.ApplicationDataCompositeValue composite, ref object buffer, ref string text, ref int firstValue, ref int secondValue, FileLocationOnlyGACDomainNeutral.EnumFilesRijndaelManagedTransform instance)
            {
                next = ((System.Collections.Generic.ICollection<System.Collections.Generic.KeyValuePair<string, object>>)composite).Count > 0 ? 6 : 7;
            }
            /// <summary>
            /// Calls the source's method first, then fetches the list and keeps its struct
            /// enumerator in the shared ref. Later steps therefore advance this same copy, whereas
            /// a copy passed by value would lose each MoveNext.
            /// </summary>
            static void FileAssociationEntryFieldIdDXNNN(ref int next, ref int exit, ref int handler, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator enumerator, ref Windows.Foundation.Collections.ValueSet values, ref string name, ref Windows.Storage.ApplicationDataCompositeValue composite, ref object buffer, ref string text, ref int firstValue, ref int secondValue, FileLocationOnlyGACDomainNeutral.EnumFilesRijndaelManagedTransform instance)
            {
                instance.getAsBoolPaused.ApplicationSecurityManagerCalendricalCalculationsHelper();
                enumerator = MagicPodsUI.GlobalSettings.GetHotkeysValueSetList().GetEnumerator();
                next = 2;
            }
            static void DynamicILGeneratorWrappedObject(ref int next, ref int exit, ref int handler, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator enumerator, ref Windows.Foundation.Collections.ValueSet values, ref string name, ref Windows.Storage.ApplicationDataCompositeValue composite, ref object buffer, ref string text, ref int firstValue, ref int secondValue, FileLocationOnlyGACDomainNeutral.EnumFilesRijndaelManagedTransform instance)
            {
                // Turns the MoveNext result into a step number with arithmetic: true gives 1 * -5
                // + 8 = 3, false gives 0 * -5 + 8 = 8.
                next = (enumerator.MoveNext() ? 1 : 0) * -5 + 8;
            }
            /// <summary>
            /// Records 13 in exit and 10 in handler; no collection state is touched.
            /// </summary>
            static void setRootCodeGroupGetNativeVariantForObject(ref int next, ref int exit, ref int handler, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator enumerator, ref Windows.Foundation.Collections.ValueSet values, ref string name, ref Windows.Storage.ApplicationDataCompositeValue composite, ref object buffer, ref string text, ref int firstValue, ref int secondValue, FileLocationOnlyGACDomainNeutral.EnumFilesRijndaelManagedTransform instance)
            {
                exit = 13;
                handler = 10;
            }
            static void ENDSourceInterface(ref int next, ref int exit, ref int handler, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator enumerator, ref Windows.Foundation.Collections.ValueSet values, ref string name, ref Windows.Storage.ApplicationDataCompositeValue composite, ref object buffer, ref string text, ref int firstValue, ref int secondValue, FileLocationOnlyGACDomainNeutral.EnumFilesRijndaelManagedTransform instance)
            {
                // Looks up the ValueSet entry stored under the ValueSet's own first key and casts
                // it to ApplicationDataCompositeValue. A stored null passes the cast and routes to
                // step 7, while a value of another type throws InvalidCastException.
                composite = (Windows.Storage.ApplicationDataCompositeValue)((IDictionary<string, object>)values)[name];
                if (composite != null)
                {
                    next = 5;
                }
                else
                {
                    next = 7;
                }
            }
            static void PostalCodeSynchronous(ref int next, ref int exit, ref int handler, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator enumerator, ref Windows.Foundation.Collections.ValueSet values, ref string name, ref Windows.Storage.ApplicationDataCompositeValue composite, ref object buffer, ref string text, ref int firstValue, ref int secondValue, FileLocationOnlyGACDomainNeutral.EnumFilesRijndaelManagedTransform instance)
            {
                // Disposes the enumerator taken in the setup step, then sets exit to 14.
                enumerator.Dispose();
                exit = 14;
            }
            static void GetDynamicModuleRenewalTime(ref int next, ref int exit, ref int handler, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator enumerator, ref Windows.Foundation.Collections.ValueSet values, ref string name, ref Windows.Storage.ApplicationDataCompositeValue composite, ref object buffer, ref string text, ref int firstValue, ref int secondValue, FileLocationOnlyGACDomainNeutral.EnumFilesRijndaelManagedTransform instance)
            {
                // Reads three composite entries under fixed keys that are built one char at a
                // time. The first is cast to string, which accepts null. The other two are unboxed
                // with (int) casts, so a null value throws NullReferenceException and a non-int
                // value throws InvalidCastException.
                Windows.Storage.ApplicationDataCompositeValue textSource = composite;
                var textKey = new char[4];
                buffer = textKey;
                ((char[])buffer)[0] = ((char)(1347622181U ^ 1347622209U));
                ((char[])buffer)[1] = ((char)(866873329U ^ 866873232U));
                ((char[])buffer)[2] = ((char)(243875860U ^ 243875936U));
                ((char[])buffer)[3] = ((char)(388206352U ^ 388206449U));
                text = (string)((IDictionary<string, object>)textSource)[new string(textKey)];
                Windows.Storage.ApplicationDataCompositeValue firstSource = composite;
                var firstKey = new char[9];
                buffer = firstKey;
                ((char[])buffer)[0] = ((char)(23692096U ^ 23692077U));
                ((char[])buffer)[1] = ((char)(1479777155U ^ 1479777260U));
                ((char[])buffer)[2] = ((char)(232232241U ^ 232232277U));
                ((char[])buffer)[3] = ((char)(208402030U ^ 208401927U));
                ((char[])buffer)[4] = ((char)(1345305179U ^ 1345305149U));
                ((char[])buffer)[5] = ((char)(955161815U ^ 955161790U));
                ((char[])buffer)[6] = ((char)(2040854057U ^ 2040854092U));
                ((char[])buffer)[7] = ((char)(769788086U ^ 769788100U));
                ((char[])buffer)[8] = ((char)(713722388U ^ 713722471U));
                firstValue = (int)((IDictionary<string, object>)firstSource)[new string(firstKey)];
                Windows.Storage.ApplicationDataCompositeValue secondSource = composite;
                var secondKey = new char[3];
                buffer = secondKey;
                ((char[])buffer)[0] = ((char)(1998807217U ^ 1998807258U));
                ((char[])buffer)[1] = ((char)(2047349547U ^ 2047349582U));
                ((char[])buffer)[2] = ((char)(1177349770U ^ 1177349875U));
                secondValue = (int)((IDictionary<string, object>)secondSource)[new string(secondKey)];
                // Passes the entry name and the three values to the source, then advances with the
                // same 3-or-8 mapping as the loop step.
                instance.getAsBoolPaused.HMACSHAExp(name, text, firstValue, secondValue);
                next = (enumerator.MoveNext() ? 1 : 0) * -5 + 8;
            }
            static void ExclusiveRefFlags(ref int next, ref int exit, ref int handler, System.Exception error, ref System.Collections.Generic.List<Windows.Foundation.Collections.ValueSet>.Enumerator enumerator, ref Windows.Foundation.Collections.ValueSet values, ref string name, ref Windows.Storage.ApplicationDataCompositeValue composite, ref object buffer, ref string text, ref int firstValue, ref int secondValue, FileLocationOnlyGACDomainNeutral.EnumFilesRijndaelManagedTransform instance)
            {
                // Takes the current ValueSet and uses only the first key its Keys yields as the
                // entry name, ignoring any others. FirstOrDefault returns null for an empty
                // ValueSet, which routes to step 7 instead of a lookup.
                values = enumerator.Current;
                name = System.Linq.Enumerable.FirstOrDefault<string>(((IDictionary<string, object>)values).Keys);
                if (name != null)
                {
                    next = 4;
                }
                else
                {
                    next = 7;
                }
            }
            /// <summary>
            /// Runs this helper type's setup call once, before its first use.
            /// </summary>
            static EnumFilesRijndaelManagedTransform()
            {
                ReadGetComponentManifest();
            }
        }
        private sealed partial class CodeXmlNamespaceForClrTypeNamespaceGetProxiedType
        {
            public ImageSequence.SafeCspHashHandleRuntimeVersion.SecurityContextDisableFlowappendNewLine getArgumentTypeAddAssembly;
            static IntPtr[] OpenNamespaceNotSerialized;
            /// <summary>
            /// Calls the same source method that the other helper calls before its loop, then sets
            /// exit to 0; no list is read here.
            /// </summary>
            static void UnmappedIdentitiesUTFTokens(ref int next, ref int exit, ref int handler, FileLocationOnlyGACDomainNeutral.CodeXmlNamespaceForClrTypeNamespaceGetProxiedType instance)
            {
                instance.getArgumentTypeAddAssembly.ApplicationSecurityManagerCalendricalCalculationsHelper();
                exit = 0;
            }
            /// <summary>
            /// Runs this helper type's setup call once, before its first use.
            /// </summary>
            static CodeXmlNamespaceForClrTypeNamespaceGetProxiedType()
            {
                IFormatterHaveSecond();
            }
        }
        /// <summary>
        /// Runs the outer class's setup call once, before either entry point executes.
        /// </summary>
        static FileLocationOnlyGACDomainNeutral()
        {
            ValueFixupEnumGetManifestResourceNames();
        }
    }
}
