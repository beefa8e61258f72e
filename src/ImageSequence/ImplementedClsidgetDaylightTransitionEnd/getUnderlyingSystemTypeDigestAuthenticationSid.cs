namespace ImageSequence.ImplementedClsidgetDaylightTransitionEnd {
    using global::System;
    using global::System.Runtime.CompilerServices;
    using global::System.Runtime.InteropServices;
    using global::Windows.Media.Control;

    internal static partial class getUnderlyingSystemTypeDigestAuthenticationSid {
        /// <summary>
        /// Native-sized integer table of the outer class. Each nested state machine declares its
        /// own static Blocks, which hides this one inside that struct's body, so the outer class
        /// and the ten machines hold eleven separate fields.
        /// </summary>
        private static nint[] Blocks;

        /// <summary>
        /// Launches a fast-forward command without waiting for its outcome. The machine is passed
        /// by ref, so Start drives the caller's copy of the struct. Control comes back here once
        /// the machine has either finished or suspended on an await that had not completed. After
        /// that only c is written; b and d keep whatever values they had.
        /// </summary>
        private static void StartFastForward(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine e) {
            // Create captures the current SynchronizationContext, if there is one. The async-void
            // builder later reports completion to that context, and also any exception handed to
            // SetException.
            e.Builder = AsyncVoidMethodBuilder.Create();
            // -1 is the running state. LoadState copies it into f, and BranchOnState treats any
            // nonzero value as the fresh-start path rather than the resume path.
            e.State = -1;
            // Start calls the machine's MoveNext at once on the current thread, which is why the
            // builder and State must be set on the lines above before this call.
            e.Builder.Start(ref e);
            // Reset only after Start has returned, when the machine is either done or waiting on
            // its awaiter.
            c = 0;
        }

        /// <summary>
        /// Same launch sequence as StartFastForward, for the machine that calls TryRewindAsync.
        /// That machine null-checks its session and consults IndexOfAnyendAction before issuing the
        /// command.
        /// </summary>
        private static void StartRewind(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine e) {
            e.Builder = AsyncVoidMethodBuilder.Create();
            e.State = -1;
            e.Builder.Start(ref e);
            c = 0;
        }

        /// <summary>
        /// Launches the stop machine the same way. Its steps write c = 14 on the paths around the
        /// await and c = 12 on completion, so these are unrelated to the c = 0 set here.
        /// </summary>
        private static void StartStop(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine e) {
            e.Builder = AsyncVoidMethodBuilder.Create();
            e.State = -1;
            e.Builder.Start(ref e);
            c = 0;
        }

        /// <summary>
        /// Maps a session to a branch number in b. A non-null session gives h = 0 and b = 0*1+2 =
        /// 2; null gives h = 1 and b = 1*1+2 = 3. The returned bool is always the default false, so
        /// the result lives in b only; c and d are not touched.
        /// </summary>
        private static bool BranchOnSessionPresent(ref int b, ref int c, ref int d, GlobalSystemMediaTransportControlsSession e) {
            int h;

            // The cast to object makes this a plain reference test, unaffected by any equality
            // operators on the session type.
            if ((object)e != null) h = 0;
            else {
                h = 1;
            }

            // Worked example: e == null gives h = 1, so f = 3.
            int f = h * 1 + 2;
            b = f;
            bool g = default;
            return g;
        }

        /// <summary>
        /// Gets the platform's session manager and returns its current session. GetResult on a
        /// TaskAwaiter blocks the calling thread until RequestAsync has finished and rethrows any
        /// failure it reported, so this method is synchronous even though the API is asynchronous.
        /// </summary>
        private static GlobalSystemMediaTransportControlsSession RequestCurrentSession(ref int b, ref int c, ref int d, ref TaskAwaiter<GlobalSystemMediaTransportControlsSessionManager> e) {
            // The awaiter is also written to e, so the caller holds the same awaiter that produced
            // the manager.
            TaskAwaiter<GlobalSystemMediaTransportControlsSessionManager> f = GlobalSystemMediaTransportControlsSessionManager.RequestAsync().GetAwaiter();
            e = f;
            // GetCurrentSession can return null when no app currently exposes a media session.
            // That null is returned unchanged, and the checks in this class handle null before any
            // command is issued on a session.
            GlobalSystemMediaTransportControlsSession g = e.GetResult().GetCurrentSession();
            // Set only after both the request and the session lookup returned without throwing; if
            // either throws, c keeps its previous value.
            c = 1;
            return g;
        }

        /// <summary>
        /// Launches the play machine. Its session check maps a true result from IndexOfAnyendAction
        /// to 8 and false to 4, the opposite order to the if/else form used by the other checking
        /// machines.
        /// </summary>
        private static void StartPlay(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine e) {
            e.Builder = AsyncVoidMethodBuilder.Create();
            e.State = -1;
            e.Builder.Start(ref e);
            c = 0;
        }

        /// <summary>
        /// Launches the skip-next machine. The sequence is the same as the other Start methods:
        /// create the builder, set -1, start synchronously, then clear c.
        /// </summary>
        private static void StartSkipNext(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine e) {
            e.Builder = AsyncVoidMethodBuilder.Create();
            e.State = -1;
            e.Builder.Start(ref e);
            c = 0;
        }

        /// <summary>
        /// Launches the skip-previous machine, whose numbering of steps matches the skip-next
        /// machine's: 2 or 6 from BranchOnState, 3 or 8 from GetSession, 4 or 8 from the session
        /// check, and 5 or 7 after the command.
        /// </summary>
        private static void StartSkipPrevious(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine e) {
            e.Builder = AsyncVoidMethodBuilder.Create();
            e.State = -1;
            e.Builder.Start(ref e);
            c = 0;
        }

        /// <summary>
        /// Maps the session's playback status to b. Playing gives 1*1+3 = 4, and every other status
        /// (paused, stopped, changing and so on) gives 0*1+3 = 3. The return value is always false.
        /// e must be non-null, because GetPlaybackInfo is called on it directly and a null would
        /// throw NullReferenceException.
        /// </summary>
        private static bool BranchOnPlaying(ref int b, ref int c, ref int d, GlobalSystemMediaTransportControlsSession e) {
            // GetPlaybackInfo is read fresh on each call, so the status is a snapshot that may
            // already be out of date when b is used.
            int f = (e.GetPlaybackInfo().PlaybackStatus == GlobalSystemMediaTransportControlsSessionPlaybackStatus.Playing ? 1 : 0) * 1 + 3;
            b = f;
            bool g = default;
            return g;
        }

        /// <summary>
        /// Constant helper that returns true and sets c to 0; the session argument is never read.
        /// </summary>
        private static bool ReturnTrue(ref int b, ref int c, ref int d, GlobalSystemMediaTransportControlsSession e) {
            bool f = true;
            c = 0;
            return f;
        }

        /// <summary>
        /// Launches the channel-down machine. That machine does no IndexOfAnyendAction check, so
        /// its steps use the shorter numbering: BranchOnState yields 2 or 5, GetSession 3 or 7, and
        /// the command step 4 or 6.
        /// </summary>
        private static void StartChannelDown(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine e) {
            e.Builder = AsyncVoidMethodBuilder.Create();
            e.State = -1;
            e.Builder.Start(ref e);
            c = 0;
        }

        /// <summary>
        /// Launches the channel-up machine, which has the same short numbering as channel-down and
        /// writes c = 17 around its await.
        /// </summary>
        private static void StartChannelUp(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine e) {
            e.Builder = AsyncVoidMethodBuilder.Create();
            e.State = -1;
            e.Builder.Start(ref e);
            c = 0;
        }

        /// <summary>
        /// Launches the toggle machine, which calls TryTogglePlayPauseAsync. Like the two channel
        /// machines, it only null-checks the session before the command.
        /// </summary>
        private static void StartTogglePlayPause(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine e) {
            e.Builder = AsyncVoidMethodBuilder.Create();
            e.State = -1;
            e.Builder.Start(ref e);
            c = 0;
        }

        /// <summary>
        /// Launches the pause machine. Its paths write c = 14 around the await and c = 13 on
        /// completion or return.
        /// </summary>
        private static void StartPause(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine e) {
            e.Builder = AsyncVoidMethodBuilder.Create();
            e.State = -1;
            e.Builder.Start(ref e);
            c = 0;
        }

        /// <summary>
        /// Counterpart of ReturnTrue: always returns false, sets c to 0 and ignores the session.
        /// </summary>
        private static bool ReturnFalse(ref int b, ref int c, ref int d, GlobalSystemMediaTransportControlsSession e) {
            bool f = false;
            c = 0;
            return f;
        }

        /// <summary>
        /// Calls DefineByValTStrMuiResourceIdLookupMapEntry once, before the first use of any
        /// static member of this class, including every Start... method and helper above.
        /// </summary>
        static getUnderlyingSystemTypeDigestAuthenticationSid() => DefineByValTStrMuiResourceIdLookupMapEntry();

        [StructLayout(LayoutKind.Auto)]
        private partial struct ChannelDownStateMachine : IAsyncStateMachine {
            /// <summary>
            /// Async state: -1 while running, 0 while parked on Awaiter after Suspend, and -2 after
            /// Complete or Fail. LoadState copies it into f so BranchOnState can tell a fresh start
            /// from a resumption.
            /// </summary>
            public int State;
            /// <summary>
            /// Set by StartChannelDown. Because the machine is a value type, the builder boxes a
            /// copy of it at the first await that suspends, and the continuation then runs MoveNext
            /// on that boxed copy.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Holds the TryChangeChannelDownAsync awaiter only across a suspension: Suspend stores
            /// it, and Resume takes it back and clears it.
            /// </summary>
            private TaskAwaiter<bool> Awaiter;
            /// <summary>
            /// Successful end: marks the machine finished (-2) and completes the builder, which for
            /// async void reports completion to the captured SynchronizationContext. It sets c =
            /// 11, the same value Return writes.
            /// </summary>
            private static void Complete(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine j) {
                j.State = -2;
                // Must follow the -2 write, so that any code that observes completion also sees
                // the final state.
                j.Builder.SetResult();
                c = 11;
            }

            /// <summary>
            /// Parks the machine on a pending TryChangeChannelDownAsync call. State and f become 0,
            /// the awaiter is saved, and the builder registers MoveNext as the continuation.
            /// </summary>
            private static void Suspend(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine j) {
                ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine l = ref j;
                int m = 0;
                int k = m;
                f = k;
                // State and Awaiter are written before registration for two reasons. The
                // continuation may run on another thread as soon as it is registered, and the
                // builder boxes a copy of the struct at that point, so later writes to j would not
                // reach the copy that resumes.
                l.State = m;
                j.Awaiter = h;
                // AwaitUnsafeOnCompleted does not flow ExecutionContext through the awaiter
                // itself; the builder handles context capture instead.
                j.Builder.AwaitUnsafeOnCompleted(ref h, ref j);
                // Leaves c = 15 and d = 10, the same pair Fail writes; the paths that continue
                // past the await write d = 9 instead.
                c = 15;
                d = 10;
            }

            /// <summary>
            /// Writes only c = 15 and d = 9, the same pair Resume and GetAwaitResult leave, and
            /// touches no State, builder or awaiter.
            /// </summary>
            private static void LeaveTry(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine j) {
                c = 15;
                d = 9;
            }

            /// <summary>
            /// Continuation after a suspension. It restores the awaiter, clears the field, puts
            /// State and f back to -1 and reads the outcome, leaving c = 15 and d = 9.
            /// </summary>
            private static void Resume(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine j) {
                TaskAwaiter<bool> k = j.Awaiter;
                h = k;
                // Clearing the field drops the machine's reference to the finished operation, so
                // the boxed machine no longer keeps it alive.
                j.Awaiter = default(TaskAwaiter<bool>);
                ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine m = ref j;
                int n = -1;
                int l = n;
                f = l;
                // Back to the running value -1, the same value StartChannelDown sets before the
                // first pass.
                m.State = n;
                // The bool returned by TryChangeChannelDownAsync is discarded. If the operation
                // failed, GetResult rethrows the failure here.
                h.GetResult();
                c = 15;
                d = 9;
            }

            /// <summary>
            /// Failure path: copies e into i, marks the machine -2 and hands the exception to the
            /// builder. With async void there is no task to carry it, so SetException raises it on
            /// the captured SynchronizationContext, or on the thread pool if none was captured,
            /// where an unhandled exception normally ends the process.
            /// </summary>
            private static void Fail(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine j) {
                Exception k = e;
                i = k;
                j.State = -2;
                // Called after the -2 write so the machine is already terminal when the exception
                // is reported.
                j.Builder.SetException(i);
                c = 15;
                d = 10;
            }

            /// <summary>
            /// Sets only c = 11, matching Complete, but does not complete the builder.
            /// </summary>
            private static void Return(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine j) {
                c = 11;
            }

            /// <summary>
            /// Fetches the session from ReleaseFuncDescPlatformID into g and picks a branch.
            /// Non-null gives m = 0 and b = 0*4+3 = 3; null gives m = 1 and b = 1*4+3 = 7. No
            /// IndexOfAnyendAction check happens in this machine.
            /// </summary>
            private static void GetSession(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine j) {
                GlobalSystemMediaTransportControlsSession k = getUnderlyingSystemTypeDigestAuthenticationSid.ReleaseFuncDescPlatformID();
                g = k;

                int m;

                if ((object)g != null) m = 0;
                else {
                    m = 1;
                }

                // Worked example: a null session gives l = 7, so g stays null and the command step
                // is not the branch chosen.
                int l = m * 4 + 3;
                b = l;
            }

            /// <summary>
            /// Splits on f, the state copied by LoadState. Any nonzero value, such as -1 on a fresh
            /// start, gives l = 0 and b = 2; 0, stored by Suspend, gives l = 1 and b = 1*3+2 = 5.
            /// </summary>
            private static void BranchOnState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine j) {
                int l;

                if (f != 0) l = 0;
                else {
                    l = 1;
                }

                // Example: resuming with f = 0 gives k = 5; starting with f = -1 gives k = 2.
                int k = l * 3 + 2;
                b = k;
            }

            /// <summary>
            /// Copies State into f and always sets b = 1. f is the local copy that BranchOnState
            /// tests.
            /// </summary>
            private static void LoadState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine j) {
                int k = j.State;
                f = k;
                b = 1;
            }

            /// <summary>
            /// Path taken when the awaiter was already complete. It reads the result straight from
            /// h without storing anything in the struct, discards the bool and leaves c = 15 and d
            /// = 9, like Resume.
            /// </summary>
            private static void GetAwaitResult(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine j) {
                h.GetResult();
                c = 15;
                d = 9;
            }

            /// <summary>
            /// Forwards IAsyncStateMachine.SetStateMachine to the builder, which links it with the
            /// boxed machine f, then sets c = 0.
            /// </summary>
            private static void SetBuilderStateMachine(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine e, IAsyncStateMachine f) {
                e.Builder.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// Issues TryChangeChannelDownAsync on g, which must be non-null, and branches on
            /// whether the operation has already finished. A completed operation gives b = 1*2+4 =
            /// 6; a pending one gives b = 4.
            /// </summary>
            private static void BeginChannelDown(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelDownStateMachine j) {
                TaskAwaiter<bool> k = g.TryChangeChannelDownAsync().GetAwaiter();
                h = k;
                // IsCompleted is read once; an operation that finishes just after this check still
                // takes the pending branch, which is harmless because Suspend's registration then
                // fires at once.
                int l = (h.IsCompleted ? 1 : 0) * 2 + 4;
                b = l;
            }

            /// <summary>
            /// Calls DefaultDependencyAttributeGetExceptionPointers once, before the first access
            /// to any static member of this struct, such as these step methods.
            /// </summary>
            static ChannelDownStateMachine() => DefaultDependencyAttributeGetExceptionPointers();

            /// <summary>
            /// Static, so every ChannelDownStateMachine value shares this one array; it is not part
            /// of the boxed machine's per-instance data.
            /// </summary>
            private static nint[] Blocks;
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct ChannelUpStateMachine : IAsyncStateMachine {
            /// <summary>
            /// Same convention as the channel-down machine: Suspend sets 0, Resume sets -1, and
            /// Complete and Fail set -2.
            /// </summary>
            public int State;
            /// <summary>
            /// Created by StartChannelUp. SetResult or SetException on it ends the async-void
            /// operation, and each must happen at most once.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Non-default only between Suspend and Resume; Resume resets it to default.
            /// </summary>
            private TaskAwaiter<bool> Awaiter;
            /// <summary>
            /// Records state 0 and the pending TryChangeChannelUpAsync awaiter before
            /// AwaitUnsafeOnCompleted schedules MoveNext, then leaves c = 17 and d = 10, the same
            /// pair Fail uses.
            /// </summary>
            private static void Suspend(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine j) {
                ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine l = ref j;
                int m = 0;
                int k = m;
                f = k;
                l.State = m;
                j.Awaiter = h;
                // The continuation may run immediately on another thread, so field changes made to
                // j after this call are not seen by the resumed boxed copy.
                j.Builder.AwaitUnsafeOnCompleted(ref h, ref j);
                c = 17;
                d = 10;
            }

            /// <summary>
            /// Moves the saved awaiter into h, resets the field and State (to -1), then calls
            /// GetResult, which rethrows any failure of the channel-up request. Afterwards c = 17
            /// and d = 9.
            /// </summary>
            private static void Resume(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine j) {
                TaskAwaiter<bool> k = j.Awaiter;
                h = k;
                j.Awaiter = default(TaskAwaiter<bool>);
                ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine m = ref j;
                int n = -1;
                int l = n;
                f = l;
                m.State = n;
                h.GetResult();
                c = 17;
                d = 9;
            }

            /// <summary>
            /// Used when the command step found the operation already complete (b = 6). There is no
            /// suspension and no State change; the bool result is read and dropped.
            /// </summary>
            private static void GetAwaitResult(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine j) {
                h.GetResult();
                c = 17;
                d = 9;
            }

            /// <summary>
            /// Failure path of the channel-up machine. It stores the exception in i, marks -2 and
            /// passes the exception to SetException, which reports it on the captured context or
            /// the thread pool. c = 17 and d = 10, the pair Suspend also writes.
            /// </summary>
            private static void Fail(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine j) {
                Exception k = e;
                i = k;
                j.State = -2;
                j.Builder.SetException(i);
                c = 17;
                d = 10;
            }

            /// <summary>
            /// Same mapping as the channel-down machine: a non-null session gives b = 3, and null
            /// gives b = 1*4+3 = 7.
            /// </summary>
            private static void GetSession(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine j) {
                GlobalSystemMediaTransportControlsSession k = getUnderlyingSystemTypeDigestAuthenticationSid.ReleaseFuncDescPlatformID();
                g = k;

                int m;

                if ((object)g != null) m = 0;
                else {
                    m = 1;
                }

                int l = m * 4 + 3;
                b = l;
            }

            /// <summary>
            /// Starts TryChangeChannelUpAsync on g and sets b = 6 when h.IsCompleted is already
            /// true, or 4 when the call is still pending. g must not be null here.
            /// </summary>
            private static void BeginChannelUp(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine j) {
                TaskAwaiter<bool> k = g.TryChangeChannelUpAsync().GetAwaiter();
                h = k;
                int l = (h.IsCompleted ? 1 : 0) * 2 + 4;
                b = l;
            }

            /// <summary>
            /// Writes only the post-await pair c = 17 and d = 9.
            /// </summary>
            private static void LeaveTry(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine j) {
                c = 17;
                d = 9;
            }

            /// <summary>
            /// Marks -2 and completes the builder. It uses c = 11, as Return does, although the
            /// other steps of this machine use c = 17.
            /// </summary>
            private static void Complete(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine j) {
                j.State = -2;
                j.Builder.SetResult();
                c = 11;
            }

            /// <summary>
            /// Copies State into f for BranchOnState and sets b = 1.
            /// </summary>
            private static void LoadState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine j) {
                int k = j.State;
                f = k;
                b = 1;
            }

            /// <summary>
            /// f != 0 gives b = 2; f == 0, the value Suspend stores, gives b = 1*3+2 = 5.
            /// </summary>
            private static void BranchOnState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine j) {
                int l;

                if (f != 0) l = 0;
                else {
                    l = 1;
                }

                int k = l * 3 + 2;
                b = k;
            }

            /// <summary>
            /// Passes the boxed machine to the builder, then clears c to 0.
            /// </summary>
            private static void SetBuilderStateMachine(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine e, IAsyncStateMachine f) {
                e.Builder.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// Sets only c = 11; the builder is not completed here.
            /// </summary>
            private static void Return(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.ChannelUpStateMachine j) {
                c = 11;
            }

            /// <summary>
            /// Runs TranslateIEnumSTOREDEPLOYMENTMETADATAPROPERTY once, before the first use of a
            /// static member of this struct.
            /// </summary>
            static ChannelUpStateMachine() => TranslateIEnumSTOREDEPLOYMENTMETADATAPROPERTY();

            /// <summary>
            /// One array shared by every channel-up machine, separate from the outer class's Blocks
            /// and the other structs' arrays.
            /// </summary>
            private static nint[] Blocks;
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct FastForwardStateMachine : IAsyncStateMachine {
            /// <summary>
            /// Follows the -1, 0, -2 convention; Suspend is the only step that sets 0.
            /// </summary>
            public int State;
            /// <summary>
            /// Builder made by StartFastForward. It boxes a copy of this struct at the first
            /// suspension, so fields written later on the unboxed original are not seen by the
            /// continuation.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Holds the TryFastForwardAsync awaiter while the machine is suspended; Resume clears
            /// it.
            /// </summary>
            private TaskAwaiter<bool> Awaiter;
            /// <summary>
            /// Hands the boxed machine f to the builder and sets c = 0.
            /// </summary>
            private static void SetBuilderStateMachine(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine e, IAsyncStateMachine f) {
                e.Builder.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// f != 0 (fresh start at -1) gives l = 0 and b = 2; f == 0 (resumption) gives l = 1
            /// and b = 1*4+2 = 6. The multiplier is 4 here, not 3 as in the channel machines,
            /// because this machine has one more step.
            /// </summary>
            private static void BranchOnState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine j) {
                int l;

                if (f != 0) l = 0;
                else {
                    l = 1;
                }

                // Example: f = 0 gives k = 6, and f = -1 gives k = 2.
                int k = l * 4 + 2;
                b = k;
            }

            /// <summary>
            /// Issues TryFastForwardAsync on g and sets b = 1*2+5 = 7 when the operation is already
            /// complete, or 5 when it is pending.
            /// </summary>
            private static void BeginFastForward(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine j) {
                TaskAwaiter<bool> k = g.TryFastForwardAsync().GetAwaiter();
                h = k;
                // A pending operation gives 5 and a completed one 7, offset by 5 instead of the
                // channel machines' 4 because of the extra session-check step.
                int l = (h.IsCompleted ? 1 : 0) * 2 + 5;
                b = l;
            }

            /// <summary>
            /// Marks -2 and completes the builder; c = 12 matches Return, while the await paths use
            /// c = 16.
            /// </summary>
            private static void Complete(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine j) {
                j.State = -2;
                j.Builder.SetResult();
                c = 12;
            }

            /// <summary>
            /// Stores e into i, marks the machine terminal and passes the exception to
            /// SetException, whose async-void behaviour sends it to the captured context or the
            /// thread pool. c = 16 and d = 11, the same pair as Suspend.
            /// </summary>
            private static void Fail(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine j) {
                Exception k = e;
                i = k;
                j.State = -2;
                j.Builder.SetException(i);
                c = 16;
                d = 11;
            }

            /// <summary>
            /// Passes the session to IndexOfAnyendAction. true gives l = 0 and b = 4; false gives l
            /// = 1 and b = 1*4+4 = 8, the same number GetSession gives for a null session.
            /// </summary>
            private static void BranchOnSessionCheck(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine j) {
                int l;

                // g has already passed GetSession's null test on the way here (b = 3), so it is
                // non-null in the normal flow.
                if (getUnderlyingSystemTypeDigestAuthenticationSid.IndexOfAnyendAction(g)) l = 0;
                else {
                    l = 1;
                }

                // Example: a false result gives k = 8, and a true result gives k = 4.
                int k = l * 4 + 4;
                b = k;
            }

            /// <summary>
            /// Sets only c = 12, matching Complete.
            /// </summary>
            private static void Return(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine j) {
                c = 12;
            }

            /// <summary>
            /// Fetches the session from ReleaseFuncDescPlatformID into g. Non-null gives b = 3;
            /// null gives b = 1*5+3 = 8.
            /// </summary>
            private static void GetSession(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine j) {
                GlobalSystemMediaTransportControlsSession k = getUnderlyingSystemTypeDigestAuthenticationSid.ReleaseFuncDescPlatformID();
                g = k;

                int m;

                if ((object)g != null) m = 0;
                else {
                    m = 1;
                }

                // A multiplier of 5 places the null branch at 8, the same target as a false
                // session check.
                int l = m * 5 + 3;
                b = l;
            }

            /// <summary>
            /// Path taken when TryFastForwardAsync finished before the check. The result is read
            /// from h and dropped, leaving c = 16 and d = 10.
            /// </summary>
            private static void GetAwaitResult(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine j) {
                h.GetResult();
                c = 16;
                d = 10;
            }

            /// <summary>
            /// Continuation after suspension. It takes the awaiter back, clears the field, returns
            /// State and f to -1 and calls GetResult, which rethrows a fast-forward failure; it
            /// ends with c = 16 and d = 10.
            /// </summary>
            private static void Resume(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine j) {
                TaskAwaiter<bool> k = j.Awaiter;
                h = k;
                j.Awaiter = default(TaskAwaiter<bool>);
                ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine m = ref j;
                int n = -1;
                int l = n;
                f = l;
                m.State = n;
                h.GetResult();
                c = 16;
                d = 10;
            }

            /// <summary>
            /// Copies State into f and sets b = 1.
            /// </summary>
            private static void LoadState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine j) {
                int k = j.State;
                f = k;
                b = 1;
            }

            /// <summary>
            /// Sets State and f to 0 and saves the awaiter before registration, since the
            /// continuation may run at once and the builder copies the struct. It leaves c = 16 and
            /// d = 11.
            /// </summary>
            private static void Suspend(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine j) {
                ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine l = ref j;
                int m = 0;
                int k = m;
                f = k;
                l.State = m;
                j.Awaiter = h;
                // Registers MoveNext to run when TryFastForwardAsync finishes.
                j.Builder.AwaitUnsafeOnCompleted(ref h, ref j);
                c = 16;
                d = 11;
            }

            /// <summary>
            /// Writes only c = 16 and d = 10, the pair used by Resume and GetAwaitResult.
            /// </summary>
            private static void LeaveTry(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.FastForwardStateMachine j) {
                c = 16;
                d = 10;
            }

            /// <summary>
            /// Calls ConvertTimeToUtcGetDateTimeFormats once, before any static member of this
            /// struct is first used.
            /// </summary>
            static FastForwardStateMachine() => ConvertTimeToUtcGetDateTimeFormats();

            /// <summary>
            /// Static, so one array serves every fast-forward machine.
            /// </summary>
            private static nint[] Blocks;
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct PauseStateMachine : IAsyncStateMachine {
            /// <summary>
            /// Same -1, 0, -2 convention; Fail and Complete both leave -2, so the machine cannot be
            /// resumed after either.
            /// </summary>
            public int State;
            /// <summary>
            /// Created by StartPause; it carries the captured SynchronizationContext used on
            /// completion and failure.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Saved TryPauseAsync awaiter; it is non-default only while the machine is suspended.
            /// </summary>
            private TaskAwaiter<bool> Awaiter;
            /// <summary>
            /// Completed-immediately path. It reads the TryPauseAsync result from h, discards it
            /// and leaves c = 14 and d = 10; any failure is rethrown here.
            /// </summary>
            private static void GetAwaitResult(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine j) {
                h.GetResult();
                c = 14;
                d = 10;
            }

            /// <summary>
            /// Sets only c = 13, the same value Complete writes.
            /// </summary>
            private static void Return(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine j) {
                c = 13;
            }

            /// <summary>
            /// Starts TryPauseAsync on g and sets b = 7 when it has already completed, or 5
            /// otherwise. g must be non-null.
            /// </summary>
            private static void BeginPause(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine j) {
                TaskAwaiter<bool> k = g.TryPauseAsync().GetAwaiter();
                h = k;
                int l = (h.IsCompleted ? 1 : 0) * 2 + 5;
                b = l;
            }

            /// <summary>
            /// f != 0 gives b = 2; f == 0, the value Suspend stores, gives b = 1*4+2 = 6.
            /// </summary>
            private static void BranchOnState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine j) {
                int l;

                if (f != 0) l = 0;
                else {
                    l = 1;
                }

                int k = l * 4 + 2;
                b = k;
            }

            /// <summary>
            /// Only c = 14 and d = 10, the pair shared with Resume and GetAwaitResult.
            /// </summary>
            private static void LeaveTry(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine j) {
                c = 14;
                d = 10;
            }

            /// <summary>
            /// Gives the boxed machine to the builder, then sets c = 0.
            /// </summary>
            private static void SetBuilderStateMachine(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine e, IAsyncStateMachine f) {
                e.Builder.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// Resumes after a pending pause. It restores and clears the awaiter, sets State and f
            /// to -1 and calls GetResult, ending at c = 14 and d = 10.
            /// </summary>
            private static void Resume(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine j) {
                TaskAwaiter<bool> k = j.Awaiter;
                h = k;
                // Resetting the field releases the finished operation before the machine
                // continues.
                j.Awaiter = default(TaskAwaiter<bool>);
                ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine m = ref j;
                int n = -1;
                int l = n;
                f = l;
                m.State = n;
                h.GetResult();
                c = 14;
                d = 10;
            }

            /// <summary>
            /// Sets -2 before SetResult, so the state is terminal by the time completion is
            /// reported; c = 13.
            /// </summary>
            private static void Complete(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine j) {
                j.State = -2;
                j.Builder.SetResult();
                c = 13;
            }

            /// <summary>
            /// Copies State into f and sets b = 1.
            /// </summary>
            private static void LoadState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine j) {
                int k = j.State;
                f = k;
                b = 1;
            }

            /// <summary>
            /// true from IndexOfAnyendAction gives b = 4; false gives b = 1*4+4 = 8, the same
            /// target as a null session.
            /// </summary>
            private static void BranchOnSessionCheck(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine j) {
                int l;

                if (getUnderlyingSystemTypeDigestAuthenticationSid.IndexOfAnyendAction(g)) l = 0;
                else {
                    l = 1;
                }

                int k = l * 4 + 4;
                b = k;
            }

            /// <summary>
            /// Stores 0 into State and f and saves the awaiter first, because
            /// AwaitUnsafeOnCompleted boxes a copy of the struct and may resume it at once. It
            /// leaves c = 14 and d = 11.
            /// </summary>
            private static void Suspend(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine j) {
                ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine l = ref j;
                int m = 0;
                int k = m;
                f = k;
                l.State = m;
                j.Awaiter = h;
                j.Builder.AwaitUnsafeOnCompleted(ref h, ref j);
                c = 14;
                d = 11;
            }

            /// <summary>
            /// Records the exception in i, marks -2 and reports it through SetException; for async
            /// void it surfaces on the captured context or the thread pool. c = 14 and d = 11.
            /// </summary>
            private static void Fail(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine j) {
                Exception k = e;
                i = k;
                j.State = -2;
                j.Builder.SetException(i);
                c = 14;
                d = 11;
            }

            /// <summary>
            /// Stores the session from ReleaseFuncDescPlatformID in g. Non-null gives b = 3; null
            /// gives b = 1*5+3 = 8.
            /// </summary>
            private static void GetSession(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PauseStateMachine j) {
                GlobalSystemMediaTransportControlsSession k = getUnderlyingSystemTypeDigestAuthenticationSid.ReleaseFuncDescPlatformID();
                g = k;

                int m;

                if ((object)g != null) m = 0;
                else {
                    m = 1;
                }

                int l = m * 5 + 3;
                b = l;
            }

            /// <summary>
            /// Calls ApplicationStateRegistryAccessRule once, before this struct's static members
            /// are first used.
            /// </summary>
            static PauseStateMachine() => ApplicationStateRegistryAccessRule();

            /// <summary>
            /// Per-type static array shared by all pause machines.
            /// </summary>
            private static nint[] Blocks;
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct PlayStateMachine : IAsyncStateMachine {
            /// <summary>
            /// -1 running, 0 suspended, -2 finished; Resume is the only step that moves it from 0
            /// back to -1.
            /// </summary>
            public int State;
            /// <summary>
            /// Created by StartPlay; it boxes this struct at the first suspension.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// Holds the TryPlayAsync awaiter across a suspension only.
            /// </summary>
            private TaskAwaiter<bool> Awaiter;
            /// <summary>
            /// Copies State into f and sets b = 1.
            /// </summary>
            private static void LoadState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine j) {
                int k = j.State;
                f = k;
                b = 1;
            }

            /// <summary>
            /// Forwards the boxed machine to the builder and sets c = 0.
            /// </summary>
            private static void SetBuilderStateMachine(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine e, IAsyncStateMachine f) {
                e.Builder.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// f != 0 gives b = 2; f == 0 gives b = 1*4+2 = 6.
            /// </summary>
            private static void BranchOnState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine j) {
                int l;

                if (f != 0) l = 0;
                else {
                    l = 1;
                }

                int k = l * 4 + 2;
                b = k;
            }

            /// <summary>
            /// Continuation after a pending TryPlayAsync. It restores h, clears the field, sets -1,
            /// and calls GetResult, which rethrows a failure; it ends at c = 15 and d = 10.
            /// </summary>
            private static void Resume(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine j) {
                TaskAwaiter<bool> k = j.Awaiter;
                h = k;
                j.Awaiter = default(TaskAwaiter<bool>);
                ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine m = ref j;
                int n = -1;
                int l = n;
                f = l;
                m.State = n;
                h.GetResult();
                c = 15;
                d = 10;
            }

            /// <summary>
            /// Only c = 15 and d = 10, the same pair as Resume and GetAwaitResult.
            /// </summary>
            private static void LeaveTry(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine j) {
                c = 15;
                d = 10;
            }

            /// <summary>
            /// Writes state 0 and saves the awaiter before registering, since the boxed copy made
            /// by the builder must already hold them. It leaves c = 15 and d = 11.
            /// </summary>
            private static void Suspend(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine j) {
                ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine l = ref j;
                int m = 0;
                int k = m;
                f = k;
                l.State = m;
                j.Awaiter = h;
                j.Builder.AwaitUnsafeOnCompleted(ref h, ref j);
                c = 15;
                d = 11;
            }

            /// <summary>
            /// Fetches the session into g. Non-null gives b = 3; null gives b = 1*5+3 = 8.
            /// </summary>
            private static void GetSession(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine j) {
                GlobalSystemMediaTransportControlsSession k = getUnderlyingSystemTypeDigestAuthenticationSid.ReleaseFuncDescPlatformID();
                g = k;

                int m;

                if ((object)g != null) m = 0;
                else {
                    m = 1;
                }

                int l = m * 5 + 3;
                b = l;
            }

            /// <summary>
            /// Written as a single expression: IndexOfAnyendAction(g) true gives 1*4+4 = 8, and
            /// false gives 0*4+4 = 4. This is the reverse of the if/else form in the other checking
            /// machines, where true gives 4, so here a true result shares the number GetSession
            /// uses for a null session.
            /// </summary>
            private static void BranchOnSessionCheck(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine j) {
                int k = (getUnderlyingSystemTypeDigestAuthenticationSid.IndexOfAnyendAction(g) ? 1 : 0) * 4 + 4;
                b = k;
            }

            /// <summary>
            /// Starts TryPlayAsync on g and sets b = 7 if it is already complete, or 5 if it is
            /// pending.
            /// </summary>
            private static void BeginPlay(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine j) {
                TaskAwaiter<bool> k = g.TryPlayAsync().GetAwaiter();
                h = k;
                int l = (h.IsCompleted ? 1 : 0) * 2 + 5;
                b = l;
            }

            /// <summary>
            /// Terminal success: -2, then SetResult, and c = 13, matching Return.
            /// </summary>
            private static void Complete(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine j) {
                j.State = -2;
                j.Builder.SetResult();
                c = 13;
            }

            /// <summary>
            /// Saves the exception in i, marks -2 and hands it to SetException, which raises it on
            /// the captured context or the thread pool. c = 15 and d = 11.
            /// </summary>
            private static void Fail(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine j) {
                Exception k = e;
                i = k;
                j.State = -2;
                j.Builder.SetException(i);
                c = 15;
                d = 11;
            }

            /// <summary>
            /// Sets only c = 13.
            /// </summary>
            private static void Return(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine j) {
                c = 13;
            }

            /// <summary>
            /// Synchronous-completion path. It reads and drops the TryPlayAsync result, leaving c =
            /// 15 and d = 10.
            /// </summary>
            private static void GetAwaitResult(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.PlayStateMachine j) {
                h.GetResult();
                c = 15;
                d = 10;
            }

            /// <summary>
            /// Runs NotEnoughMemoryDeclareLocal once, before first use of a static member of this
            /// struct.
            /// </summary>
            static PlayStateMachine() => NotEnoughMemoryDeclareLocal();

            /// <summary>
            /// Static array shared by every play machine.
            /// </summary>
            private static nint[] Blocks;
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct TogglePlayPauseStateMachine : IAsyncStateMachine {
            /// <summary>
            /// Same -1, 0, -2 convention; this machine has no IndexOfAnyendAction step, so its
            /// branch numbers are the short set.
            /// </summary>
            public int State;
            /// <summary>
            /// Created by StartTogglePlayPause; it completes the async-void operation through
            /// SetResult or SetException.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// TryTogglePlayPauseAsync awaiter kept while the machine is parked.
            /// </summary>
            private TaskAwaiter<bool> Awaiter;
            /// <summary>
            /// Marks -2, completes the builder and sets c = 12, matching Return; the await paths
            /// use c = 13.
            /// </summary>
            private static void Complete(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine j) {
                j.State = -2;
                j.Builder.SetResult();
                c = 12;
            }

            /// <summary>
            /// Passes the boxed machine f to the builder, then sets c = 0.
            /// </summary>
            private static void SetBuilderStateMachine(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine e, IAsyncStateMachine f) {
                e.Builder.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// Calls TryTogglePlayPauseAsync on g and sets b = 1*2+4 = 6 when already complete, or
            /// 4 when pending, the same numbers as the channel machines.
            /// </summary>
            private static void BeginTogglePlayPause(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine j) {
                TaskAwaiter<bool> k = g.TryTogglePlayPauseAsync().GetAwaiter();
                h = k;
                int l = (h.IsCompleted ? 1 : 0) * 2 + 4;
                b = l;
            }

            /// <summary>
            /// Copies State into f and sets b = 1.
            /// </summary>
            private static void LoadState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine j) {
                int k = j.State;
                f = k;
                b = 1;
            }

            /// <summary>
            /// Stores the session in g. Non-null gives b = 3; null gives b = 1*4+3 = 7. Only the
            /// null test guards the toggle command.
            /// </summary>
            private static void GetSession(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine j) {
                GlobalSystemMediaTransportControlsSession k = getUnderlyingSystemTypeDigestAuthenticationSid.ReleaseFuncDescPlatformID();
                g = k;

                int m;

                if ((object)g != null) m = 0;
                else {
                    m = 1;
                }

                int l = m * 4 + 3;
                b = l;
            }

            /// <summary>
            /// Sets only c = 12.
            /// </summary>
            private static void Return(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine j) {
                c = 12;
            }

            /// <summary>
            /// Keeps the exception in i, marks -2 and reports it through SetException; for async
            /// void it is raised on the captured context or the thread pool. c = 13 and d = 10.
            /// </summary>
            private static void Fail(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine j) {
                Exception k = e;
                i = k;
                j.State = -2;
                j.Builder.SetException(i);
                c = 13;
                d = 10;
            }

            /// <summary>
            /// f != 0 gives b = 2; f == 0 gives b = 1*3+2 = 5.
            /// </summary>
            private static void BranchOnState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine j) {
                int l;

                if (f != 0) l = 0;
                else {
                    l = 1;
                }

                int k = l * 3 + 2;
                b = k;
            }

            /// <summary>
            /// Already-completed path. It reads and drops the bool, rethrows any failure, and
            /// leaves c = 13 and d = 9.
            /// </summary>
            private static void GetAwaitResult(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine j) {
                h.GetResult();
                c = 13;
                d = 9;
            }

            /// <summary>
            /// Only c = 13 and d = 9, the post-await pair.
            /// </summary>
            private static void LeaveTry(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine j) {
                c = 13;
                d = 9;
            }

            /// <summary>
            /// Saves state 0 and the awaiter before AwaitUnsafeOnCompleted copies the struct and
            /// schedules MoveNext, then leaves c = 13 and d = 10, the pair Fail uses.
            /// </summary>
            private static void Suspend(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine j) {
                ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine l = ref j;
                int m = 0;
                int k = m;
                f = k;
                l.State = m;
                j.Awaiter = h;
                j.Builder.AwaitUnsafeOnCompleted(ref h, ref j);
                c = 13;
                d = 10;
            }

            /// <summary>
            /// Continuation after suspension. It restores and clears the awaiter, sets -1 and calls
            /// GetResult, ending at c = 13 and d = 9.
            /// </summary>
            private static void Resume(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine j) {
                TaskAwaiter<bool> k = j.Awaiter;
                h = k;
                j.Awaiter = default(TaskAwaiter<bool>);
                ref getUnderlyingSystemTypeDigestAuthenticationSid.TogglePlayPauseStateMachine m = ref j;
                int n = -1;
                int l = n;
                f = l;
                m.State = n;
                h.GetResult();
                c = 13;
                d = 9;
            }

            /// <summary>
            /// Calls JustificationSoapYearMonth once, before this struct's static members are first
            /// used.
            /// </summary>
            static TogglePlayPauseStateMachine() => JustificationSoapYearMonth();

            /// <summary>
            /// Static array shared by all toggle machines.
            /// </summary>
            private static nint[] Blocks;
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct RewindStateMachine : IAsyncStateMachine {
            /// <summary>
            /// -1, 0, -2 convention; only Suspend writes 0.
            /// </summary>
            public int State;
            /// <summary>
            /// Created by StartRewind; it boxes the struct at the first suspension.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// TryRewindAsync awaiter, kept only between Suspend and Resume.
            /// </summary>
            private TaskAwaiter<bool> Awaiter;
            /// <summary>
            /// Writes 0 to State and f and saves the awaiter before registration, because the
            /// continuation may start at once on the boxed copy. It leaves c = 17 and d = 11.
            /// </summary>
            private static void Suspend(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine j) {
                ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine l = ref j;
                int m = 0;
                int k = m;
                f = k;
                l.State = m;
                j.Awaiter = h;
                j.Builder.AwaitUnsafeOnCompleted(ref h, ref j);
                c = 17;
                d = 11;
            }

            /// <summary>
            /// true from IndexOfAnyendAction gives b = 4; false gives b = 1*4+4 = 8, the
            /// null-session target.
            /// </summary>
            private static void BranchOnSessionCheck(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine j) {
                int l;

                if (getUnderlyingSystemTypeDigestAuthenticationSid.IndexOfAnyendAction(g)) l = 0;
                else {
                    l = 1;
                }

                int k = l * 4 + 4;
                b = k;
            }

            /// <summary>
            /// Only c = 17 and d = 10, shared with Resume and GetAwaitResult.
            /// </summary>
            private static void LeaveTry(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine j) {
                c = 17;
                d = 10;
            }

            /// <summary>
            /// Marks -2, completes the builder and sets c = 13, as Return does.
            /// </summary>
            private static void Complete(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine j) {
                j.State = -2;
                j.Builder.SetResult();
                c = 13;
            }

            /// <summary>
            /// Resumes after a pending rewind. It restores and clears the awaiter, sets -1 and
            /// calls GetResult, which rethrows a failure; it ends at c = 17 and d = 10.
            /// </summary>
            private static void Resume(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine j) {
                TaskAwaiter<bool> k = j.Awaiter;
                h = k;
                j.Awaiter = default(TaskAwaiter<bool>);
                ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine m = ref j;
                int n = -1;
                int l = n;
                f = l;
                m.State = n;
                h.GetResult();
                c = 17;
                d = 10;
            }

            /// <summary>
            /// Stores the exception, marks -2 and passes it to SetException, which surfaces it on
            /// the captured context or the thread pool. c = 17 and d = 11, as Suspend writes.
            /// </summary>
            private static void Fail(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine j) {
                Exception k = e;
                i = k;
                j.State = -2;
                j.Builder.SetException(i);
                c = 17;
                d = 11;
            }

            /// <summary>
            /// Synchronous-completion path: reads and drops the result, leaving c = 17 and d = 10.
            /// </summary>
            private static void GetAwaitResult(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine j) {
                h.GetResult();
                c = 17;
                d = 10;
            }

            /// <summary>
            /// Calls TryRewindAsync on g and sets b = 7 when it has completed, or 5 when it is
            /// pending.
            /// </summary>
            private static void BeginRewind(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine j) {
                TaskAwaiter<bool> k = g.TryRewindAsync().GetAwaiter();
                h = k;
                int l = (h.IsCompleted ? 1 : 0) * 2 + 5;
                b = l;
            }

            /// <summary>
            /// Sets only c = 13.
            /// </summary>
            private static void Return(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine j) {
                c = 13;
            }

            /// <summary>
            /// Stores the session in g. Non-null gives b = 3; null gives b = 1*5+3 = 8.
            /// </summary>
            private static void GetSession(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine j) {
                GlobalSystemMediaTransportControlsSession k = getUnderlyingSystemTypeDigestAuthenticationSid.ReleaseFuncDescPlatformID();
                g = k;

                int m;

                if ((object)g != null) m = 0;
                else {
                    m = 1;
                }

                int l = m * 5 + 3;
                b = l;
            }

            /// <summary>
            /// Copies State into f and sets b = 1.
            /// </summary>
            private static void LoadState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine j) {
                int k = j.State;
                f = k;
                b = 1;
            }

            /// <summary>
            /// Forwards the boxed machine to the builder and sets c = 0.
            /// </summary>
            private static void SetBuilderStateMachine(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine e, IAsyncStateMachine f) {
                e.Builder.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// f != 0 gives b = 2; f == 0 gives b = 1*4+2 = 6.
            /// </summary>
            private static void BranchOnState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.RewindStateMachine j) {
                int l;

                if (f != 0) l = 0;
                else {
                    l = 1;
                }

                int k = l * 4 + 2;
                b = k;
            }

            /// <summary>
            /// Calls CommonStartupResetAbort once, before the first use of a static member of this
            /// struct.
            /// </summary>
            static RewindStateMachine() => CommonStartupResetAbort();

            /// <summary>
            /// Static array shared by all rewind machines.
            /// </summary>
            private static nint[] Blocks;
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct SkipNextStateMachine : IAsyncStateMachine {
            /// <summary>
            /// -1 running, 0 suspended, -2 done.
            /// </summary>
            public int State;
            /// <summary>
            /// Created by StartSkipNext; SetResult or SetException on it ends the operation.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// TrySkipNextAsync awaiter held during a suspension.
            /// </summary>
            private TaskAwaiter<bool> Awaiter;
            /// <summary>
            /// Only c = 17 and d = 10, the post-await pair.
            /// </summary>
            private static void LeaveTry(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine j) {
                c = 17;
                d = 10;
            }

            /// <summary>
            /// Already-completed path: reads and discards the bool, rethrowing any failure, and
            /// leaves c = 17 and d = 10.
            /// </summary>
            private static void GetAwaitResult(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine j) {
                h.GetResult();
                c = 17;
                d = 10;
            }

            /// <summary>
            /// Copies State into f and sets b = 1.
            /// </summary>
            private static void LoadState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine j) {
                int k = j.State;
                f = k;
                b = 1;
            }

            /// <summary>
            /// State 0 and the awaiter are stored before AwaitUnsafeOnCompleted copies the struct
            /// and may run the continuation at once. It leaves c = 17 and d = 11.
            /// </summary>
            private static void Suspend(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine j) {
                ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine l = ref j;
                int m = 0;
                int k = m;
                f = k;
                l.State = m;
                j.Awaiter = h;
                j.Builder.AwaitUnsafeOnCompleted(ref h, ref j);
                c = 17;
                d = 11;
            }

            /// <summary>
            /// f != 0 gives b = 2; f == 0 gives b = 1*4+2 = 6.
            /// </summary>
            private static void BranchOnState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine j) {
                int l;

                if (f != 0) l = 0;
                else {
                    l = 1;
                }

                int k = l * 4 + 2;
                b = k;
            }

            /// <summary>
            /// Saves the exception in i, marks -2 and calls SetException, which raises it on the
            /// captured context or the thread pool. c = 17 and d = 11.
            /// </summary>
            private static void Fail(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine j) {
                Exception k = e;
                i = k;
                j.State = -2;
                j.Builder.SetException(i);
                c = 17;
                d = 11;
            }

            /// <summary>
            /// Continuation after a pending skip. It restores and clears the awaiter, sets -1 and
            /// calls GetResult, ending at c = 17 and d = 10.
            /// </summary>
            private static void Resume(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine j) {
                TaskAwaiter<bool> k = j.Awaiter;
                h = k;
                j.Awaiter = default(TaskAwaiter<bool>);
                ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine m = ref j;
                int n = -1;
                int l = n;
                f = l;
                m.State = n;
                h.GetResult();
                c = 17;
                d = 10;
            }

            /// <summary>
            /// Sets only c = 12, the value Complete also writes.
            /// </summary>
            private static void Return(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine j) {
                c = 12;
            }

            /// <summary>
            /// Calls TrySkipNextAsync on g and sets b = 7 when it is already complete, or 5 when it
            /// is pending.
            /// </summary>
            private static void BeginSkipNext(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine j) {
                TaskAwaiter<bool> k = g.TrySkipNextAsync().GetAwaiter();
                h = k;
                int l = (h.IsCompleted ? 1 : 0) * 2 + 5;
                b = l;
            }

            /// <summary>
            /// -2 first, then SetResult, with c = 12.
            /// </summary>
            private static void Complete(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine j) {
                j.State = -2;
                j.Builder.SetResult();
                c = 12;
            }

            /// <summary>
            /// true from IndexOfAnyendAction gives b = 4; false gives b = 1*4+4 = 8.
            /// </summary>
            private static void BranchOnSessionCheck(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine j) {
                int l;

                if (getUnderlyingSystemTypeDigestAuthenticationSid.IndexOfAnyendAction(g)) l = 0;
                else {
                    l = 1;
                }

                int k = l * 4 + 4;
                b = k;
            }

            /// <summary>
            /// Stores the session in g. Non-null gives b = 3; null gives b = 1*5+3 = 8.
            /// </summary>
            private static void GetSession(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine j) {
                GlobalSystemMediaTransportControlsSession k = getUnderlyingSystemTypeDigestAuthenticationSid.ReleaseFuncDescPlatformID();
                g = k;

                int m;

                if ((object)g != null) m = 0;
                else {
                    m = 1;
                }

                int l = m * 5 + 3;
                b = l;
            }

            /// <summary>
            /// Passes the boxed machine to the builder and sets c = 0.
            /// </summary>
            private static void SetBuilderStateMachine(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipNextStateMachine e, IAsyncStateMachine f) {
                e.Builder.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// Calls MoveNextTraceGuidQueryProcess once, before first use of a static member of
            /// this struct.
            /// </summary>
            static SkipNextStateMachine() => MoveNextTraceGuidQueryProcess();

            /// <summary>
            /// Static array shared by all skip-next machines.
            /// </summary>
            private static nint[] Blocks;
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct SkipPreviousStateMachine : IAsyncStateMachine {
            /// <summary>
            /// -1, 0, -2 convention; Resume returns it from 0 to -1.
            /// </summary>
            public int State;
            /// <summary>
            /// Created by StartSkipPrevious; it boxes this struct at the first suspension.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// TrySkipPreviousAsync awaiter kept while suspended.
            /// </summary>
            private TaskAwaiter<bool> Awaiter;
            /// <summary>
            /// Continuation after a pending skip back. It restores the awaiter, clears the field,
            /// sets State and f to -1 and calls GetResult, which rethrows any failure; it ends at c
            /// = 17 and d = 10.
            /// </summary>
            private static void Resume(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine j) {
                TaskAwaiter<bool> k = j.Awaiter;
                h = k;
                j.Awaiter = default(TaskAwaiter<bool>);
                ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine m = ref j;
                int n = -1;
                int l = n;
                f = l;
                m.State = n;
                h.GetResult();
                c = 17;
                d = 10;
            }

            /// <summary>
            /// Only c = 17 and d = 10, the pair shared with Resume.
            /// </summary>
            private static void LeaveTry(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine j) {
                c = 17;
                d = 10;
            }

            /// <summary>
            /// true from IndexOfAnyendAction gives b = 4; false gives b = 1*4+4 = 8, the same as a
            /// null session.
            /// </summary>
            private static void BranchOnSessionCheck(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine j) {
                int l;

                if (getUnderlyingSystemTypeDigestAuthenticationSid.IndexOfAnyendAction(g)) l = 0;
                else {
                    l = 1;
                }

                int k = l * 4 + 4;
                b = k;
            }

            /// <summary>
            /// f != 0 gives b = 2; f == 0 gives b = 1*4+2 = 6.
            /// </summary>
            private static void BranchOnState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine j) {
                int l;

                if (f != 0) l = 0;
                else {
                    l = 1;
                }

                int k = l * 4 + 2;
                b = k;
            }

            /// <summary>
            /// Marks -2, completes the builder and sets c = 12, matching Return.
            /// </summary>
            private static void Complete(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine j) {
                j.State = -2;
                j.Builder.SetResult();
                c = 12;
            }

            /// <summary>
            /// Stores 0 and the awaiter before registration, since the builder's boxed copy must
            /// hold them when MoveNext resumes. It leaves c = 17 and d = 11.
            /// </summary>
            private static void Suspend(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine j) {
                ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine l = ref j;
                int m = 0;
                int k = m;
                f = k;
                l.State = m;
                j.Awaiter = h;
                j.Builder.AwaitUnsafeOnCompleted(ref h, ref j);
                c = 17;
                d = 11;
            }

            /// <summary>
            /// Hands the boxed machine to the builder and sets c = 0.
            /// </summary>
            private static void SetBuilderStateMachine(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine e, IAsyncStateMachine f) {
                e.Builder.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// Stores the session in g. Non-null gives b = 3; null gives b = 1*5+3 = 8.
            /// </summary>
            private static void GetSession(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine j) {
                GlobalSystemMediaTransportControlsSession k = getUnderlyingSystemTypeDigestAuthenticationSid.ReleaseFuncDescPlatformID();
                g = k;

                int m;

                if ((object)g != null) m = 0;
                else {
                    m = 1;
                }

                int l = m * 5 + 3;
                b = l;
            }

            /// <summary>
            /// Copies State into f and sets b = 1.
            /// </summary>
            private static void LoadState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine j) {
                int k = j.State;
                f = k;
                b = 1;
            }

            /// <summary>
            /// Sets only c = 12.
            /// </summary>
            private static void Return(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine j) {
                c = 12;
            }

            /// <summary>
            /// Keeps the exception in i, marks -2 and reports it via SetException on the captured
            /// context or the thread pool. c = 17 and d = 11.
            /// </summary>
            private static void Fail(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine j) {
                Exception k = e;
                i = k;
                j.State = -2;
                j.Builder.SetException(i);
                c = 17;
                d = 11;
            }

            /// <summary>
            /// Calls TrySkipPreviousAsync on g and sets b = 7 when it is already complete, or 5
            /// when it is pending.
            /// </summary>
            private static void BeginSkipPrevious(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine j) {
                TaskAwaiter<bool> k = g.TrySkipPreviousAsync().GetAwaiter();
                h = k;
                int l = (h.IsCompleted ? 1 : 0) * 2 + 5;
                b = l;
            }

            /// <summary>
            /// Synchronous-completion path: reads and drops the result, leaving c = 17 and d = 10.
            /// </summary>
            private static void GetAwaitResult(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.SkipPreviousStateMachine j) {
                h.GetResult();
                c = 17;
                d = 10;
            }

            /// <summary>
            /// Calls RestoreFlowhead once, before the first use of a static member of this struct.
            /// </summary>
            static SkipPreviousStateMachine() => RestoreFlowhead();

            /// <summary>
            /// Static array shared by all skip-previous machines.
            /// </summary>
            private static nint[] Blocks;
        }

        [StructLayout(LayoutKind.Auto)]
        private partial struct StopStateMachine : IAsyncStateMachine {
            /// <summary>
            /// -1 running, 0 suspended, -2 finished, as in every machine here.
            /// </summary>
            public int State;
            /// <summary>
            /// Created by StartStop; it reports completion or failure to the captured context.
            /// </summary>
            public AsyncVoidMethodBuilder Builder;
            /// <summary>
            /// TryStopAsync awaiter held only while suspended.
            /// </summary>
            private TaskAwaiter<bool> Awaiter;
            /// <summary>
            /// Calls TryStopAsync on g and sets b = 1*2+5 = 7 when it is already complete, or 5
            /// when it is pending.
            /// </summary>
            private static void BeginStop(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine j) {
                TaskAwaiter<bool> k = g.TryStopAsync().GetAwaiter();
                h = k;
                int l = (h.IsCompleted ? 1 : 0) * 2 + 5;
                b = l;
            }

            /// <summary>
            /// true from IndexOfAnyendAction gives b = 4; false gives b = 1*4+4 = 8.
            /// </summary>
            private static void BranchOnSessionCheck(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine j) {
                int l;

                if (getUnderlyingSystemTypeDigestAuthenticationSid.IndexOfAnyendAction(g)) l = 0;
                else {
                    l = 1;
                }

                int k = l * 4 + 4;
                b = k;
            }

            /// <summary>
            /// Sets only c = 12, as Complete does.
            /// </summary>
            private static void Return(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine j) {
                c = 12;
            }

            /// <summary>
            /// Stores the session in g. Non-null gives b = 3; null gives b = 1*5+3 = 8.
            /// </summary>
            private static void GetSession(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine j) {
                GlobalSystemMediaTransportControlsSession k = getUnderlyingSystemTypeDigestAuthenticationSid.ReleaseFuncDescPlatformID();
                g = k;

                int m;

                if ((object)g != null) m = 0;
                else {
                    m = 1;
                }

                int l = m * 5 + 3;
                b = l;
            }

            /// <summary>
            /// f != 0 gives b = 2; f == 0, the value Suspend stores, gives b = 1*4+2 = 6.
            /// </summary>
            private static void BranchOnState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine j) {
                int l;

                if (f != 0) l = 0;
                else {
                    l = 1;
                }

                int k = l * 4 + 2;
                b = k;
            }

            /// <summary>
            /// Stores the exception in i, marks -2 and passes it to SetException, which raises it
            /// on the captured context or the thread pool. c = 14 and d = 11.
            /// </summary>
            private static void Fail(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine j) {
                Exception k = e;
                i = k;
                j.State = -2;
                j.Builder.SetException(i);
                c = 14;
                d = 11;
            }

            /// <summary>
            /// Sets State and f to 0 and saves the awaiter before registration, because the
            /// continuation may run at once on the builder's boxed copy. It leaves c = 14 and d =
            /// 11.
            /// </summary>
            private static void Suspend(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine j) {
                ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine l = ref j;
                int m = 0;
                int k = m;
                f = k;
                l.State = m;
                j.Awaiter = h;
                j.Builder.AwaitUnsafeOnCompleted(ref h, ref j);
                c = 14;
                d = 11;
            }

            /// <summary>
            /// Copies State into f and sets b = 1.
            /// </summary>
            private static void LoadState(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine j) {
                int k = j.State;
                f = k;
                b = 1;
            }

            /// <summary>
            /// Marks -2, completes the builder and sets c = 12.
            /// </summary>
            private static void Complete(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine j) {
                j.State = -2;
                j.Builder.SetResult();
                c = 12;
            }

            /// <summary>
            /// Already-completed path: reads and drops the TryStopAsync result, rethrowing any
            /// failure, and leaves c = 14 and d = 10.
            /// </summary>
            private static void GetAwaitResult(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine j) {
                h.GetResult();
                c = 14;
                d = 10;
            }

            /// <summary>
            /// Forwards the boxed machine to the builder and sets c = 0.
            /// </summary>
            private static void SetBuilderStateMachine(ref int b, ref int c, ref int d, ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine e, IAsyncStateMachine f) {
                e.Builder.SetStateMachine(f);
                c = 0;
            }

            /// <summary>
            /// Continuation after a pending stop. It restores and clears the awaiter, sets -1 and
            /// calls GetResult, ending at c = 14 and d = 10.
            /// </summary>
            private static void Resume(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine j) {
                TaskAwaiter<bool> k = j.Awaiter;
                h = k;
                j.Awaiter = default(TaskAwaiter<bool>);
                ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine m = ref j;
                int n = -1;
                int l = n;
                f = l;
                m.State = n;
                h.GetResult();
                c = 14;
                d = 10;
            }

            /// <summary>
            /// Only c = 14 and d = 10, the post-await pair.
            /// </summary>
            private static void LeaveTry(ref int b, ref int c, ref int d, Exception e, ref int f, ref GlobalSystemMediaTransportControlsSession g, ref TaskAwaiter<bool> h, ref Exception i, ref getUnderlyingSystemTypeDigestAuthenticationSid.StopStateMachine j) {
                c = 14;
                d = 10;
            }

            /// <summary>
            /// Calls RemoveChildRemoveMember once, before the first use of a static member of this
            /// struct.
            /// </summary>
            static StopStateMachine() => RemoveChildRemoveMember();

            /// <summary>
            /// Static array shared by all stop machines.
            /// </summary>
            private static nint[] Blocks;
        }
    }
}
