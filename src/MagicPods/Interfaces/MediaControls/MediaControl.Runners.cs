// Runners of MediaControl (the system media session: is it playing, and the play/pause/next/... commands,
// one async machine each): the step tables, the machines' MoveNext/SetStateMachine and the kick-offs.
using System;
using System.Runtime.CompilerServices;
using Windows.Media.Control;

namespace MagicPods.Interfaces.MediaControls
{
    internal static unsafe partial class MediaControl
    {
        /// <summary>
        /// Fills the 15-slot table that the entry points below index into. Slot 0 takes a by-ref
        /// awaiter for the session manager and returns a session. Slots 1 to 4 share one signature:
        /// they take a session and return bool. Slots 5 to 14 each take a reference to a different
        /// command machine struct and return nothing. The casts in the entry points must match
        /// these signatures slot by slot, and this method must run before any entry point, because
        /// they index handlerTable directly.
        /// </summary>
        private static void IsSignatureAssemblyDescriptionAttribute()
        {
            handlerTable = new IntPtr[15];
            // The awaiter is passed by ref, so the handler can keep an awaiter in the caller's
            // local across chained calls within one dispatch.
            handlerTable[0] = (IntPtr)(delegate*<ref int, ref int, ref int, ref TaskAwaiter<GlobalSystemMediaTransportControlsSessionManager>, GlobalSystemMediaTransportControlsSession>)(&GetCurrentSession);
            // Slots 1 to 4 take the same argument and return the same type, so a handler at one of
            // them can pass control to another by writing next and leaving action at -1. None of
            // the entry points below begins at 2, 3 or 4.
            handlerTable[1] = (IntPtr)(delegate*<ref int, ref int, ref int, GlobalSystemMediaTransportControlsSession, bool>)(&CheckSessionPresent);
            handlerTable[2] = (IntPtr)(delegate*<ref int, ref int, ref int, GlobalSystemMediaTransportControlsSession, bool>)(&CheckIsPlaying);
            handlerTable[3] = (IntPtr)(delegate*<ref int, ref int, ref int, GlobalSystemMediaTransportControlsSession, bool>)(&ReturnFalse);
            handlerTable[4] = (IntPtr)(delegate*<ref int, ref int, ref int, GlobalSystemMediaTransportControlsSession, bool>)(&ReturnTrue);
            // Slots 5 to 14 line up one to one with Play through ChannelDown below, and each entry
            // point starts its dispatch at its own slot.
            handlerTable[5] = (IntPtr)(delegate*<ref int, ref int, ref int, ref PlayStateMachine, void>)(&StartPlay);
            handlerTable[6] = (IntPtr)(delegate*<ref int, ref int, ref int, ref PauseStateMachine, void>)(&StartPause);
            handlerTable[7] = (IntPtr)(delegate*<ref int, ref int, ref int, ref TogglePlayPauseStateMachine, void>)(&StartTogglePlayPause);
            handlerTable[8] = (IntPtr)(delegate*<ref int, ref int, ref int, ref SkipNextStateMachine, void>)(&StartSkipNext);
            handlerTable[9] = (IntPtr)(delegate*<ref int, ref int, ref int, ref SkipPreviousStateMachine, void>)(&StartSkipPrevious);
            handlerTable[10] = (IntPtr)(delegate*<ref int, ref int, ref int, ref StopStateMachine, void>)(&StartStop);
            handlerTable[11] = (IntPtr)(delegate*<ref int, ref int, ref int, ref FastForwardStateMachine, void>)(&StartFastForward);
            handlerTable[12] = (IntPtr)(delegate*<ref int, ref int, ref int, ref RewindStateMachine, void>)(&StartRewind);
            handlerTable[13] = (IntPtr)(delegate*<ref int, ref int, ref int, ref ChannelUpStateMachine, void>)(&StartChannelUp);
            handlerTable[14] = (IntPtr)(delegate*<ref int, ref int, ref int, ref ChannelDownStateMachine, void>)(&StartChannelDown);
        }

