/*
 * Sends transport commands (play, pause, stop, skip next or previous, fast-forward, rewind,
 * channel up or down, toggle) to a Windows media session through
 * GlobalSystemMediaTransportControlsSession, and tests whether a session exists and is playing.
 * Each command is an IAsyncStateMachine struct, launched by a Start method that creates an
 * AsyncVoidMethodBuilder and sets State to -1. Its work is split into static blocks that pass
 * control by writing a block number into next, or leave by setting exit and resume. State, the
 * builder and a saved awaiter persist across a suspension. Each machine gets its session from
 * MediaControl.ImpersonationgetIsGenericParameter, branches on null, then awaits the matching
 * Try...Async call.
 */
using System;
using System.Runtime.CompilerServices;
using Windows.Media.Control;

namespace MagicPods.Interfaces.MediaControls
{
    internal static partial class MediaControl
    {
        private static nint[] handlerTable;

        /// <summary>
        /// The type initializer calls IsSignatureAssemblyDescriptionAttribute once, before any
        /// static member of MediaControl is first used, so every block method below runs after it
        /// has finished.
        /// </summary>
        static MediaControl()
        {
            IsSignatureAssemblyDescriptionAttribute();
        }

        /// <summary>
        /// Null test on a session handed in by the caller. The answer leaves through next, not
        /// through the return value, so the caller must read next after the call.
        /// </summary>
        private static bool CheckSessionPresent(ref int next, ref int exit, ref int resume, GlobalSystemMediaTransportControlsSession session)
        {
            // Worked example: a live session gives 0*1+2 = 2, a null session gives 1*1+2 = 3, so
            // blocks 2 and 3 are the two possible continuations.
            var block = (session != null ? 0 : 1)*1 + 2;
            next =  block;
            // The returned bool is always false here; the branch outcome lives only in next.
            return default(System.Boolean);
        }

        /// <summary>
        /// Reads PlaybackStatus from the session's GetPlaybackInfo snapshot and routes on it. The
        /// session is dereferenced without a null test, so it needs a non-null session such as one
        /// CheckSessionPresent has sent to block 2; a null one throws NullReferenceException here.
        /// </summary>
        private static bool CheckIsPlaying(ref int next, ref int exit, ref int resume, GlobalSystemMediaTransportControlsSession session)
        {
            // Only the Playing status counts: Playing gives 1*1+3 = 4, while Closed, Opened,
            // Changing, Stopped or Paused all give 0*1+3 = 3.
            var block = (session.GetPlaybackInfo().PlaybackStatus == GlobalSystemMediaTransportControlsSessionPlaybackStatus.Playing ? 1 : 0)*1 + 3;
            next =  block;
            return default(System.Boolean);
        }

