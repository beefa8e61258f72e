#pragma warning disable 1591
namespace MagicPods.Pages.GetStringConstantTYPEFLAGFREVERSEBIND {
    
    
    internal partial class DateTimeTypeInfoObjectNullMultiple {
        
        private partial struct RepeatSecurityLogonType : System.Runtime.CompilerServices.IAsyncStateMachine {
            
            private static void MemberInfoSerializationHolderFullDateTimePattern(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref System.Runtime.CompilerServices.TaskAwaiter<CSCore.CoreAudioAPI.AudioEndpointInfo> v, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z) {
                b = 34;
            }
            
            private static void RefreshedEncodingName(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref System.Runtime.CompilerServices.TaskAwaiter<CSCore.CoreAudioAPI.AudioEndpointInfo> v, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z) {
                h = new char[24];
                ((char[])(h))[0] = ((char)(584601514 ^ 584601597));
                ((char[])(h))[1] = ((char)(455760940 ^ 455760973));
                ((char[])(h))[2] = ((char)(10352519 ^ 10352622));
                ((char[])(h))[3] = ((char)(2004714184 ^ 2004714172));
                ((char[])(h))[4] = ((char)(1993311094 ^ 1993311062));
                ((char[])(h))[5] = ((char)(570872965 ^ 570873078));
                ((char[])(h))[6] = ((char)(1883768777 ^ 1883768748));
                ((char[])(h))[7] = ((char)(658595906 ^ 658595875));
                ((char[])(h))[8] = ((char)(1720947639 ^ 1720947653));
                ((char[])(h))[9] = ((char)(767002478 ^ 767002381));
                ((char[])(h))[10] = ((char)(1000989786 ^ 1000989746));
                ((char[])(h))[11] = ((char)(97576040 ^ 97575937));
                ((char[])(h))[12] = ((char)(1838137318 ^ 1838137224));
                ((char[])(h))[13] = ((char)(232718007 ^ 232718032));
                ((char[])(h))[14] = ((char)(1896023496 ^ 1896023528));
                ((char[])(h))[15] = ((char)(598150298 ^ 598150363));
                ((char[])(h))[16] = ((char)(133554338 ^ 133554391));
                ((char[])(h))[17] = ((char)(654256196 ^ 654256160));
                ((char[])(h))[18] = ((char)(984330023 ^ 984330062));
                ((char[])(h))[19] = ((char)(59427531 ^ 59427492));
                ((char[])(h))[20] = ((char)(2002146477 ^ 2002146558));
                ((char[])(h))[21] = ((char)(2067785250 ^ 2067785291));
                ((char[])(h))[22] = ((char)(1521950765 ^ 1521950787));
                ((char[])(h))[23] = ((char)(312355499 ^ 312355520));
                l = g.UseNewMaxArraySizeAnnotation;
                m = default(System.Nullable<int>);
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(new string(((char[])(h))), null, m, l);
                v = g.AsymmetricKeyExchangeDeformatterISTOREENUMASSEMBLIESFLAGMATCHSERVICING(z.getItemPublicationOnly, MagicPods.Pages.getWorkingSetCORINFOEHCLAUSE.CallerResolvedReferencesListDirectory.DeformatterAlgorithmFreeBuffer, CSCore.CoreAudioAPI.DataFlow.Render).GetAwaiter();
                b = ((v.IsCompleted ? 1 : 0) * 2 + 42);
            }
            
            private static void getFieldTypeLimitExceeded(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref System.Runtime.CompilerServices.TaskAwaiter<CSCore.CoreAudioAPI.AudioEndpointInfo> v, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z) {
                i = System.WindowsRuntimeSystemExtensions.GetAwaiter(global::Windows.Devices.Bluetooth.BluetoothDevice.FromIdAsync(z.SymbolTypeObjectType.Id));
                b = ((i.IsCompleted ? 1 : 0) * 2 + 6);
            }
            
            private static void getExclusiveSchedulerPadRight(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref System.Runtime.CompilerServices.TaskAwaiter<CSCore.CoreAudioAPI.AudioEndpointInfo> v, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z) {
                q.Dispose();
                c = 70;
            }
            
            private static void PoprefpopipoprefHMACRIPEMD(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref System.Runtime.CompilerServices.TaskAwaiter<CSCore.CoreAudioAPI.AudioEndpointInfo> v, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z) {
                c = 72;
                d = 12;
            }
            