        /// <summary>
        /// Returns a session synchronously rather than a task. The dispatch starts at slot 0, and
        /// the result is whatever the last handler in the chain returned. managerAwaiter starts as
        /// default and lives only for this call, so every call begins with a fresh awaiter.
        /// </summary>
        internal static GlobalSystemMediaTransportControlsSession ImpersonationgetIsGenericParameter()
        {
            // target is passed along but never read here; only the handlers can make use of it.
            int next = 0, action, target = 0;
            TaskAwaiter<GlobalSystemMediaTransportControlsSessionManager> managerAwaiter = default;
            GlobalSystemMediaTransportControlsSession r;
            // action is reset to -1 before each call. A handler that leaves it at -1 has rewritten
            // next to chain to another slot, and any other value ends the loop and keeps that
            // handler's result.
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref TaskAwaiter<GlobalSystemMediaTransportControlsSessionManager>, GlobalSystemMediaTransportControlsSession>)handlerTable[next])(ref next, ref action, ref target, ref managerAwaiter); } while (action == -1);
            return r;
        }

        /// <summary>
        /// Starts at slot 1 and passes the caller's session to every handler in the chain; the bool
        /// from the last handler called becomes the result. A null session is passed on as it is,
        /// because nothing here checks it.
        /// </summary>
        internal static bool DefaultCategoryGetMilliseconds(GlobalSystemMediaTransportControlsSession session)
        {
            int next = 1, action, target = 0;
            bool r;
            do { action = -1; r = ((delegate*<ref int, ref int, ref int, GlobalSystemMediaTransportControlsSession, bool>)handlerTable[next])(ref next, ref action, ref target, session); } while (action == -1);
            return r;
        }

        /// <summary>
        /// Builds a zeroed PlayStateMachine on the stack and passes it by reference to the slot 5
        /// handler. The method returns void, so no task reaches the caller, who cannot observe from
        /// here when the command completes.
        /// </summary>
        internal static void Play()
        {
            int next = 5, action, target = 0;
            // A default struct has every field zeroed, and the slot 5 handler receives a reference
            // to this local rather than a copy.
            PlayStateMachine machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref PlayStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
        }

        /// <summary>
        /// Same pattern as Play, with PauseStateMachine dispatched from slot 6.
        /// </summary>
        internal static void Pause()
        {
            int next = 6, action, target = 0;
            PauseStateMachine machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref PauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
        }

        /// <summary>
        /// Same pattern, with TogglePlayPauseStateMachine at slot 7. Its machine table has 12 slots
        /// and no CheckPlaying step, unlike Play and Pause.
        /// </summary>
        internal static void TogglePlayPause()
        {
            int next = 7, action, target = 0;
            TogglePlayPauseStateMachine machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref TogglePlayPauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
        }

        /// <summary>
        /// Same pattern, with SkipNextStateMachine dispatched from slot 8.
        /// </summary>
        internal static void SkipNext()
        {
            int next = 8, action, target = 0;
            SkipNextStateMachine machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref SkipNextStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
        }

        /// <summary>
        /// Same pattern, with SkipPreviousStateMachine dispatched from slot 9.
        /// </summary>
        internal static void SkipPrevious()
        {
            int next = 9, action, target = 0;
            SkipPreviousStateMachine machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref SkipPreviousStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
        }

        /// <summary>
        /// Same pattern, with StopStateMachine dispatched from slot 10.
        /// </summary>
        internal static void Stop()
        {
            int next = 10, action, target = 0;
            StopStateMachine machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref StopStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
        }

        /// <summary>
        /// Same pattern, with FastForwardStateMachine dispatched from slot 11.
        /// </summary>
        internal static void FastForward()
        {
            int next = 11, action, target = 0;
            FastForwardStateMachine machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref FastForwardStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
        }

        /// <summary>
        /// Same pattern, with RewindStateMachine dispatched from slot 12.
        /// </summary>
        internal static void Rewind()
        {
            int next = 12, action, target = 0;
            RewindStateMachine machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref RewindStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
        }

        /// <summary>
        /// Same pattern, with ChannelUpStateMachine at slot 13. Like TogglePlayPause, its machine
        /// uses a 12-slot table.
        /// </summary>
        internal static void ChannelUp()
        {
            int next = 13, action, target = 0;
            ChannelUpStateMachine machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref ChannelUpStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
        }

        /// <summary>
        /// Uses slot 14, the last index of the 15-slot table. Adding another command means growing
        /// the array in IsSignatureAssemblyDescriptionAttribute and using the new index in its
        /// entry point.
        /// </summary>
        internal static void ChannelDown()
        {
            int next = 14, action, target = 0;
            ChannelDownStateMachine machine = default;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref ChannelDownStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref machine); } while (action == -1);
        }

        private partial struct ChannelDownStateMachine
        {
            /// <summary>
            /// Fills handlerTable with 12 slots for this machine. Slots 0 to 10 share one
            /// signature: the slot cursor, action and target, an incoming exception, and then
            /// references to MoveNext's state, session, awaiter and error locals and to the machine
            /// itself. Slot 11 alone has the SetStateMachine signature. MoveNext jumps to slot 8
            /// when a guarded handler throws, and SetStateMachine starts at slot 11, so reordering
            /// entries means changing those constants as well.
            /// </summary>
            private static void ArchitectureFeature()
            {
                handlerTable = new IntPtr[12];
                // Slot 0 is where every MoveNext call begins. It runs outside the try, so the
                // catch in MoveNext does not cover it.
                handlerTable[0] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&LoadState);
                // Slot 1 is the only slot that MoveNext enters under try, and handlers chained
                // from it by leaving action at -1 are covered by the same try.
                handlerTable[1] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&BranchOnState);
                handlerTable[2] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&FetchSession);
                handlerTable[3] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&StartAwait);
                handlerTable[4] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&SuspendAwait);
                handlerTable[5] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&ResumeAwait);
                handlerTable[6] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&CompleteAwait);
                handlerTable[7] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&LeaveTry);
                // Receives the caught exception as its fourth argument; every other call passes
                // null there.
                handlerTable[8] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&Fail);
                handlerTable[9] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&Finish);
                handlerTable[10] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)(&Exit);
                // Takes the machine by reference together with the IAsyncStateMachine argument
                // given to SetStateMachine.
                handlerTable[11] = (IntPtr)(delegate*<ref int, ref int, ref int, ref ChannelDownStateMachine, IAsyncStateMachine, void>)(&SetMachine);
            }

            /// <summary>
            /// Every call restarts at slot 0 with state, session, awaiter and error reset to
            /// defaults, because they are locals. Anything that must last beyond one call has to
            /// live in the struct, which handlers reach through ref this. Control moves in two
            /// ways: outside slot 1 one handler runs per pass, and at slot 1 a chain runs under try
            /// and then jumps to target.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                // target starts at 0, so if the guarded chain never writes it, the next pass
                // begins again at slot 0.
                int next = 0, action, target = 0;
                int state = default;
                GlobalSystemMediaTransportControlsSession session = default;
                TaskAwaiter<bool> awaiter = default;
                Exception error = default;
                // Repeats until an unguarded handler sets action to something other than -1.
                for (;;)
                {
                    // Reaching slot 1 opens the guarded block. For example, a slot 0 handler that
                    // sets next to 1 and leaves action at -1 sends the following pass here.
                    if (next == 1)
                    {
                        // Inside the try, handlers keep chaining while each leaves action at -1,
                        // and null is passed as the exception.
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 8; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        // After the chain ends, whether normally or through slot 8 after a throw,
                        // control resumes at the slot the handlers wrote to target and not at
                        // next. On the catch path, next = 8 discards how far the failed chain had
                        // got.
                        next = target; continue;
                    }
                    // Unguarded step: action is reset and exactly one handler runs with a null
                    // exception.
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelDownStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    // Any value other than -1 returns from MoveNext at once. Leaving it at -1
                    // continues the loop at whatever next the handler wrote.
                    if (action != -1) return;
                }
            }

            /// <summary>
            /// Starts at slot 11, this machine's SetMachine entry, passing the struct by reference
            /// together with the argument received.
            /// </summary>
            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Unlike MoveNext, this has no try and a single chained loop, and it returns as
                // soon as a handler sets action.
                int next = 11, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref ChannelDownStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        private partial struct ChannelUpStateMachine
        {
            /// <summary>
            /// Builds the same 12-slot layout as ChannelDownStateMachine's table, with
            /// ChannelUpStateMachine in every signature. Fail therefore sits at 8 and SetMachine at
            /// 11, and both constants are relied on below.
            /// </summary>
            private static void IsTransparentProxysetAsUi()
            {
                handlerTable = new IntPtr[12];
                // As in every machine here, slot 0 is where each MoveNext call begins, outside the
                // try.
                handlerTable[0] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&LoadState);
                handlerTable[1] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&BranchOnState);
                handlerTable[2] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&FetchSession);
                handlerTable[3] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&StartAwait);
                handlerTable[4] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&SuspendAwait);
                handlerTable[5] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&ResumeAwait);
                handlerTable[6] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&CompleteAwait);
                handlerTable[7] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&LeaveTry);
                handlerTable[8] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&Fail);
                handlerTable[9] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&Finish);
                handlerTable[10] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)(&Exit);
                handlerTable[11] = (IntPtr)(delegate*<ref int, ref int, ref int, ref ChannelUpStateMachine, IAsyncStateMachine, void>)(&SetMachine);
            }

            /// <summary>
            /// Each call starts from slot 0 with fresh default locals. Only slot 1 runs under try;
            /// every other slot runs one handler per pass.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = default;
                GlobalSystemMediaTransportControlsSession session = default;
                TaskAwaiter<bool> awaiter = default;
                Exception error = default;
                for (;;)
                {
                    // Only slot 1 enters the guarded block; handlers reached by chaining from it
                    // stay inside the same try.
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 8; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        // Control continues at target, which the guarded chain or the slot 8
                        // handler decides. If neither writes it, target still holds the value from
                        // the last time it was set in this call, or 0.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref ChannelUpStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    // A handler that sets action ends this call; one that leaves it at -1 must
                    // have moved next, or the same slot runs again.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // SetMachine is at index 11 in this 12-slot table.
                int next = 11, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref ChannelUpStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        private partial struct FastForwardStateMachine
        {
            /// <summary>
            /// Fills 13 slots. CheckPlaying is inserted at slot 3, so StartAwait through Exit each
            /// move up one place: Fail lands at 9 and SetMachine at 12. The constants in MoveNext's
            /// catch and in SetStateMachine follow this shift.
            /// </summary>
            private static void EqualityComparerSupportsDaylightSavingTime()
            {
                handlerTable = new IntPtr[13];
                handlerTable[0] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&LoadState);
                handlerTable[1] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&BranchOnState);
                handlerTable[2] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&FetchSession);
                // Table order places CheckPlaying between FetchSession and StartAwait, but the
                // order of execution is whatever the handlers choose by writing next.
                handlerTable[3] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&CheckPlaying);
                handlerTable[4] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&StartAwait);
                handlerTable[5] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&SuspendAwait);
                handlerTable[6] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&ResumeAwait);
                handlerTable[7] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&CompleteAwait);
                handlerTable[8] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&LeaveTry);
                handlerTable[9] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&Fail);
                handlerTable[10] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&Finish);
                handlerTable[11] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)(&Exit);
                handlerTable[12] = (IntPtr)(delegate*<ref int, ref int, ref int, ref FastForwardStateMachine, IAsyncStateMachine, void>)(&SetMachine);
            }

            /// <summary>
            /// State, session, awaiter and error are reset on every call, so they carry values only
            /// between handlers within this one call.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = default;
                GlobalSystemMediaTransportControlsSession session = default;
                TaskAwaiter<bool> awaiter = default;
                Exception error = default;
                for (;;)
                {
                    // Slot 1 is the guarded entry here too; CheckPlaying at slot 3 runs under try
                    // only if it is reached by chaining from slot 1.
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        // The catch path sets next to 9, Fail's index in this 13-slot table. It
                        // then runs that chain with the exception and continues at target.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref FastForwardStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    // Returns once an unguarded handler sets action.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // SetMachine is at 12 because of the extra CheckPlaying slot.
                int next = 12, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref FastForwardStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        private partial struct PauseStateMachine
        {
            /// <summary>
            /// Uses the same 13-slot layout as FastForwardStateMachine's table, with
            /// PauseStateMachine as the machine type, CheckPlaying at 3, Fail at 9 and SetMachine
            /// at 12.
            /// </summary>
            private static void getBuildgetPreviousApplicationIdentity()
            {
                handlerTable = new IntPtr[13];
                handlerTable[0] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&LoadState);
                handlerTable[1] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&BranchOnState);
                handlerTable[2] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&FetchSession);
                handlerTable[3] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&CheckPlaying);
                handlerTable[4] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&StartAwait);
                handlerTable[5] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&SuspendAwait);
                handlerTable[6] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&ResumeAwait);
                handlerTable[7] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&CompleteAwait);
                // LeaveTry is at slot 8 here, the index that holds Fail in the 12-slot tables, so
                // the catch target must not be copied between the two layouts.
                handlerTable[8] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&LeaveTry);
                handlerTable[9] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&Fail);
                handlerTable[10] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&Finish);
                handlerTable[11] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)(&Exit);
                handlerTable[12] = (IntPtr)(delegate*<ref int, ref int, ref int, ref PauseStateMachine, IAsyncStateMachine, void>)(&SetMachine);
            }

            /// <summary>
            /// Example of a throw: a handler chained from slot 1 raises an exception, the catch
            /// sets next to 9, Fail receives the exception along with the same state, session,
            /// awaiter and error references, and the loop then resumes at target.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = default;
                GlobalSystemMediaTransportControlsSession session = default;
                TaskAwaiter<bool> awaiter = default;
                Exception error = default;
                for (;;)
                {
                    // The guarded block is entered only when a pass begins with next at 1.
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        // Jumps to target after the guarded chain; an exception thrown by a Fail
                        // handler itself is not caught here and leaves MoveNext.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    // Any action value other than -1 from the unguarded handler ends this call.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Begins at slot 12, SetMachine in this table.
                int next = 12, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref PauseStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        private partial struct PlayStateMachine
        {
            /// <summary>
            /// Fills the same 13 slots as the Pause and Stop tables, with PlayStateMachine in each
            /// signature. Every step except SetMachine receives the same argument list, so any of
            /// them can pass control to any other by writing next.
            /// </summary>
            private static void StandaloneISymbolReader()
            {
                handlerTable = new IntPtr[13];
                handlerTable[0] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&LoadState);
                handlerTable[1] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&BranchOnState);
                handlerTable[2] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&FetchSession);
                handlerTable[3] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&CheckPlaying);
                // StartAwait is at 4 in this layout and at 3 in the 12-slot tables, so handlers
                // that write next must use this table's indices.
                handlerTable[4] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&StartAwait);
                handlerTable[5] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&SuspendAwait);
                handlerTable[6] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&ResumeAwait);
                handlerTable[7] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&CompleteAwait);
                handlerTable[8] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&LeaveTry);
                handlerTable[9] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&Fail);
                handlerTable[10] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&Finish);
                handlerTable[11] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)(&Exit);
                handlerTable[12] = (IntPtr)(delegate*<ref int, ref int, ref int, ref PlayStateMachine, IAsyncStateMachine, void>)(&SetMachine);
            }

            /// <summary>
            /// Example of a normal pass: if slot 0 leaves action at -1 and sets next to 1, the
            /// second pass runs the guarded chain from slot 1; once a handler there sets action,
            /// the loop jumps to target. An unguarded handler that then sets action returns from
            /// MoveNext.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = default;
                GlobalSystemMediaTransportControlsSession session = default;
                TaskAwaiter<bool> awaiter = default;
                Exception error = default;
                for (;;)
                {
                    // Slot 1 is the only index that takes the try path.
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        // Where the guarded chain goes next is decided by target, so a handler
                        // there that wants to continue elsewhere writes target as well as setting
                        // action.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref PlayStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    // Ends this MoveNext call whenever an unguarded handler sets action.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Starts at slot 12, this table's SetMachine entry.
                int next = 12, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref PlayStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        private partial struct TogglePlayPauseStateMachine
        {
            /// <summary>
            /// Fills 12 slots with no CheckPlaying step, matching the ChannelUp and ChannelDown
            /// layouts: Fail is at 8 and SetMachine at 11.
            /// </summary>
            private static void ValuesGetHour()
            {
                handlerTable = new IntPtr[12];
                handlerTable[0] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&LoadState);
                handlerTable[1] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&BranchOnState);
                handlerTable[2] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&FetchSession);
                // StartAwait follows FetchSession directly here, with no check slot between them.
                handlerTable[3] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&StartAwait);
                handlerTable[4] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&SuspendAwait);
                handlerTable[5] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&ResumeAwait);
                handlerTable[6] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&CompleteAwait);
                handlerTable[7] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&LeaveTry);
                handlerTable[8] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&Fail);
                handlerTable[9] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&Finish);
                handlerTable[10] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)(&Exit);
                handlerTable[11] = (IntPtr)(delegate*<ref int, ref int, ref int, ref TogglePlayPauseStateMachine, IAsyncStateMachine, void>)(&SetMachine);
            }

            /// <summary>
            /// Follows the same two-mode loop as the other machines, with fresh locals on each call
            /// and slot 1 as the only guarded entry.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = default;
                GlobalSystemMediaTransportControlsSession session = default;
                TaskAwaiter<bool> awaiter = default;
                Exception error = default;
                for (;;)
                {
                    // Only a pass that begins at slot 1 runs under try.
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 8; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        // The catch path uses 8, Fail's index in this 12-slot layout, and then
                        // resumes at target.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref TogglePlayPauseStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    // Returns as soon as an unguarded handler sets action.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // SetMachine is at 11 in this table.
                int next = 11, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref TogglePlayPauseStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        private partial struct RewindStateMachine
        {
            /// <summary>
            /// Fills 13 slots in the same order as the FastForward table, with RewindStateMachine
            /// as the machine type; Fail is at 9 and SetMachine at 12.
            /// </summary>
            private static void CIRegisterInteropXmlType()
            {
                handlerTable = new IntPtr[13];
                handlerTable[0] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&LoadState);
                handlerTable[1] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&BranchOnState);
                handlerTable[2] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&FetchSession);
                handlerTable[3] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&CheckPlaying);
                handlerTable[4] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&StartAwait);
                handlerTable[5] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&SuspendAwait);
                handlerTable[6] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&ResumeAwait);
                handlerTable[7] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&CompleteAwait);
                handlerTable[8] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&LeaveTry);
                // Fail and the steps after it receive the error local by ref, so a value stored
                // there in this call can be read by a later handler in the same call.
                handlerTable[9] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&Fail);
                handlerTable[10] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&Finish);
                handlerTable[11] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)(&Exit);
                handlerTable[12] = (IntPtr)(delegate*<ref int, ref int, ref int, ref RewindStateMachine, IAsyncStateMachine, void>)(&SetMachine);
            }

            /// <summary>
            /// error, like the other locals, is reset to null at the start of every call, so an
            /// exception kept for a later call has to be stored in the struct.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = default;
                GlobalSystemMediaTransportControlsSession session = default;
                TaskAwaiter<bool> awaiter = default;
                Exception error = default;
                for (;;)
                {
                    // Entering slot 1 starts the guarded chain.
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        // The catch goes to slot 9, and the loop then continues at target.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref RewindStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    // Any value other than -1 in action ends this call.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // SetMachine is at 12.
                int next = 12, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref RewindStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        private partial struct SkipNextStateMachine
        {
            /// <summary>
            /// Fills 13 slots: CheckPlaying at 3, Fail at 9, SetMachine at 12, with
            /// SkipNextStateMachine as the machine type.
            /// </summary>
            private static void getXmlConcurrentScheduler()
            {
                handlerTable = new IntPtr[13];
                handlerTable[0] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&LoadState);
                handlerTable[1] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&BranchOnState);
                handlerTable[2] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&FetchSession);
                handlerTable[3] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&CheckPlaying);
                // The awaiter passed to these steps is the TaskAwaiter<bool> local of MoveNext,
                // which starts as default on every call.
                handlerTable[4] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&StartAwait);
                handlerTable[5] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&SuspendAwait);
                handlerTable[6] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&ResumeAwait);
                handlerTable[7] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&CompleteAwait);
                handlerTable[8] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&LeaveTry);
                handlerTable[9] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&Fail);
                handlerTable[10] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&Finish);
                handlerTable[11] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)(&Exit);
                handlerTable[12] = (IntPtr)(delegate*<ref int, ref int, ref int, ref SkipNextStateMachine, IAsyncStateMachine, void>)(&SetMachine);
            }

            /// <summary>
            /// Locals start as defaults here too, so the awaiter seen by slot 0 on each call is
            /// always default, whatever an earlier call held.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = default;
                GlobalSystemMediaTransportControlsSession session = default;
                TaskAwaiter<bool> awaiter = default;
                Exception error = default;
                for (;;)
                {
                    // Only slot 1 enters the try.
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        // Resumes at target after the guarded chain or after slot 9 has handled an
                        // exception.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipNextStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    // Returns when an unguarded handler sets action.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Starts at 12, SetMachine in this table.
                int next = 12, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref SkipNextStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        private partial struct SkipPreviousStateMachine
        {
            /// <summary>
            /// Fills 13 slots in the layout shared with Play, Pause, Stop, SkipNext, FastForward
            /// and Rewind, with SkipPreviousStateMachine as the machine type.
            /// </summary>
            private static void getNamespaceNameLineSeparator()
            {
                handlerTable = new IntPtr[13];
                handlerTable[0] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&LoadState);
                handlerTable[1] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&BranchOnState);
                // FetchSession, like every step, can write the session local through its ref
                // parameter, and later steps in the same call see that value.
                handlerTable[2] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&FetchSession);
                handlerTable[3] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&CheckPlaying);
                handlerTable[4] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&StartAwait);
                handlerTable[5] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&SuspendAwait);
                handlerTable[6] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&ResumeAwait);
                handlerTable[7] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&CompleteAwait);
                handlerTable[8] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&LeaveTry);
                handlerTable[9] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&Fail);
                handlerTable[10] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&Finish);
                handlerTable[11] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)(&Exit);
                handlerTable[12] = (IntPtr)(delegate*<ref int, ref int, ref int, ref SkipPreviousStateMachine, IAsyncStateMachine, void>)(&SetMachine);
            }

            /// <summary>
            /// Runs the shared loop: slot 0 first, one unguarded handler per pass, and the guarded
            /// chain whenever a pass begins at 1.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = default;
                GlobalSystemMediaTransportControlsSession session = default;
                TaskAwaiter<bool> awaiter = default;
                Exception error = default;
                for (;;)
                {
                    // Only next equal to 1 selects the try path.
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        // Slot 9 handles exceptions from the guarded chain, and control then
                        // continues at target.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref SkipPreviousStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    // Any action value other than -1 returns.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // SetMachine sits at 12.
                int next = 12, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref SkipPreviousStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }

        private partial struct StopStateMachine
        {
            /// <summary>
            /// Fills 13 slots with StopStateMachine as the machine type; CheckPlaying is at 3, Fail
            /// at 9 and SetMachine at 12, as in the other 13-slot tables.
            /// </summary>
            private static void VarpopSparselyPopulatedArrayFragment()
            {
                handlerTable = new IntPtr[13];
                handlerTable[0] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&LoadState);
                handlerTable[1] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&BranchOnState);
                handlerTable[2] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&FetchSession);
                handlerTable[3] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&CheckPlaying);
                handlerTable[4] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&StartAwait);
                handlerTable[5] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&SuspendAwait);
                handlerTable[6] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&ResumeAwait);
                handlerTable[7] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&CompleteAwait);
                handlerTable[8] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&LeaveTry);
                // Fail receives the exception from MoveNext's catch; elsewhere the exception
                // argument is null.
                handlerTable[9] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&Fail);
                handlerTable[10] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&Finish);
                handlerTable[11] = (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)(&Exit);
                handlerTable[12] = (IntPtr)(delegate*<ref int, ref int, ref int, ref StopStateMachine, IAsyncStateMachine, void>)(&SetMachine);
            }

            /// <summary>
            /// Starts at slot 0 with default locals, runs unguarded handlers one per pass, and runs
            /// the chain from slot 1 under try.
            /// </summary>
            void IAsyncStateMachine.MoveNext()
            {
                int next = 0, action, target = 0;
                int state = default;
                GlobalSystemMediaTransportControlsSession session = default;
                TaskAwaiter<bool> awaiter = default;
                Exception error = default;
                for (;;)
                {
                    // A pass that begins at 1 runs under try.
                    if (next == 1)
                    {
                        try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        catch (Exception e) { next = 9; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, e, ref state, ref session, ref awaiter, ref error, ref this); } while (action == -1); }
                        // After the guarded chain, or after slot 9 handles a throw, the loop moves
                        // to target.
                        next = target; continue;
                    }
                    action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref int, ref GlobalSystemMediaTransportControlsSession, ref TaskAwaiter<bool>, ref Exception, ref StopStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, null, ref state, ref session, ref awaiter, ref error, ref this);
                    // Returns when an unguarded handler sets action.
                    if (action != -1) return;
                }
            }

            void IAsyncStateMachine.SetStateMachine(IAsyncStateMachine stateMachine)
            {
                // Begins at 12, the SetMachine slot of this table.
                int next = 12, action, target = 0;
                do { action = -1; ((delegate*<ref int, ref int, ref int, ref StopStateMachine, IAsyncStateMachine, void>)handlerTable[next])(ref next, ref action, ref target, ref this, stateMachine); } while (action == -1);
            }
        }
    }
}