        /// <summary>
        /// Terminal block for the negative answer: exit 0 ends the sequence and the false it
        /// returns is the result. It does not write next.
        /// </summary>
        private static bool ReturnFalse(ref int next, ref int exit, ref int resume, GlobalSystemMediaTransportControlsSession session)
        {
            var result = false;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Terminal block for the positive answer; it matches ReturnFalse except that it returns
        /// true, with the same exit code 0.
        /// </summary>
        private static bool ReturnTrue(ref int next, ref int exit, ref int resume, GlobalSystemMediaTransportControlsSession session)
        {
            var result = true;
            exit = 0;
            return result;
        }

        /// <summary>
        /// Obtains the session manager and its current session synchronously. GetResult on the
        /// awaiter of RequestAsync blocks the calling thread until the manager is ready and
        /// rethrows if the request failed. GetCurrentSession can yield null when no application
        /// holds the current session, which is the case CheckSessionPresent routes on.
        /// </summary>
        private static GlobalSystemMediaTransportControlsSession GetCurrentSession(ref int next, ref int exit, ref int resume, ref TaskAwaiter<GlobalSystemMediaTransportControlsSessionManager> managerAwaiter)
        {
            var pending = GlobalSystemMediaTransportControlsSessionManager.RequestAsync().GetAwaiter();
            // The awaiter is also written through the ref parameter, so after return the caller
            // holds the same awaiter that produced the manager.
            managerAwaiter = pending;
            var current = managerAwaiter.GetResult().GetCurrentSession();
            // Exit code 1 here is distinct from the 0 written by ReturnFalse, ReturnTrue and every
            // Start method.
            exit = 1;
            return current;
        }

        /// <summary>
        /// Launches the skip-previous command. Order matters: the builder must exist before Start
        /// uses it, and State must already be -1 so that LoadState reads a non-zero value and
        /// BranchOnState takes the fresh-run block instead of the resume block. Start runs the
        /// machine on this thread until an await that is not yet complete, so this can return
        /// before the command has finished.
        /// </summary>
        private static void StartSkipPrevious(ref int next, ref int exit, ref int resume, ref SkipPreviousStateMachine machine)
        {
            // AsyncVoidMethodBuilder.Create captures the current SynchronizationContext, if any,
            // and reports the operation as started to it; completion or failure is later reported
            // to that same context.
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.State = -1;
            // machine is passed by ref, so Start drives the caller's own struct rather than a
            // copy.
            machine.Builder.Start(ref machine);
            exit = 0;
        }

        /// <summary>
        /// Launches the toggle command. machine arrives by ref, so Builder and State are written
        /// into the caller's struct and Start then runs that same instance; the toggle machine has
        /// no CheckPlaying block.
        /// </summary>
        private static void StartTogglePlayPause(ref int next, ref int exit, ref int resume, ref TogglePlayPauseStateMachine machine)
        {
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.State = -1;
            // Start invokes the machine's first step synchronously; any exception thrown before
            // the first suspension goes to the builder, not back through this call.
            machine.Builder.Start(ref machine);
            exit = 0;
        }

        /// <summary>
        /// Launches the fast-forward machine with the same three steps in the same order: create
        /// the builder, mark State -1, start.
        /// </summary>
        private static void StartFastForward(ref int next, ref int exit, ref int resume, ref FastForwardStateMachine machine)
        {
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.State = -1;
            machine.Builder.Start(ref machine);
            // exit 0 is written only after Start returns, i.e. after the machine has either
            // finished or parked itself on an incomplete await.
            exit = 0;
        }

        /// <summary>
        /// Launches the channel-up machine. Like the channel-down and toggle machines it has no
        /// CheckPlaying block, so a non-null session leads straight to the Try call.
        /// </summary>
        private static void StartChannelUp(ref int next, ref int exit, ref int resume, ref ChannelUpStateMachine machine)
        {
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.State = -1;
            machine.Builder.Start(ref machine);
            exit = 0;
        }

        /// <summary>
        /// Launches the play machine. Resetting State to -1 matters for a struct that was already
        /// used: a leftover 0 would make BranchOnState pick the resume block, which reads
        /// pendingAwaiter instead of calling TryPlayAsync.
        /// </summary>
        private static void StartPlay(ref int next, ref int exit, ref int resume, ref PlayStateMachine machine)
        {
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.State = -1;
            machine.Builder.Start(ref machine);
            exit = 0;
        }

        /// <summary>
        /// Launches the skip-next machine. A fresh builder per launch means each run reports its
        /// own start and completion; a builder is never shared between runs.
        /// </summary>
        private static void StartSkipNext(ref int next, ref int exit, ref int resume, ref SkipNextStateMachine machine)
        {
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.State = -1;
            machine.Builder.Start(ref machine);
            exit = 0;
        }

        /// <summary>
        /// Launches the rewind machine. Nothing is returned and the async void builder gives the
        /// caller no handle to wait on, so the only observable effects are the change to the media
        /// session and any exception raised through the builder.
        /// </summary>
        private static void StartRewind(ref int next, ref int exit, ref int resume, ref RewindStateMachine machine)
        {
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.State = -1;
            machine.Builder.Start(ref machine);
            exit = 0;
        }

        /// <summary>
        /// Launches the stop machine; State -1 before Start is the value LoadState copies and
        /// BranchOnState compares with 0.
        /// </summary>
        private static void StartStop(ref int next, ref int exit, ref int resume, ref StopStateMachine machine)
        {
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.State = -1;
            machine.Builder.Start(ref machine);
            exit = 0;
        }

        /// <summary>
        /// Launches the channel-down machine. Its branch arithmetic uses a multiplier of 3 rather
        /// than 4 in BranchOnState, because it has no CheckPlaying block.
        /// </summary>
        private static void StartChannelDown(ref int next, ref int exit, ref int resume, ref ChannelDownStateMachine machine)
        {
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.State = -1;
            machine.Builder.Start(ref machine);
            exit = 0;
        }

        /// <summary>
        /// Launches the pause machine; the three assignments mirror the other Start methods and
        /// must stay in this order.
        /// </summary>
        private static void StartPause(ref int next, ref int exit, ref int resume, ref PauseStateMachine machine)
        {
            machine.Builder = AsyncVoidMethodBuilder.Create();
            machine.State = -1;
            machine.Builder.Start(ref machine);
            exit = 0;
        }

        private partial struct ChannelDownStateMachine : IAsyncStateMachine
        {
            private static nint[] handlerTable;
            
            /// <summary>
            /// Progress marker read by LoadState: -1 while running, 0 while parked on the Try call,
            /// -2 once Finish or Fail has completed the builder.
            /// </summary>
            public int State;
            /// <summary>
            /// Mutable struct field; every block reaches it through machine by ref, so calls such
            /// as SetResult act on the stored builder and not on a copy.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Keeps the TryChangeChannelDownAsync awaiter across a suspension, because the awaiter
            /// local to a block does not survive once the machine returns to the builder;
            /// ResumeAwait empties it again.
            /// </summary>
            private TaskAwaiter<bool> pendingAwaiter;

            /// <summary>
            /// Type initializer that calls ArchitectureFeature once before this struct's statics
            /// are first used.
            /// </summary>
            static ChannelDownStateMachine()
            {
                ArchitectureFeature();
            }
            
            /// <summary>
            /// Picks between a fresh run and resumption after the await. Worked example: state -1
            /// gives 0*3+2 = 2, state 0 gives 1*3+2 = 5. Any value other than 0, including -2,
            /// takes the fresh-run block 2.
            /// </summary>
            private static void BranchOnState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelDownStateMachine machine)
            {
                var block = (state != 0 ? 0 : 1)*3 + 2;
                next =  block;
                return ;
            }

            /// <summary>
            /// Entry block: copies machine.State into the shared state slot that BranchOnState
            /// tests, then always continues at block 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelDownStateMachine machine)
            {
                var current = machine.State;
                state =  current;
                next =  1;
            }

            /// <summary>
            /// Successful completion: State becomes -2 before SetResult, so the machine is already
            /// marked finished when the builder reports completion to its synchronization context.
            /// Exit 12 is the same code Exit writes.
            /// </summary>
            private static void Finish(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelDownStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                exit = 12;
                return ;
            }

            /// <summary>
            /// Fetches the session and keeps it in the shared session slot for StartAwait. Worked
            /// example: non-null gives 0*4+3 = 3, null gives 1*4+3 = 7, so a missing session never
            /// reaches TryChangeChannelDownAsync.
            /// </summary>
            private static void FetchSession(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelDownStateMachine machine)
            {
                var current = MediaControl.ImpersonationgetIsGenericParameter();
                session = current;
                var block = (session != null ? 0 : 1)*4 + 3;
                next =  block;
            }

            /// <summary>
            /// IAsyncStateMachine.SetStateMachine support: forwards the machine reference to the
            /// builder and ends with exit 0.
            /// </summary>
            private static void SetMachine(ref int next, ref int exit, ref int resume, ref ChannelDownStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine( stateMachine);
                exit = 0;
                return ;
            }

            /// <summary>
            /// Starts TryChangeChannelDownAsync and branches on whether it has already finished.
            /// Worked example: completed gives 1*2+4 = 6, still running gives 0*2+4 = 4. session
            /// must be non-null here, which FetchSession's routing provides.
            /// </summary>
            private static void StartAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelDownStateMachine machine)
            {
                var pending = session.TryChangeChannelDownAsync().GetAwaiter();
                awaiter = pending;
                var block = (awaiter.IsCompleted ? 1 : 0)*2 + 4;
                next =  block;
            }