            private static void CreateLinkedTokenSourceCheckedForReturnType(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref System.Runtime.CompilerServices.TaskAwaiter<CSCore.CoreAudioAPI.AudioEndpointInfo> v, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z) {
                h = new char[22];
                ((char[])(h))[0] = ((char)(633218101 ^ 633218163));
                ((char[])(h))[1] = ((char)(444406653 ^ 444406548));
                ((char[])(h))[2] = ((char)(919394084 ^ 919394122));
                ((char[])(h))[3] = ((char)(295032157 ^ 295032121));
                ((char[])(h))[4] = ((char)(2088942413 ^ 2088942445));
                ((char[])(h))[5] = ((char)(1190924417 ^ 1190924538));
                ((char[])(h))[6] = ((char)(384621323 ^ 384621371));
                ((char[])(h))[7] = ((char)(1864891894 ^ 1864891787));
                ((char[])(h))[8] = ((char)(235741781 ^ 235741813));
                ((char[])(h))[9] = ((char)(1653637143 ^ 1653637210));
                ((char[])(h))[10] = ((char)(304037222 ^ 304037129));
                ((char[])(h))[11] = ((char)(536705099 ^ 536705071));
                ((char[])(h))[12] = ((char)(720306338 ^ 720306375));
                ((char[])(h))[13] = ((char)(1936618348 ^ 1936618240));
                ((char[])(h))[14] = ((char)(1377543178 ^ 1377543210));
                ((char[])(h))[15] = ((char)(96422942 ^ 96423013));
                ((char[])(h))[16] = ((char)(490553111 ^ 490553126));
                ((char[])(h))[17] = ((char)(2001619456 ^ 2001619581));
                ((char[])(h))[18] = ((char)(1345470565 ^ 1345470533));
                ((char[])(h))[19] = ((char)(1574461550 ^ 1574461461));
                ((char[])(h))[20] = ((char)(1024330470 ^ 1024330452));
                ((char[])(h))[21] = ((char)(465517722 ^ 465517799));
                l = z.IsVisiblegetHashSize;
                x = System.Linq.Enumerable.FirstOrDefault(MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.GetFieldSigHelperEventKeywords, new System.Func<System.Collections.Generic.KeyValuePair<string, string>, bool>(z.InstantiationArgsCustomAce.DaysIsSecurityTransparent));
                string message = string.Format(new string(((char[])(h))), l, x.Key, z.getIsBrowserSaveExSel.ConnectionStatus);
                string address = MagicPods.Pages.GetFuncIndexOfMemIdgetAssemblyQualifiedName.MethodSemanticsAttributescreationOptionsForReplicas.getNoneITracingStatusChangedEventArgs(z.getIsBrowserSaveExSel.BluetoothAddress);
                l = g.UseNewMaxArraySizeAnnotation;
                m = default(System.Nullable<int>);
                global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(message, address, m, l);
                n = w;
                c = 72;
                d = 61;
            }
            
            private static void ThreadInterruptedExceptiongetPermissionSetSection(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref System.Runtime.CompilerServices.TaskAwaiter<CSCore.CoreAudioAPI.AudioEndpointInfo> v, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z) {
                b = ((t.MoveNext() ? 1 : 0) * -3 + 35);
            }
            
            private static void GetNextChargetSecurityEnabled(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref System.Runtime.CompilerServices.TaskAwaiter<CSCore.CoreAudioAPI.AudioEndpointInfo> v, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z) {
                f = (z.GenericDelegateCacheWaitForPendingFinalizers = 1);
                z.IsSuffixToLongTimeString = o;
                z.ISectionWithReferenceIdentityKeyUTFEncoder.AwaitUnsafeOnCompleted<System.Runtime.CompilerServices.TaskAwaiter, DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType>(ref o, ref z);
                c = 72;
                d = 62;
            }
            
            private static void GetFilenameStringToBSTR(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref System.Runtime.CompilerServices.TaskAwaiter<CSCore.CoreAudioAPI.AudioEndpointInfo> v, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z) {
                c = 72;
                d = 40;
            }
            
            private static void TaskSchedulerExceptionIResourceWriter(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref System.Runtime.CompilerServices.TaskAwaiter<CSCore.CoreAudioAPI.AudioEndpointInfo> v, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z) {
                c = 72;
                d = 28;
            }
            
            private static void AssemblyConfigurationAttributeSecurityIdentifier(ref int b, ref int c, ref int d, System.Exception e, ref int f, ref DateTimeTypeInfoObjectNullMultiple g, ref object h, ref System.Runtime.CompilerServices.TaskAwaiter<Windows.Devices.Bluetooth.BluetoothDevice> i, ref Windows.Devices.Bluetooth.BluetoothDevice j, ref System.Exception k, ref string l, ref System.Nullable<int> m, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted n, ref System.Runtime.CompilerServices.TaskAwaiter o, ref System.Collections.ObjectModel.ReadOnlyCollection<System.Guid> p, ref System.Collections.Generic.IEnumerator<System.Guid> q, ref System.Guid r, ref object s, ref System.Collections.Generic.IEnumerator<MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted> t, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted u, ref System.Runtime.CompilerServices.TaskAwaiter<CSCore.CoreAudioAPI.AudioEndpointInfo> v, ref MagicPods.Pages.BeginChildrenCallbackParallelFor.FailedAccessTaskWaitContinuationStarted w, ref System.Collections.Generic.KeyValuePair<string, string> x, ref System.Exception y, ref DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType z) {
                f = (z.GenericDelegateCacheWaitForPendingFinalizers = 2);
                z.InvalidHebrewNumberCOMServerEntryFieldId = v;
                z.ISectionWithReferenceIdentityKeyUTFEncoder.AwaitUnsafeOnCompleted<System.Runtime.CompilerServices.TaskAwaiter<CSCore.CoreAudioAPI.AudioEndpointInfo>, DateTimeTypeInfoObjectNullMultiple.RepeatSecurityLogonType>(ref v, ref z);
                c = 72;
                d = 62;
            }
        }
    }
}
#pragma warning restore 1591
