// Runners of MediaControl (shapes of shared/DISPATCH.md). Outer table: 0 current session, 1..4 "is playing"
// (1 session present?, 2 playing?, 3 false, 4 true), 5..14 the command kick-offs. Each command machine has its own
// table: 0 LoadState, 1 BranchOnState, try {1..H-1}, catch {H Fail}, then SetResult, return, SetStateMachine.
using System;
using System.Runtime.CompilerServices;
using Windows.Media.Control;

namespace MagicPods.Interfaces.MediaControls
{
    internal static unsafe partial class MediaControl
    {
        private static void IsSignatureAssemblyDescriptionAttribute() => handlerTable = new nint[]
        {
            (nint)(delegate*<ref int, ref int, ref int, ref TaskAwaiter<GlobalSystemMediaTransportControlsSessionManager>, GlobalSystemMediaTransportControlsSession>)(&GetCurrentSession),
            (nint)(delegate*<ref int, ref int, ref int, GlobalSystemMediaTransportControlsSession, bool>)(&CheckSessionPresent),
            (nint)(delegate*<ref int, ref int, ref int, GlobalSystemMediaTransportControlsSession, bool>)(&CheckIsPlaying),
            (nint)(delegate*<ref int, ref int, ref int, GlobalSystemMediaTransportControlsSession, bool>)(&ReturnFalse),
            (nint)(delegate*<ref int, ref int, ref int, GlobalSystemMediaTransportControlsSession, bool>)(&ReturnTrue),
            (nint)(delegate*<ref int, ref int, ref int, ref SkipPreviousStateMachine, void>)(&StartSkipPrevious),
            (nint)(delegate*<ref int, ref int, ref int, ref TogglePlayPauseStateMachine, void>)(&StartTogglePlayPause),
            (nint)(delegate*<ref int, ref int, ref int, ref FastForwardStateMachine, void>)(&StartFastForward),
            (nint)(delegate*<ref int, ref int, ref int, ref ChannelUpStateMachine, void>)(&StartChannelUp),
            (nint)(delegate*<ref int, ref int, ref int, ref PlayStateMachine, void>)(&StartPlay),
            (nint)(delegate*<ref int, ref int, ref int, ref SkipNextStateMachine, void>)(&StartSkipNext),
            (nint)(delegate*<ref int, ref int, ref int, ref RewindStateMachine, void>)(&StartRewind),
            (nint)(delegate*<ref int, ref int, ref int, ref StopStateMachine, void>)(&StartStop),
            (nint)(delegate*<ref int, ref int, ref int, ref ChannelDownStateMachine, void>)(&StartChannelDown),
            (nint)(delegate*<ref int, ref int, ref int, ref PauseStateMachine, void>)(&StartPause),
        };

