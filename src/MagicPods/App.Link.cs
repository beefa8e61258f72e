using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;
using System.Threading.Tasks;
using Windows.ApplicationModel.AppService;

namespace MagicPods
{
    using HotkeyPressedArgs = NAudio.CoreAudioApi.DeclareLocalAssemblyTrademarkAttribute.KOREAThrowOnUnmappableCharDisabled;

    /// <summary>
    /// App's handlers for the companion link and the hotkeys (link part). The steps they run stand
    /// in App.xaml.cs and App.ExitTeardown.xaml.cs; the runners call them by name.
    /// </summary>
    public partial class App
    {
        /// <summary>
        /// EventConnectionRequestReceived handler: the sender is the request's
        /// AppServiceRequestReceivedEventArgs, the argument the message type it holds.
        /// </summary>
        private void GetTraitgetLegalKeySizes(object sender, UwpConnectionMessages message)
        {
            int state = 0, result, flags = 0; LibraryArrayListDebugView machine = default;
            do { result = -1; StartConnectionMessageHandler(ref state, ref result, ref flags, ref machine, this, sender, message); } while (result == -1);
        }

        /// <summary>
        /// The request handler's async machine (its body stands nowhere; written after App.CompanionRequests'
        /// readable OnRequestReceived): it awaits <see cref="AnswerCompanionRequest"/>.
        /// </summary>
        [StructLayout(LayoutKind.Auto)]
        private struct LibraryArrayListDebugView : IAsyncStateMachine
        {
            public int CreateMDResourceFallbackManager;
            public AsyncVoidMethodBuilder setParamValuesoutIndex;
            public App UCOMIStreamArgumentNullException;
            public object COMServerImplementedClsidSoapCheckEnabled;
            public UwpConnectionMessages RegistryGetLength;
            private TaskAwaiter awaiter;

            void IAsyncStateMachine.MoveNext()
            {
                try
                {
                    if (CreateMDResourceFallbackManager != 0)
                    {
                        awaiter = UCOMIStreamArgumentNullException.AnswerCompanionRequest(COMServerImplementedClsidSoapCheckEnabled, RegistryGetLength).GetAwaiter();
                        if (!awaiter.IsCompleted)
                        {
                            CreateMDResourceFallbackManager = 0;
                            setParamValuesoutIndex.AwaitUnsafeOnCompleted(ref awaiter, ref this);
                            return;
                        }
                    }
                    else
                    {
                        CreateMDResourceFallbackManager = -1;
                    }
                    TaskAwaiter done = awaiter;
                    awaiter = default;
                    done.GetResult();
                }
                catch (Exception exception)
                {
                    CreateMDResourceFallbackManager = -2;
                    setParamValuesoutIndex.SetException(exception);
                    return;
                }
                CreateMDResourceFallbackManager = -2;
                setParamValuesoutIndex.SetResult();
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                setParamValuesoutIndex.SetStateMachine(stateMachine);
            }
        }

        /// <summary>
        /// Answers a companion request through App.CompanionRequests' readable OnRequestReceived (RequestConnect gets the
        /// installed-apps list back; ConnectDiconnectHeadphone has the adapter connect when a headphone is
        /// saved). The Bluetooth-state requests are answered by the adapter's own handler.
        /// </summary>
        private Task AnswerCompanionRequest(object sender, UwpConnectionMessages message)
        {
            OnRequestReceived(null, sender as AppServiceRequestReceivedEventArgs);
            return Task.CompletedTask;
        }

        /// <summary>
        /// Hotkey manager's HotkeyPressed handler: a headphone's connect/disconnect hotkey (block 20);
        /// block 21 ends it.
        /// </summary>
        private void IsThreadPoolThreadAllocCoTaskMem(object sender, HotkeyPressedArgs args)
        {
            int next = 19, leave, spare = 0; object buffer = null; int? code = null;
            do
            {
                leave = -1;
                switch (next)
                {
                    case 19: setPersistKeyInCspSetMethodSourceRange(ref next, ref leave, ref spare, ref buffer, ref code, args, this); break;
                    case 20: SwitchHeadphoneByHotkey(ref next, ref leave, ref spare, ref buffer, ref code, args, this); break;
                    default: FinishDeviceEvent(ref next, ref leave, ref spare, ref buffer, ref code, args, this); break;
                }
            }
            while (leave == -1);
        }

        // Block 20 (absent from the steps): a headphone's hotkey (its data is the device id) connects or
        // disconnects it through the same closure as its tray menu item.
        private static void SwitchHeadphoneByHotkey(ref int nextBlock, ref int leave, ref int spare, ref object buffer, ref int? code, HotkeyPressedArgs args, App app)
        {
            foreach (var headphones in app.getSignatureAlgorithmReleaseFuncDesc.PairedHeadphones)
            {
                if (headphones.DeviceId == args.Data)
                {
                    LUNARETOKORAddOID click = new LUNARETOKORAddOID();
                    click.AssertFiltergetPathDiscovery = app;
                    click.GetComInterfaceForObjectInContextLicenseFile = headphones;
                    Task.Run(new Action(click.GetTypeAndMethodNameFromSoapActionCompareExchange));
                    break;
                }
            }
            nextBlock = 21;
        }
    }
}