            /// <summary>
            /// Resume block after a suspension: takes the awaiter back from pendingAwaiter and
            /// resets the field to default so the struct no longer references the finished
            /// operation. State returns to -1 to mark the machine as running again before the
            /// result is read.
            /// </summary>
            private static void ResumeAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelDownStateMachine machine)
            {
                var stored = machine.pendingAwaiter;
                awaiter = stored;
                machine.pendingAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter<System.Boolean>);
                int previous;
                ref var self = ref machine;
                var reset = -1;
                previous =  reset;
                state =  reset;
                self.State = reset;
                // GetResult rethrows any failure of the channel-down call before exit 13 and
                // resume 9 are written; the bool result is dropped.
                awaiter.GetResult();
                exit = 13;
                resume = 9;
                return ;
            }

            /// <summary>
            /// Leaves with the same exit 13, resume 9 pair as CompleteAwait and ResumeAwait but
            /// reads no awaiter result.
            /// </summary>
            private static void LeaveTry(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelDownStateMachine machine)
            {
                exit = 13;
                resume = 9;
                return ;
            }

            /// <summary>
            /// Error path fed with the caught exception: stores it in error, marks State -2, then
            /// completes the builder with it. With an async void builder, SetException raises the
            /// exception on the captured synchronization context or on the thread pool, never to
            /// the code that called Start.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelDownStateMachine machine)
            {
                var exception = caught;
                error =  exception;
                machine.State = -2;
                machine.Builder.SetException(error);
                exit = 13;
                // resume 10 is shared with SuspendAwait, while the successful paths in this
                // machine write 9.
                resume = 10;
                return ;
            }

            /// <summary>
            /// Fast path when the operation had already completed in StartAwait: GetResult reads
            /// straight from the local awaiter with no suspension and no State change.
            /// </summary>
            private static void CompleteAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelDownStateMachine machine)
            {
                awaiter.GetResult();
                exit = 13;
                resume = 9;
                return ;
            }

            /// <summary>
            /// Parks the machine on an incomplete operation. State 0 and pendingAwaiter are set
            /// before AwaitUnsafeOnCompleted because the continuation can run on another thread as
            /// soon as it is registered, and LoadState must then read 0 and ResumeAwait must find
            /// the awaiter.
            /// </summary>
            private static void SuspendAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelDownStateMachine machine)
            {
                int previous;
                ref var self = ref machine;
                var suspended = 0;
                previous =  suspended;
                state =  suspended;
                self.State = suspended;
                machine.pendingAwaiter = awaiter;
                // TaskAwaiter implements ICriticalNotifyCompletion, so the builder registers the
                // machine as the continuation that runs when the channel-down operation ends.
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 13;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Leaves with code 12 and touches neither the builder nor State.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelDownStateMachine machine)
            {
                exit = 12;
                return ;
            }
        }

        private partial struct ChannelUpStateMachine : IAsyncStateMachine
        {
            private static nint[] handlerTable;
            
            /// <summary>
            /// Written by StartChannelUp and ResumeAwait (-1), SuspendAwait (0), and Finish and
            /// Fail (-2); LoadState is its only reader among these blocks.
            /// </summary>
            public int State;
            /// <summary>
            /// The builder created in StartChannelUp; SetMachine, Finish, Fail and SuspendAwait all
            /// reach it through machine by ref.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Filled only by SuspendAwait and emptied only by ResumeAwait, so between those two
            /// blocks it holds the pending TryChangeChannelUpAsync awaiter.
            /// </summary>
            private TaskAwaiter<bool> pendingAwaiter;

            /// <summary>
            /// Type initializer that calls IsTransparentProxysetAsUi once.
            /// </summary>
            static ChannelUpStateMachine()
            {
                IsTransparentProxysetAsUi();
            }
            
            /// <summary>
            /// exit 11 here is the same code Finish writes in this machine; the blocks that also
            /// set resume use exit 15.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelUpStateMachine machine)
            {
                exit = 11;
                return ;
            }

            /// <summary>
            /// Passes the IAsyncStateMachine reference through to the builder, then ends with exit
            /// 0.
            /// </summary>
            private static void SetMachine(ref int next, ref int exit, ref int resume, ref ChannelUpStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine( stateMachine);
                exit = 0;
                return ;
            }

            /// <summary>
            /// Resume block for channel-up: restores and clears the saved awaiter, sets State to
            /// -1, then lets GetResult rethrow any failure of TryChangeChannelUpAsync. It leaves
            /// with exit 15 and resume 9, matching CompleteAwait.
            /// </summary>
            private static void ResumeAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelUpStateMachine machine)
            {
                var stored = machine.pendingAwaiter;
                awaiter = stored;
                machine.pendingAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter<System.Boolean>);
                int previous;
                ref var self = ref machine;
                var reset = -1;
                previous =  reset;
                state =  reset;
                self.State = reset;
                awaiter.GetResult();
                exit = 15;
                resume = 9;
                return ;
            }

            /// <summary>
            /// Marks State -2 and completes the builder successfully; exit 11 matches Exit.
            /// </summary>
            private static void Finish(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelUpStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                exit = 11;
                return ;
            }

            /// <summary>
            /// exit 15, resume 9 without reading any result: the same codes the completion blocks
            /// write after GetResult.
            /// </summary>
            private static void LeaveTry(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelUpStateMachine machine)
            {
                exit = 15;
                resume = 9;
                return ;
            }

            /// <summary>
            /// Calls TryChangeChannelUpAsync on a session that FetchSession found non-null. Worked
            /// example: already completed gives 1*2+4 = 6, pending gives 0*2+4 = 4, the same block
            /// numbers as in the channel-down machine.
            /// </summary>
            private static void StartAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelUpStateMachine machine)
            {
                var pending = session.TryChangeChannelUpAsync().GetAwaiter();
                awaiter = pending;
                var block = (awaiter.IsCompleted ? 1 : 0)*2 + 4;
                next =  block;
            }

            /// <summary>
            /// Marks State -2 and hands the caught exception to the builder; exit 15 with resume
            /// 10, the pair SuspendAwait also writes.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelUpStateMachine machine)
            {
                var exception = caught;
                error =  exception;
                machine.State = -2;
                machine.Builder.SetException(error);
                exit = 15;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Synchronous completion: GetResult on the already completed awaiter, result dropped,
            /// State left at -1.
            /// </summary>
            private static void CompleteAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelUpStateMachine machine)
            {
                awaiter.GetResult();
                exit = 15;
                resume = 9;
                return ;
            }

            /// <summary>
            /// Worked example: State 0 after a suspension gives 1*3+2 = 5; State -1 on the first
            /// run gives 0*3+2 = 2.
            /// </summary>
            private static void BranchOnState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelUpStateMachine machine)
            {
                var block = (state != 0 ? 0 : 1)*3 + 2;
                next =  block;
                return ;
            }

            /// <summary>
            /// Copies State into the shared state slot and continues at block 1 unconditionally.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelUpStateMachine machine)
            {
                var current = machine.State;
                state =  current;
                next =  1;
            }

            /// <summary>
            /// A null session gives 1*4+3 = 7, so no TryChangeChannelUpAsync call is made; a
            /// non-null one gives 3.
            /// </summary>
            private static void FetchSession(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelUpStateMachine machine)
            {
                var current = MediaControl.ImpersonationgetIsGenericParameter();
                session = current;
                var block = (session != null ? 0 : 1)*4 + 3;
                next =  block;
            }

            /// <summary>
            /// State 0 and the saved awaiter must be in place before AwaitUnsafeOnCompleted, since
            /// the machine can be resumed as soon as it is registered.
            /// </summary>
            private static void SuspendAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref ChannelUpStateMachine machine)
            {
                int previous;
                ref var self = ref machine;
                var suspended = 0;
                previous =  suspended;
                state =  suspended;
                self.State = suspended;
                machine.pendingAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 15;
                resume = 10;
                return ;
            }
        }

        private partial struct FastForwardStateMachine : IAsyncStateMachine
        {
            private static nint[] handlerTable;
            
            /// <summary>
            /// Holds -1, 0 or -2 as in the other machines; -2 marks that Finish or Fail has
            /// completed the builder.
            /// </summary>
            public int State;
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Carries the TryFastForwardAsync awaiter from SuspendAwait to ResumeAwait.
            /// </summary>
            private TaskAwaiter<bool> pendingAwaiter;

            /// <summary>
            /// Type initializer that calls EqualityComparerSupportsDaylightSavingTime once.
            /// </summary>
            static FastForwardStateMachine()
            {
                EqualityComparerSupportsDaylightSavingTime();
            }
            
            /// <summary>
            /// exit 13, the same code Finish writes in this machine; the try-leaving blocks use 14.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref FastForwardStateMachine machine)
            {
                exit = 13;
                return ;
            }

            /// <summary>
            /// Leaves with exit 14, resume 10, the pair the successful completion blocks use; no
            /// result is read.
            /// </summary>
            private static void LeaveTry(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref FastForwardStateMachine machine)
            {
                exit = 14;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Forwards the machine reference to Builder.SetStateMachine and ends with exit 0.
            /// </summary>
            private static void SetMachine(ref int next, ref int exit, ref int resume, ref FastForwardStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine( stateMachine);
                exit = 0;
                return ;
            }

            /// <summary>
            /// Successful end: State -2, then SetResult, then exit 13.
            /// </summary>
            private static void Finish(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref FastForwardStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                exit = 13;
                return ;
            }

            /// <summary>
            /// Taken when TryFastForwardAsync had finished by the time StartAwait checked
            /// IsCompleted; GetResult rethrows a failure, otherwise the bool is dropped.
            /// </summary>
            private static void CompleteAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref FastForwardStateMachine machine)
            {
                awaiter.GetResult();
                exit = 14;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Extra gate before the Try call, routing on the bool from
            /// MediaControl.DefaultCategoryGetMilliseconds for the fetched session. Worked example:
            /// true gives 0*4+4 = 4, false gives 1*4+4 = 8.
            /// </summary>
            private static void CheckPlaying(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref FastForwardStateMachine machine)
            {
                var block = (MediaControl.DefaultCategoryGetMilliseconds(session) ? 0 : 1)*4 + 4;
                next =  block;
                return ;
            }

            /// <summary>
            /// This machine has one more block than the channel machines, so the resume target
            /// moves to 6: state 0 gives 1*4+2 = 6, any other state gives 2.
            /// </summary>
            private static void BranchOnState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref FastForwardStateMachine machine)
            {
                var block = (state != 0 ? 0 : 1)*4 + 2;
                next =  block;
                return ;
            }

            /// <summary>
            /// Restores and clears pendingAwaiter, sets State back to -1, and lets GetResult
            /// rethrow any fast-forward failure before leaving with exit 14, resume 10.
            /// </summary>
            private static void ResumeAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref FastForwardStateMachine machine)
            {
                var stored = machine.pendingAwaiter;
                awaiter = stored;
                machine.pendingAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter<System.Boolean>);
                int previous;
                ref var self = ref machine;
                var reset = -1;
                previous =  reset;
                state =  reset;
                self.State = reset;
                awaiter.GetResult();
                exit = 14;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Records the exception, marks State -2 and passes it to SetException; resume 11 here
            /// matches SuspendAwait, while the completion blocks write 10.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref FastForwardStateMachine machine)
            {
                var exception = caught;
                error =  exception;
                machine.State = -2;
                machine.Builder.SetException(error);
                exit = 14;
                resume = 11;
                return ;
            }

            /// <summary>
            /// Starts TryFastForwardAsync. Worked example: completed gives 1*2+5 = 7, pending gives
            /// 0*2+5 = 5, one higher than in the channel machines because of the CheckPlaying
            /// block.
            /// </summary>
            private static void StartAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref FastForwardStateMachine machine)
            {
                var pending = session.TryFastForwardAsync().GetAwaiter();
                awaiter = pending;
                var block = (awaiter.IsCompleted ? 1 : 0)*2 + 5;
                next =  block;
            }

            /// <summary>
            /// Sets State 0 and saves the awaiter before registering with the builder, because the
            /// resumed machine reads both of them; it then leaves with exit 14, resume 11.
            /// </summary>
            private static void SuspendAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref FastForwardStateMachine machine)
            {
                int previous;
                ref var self = ref machine;
                var suspended = 0;
                previous =  suspended;
                state =  suspended;
                self.State = suspended;
                machine.pendingAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 14;
                resume = 11;
                return ;
            }

            /// <summary>
            /// First block of each run: copies State so BranchOnState can test it, then goes to
            /// block 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref FastForwardStateMachine machine)
            {
                var current = machine.State;
                state =  current;
                next =  1;
            }

            /// <summary>
            /// Worked example: non-null session gives 0*5+3 = 3, null gives 1*5+3 = 8; the larger
            /// multiplier skips past the CheckPlaying and await blocks.
            /// </summary>
            private static void FetchSession(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref FastForwardStateMachine machine)
            {
                var current = MediaControl.ImpersonationgetIsGenericParameter();
                session = current;
                var block = (session != null ? 0 : 1)*5 + 3;
                next =  block;
            }
        }

        private partial struct PauseStateMachine : IAsyncStateMachine
        {
            private static nint[] handlerTable;
            
            /// <summary>
            /// State follows the same -1, 0, -2 convention; StartPause and ResumeAwait write -1.
            /// </summary>
            public int State;
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Valid only while State is 0; ResumeAwait resets it to default.
            /// </summary>
            private TaskAwaiter<bool> pendingAwaiter;

            /// <summary>
            /// Type initializer that calls getBuildgetPreviousApplicationIdentity once.
            /// </summary>
            static PauseStateMachine()
            {
                getBuildgetPreviousApplicationIdentity();
            }
            
            /// <summary>
            /// Failure path: keeps the exception in error, marks State -2, completes the builder
            /// with it, then leaves with exit 16, resume 11.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PauseStateMachine machine)
            {
                var exception = caught;
                error =  exception;
                machine.State = -2;
                machine.Builder.SetException(error);
                exit = 16;
                resume = 11;
                return ;
            }

            /// <summary>
            /// Worked example: a session gives 0*5+3 = 3; null gives 8, so TryPauseAsync is never
            /// called on a null session.
            /// </summary>
            private static void FetchSession(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PauseStateMachine machine)
            {
                var current = MediaControl.ImpersonationgetIsGenericParameter();
                session = current;
                var block = (session != null ? 0 : 1)*5 + 3;
                next =  block;
            }

            /// <summary>
            /// Reached when TryPauseAsync had already completed; GetResult rethrows any failure and
            /// the bool is discarded before exit 16, resume 10.
            /// </summary>
            private static void CompleteAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PauseStateMachine machine)
            {
                awaiter.GetResult();
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Starts TryPauseAsync. Worked example: completed gives 1*2+5 = 7, pending gives 0*2+5
            /// = 5.
            /// </summary>
            private static void StartAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PauseStateMachine machine)
            {
                var pending = session.TryPauseAsync().GetAwaiter();
                awaiter = pending;
                var block = (awaiter.IsCompleted ? 1 : 0)*2 + 5;
                next =  block;
            }

            /// <summary>
            /// Loads State into the shared slot and always continues at block 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PauseStateMachine machine)
            {
                var current = machine.State;
                state =  current;
                next =  1;
            }

            /// <summary>
            /// After resumption: restores the pause awaiter, clears the field, sets State back to
            /// -1 and reads the result so a failure surfaces here.
            /// </summary>
            private static void ResumeAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PauseStateMachine machine)
            {
                var stored = machine.pendingAwaiter;
                awaiter = stored;
                machine.pendingAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter<System.Boolean>);
                int previous;
                ref var self = ref machine;
                var reset = -1;
                previous =  reset;
                state =  reset;
                self.State = reset;
                awaiter.GetResult();
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Worked example: state 0 gives 1*4+2 = 6, the resume block; -1 gives 2, the fresh-run
            /// block.
            /// </summary>
            private static void BranchOnState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PauseStateMachine machine)
            {
                var block = (state != 0 ? 0 : 1)*4 + 2;
                next =  block;
                return ;
            }

            /// <summary>
            /// Forwards the state machine reference to the builder; exit 0 ends the call.
            /// </summary>
            private static void SetMachine(ref int next, ref int exit, ref int resume, ref PauseStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine( stateMachine);
                exit = 0;
                return ;
            }

            /// <summary>
            /// Marks State -2 then calls SetResult; exit 12 is shared with Exit.
            /// </summary>
            private static void Finish(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PauseStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                exit = 12;
                return ;
            }

            /// <summary>
            /// Ends with exit 12 and leaves State and the builder untouched.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PauseStateMachine machine)
            {
                exit = 12;
                return ;
            }

            /// <summary>
            /// Same exit 16, resume 10 as the completion blocks but without a GetResult call.
            /// </summary>
            private static void LeaveTry(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PauseStateMachine machine)
            {
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Parks the pause machine: State 0 and the saved awaiter are set first, then
            /// AwaitUnsafeOnCompleted registers the machine; exit 16, resume 11.
            /// </summary>
            private static void SuspendAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PauseStateMachine machine)
            {
                int previous;
                ref var self = ref machine;
                var suspended = 0;
                previous =  suspended;
                state =  suspended;
                self.State = suspended;
                machine.pendingAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 16;
                resume = 11;
                return ;
            }

            /// <summary>
            /// Gate on MediaControl.DefaultCategoryGetMilliseconds(session). Worked example: true
            /// gives 0*4+4 = 4, false gives 1*4+4 = 8.
            /// </summary>
            private static void CheckPlaying(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PauseStateMachine machine)
            {
                var block = (MediaControl.DefaultCategoryGetMilliseconds(session) ? 0 : 1)*4 + 4;
                next =  block;
                return ;
            }
        }

        private partial struct PlayStateMachine : IAsyncStateMachine
        {
            private static nint[] handlerTable;
            
            /// <summary>
            /// Read by LoadState at each entry; 0 here means the machine is parked on TryPlayAsync.
            /// </summary>
            public int State;
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Survives the gap between SuspendAwait and ResumeAwait for the TryPlayAsync awaiter.
            /// </summary>
            private TaskAwaiter<bool> pendingAwaiter;

            /// <summary>
            /// Type initializer that calls StandaloneISymbolReader once.
            /// </summary>
            static PlayStateMachine()
            {
                StandaloneISymbolReader();
            }
            
            /// <summary>
            /// Resume block: the saved awaiter is taken back and the field cleared, State returns
            /// to -1, and GetResult surfaces any play failure; exit 17, resume 10.
            /// </summary>
            private static void ResumeAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PlayStateMachine machine)
            {
                var stored = machine.pendingAwaiter;
                awaiter = stored;
                machine.pendingAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter<System.Boolean>);
                int previous;
                ref var self = ref machine;
                var reset = -1;
                previous =  reset;
                state =  reset;
                self.State = reset;
                awaiter.GetResult();
                exit = 17;
                resume = 10;
                return ;
            }

            /// <summary>
            /// The condition is inverted relative to the other machines' CheckPlaying: here true
            /// gives 1*4+4 = 8 and false gives 0*4+4 = 4, whereas in the pause, stop, skip and seek
            /// machines true leads to 4.
            /// </summary>
            private static void CheckPlaying(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PlayStateMachine machine)
            {
                var block = (MediaControl.DefaultCategoryGetMilliseconds(session) ? 1 : 0)*4 + 4;
                next =  block;
                return ;
            }

            /// <summary>
            /// Saves State 0 and the awaiter, then registers the machine with the builder; exit 17,
            /// resume 11.
            /// </summary>
            private static void SuspendAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PlayStateMachine machine)
            {
                int previous;
                ref var self = ref machine;
                var suspended = 0;
                previous =  suspended;
                state =  suspended;
                self.State = suspended;
                machine.pendingAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 17;
                resume = 11;
                return ;
            }

            /// <summary>
            /// Worked example: state 0 gives 6, state -1 gives 2, the same layout as the other
            /// machines that have a CheckPlaying block.
            /// </summary>
            private static void BranchOnState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PlayStateMachine machine)
            {
                var block = (state != 0 ? 0 : 1)*4 + 2;
                next =  block;
                return ;
            }

            /// <summary>
            /// Non-null session gives 0*5+3 = 3, null gives 1*5+3 = 8.
            /// </summary>
            private static void FetchSession(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PlayStateMachine machine)
            {
                var current = MediaControl.ImpersonationgetIsGenericParameter();
                session = current;
                var block = (session != null ? 0 : 1)*5 + 3;
                next =  block;
            }

            /// <summary>
            /// Copies State to the shared slot; next is always 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PlayStateMachine machine)
            {
                var current = machine.State;
                state =  current;
                next =  1;
            }

            /// <summary>
            /// Forwards the machine reference to the builder; exit 0.
            /// </summary>
            private static void SetMachine(ref int next, ref int exit, ref int resume, ref PlayStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine( stateMachine);
                exit = 0;
                return ;
            }

            /// <summary>
            /// exit 17, resume 10 without reading any awaiter.
            /// </summary>
            private static void LeaveTry(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PlayStateMachine machine)
            {
                exit = 17;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Synchronous completion of TryPlayAsync: GetResult rethrows a failure, and a true or
            /// false result is ignored.
            /// </summary>
            private static void CompleteAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PlayStateMachine machine)
            {
                awaiter.GetResult();
                exit = 17;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Stores the caught exception, marks State -2 and fails the builder with it; exit 17,
            /// resume 11.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PlayStateMachine machine)
            {
                var exception = caught;
                error =  exception;
                machine.State = -2;
                machine.Builder.SetException(error);
                exit = 17;
                resume = 11;
                return ;
            }

            /// <summary>
            /// Starts TryPlayAsync. Worked example: already done gives 7, still running gives 5.
            /// </summary>
            private static void StartAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PlayStateMachine machine)
            {
                var pending = session.TryPlayAsync().GetAwaiter();
                awaiter = pending;
                var block = (awaiter.IsCompleted ? 1 : 0)*2 + 5;
                next =  block;
            }

            /// <summary>
            /// State -2, SetResult, then exit 13, the code Exit also uses.
            /// </summary>
            private static void Finish(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PlayStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                exit = 13;
                return ;
            }

            /// <summary>
            /// Leaves with exit 13; the builder is not touched.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref PlayStateMachine machine)
            {
                exit = 13;
                return ;
            }
        }

        private partial struct TogglePlayPauseStateMachine : IAsyncStateMachine
        {
            private static nint[] handlerTable;
            
            /// <summary>
            /// Same -1, 0, -2 convention, written by StartTogglePlayPause, SuspendAwait,
            /// ResumeAwait, Finish and Fail.
            /// </summary>
            public int State;
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Holds the TryTogglePlayPauseAsync awaiter only while State is 0.
            /// </summary>
            private TaskAwaiter<bool> pendingAwaiter;

            /// <summary>
            /// Type initializer that calls ValuesGetHour once.
            /// </summary>
            static TogglePlayPauseStateMachine()
            {
                ValuesGetHour();
            }
            
            /// <summary>
            /// Keeps the exception in error, marks State -2 and fails the builder; exit 15, resume
            /// 10, the same pair SuspendAwait writes.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref TogglePlayPauseStateMachine machine)
            {
                var exception = caught;
                error =  exception;
                machine.State = -2;
                machine.Builder.SetException(error);
                exit = 15;
                resume = 10;
                return ;
            }

            /// <summary>
            /// No CheckPlaying block follows, so the multiplier is 4. Worked example: non-null
            /// gives 3, null gives 1*4+3 = 7.
            /// </summary>
            private static void FetchSession(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref TogglePlayPauseStateMachine machine)
            {
                var current = MediaControl.ImpersonationgetIsGenericParameter();
                session = current;
                var block = (session != null ? 0 : 1)*4 + 3;
                next =  block;
            }

            /// <summary>
            /// Marks State -2 then calls SetResult; exit 12.
            /// </summary>
            private static void Finish(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref TogglePlayPauseStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                exit = 12;
                return ;
            }

            /// <summary>
            /// Worked example: state 0 gives 1*3+2 = 5, anything else gives 2, matching the channel
            /// machines' layout.
            /// </summary>
            private static void BranchOnState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref TogglePlayPauseStateMachine machine)
            {
                var block = (state != 0 ? 0 : 1)*3 + 2;
                next =  block;
                return ;
            }

            /// <summary>
            /// Forwards the machine reference to the builder and ends with exit 0.
            /// </summary>
            private static void SetMachine(ref int next, ref int exit, ref int resume, ref TogglePlayPauseStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine( stateMachine);
                exit = 0;
                return ;
            }

            /// <summary>
            /// TryTogglePlayPauseAsync was already complete: GetResult rethrows a failure, the bool
            /// is dropped, and the block leaves with exit 15, resume 9.
            /// </summary>
            private static void CompleteAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref TogglePlayPauseStateMachine machine)
            {
                awaiter.GetResult();
                exit = 15;
                resume = 9;
                return ;
            }

            /// <summary>
            /// Sets State 0 and saves the awaiter before AwaitUnsafeOnCompleted, since a resumed
            /// run reads both; exit 15, resume 10.
            /// </summary>
            private static void SuspendAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref TogglePlayPauseStateMachine machine)
            {
                int previous;
                ref var self = ref machine;
                var suspended = 0;
                previous =  suspended;
                state =  suspended;
                self.State = suspended;
                machine.pendingAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 15;
                resume = 10;
                return ;
            }

            /// <summary>
            /// exit 15, resume 9, the successful completion pair, without a GetResult.
            /// </summary>
            private static void LeaveTry(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref TogglePlayPauseStateMachine machine)
            {
                exit = 15;
                resume = 9;
                return ;
            }

            /// <summary>
            /// Restores and clears the saved awaiter, sets State to -1, then GetResult surfaces any
            /// toggle failure; exit 15, resume 9.
            /// </summary>
            private static void ResumeAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref TogglePlayPauseStateMachine machine)
            {
                var stored = machine.pendingAwaiter;
                awaiter = stored;
                machine.pendingAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter<System.Boolean>);
                int previous;
                ref var self = ref machine;
                var reset = -1;
                previous =  reset;
                state =  reset;
                self.State = reset;
                awaiter.GetResult();
                exit = 15;
                resume = 9;
                return ;
            }

            /// <summary>
            /// Leaves with exit 12, the code Finish also writes.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref TogglePlayPauseStateMachine machine)
            {
                exit = 12;
                return ;
            }

            /// <summary>
            /// Starts TryTogglePlayPauseAsync. Worked example: completed gives 1*2+4 = 6, pending
            /// gives 4.
            /// </summary>
            private static void StartAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref TogglePlayPauseStateMachine machine)
            {
                var pending = session.TryTogglePlayPauseAsync().GetAwaiter();
                awaiter = pending;
                var block = (awaiter.IsCompleted ? 1 : 0)*2 + 4;
                next =  block;
            }

            /// <summary>
            /// Copies State into the shared slot and continues at block 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref TogglePlayPauseStateMachine machine)
            {
                var current = machine.State;
                state =  current;
                next =  1;
            }
        }

        private partial struct RewindStateMachine : IAsyncStateMachine
        {
            private static nint[] handlerTable;
            
            /// <summary>
            /// Read once per entry by LoadState; the value 0 sends BranchOnState to the resume
            /// block 6.
            /// </summary>
            public int State;
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Carries the TryRewindAsync awaiter from SuspendAwait to ResumeAwait.
            /// </summary>
            private TaskAwaiter<bool> pendingAwaiter;

            /// <summary>
            /// Type initializer that calls CIRegisterInteropXmlType once.
            /// </summary>
            static RewindStateMachine()
            {
                CIRegisterInteropXmlType();
            }
            
            /// <summary>
            /// Entry block: State is copied to the shared slot, then next is set to 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref RewindStateMachine machine)
            {
                var current = machine.State;
                state =  current;
                next =  1;
            }

            /// <summary>
            /// Passes the machine reference to Builder.SetStateMachine; exit 0.
            /// </summary>
            private static void SetMachine(ref int next, ref int exit, ref int resume, ref RewindStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine( stateMachine);
                exit = 0;
                return ;
            }

            /// <summary>
            /// Starts TryRewindAsync. Worked example: finished gives 1*2+5 = 7, pending gives 5.
            /// </summary>
            private static void StartAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref RewindStateMachine machine)
            {
                var pending = session.TryRewindAsync().GetAwaiter();
                awaiter = pending;
                var block = (awaiter.IsCompleted ? 1 : 0)*2 + 5;
                next =  block;
            }

            /// <summary>
            /// Resume block: restores and clears pendingAwaiter, sets State -1, and lets GetResult
            /// rethrow a rewind failure; exit 16, resume 10.
            /// </summary>
            private static void ResumeAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref RewindStateMachine machine)
            {
                var stored = machine.pendingAwaiter;
                awaiter = stored;
                machine.pendingAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter<System.Boolean>);
                int previous;
                ref var self = ref machine;
                var reset = -1;
                previous =  reset;
                state =  reset;
                self.State = reset;
                awaiter.GetResult();
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Leaves with exit 13, the code Finish writes in this machine.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref RewindStateMachine machine)
            {
                exit = 13;
                return ;
            }

            /// <summary>
            /// Reached without suspension; GetResult on the completed awaiter, then exit 16, resume
            /// 10.
            /// </summary>
            private static void CompleteAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref RewindStateMachine machine)
            {
                awaiter.GetResult();
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Writes the completion pair exit 16, resume 10 without reading any result.
            /// </summary>
            private static void LeaveTry(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref RewindStateMachine machine)
            {
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Worked example: MediaControl.DefaultCategoryGetMilliseconds(session) true gives
            /// 0*4+4 = 4, false gives 8.
            /// </summary>
            private static void CheckPlaying(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref RewindStateMachine machine)
            {
                var block = (MediaControl.DefaultCategoryGetMilliseconds(session) ? 0 : 1)*4 + 4;
                next =  block;
                return ;
            }

            /// <summary>
            /// Failure path: exception saved to error, State -2, builder failed with it; exit 16,
            /// resume 11.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref RewindStateMachine machine)
            {
                var exception = caught;
                error =  exception;
                machine.State = -2;
                machine.Builder.SetException(error);
                exit = 16;
                resume = 11;
                return ;
            }

            /// <summary>
            /// State 0 and the saved awaiter must precede AwaitUnsafeOnCompleted, which may resume
            /// the machine at once on another thread; exit 16, resume 11.
            /// </summary>
            private static void SuspendAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref RewindStateMachine machine)
            {
                int previous;
                ref var self = ref machine;
                var suspended = 0;
                previous =  suspended;
                state =  suspended;
                self.State = suspended;
                machine.pendingAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 16;
                resume = 11;
                return ;
            }

            /// <summary>
            /// Success: State -2 first, then SetResult; exit 13.
            /// </summary>
            private static void Finish(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref RewindStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                exit = 13;
                return ;
            }

            /// <summary>
            /// Worked example: state 0 gives 1*4+2 = 6; state -1 gives 2.
            /// </summary>
            private static void BranchOnState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref RewindStateMachine machine)
            {
                var block = (state != 0 ? 0 : 1)*4 + 2;
                next =  block;
                return ;
            }

            /// <summary>
            /// Non-null session gives 3; null gives 1*5+3 = 8, skipping the rewind call.
            /// </summary>
            private static void FetchSession(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref RewindStateMachine machine)
            {
                var current = MediaControl.ImpersonationgetIsGenericParameter();
                session = current;
                var block = (session != null ? 0 : 1)*5 + 3;
                next =  block;
            }
        }

        private partial struct SkipNextStateMachine : IAsyncStateMachine
        {
            private static nint[] handlerTable;
            
            /// <summary>
            /// Uses the same three values; only -1 and -2 are ever written outside SuspendAwait.
            /// </summary>
            public int State;
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Set by SuspendAwait and reset to default by ResumeAwait after it has been read.
            /// </summary>
            private TaskAwaiter<bool> pendingAwaiter;

            /// <summary>
            /// Type initializer that calls getXmlConcurrentScheduler once.
            /// </summary>
            static SkipNextStateMachine()
            {
                getXmlConcurrentScheduler();
            }
            
            /// <summary>
            /// Copies State and always continues at block 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipNextStateMachine machine)
            {
                var current = machine.State;
                state =  current;
                next =  1;
            }

            /// <summary>
            /// Worked example: a session gives 0*5+3 = 3; null gives 8.
            /// </summary>
            private static void FetchSession(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipNextStateMachine machine)
            {
                var current = MediaControl.ImpersonationgetIsGenericParameter();
                session = current;
                var block = (session != null ? 0 : 1)*5 + 3;
                next =  block;
            }

            /// <summary>
            /// TrySkipNextAsync had already completed: GetResult rethrows a failure, the bool is
            /// dropped; exit 16, resume 10.
            /// </summary>
            private static void CompleteAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipNextStateMachine machine)
            {
                awaiter.GetResult();
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Worked example: state 0 gives 6, any other value gives 2.
            /// </summary>
            private static void BranchOnState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipNextStateMachine machine)
            {
                var block = (state != 0 ? 0 : 1)*4 + 2;
                next =  block;
                return ;
            }

            /// <summary>
            /// Forwards the machine reference to the builder and ends with exit 0.
            /// </summary>
            private static void SetMachine(ref int next, ref int exit, ref int resume, ref SkipNextStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine( stateMachine);
                exit = 0;
                return ;
            }

            /// <summary>
            /// Worked example: true from MediaControl.DefaultCategoryGetMilliseconds gives 4, false
            /// gives 1*4+4 = 8.
            /// </summary>
            private static void CheckPlaying(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipNextStateMachine machine)
            {
                var block = (MediaControl.DefaultCategoryGetMilliseconds(session) ? 0 : 1)*4 + 4;
                next =  block;
                return ;
            }

            /// <summary>
            /// State -2, SetResult, exit 12, the same code Exit writes.
            /// </summary>
            private static void Finish(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipNextStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                exit = 12;
                return ;
            }

            /// <summary>
            /// Resume block: takes back and clears the saved awaiter, sets State -1, then GetResult
            /// surfaces any skip failure; exit 16, resume 10.
            /// </summary>
            private static void ResumeAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipNextStateMachine machine)
            {
                var stored = machine.pendingAwaiter;
                awaiter = stored;
                machine.pendingAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter<System.Boolean>);
                int previous;
                ref var self = ref machine;
                var reset = -1;
                previous =  reset;
                state =  reset;
                self.State = reset;
                awaiter.GetResult();
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Starts TrySkipNextAsync. Worked example: completed gives 7, pending gives 0*2+5 = 5.
            /// </summary>
            private static void StartAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipNextStateMachine machine)
            {
                var pending = session.TrySkipNextAsync().GetAwaiter();
                awaiter = pending;
                var block = (awaiter.IsCompleted ? 1 : 0)*2 + 5;
                next =  block;
            }

            /// <summary>
            /// exit 16, resume 10 with no awaiter read.
            /// </summary>
            private static void LeaveTry(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipNextStateMachine machine)
            {
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// State 0 and the awaiter are stored before registering with the builder; exit 16,
            /// resume 11.
            /// </summary>
            private static void SuspendAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipNextStateMachine machine)
            {
                int previous;
                ref var self = ref machine;
                var suspended = 0;
                previous =  suspended;
                state =  suspended;
                self.State = suspended;
                machine.pendingAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 16;
                resume = 11;
                return ;
            }

            /// <summary>
            /// Exception stored, State -2, builder failed; exit 16, resume 11, the pair
            /// SuspendAwait also writes.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipNextStateMachine machine)
            {
                var exception = caught;
                error =  exception;
                machine.State = -2;
                machine.Builder.SetException(error);
                exit = 16;
                resume = 11;
                return ;
            }

            /// <summary>
            /// Leaves with exit 12; neither State nor the builder changes.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipNextStateMachine machine)
            {
                exit = 12;
                return ;
            }
        }

        private partial struct SkipPreviousStateMachine : IAsyncStateMachine
        {
            private static nint[] handlerTable;
            
            /// <summary>
            /// -1 running, 0 parked on TrySkipPreviousAsync, -2 finished.
            /// </summary>
            public int State;
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Needed because the machine returns to the builder while the skip-previous call is
            /// pending.
            /// </summary>
            private TaskAwaiter<bool> pendingAwaiter;

            /// <summary>
            /// Type initializer that calls getNamespaceNameLineSeparator once.
            /// </summary>
            static SkipPreviousStateMachine()
            {
                getNamespaceNameLineSeparator();
            }
            
            /// <summary>
            /// Resume block: restores and clears the awaiter, marks State -1, then rethrows any
            /// skip-previous failure via GetResult; exit 16, resume 10.
            /// </summary>
            private static void ResumeAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipPreviousStateMachine machine)
            {
                var stored = machine.pendingAwaiter;
                awaiter = stored;
                machine.pendingAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter<System.Boolean>);
                int previous;
                ref var self = ref machine;
                var reset = -1;
                previous =  reset;
                state =  reset;
                self.State = reset;
                awaiter.GetResult();
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Stores State 0 and the awaiter ahead of AwaitUnsafeOnCompleted so the resumed run
            /// can find them; exit 16, resume 11.
            /// </summary>
            private static void SuspendAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipPreviousStateMachine machine)
            {
                int previous;
                ref var self = ref machine;
                var suspended = 0;
                previous =  suspended;
                state =  suspended;
                self.State = suspended;
                machine.pendingAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 16;
                resume = 11;
                return ;
            }

            /// <summary>
            /// Marks State -2 before SetResult; exit 13, shared with Exit.
            /// </summary>
            private static void Finish(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipPreviousStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                exit = 13;
                return ;
            }

            /// <summary>
            /// Completed without suspension: GetResult, result ignored, exit 16, resume 10.
            /// </summary>
            private static void CompleteAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipPreviousStateMachine machine)
            {
                awaiter.GetResult();
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Starts TrySkipPreviousAsync. Worked example: done gives 1*2+5 = 7, pending gives 5.
            /// </summary>
            private static void StartAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipPreviousStateMachine machine)
            {
                var pending = session.TrySkipPreviousAsync().GetAwaiter();
                awaiter = pending;
                var block = (awaiter.IsCompleted ? 1 : 0)*2 + 5;
                next =  block;
            }

            /// <summary>
            /// Copies State and moves on to block 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipPreviousStateMachine machine)
            {
                var current = machine.State;
                state =  current;
                next =  1;
            }

            /// <summary>
            /// Leaves with exit 16, resume 10 without touching the awaiter.
            /// </summary>
            private static void LeaveTry(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipPreviousStateMachine machine)
            {
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Worked example: true gives 0*4+4 = 4; false gives 8.
            /// </summary>
            private static void CheckPlaying(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipPreviousStateMachine machine)
            {
                var block = (MediaControl.DefaultCategoryGetMilliseconds(session) ? 0 : 1)*4 + 4;
                next =  block;
                return ;
            }

            /// <summary>
            /// Passes the machine reference to the builder; exit 0.
            /// </summary>
            private static void SetMachine(ref int next, ref int exit, ref int resume, ref SkipPreviousStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine( stateMachine);
                exit = 0;
                return ;
            }

            /// <summary>
            /// Saves the exception, sets State -2, fails the builder; exit 16, resume 11.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipPreviousStateMachine machine)
            {
                var exception = caught;
                error =  exception;
                machine.State = -2;
                machine.Builder.SetException(error);
                exit = 16;
                resume = 11;
                return ;
            }

            /// <summary>
            /// A non-null session goes to 3, a null one to 1*5+3 = 8.
            /// </summary>
            private static void FetchSession(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipPreviousStateMachine machine)
            {
                var current = MediaControl.ImpersonationgetIsGenericParameter();
                session = current;
                var block = (session != null ? 0 : 1)*5 + 3;
                next =  block;
            }

            /// <summary>
            /// exit 13 and nothing else.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipPreviousStateMachine machine)
            {
                exit = 13;
                return ;
            }

            /// <summary>
            /// Worked example: state 0 gives 1*4+2 = 6; state -1 gives 2.
            /// </summary>
            private static void BranchOnState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref SkipPreviousStateMachine machine)
            {
                var block = (state != 0 ? 0 : 1)*4 + 2;
                next =  block;
                return ;
            }
        }

        private partial struct StopStateMachine : IAsyncStateMachine
        {
            private static nint[] handlerTable;
            
            /// <summary>
            /// 0 only between SuspendAwait and ResumeAwait; -2 after Finish or Fail.
            /// </summary>
            public int State;
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Keeps the TryStopAsync awaiter during a suspension.
            /// </summary>
            private TaskAwaiter<bool> pendingAwaiter;

            /// <summary>
            /// Type initializer that calls VarpopSparselyPopulatedArrayFragment once.
            /// </summary>
            static StopStateMachine()
            {
                VarpopSparselyPopulatedArrayFragment();
            }
            
            /// <summary>
            /// Worked example: a session gives 0*5+3 = 3, null gives 8, so TryStopAsync is never
            /// called on null.
            /// </summary>
            private static void FetchSession(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref StopStateMachine machine)
            {
                var current = MediaControl.ImpersonationgetIsGenericParameter();
                session = current;
                var block = (session != null ? 0 : 1)*5 + 3;
                next =  block;
            }

            /// <summary>
            /// Resume block: saved awaiter restored and cleared, State -1, then GetResult rethrows
            /// any stop failure; exit 16, resume 10.
            /// </summary>
            private static void ResumeAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref StopStateMachine machine)
            {
                var stored = machine.pendingAwaiter;
                awaiter = stored;
                machine.pendingAwaiter = default(System.Runtime.CompilerServices.TaskAwaiter<System.Boolean>);
                int previous;
                ref var self = ref machine;
                var reset = -1;
                previous =  reset;
                state =  reset;
                self.State = reset;
                awaiter.GetResult();
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Forwards the machine reference to the builder; exit 0.
            /// </summary>
            private static void SetMachine(ref int next, ref int exit, ref int resume, ref StopStateMachine machine, IAsyncStateMachine stateMachine)
            {
                machine.Builder.SetStateMachine( stateMachine);
                exit = 0;
                return ;
            }

            /// <summary>
            /// exit 12, the same code Finish writes.
            /// </summary>
            private static void Exit(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref StopStateMachine machine)
            {
                exit = 12;
                return ;
            }

            /// <summary>
            /// Worked example: MediaControl.DefaultCategoryGetMilliseconds(session) true gives 4,
            /// false gives 1*4+4 = 8.
            /// </summary>
            private static void CheckPlaying(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref StopStateMachine machine)
            {
                var block = (MediaControl.DefaultCategoryGetMilliseconds(session) ? 0 : 1)*4 + 4;
                next =  block;
                return ;
            }

            /// <summary>
            /// Already-completed case: GetResult, bool discarded; exit 16, resume 10.
            /// </summary>
            private static void CompleteAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref StopStateMachine machine)
            {
                awaiter.GetResult();
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Keeps the exception in error, sets State -2 and fails the builder with it; exit 16,
            /// resume 11.
            /// </summary>
            private static void Fail(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref StopStateMachine machine)
            {
                var exception = caught;
                error =  exception;
                machine.State = -2;
                machine.Builder.SetException(error);
                exit = 16;
                resume = 11;
                return ;
            }

            /// <summary>
            /// Copies State into the shared slot and continues at block 1.
            /// </summary>
            private static void LoadState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref StopStateMachine machine)
            {
                var current = machine.State;
                state =  current;
                next =  1;
            }

            /// <summary>
            /// Worked example: state 0 gives 6, anything else gives 2.
            /// </summary>
            private static void BranchOnState(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref StopStateMachine machine)
            {
                var block = (state != 0 ? 0 : 1)*4 + 2;
                next =  block;
                return ;
            }

            /// <summary>
            /// exit 16, resume 10 without a GetResult.
            /// </summary>
            private static void LeaveTry(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref StopStateMachine machine)
            {
                exit = 16;
                resume = 10;
                return ;
            }

            /// <summary>
            /// Starts TryStopAsync. Worked example: completed gives 7, pending gives 0*2+5 = 5.
            /// </summary>
            private static void StartAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref StopStateMachine machine)
            {
                var pending = session.TryStopAsync().GetAwaiter();
                awaiter = pending;
                var block = (awaiter.IsCompleted ? 1 : 0)*2 + 5;
                next =  block;
            }

            /// <summary>
            /// State 0 and the saved awaiter come before AwaitUnsafeOnCompleted, since the
            /// continuation can start immediately; exit 16, resume 11.
            /// </summary>
            private static void SuspendAwait(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref StopStateMachine machine)
            {
                int previous;
                ref var self = ref machine;
                var suspended = 0;
                previous =  suspended;
                state =  suspended;
                self.State = suspended;
                machine.pendingAwaiter = awaiter;
                machine.Builder.AwaitUnsafeOnCompleted(ref awaiter, ref machine);
                exit = 16;
                resume = 11;
                return ;
            }

            /// <summary>
            /// Successful end: State -2, SetResult, exit 12.
            /// </summary>
            private static void Finish(ref int next, ref int exit, ref int resume, Exception caught, ref int state, ref GlobalSystemMediaTransportControlsSession session, ref TaskAwaiter<bool> awaiter, ref Exception error, ref StopStateMachine machine)
            {
                machine.State = -2;
                machine.Builder.SetResult();
                exit = 12;
                return ;
            }
        }
    }
}