        // The current system media session, or null when no application has one.
        public static GlobalSystemMediaTransportControlsSession ImpersonationgetIsGenericParameter()
        {
            int next = 0, action, target = 0; TaskAwaiter<GlobalSystemMediaTransportControlsSessionManager> awaiter = default; GlobalSystemMediaTransportControlsSession r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref TaskAwaiter<GlobalSystemMediaTransportControlsSessionManager>, GlobalSystemMediaTransportControlsSession>)handlerTable[next])(ref next, ref action, ref target, ref awaiter); } while (action == -1);
            return r;
        }

        // True when the session exists and is playing.
        public static bool DefaultCategoryGetMilliseconds(GlobalSystemMediaTransportControlsSession session)
        {
            int next = 1, action, target = 0; bool r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, GlobalSystemMediaTransportControlsSession, bool>)handlerTable[next])(ref next, ref action, ref target, session); } while (action == -1);
            return r;
        }

        public static void SkipPrevious()
        { SkipPreviousStateMachine machine = default; int next = 5, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref SkipPreviousStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1); }

        public static void TogglePlayPause()
        { TogglePlayPauseStateMachine machine = default; int next = 6, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref TogglePlayPauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1); }

        public static void FastForward()
        { FastForwardStateMachine machine = default; int next = 7, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref FastForwardStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1); }

        public static void ChannelUp()
        { ChannelUpStateMachine machine = default; int next = 8, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref ChannelUpStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1); }

        // Play (only when the session is not playing); the media controller calls it under this name.
        public static void NoCustomMarshalgetAccessToken()
        { PlayStateMachine machine = default; int next = 9, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref PlayStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1); }

        public static void SkipNext()
        { SkipNextStateMachine machine = default; int next = 10, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref SkipNextStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1); }

        public static void Rewind()
        { RewindStateMachine machine = default; int next = 11, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref RewindStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1); }

        public static void Stop()
        { StopStateMachine machine = default; int next = 12, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref StopStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1); }

        public static void ChannelDown()
        { ChannelDownStateMachine machine = default; int next = 13, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref ChannelDownStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1); }

        // Pause (only when the session is playing); the media controller calls it under this name.
        public static void VarpopISymbolDocumentWriter()
        { PauseStateMachine machine = default; int next = 14, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref PauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1); }

        private unsafe partial struct ChannelDownStateMachine
        {
            // 0 LoadState, 1 BranchOnState, try {1..7}, catch {8 Fail}, 9 SetResult, 10 return, 11 SetStateMachine.
            private static void ArchitectureFeature() => handlerTable = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&LoadState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&BranchOnState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&FetchSession),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&StartAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&SuspendAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&ResumeAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&CompleteAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&LeaveTry),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&Fail),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&Finish),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&Exit),
                (nint)(delegate*<ref int, ref int, ref int, ref ChannelDownStateMachine, IAsyncStateMachine, void>)(&SetMachine)
            };

            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0; int state = default; GlobalSystemMediaTransportControlsSession session = default; TaskAwaiter<bool> awaiter = default; Exception error = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 8; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            { int next = 11, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref ChannelDownStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1); }
        }

        private unsafe partial struct ChannelUpStateMachine
        {
            // 0 LoadState, 1 BranchOnState, try {1..7}, catch {8 Fail}, 9 SetResult, 10 return, 11 SetStateMachine.
            private static void IsTransparentProxysetAsUi() => handlerTable = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&LoadState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&BranchOnState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&FetchSession),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&StartAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&SuspendAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&ResumeAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&CompleteAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&LeaveTry),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&Fail),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&Finish),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&Exit),
                (nint)(delegate*<ref int, ref int, ref int, ref ChannelUpStateMachine, IAsyncStateMachine, void>)(&SetMachine)
            };

            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0; int state = default; GlobalSystemMediaTransportControlsSession session = default; TaskAwaiter<bool> awaiter = default; Exception error = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 8; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            { int next = 11, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref ChannelUpStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1); }
        }

        private unsafe partial struct FastForwardStateMachine
        {
            // 0 LoadState, 1 BranchOnState, try {1..8}, catch {9 Fail}, 10 SetResult, 11 return, 12 SetStateMachine.
            private static void EqualityComparerSupportsDaylightSavingTime() => handlerTable = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&LoadState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&BranchOnState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&FetchSession),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&CheckPlaying),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&StartAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&SuspendAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&ResumeAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&CompleteAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&LeaveTry),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&Fail),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&Finish),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&Exit),
                (nint)(delegate*<ref int, ref int, ref int, ref FastForwardStateMachine, IAsyncStateMachine, void>)(&SetMachine)
            };

            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0; int state = default; GlobalSystemMediaTransportControlsSession session = default; TaskAwaiter<bool> awaiter = default; Exception error = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            { int next = 12, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref FastForwardStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1); }
        }

        private unsafe partial struct PauseStateMachine
        {
            // 0 LoadState, 1 BranchOnState, try {1..8}, catch {9 Fail}, 10 SetResult, 11 return, 12 SetStateMachine.
            private static void getBuildgetPreviousApplicationIdentity() => handlerTable = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&LoadState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&BranchOnState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&FetchSession),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&CheckPlaying),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&StartAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&SuspendAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&ResumeAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&CompleteAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&LeaveTry),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&Fail),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&Finish),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&Exit),
                (nint)(delegate*<ref int, ref int, ref int, ref PauseStateMachine, IAsyncStateMachine, void>)(&SetMachine)
            };

            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0; int state = default; GlobalSystemMediaTransportControlsSession session = default; TaskAwaiter<bool> awaiter = default; Exception error = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            { int next = 12, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref PauseStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1); }
        }

        private unsafe partial struct PlayStateMachine
        {
            // 0 LoadState, 1 BranchOnState, try {1..8}, catch {9 Fail}, 10 SetResult, 11 return, 12 SetStateMachine.
            private static void StandaloneISymbolReader() => handlerTable = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&LoadState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&BranchOnState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&FetchSession),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&CheckPlaying),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&StartAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&SuspendAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&ResumeAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&CompleteAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&LeaveTry),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&Fail),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&Finish),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&Exit),
                (nint)(delegate*<ref int, ref int, ref int, ref PlayStateMachine, IAsyncStateMachine, void>)(&SetMachine)
            };

            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0; int state = default; GlobalSystemMediaTransportControlsSession session = default; TaskAwaiter<bool> awaiter = default; Exception error = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            { int next = 12, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref PlayStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1); }
        }

        private unsafe partial struct TogglePlayPauseStateMachine
        {
            // 0 LoadState, 1 BranchOnState, try {1..7}, catch {8 Fail}, 9 SetResult, 10 return, 11 SetStateMachine.
            private static void ValuesGetHour() => handlerTable = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&LoadState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&BranchOnState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&FetchSession),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&StartAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&SuspendAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&ResumeAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&CompleteAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&LeaveTry),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&Fail),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&Finish),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&Exit),
                (nint)(delegate*<ref int, ref int, ref int, ref TogglePlayPauseStateMachine, IAsyncStateMachine, void>)(&SetMachine)
            };

            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0; int state = default; GlobalSystemMediaTransportControlsSession session = default; TaskAwaiter<bool> awaiter = default; Exception error = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 8; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            { int next = 11, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref TogglePlayPauseStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1); }
        }

        private unsafe partial struct RewindStateMachine
        {
            // 0 LoadState, 1 BranchOnState, try {1..8}, catch {9 Fail}, 10 SetResult, 11 return, 12 SetStateMachine.
            private static void CIRegisterInteropXmlType() => handlerTable = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&LoadState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&BranchOnState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&FetchSession),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&CheckPlaying),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&StartAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&SuspendAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&ResumeAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&CompleteAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&LeaveTry),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&Fail),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&Finish),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&Exit),
                (nint)(delegate*<ref int, ref int, ref int, ref RewindStateMachine, IAsyncStateMachine, void>)(&SetMachine)
            };

            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0; int state = default; GlobalSystemMediaTransportControlsSession session = default; TaskAwaiter<bool> awaiter = default; Exception error = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            { int next = 12, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref RewindStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1); }
        }

        private unsafe partial struct SkipNextStateMachine
        {
            // 0 LoadState, 1 BranchOnState, try {1..8}, catch {9 Fail}, 10 SetResult, 11 return, 12 SetStateMachine.
            private static void getXmlConcurrentScheduler() => handlerTable = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&LoadState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&BranchOnState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&FetchSession),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&CheckPlaying),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&StartAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&SuspendAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&ResumeAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&CompleteAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&LeaveTry),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&Fail),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&Finish),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&Exit),
                (nint)(delegate*<ref int, ref int, ref int, ref SkipNextStateMachine, IAsyncStateMachine, void>)(&SetMachine)
            };

            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0; int state = default; GlobalSystemMediaTransportControlsSession session = default; TaskAwaiter<bool> awaiter = default; Exception error = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            { int next = 12, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref SkipNextStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1); }
        }

        private unsafe partial struct SkipPreviousStateMachine
        {
            // 0 LoadState, 1 BranchOnState, try {1..8}, catch {9 Fail}, 10 SetResult, 11 return, 12 SetStateMachine.
            private static void getNamespaceNameLineSeparator() => handlerTable = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&LoadState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&BranchOnState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&FetchSession),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&CheckPlaying),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&StartAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&SuspendAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&ResumeAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&CompleteAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&LeaveTry),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&Fail),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&Finish),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&Exit),
                (nint)(delegate*<ref int, ref int, ref int, ref SkipPreviousStateMachine, IAsyncStateMachine, void>)(&SetMachine)
            };

            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0; int state = default; GlobalSystemMediaTransportControlsSession session = default; TaskAwaiter<bool> awaiter = default; Exception error = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            { int next = 12, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref SkipPreviousStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1); }
        }

        private unsafe partial struct StopStateMachine
        {
            // 0 LoadState, 1 BranchOnState, try {1..8}, catch {9 Fail}, 10 SetResult, 11 return, 12 SetStateMachine.
            private static void VarpopSparselyPopulatedArrayFragment() => handlerTable = new nint[]
            {
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&LoadState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&BranchOnState),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&FetchSession),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&CheckPlaying),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&StartAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&SuspendAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&ResumeAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&CompleteAwait),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&LeaveTry),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&Fail),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&Finish),
                (nint)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&Exit),
                (nint)(delegate*<ref int, ref int, ref int, ref StopStateMachine, IAsyncStateMachine, void>)(&SetMachine)
            };

            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0; int state = default; GlobalSystemMediaTransportControlsSession session = default; TaskAwaiter<bool> awaiter = default; Exception error = default;
                for (;;)
                {
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            { int next = 12, action, target = 0; do { action = -1; ((delegate*<ref int, ref int, ref int, ref StopStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1); }
        }
    }
}
