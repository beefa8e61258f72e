/*
 * Runs the notification reader's work as numbered steps. Every public member, handler and helper
 * seeds a step number, then keeps calling the static function stored at that slot of
 * NotificationHandles, passing its own locals by reference so the steps share them. A step chooses
 * the following step by writing next, and ends the run by setting action to any value but -1.
 * Inside a try region it also writes target, the step the caller resumes at once the region is
 * left. The static constructor fills the table and runs step 0 before any member can dispatch, and
 * the three steps defined at the end attach or detach OnNotificationChanged and set isActive to
 * match.
 */
using System;
using System.Collections.Generic;
using CSCore.CoreAudioAPI;
using Windows.Storage;
using Windows.UI.Notifications;
using Windows.UI.Notifications.Management;

namespace MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource
{
    // Runners for the notification reader: slot i = step i. Slots 4-9 are steps
    // that stand nowhere (the constructor's); so are 65, 66 and 69, the try bodies of the two
    // status methods (65..66 catch 67 -> 68; 69 catch 70 -> 71), written below.
    internal unsafe partial class ConcurrentDictionaryAcquiringAllLocksHidden
    {
        /// <summary>
        /// Dispatch table indexed by step number; each entry holds the address of one static step
        /// method. Position is the step number, so inserting or removing an entry shifts every
        /// later step and every next or target value that names it.
        /// </summary>
        private static IntPtr[] NotificationHandles;

        /// <summary>
        /// Each step's address is taken with &amp; as a typed managed function pointer and stored
        /// as IntPtr. The pointer type written here, and the cast at each call site, must match the
        /// step method's parameters exactly, since converting an IntPtr back to a function pointer
        /// is not checked at run time.
        /// </summary>
        private static unsafe void InitializeHandles() => NotificationHandles = new IntPtr[]
        {
            (IntPtr)(delegate*<ref int, ref int, ref int, void>)(&StepInitializeStatics), // 0
            (IntPtr)(delegate*<ref int, ref int, ref int, bool>)(&StepGetIsPaused), // 1
            (IntPtr)(delegate*<ref int, ref int, ref int, bool, void>)(&StepSetPauseAndNotify), // 2
            (IntPtr)(delegate*<ref int, ref int, ref int, List<string>>)(&StepCopyActiveDevices), // 3
            IntPtr.Zero, // 4
            IntPtr.Zero, // 5
            IntPtr.Zero, // 6
            IntPtr.Zero, // 7
            IntPtr.Zero, // 8
            IntPtr.Zero, // 9
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref int?, ref string, ref string, string, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepCheck64Bit), // 10
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref int?, ref string, ref string, string, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepCheckDeviceIdEmpty), // 11
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref int?, ref string, ref string, string, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepCheckFeatureEnabled), // 12
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref int?, ref string, ref string, string, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepExitStartChecks), // 13
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref int?, ref string, ref string, string, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepStart), // 14
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref int?, ref string, ref string, string, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepAddActiveDevice), // 15
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref int?, ref string, ref string, string, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepExitInitialize), // 16
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepRequestAccessStatus), // 17
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepLogAccessStatusDetailed), // 18
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepLogAccessStatus), // 19
            (IntPtr)(delegate*<ref int, ref int, ref int, bool, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepBranchOnPause), // 20
            (IntPtr)(delegate*<ref int, ref int, ref int, bool, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepPauseAndStopSpeaking), // 21
            (IntPtr)(delegate*<ref int, ref int, ref int, bool, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepSetPaused), // 22
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepCheckAccessAllowed), // 23
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepBranchOnActive), // 24
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepLogAndRefreshStatus), // 25
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepExitStart), // 26
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepBranchOnInactive), // 27
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepLogAndResetStatus), // 28
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepExitAccess), // 29
            (IntPtr)(delegate*<ref int, ref int, ref int, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepStop), // 30
            (IntPtr)(delegate*<ref int, ref int, ref int, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepRemoveActiveDevice), // 31
            (IntPtr)(delegate*<ref int, ref int, ref int, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepExitStop), // 32
            (IntPtr)(delegate*<ref int, ref int, ref int, ConcurrentDictionaryAcquiringAllLocksHidden, string, void>)(&StepCheckPausedBeforeQueue), // 33
            (IntPtr)(delegate*<ref int, ref int, ref int, ConcurrentDictionaryAcquiringAllLocksHidden, string, void>)(&StepQueueText), // 34
            (IntPtr)(delegate*<ref int, ref int, ref int, ConcurrentDictionaryAcquiringAllLocksHidden, string, void>)(&StepExitQueue), // 35
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, DefaultDeviceChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepCheckMultimediaRole), // 36
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, DefaultDeviceChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepCheckRenderFlow), // 37
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, DefaultDeviceChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepLogDeviceChanged), // 38
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, DefaultDeviceChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepStopOnDeviceChange), // 39
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, DefaultDeviceChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepStartOnDeviceChange), // 40
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, DefaultDeviceChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepExitDeviceChanged), // 41
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref UserNotification, ref NotificationBinding, ref object, ref string, ref int?, ref IReadOnlyList<AdaptiveNotificationText>, ref string, ref string, ref string, ref Exception, UserNotificationChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepCheckNotificationAdded), // 42
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref UserNotification, ref NotificationBinding, ref object, ref string, ref int?, ref IReadOnlyList<AdaptiveNotificationText>, ref string, ref string, ref string, ref Exception, UserNotificationChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepGetNotification), // 43
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref UserNotification, ref NotificationBinding, ref object, ref string, ref int?, ref IReadOnlyList<AdaptiveNotificationText>, ref string, ref string, ref string, ref Exception, UserNotificationChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepCheckAppAllowed), // 44
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref UserNotification, ref NotificationBinding, ref object, ref string, ref int?, ref IReadOnlyList<AdaptiveNotificationText>, ref string, ref string, ref string, ref Exception, UserNotificationChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepGetToastBinding), // 45
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref UserNotification, ref NotificationBinding, ref object, ref string, ref int?, ref IReadOnlyList<AdaptiveNotificationText>, ref string, ref string, ref string, ref Exception, UserNotificationChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepLogNotificationDetails), // 46
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref UserNotification, ref NotificationBinding, ref object, ref string, ref int?, ref IReadOnlyList<AdaptiveNotificationText>, ref string, ref string, ref string, ref Exception, UserNotificationChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepCheckBodyEmpty), // 47
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref UserNotification, ref NotificationBinding, ref object, ref string, ref int?, ref IReadOnlyList<AdaptiveNotificationText>, ref string, ref string, ref string, ref Exception, UserNotificationChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepQueueTitleAndBody), // 48
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref UserNotification, ref NotificationBinding, ref object, ref string, ref int?, ref IReadOnlyList<AdaptiveNotificationText>, ref string, ref string, ref string, ref Exception, UserNotificationChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepLeaveNotification), // 49
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref UserNotification, ref NotificationBinding, ref object, ref string, ref int?, ref IReadOnlyList<AdaptiveNotificationText>, ref string, ref string, ref string, ref Exception, UserNotificationChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepLogNotificationError), // 50
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref UserNotification, ref NotificationBinding, ref object, ref string, ref int?, ref IReadOnlyList<AdaptiveNotificationText>, ref string, ref string, ref string, ref Exception, UserNotificationChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepExitNotification), // 51
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref List<string>.Enumerator, ref string, ref string, ref string, string>)(&StepFindLinks), // 52
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref List<string>.Enumerator, ref string, ref string, ref string, string>)(&StepJumpToLinkLoop), // 53
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref List<string>.Enumerator, ref string, ref string, ref string, string>)(&StepShortenLink), // 54
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref List<string>.Enumerator, ref string, ref string, ref string, string>)(&StepMoveNextLink), // 55
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref List<string>.Enumerator, ref string, ref string, ref string, string>)(&StepEnterLinkLoop), // 56
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref List<string>.Enumerator, ref string, ref string, ref string, string>)(&StepDisposeLinks), // 57
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref object, ref List<string>.Enumerator, ref string, ref string, ref string, string>)(&StepReturnShortenedText), // 58
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref ApplicationDataCompositeValue, string, bool>)(&StepCheckFilterEnabled), // 59
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref ApplicationDataCompositeValue, string, bool>)(&StepLoadAppFilter), // 60
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref ApplicationDataCompositeValue, string, bool>)(&StepReturnAllowed), // 61
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref ApplicationDataCompositeValue, string, bool>)(&StepCheckAppInFilter), // 62
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref ApplicationDataCompositeValue, string, bool>)(&StepReturnAllowedWithFilter), // 63
            (IntPtr)(delegate*<ref int, ref int, ref int, ref object, ref ApplicationDataCompositeValue, string, bool>)(&StepReturnNotAllowed), // 64
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref UserNotificationListener, ref Exception, ref object, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepSubscribeListener), // 65
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref UserNotificationListener, ref Exception, ref object, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepMarkActive), // 66
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref UserNotificationListener, ref Exception, ref object, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepLogListenerError), // 67
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref UserNotificationListener, ref Exception, ref object, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepExitListenerError), // 68
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Exception, ref object, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepUnsubscribeListener), // 69
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Exception, ref object, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepLogError), // 70
            (IntPtr)(delegate*<ref int, ref int, ref int, Exception, ref Exception, ref object, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)(&StepExitError), // 71
        };

        /// <summary>
        /// Runs once before the type is first used, so the table exists before IsPause,
        /// HeadphonesReading or any instance member indexes it.
        /// </summary>
        static ConcurrentDictionaryAcquiringAllLocksHidden()
        {
            // Must precede the loop below, which reads NotificationHandles[0]; with the array
            // still null, that index would throw a NullReferenceException.
            InitializeHandles();
            // target is never used by a loop without a try region, but a ref argument must be
            // definitely assigned, hence the 0. action needs no initial value because the loop
            // assigns it before every call.
            int next = 0, action, target = 0;
            // action is reset to -1 before each call. A step that only writes next keeps the loop
            // going with that step, and a step that sets any other action value ends it.
            do { action = -1; ((delegate*<ref int, ref int, ref int, void>)NotificationHandles[next])(ref next, ref action, ref target); } while (action == -1);
        }

        /// <summary>One reader per headphone (its audio-sink monitor).</summary>
        public ConcurrentDictionaryAcquiringAllLocksHidden(MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap headphone)
        {
            // Assigned before RequestAccess runs, so the steps it dispatches to, which receive
            // this instance, find these fields already set.
            currentDevice = headphone;
            deviceEnumerator = new MMDeviceEnumerator();
            // StepSubscribeListener later attaches OnNotificationChanged to this same listener,
            // and StepUnsubscribeListener detaches it from the field.
            notificationListener = UserNotificationListener.Current;
            // Last statement, so the access request starting at step 17 sees a fully built
            // instance.
            RequestAccess();
        }

        /// <summary>Voice-over paused (the tray's voice-over item and hotkey).</summary>
        public static bool IsPause
        {
            get
            {
                int next = 1, action, target = 0;
                // The getter returns what the step that ends the loop returns; values from steps
                // that leave action at -1 are overwritten on the next pass.
                bool r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, bool>)NotificationHandles[next])(ref next, ref action, ref target); } while (action == -1); return r;
            }
            set
            {
                int next = 2, action, target = 0;
                // The setter's value is passed unchanged on every pass, so whichever step reads it
                // sees the same argument.
                do { action = -1; ((delegate*<ref int, ref int, ref int, bool, void>)NotificationHandles[next])(ref next, ref action, ref target, value); } while (action == -1);
            }
        }

        /// <summary>The headphones whose notifications are read aloud now.</summary>
        public static List<string> HeadphonesReading
        {
            get
            {
                int next = 3, action, target = 0;
                // Callers get whatever reference the final step returns.
                List<string> r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, List<string>>)NotificationHandles[next])(ref next, ref action, ref target); } while (action == -1); return r;
            }
        }

        /// <summary>Starts reading for this headphone, whose audio endpoint is audioDeviceId.</summary>
        public void GetHourConverter(string audioDeviceId)
        {
            // These locals hold the state that steps 10 to 16 share. Each goes by reference, so a
            // value one step writes is seen by the next, and none of it outlives the call.
            int next = 10, action, target = 0; object buffer = null; int? logId = null; string setting = null, defaultDeviceId = null;
            // audioDeviceId and this go by value and are the same on every pass.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, ref int?, ref string, ref string, string, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, ref buffer, ref logId, ref setting, ref defaultDeviceId, audioDeviceId, this); } while (action == -1);
        }

        private void RequestAccess()
        {
            // buffer, tag and logId are scratch state for the steps from 17, starting as null on
            // every call.
            int next = 17, action, target = 0; object buffer = null; string tag = null; int? logId = null;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, ref buffer, ref tag, ref logId, this); } while (action == -1);
        }

        private void OnPauseChanged(object sender, bool shouldPause)
        {
            // shouldPause is forwarded unchanged to each step from 20; sender is not passed on.
            int next = 20, action, target = 0;
            do { action = -1; ((delegate*<ref int, ref int, ref int, bool, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, shouldPause, this); } while (action == -1);
        }

        private void StartListening()
        {
            // Steps 17 to 19 and 23 to 29 take one signature, so RequestAccess, StartListening and
            // StopListening use the same three locals and differ only in their first step.
            int next = 23, action, target = 0; object buffer = null; string tag = null; int? logId = null;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, ref buffer, ref tag, ref logId, this); } while (action == -1);
        }

        private void StopListening()
        {
            // Enters at step 27 with fresh null locals.
            int next = 27, action, target = 0; object buffer = null; string tag = null; int? logId = null;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, ref buffer, ref tag, ref logId, this); } while (action == -1);
        }

        /// <summary>Stops reading for this headphone.</summary>
        public void getEvidenceIncrement()
        {
            // Only this instance is passed to the steps from 30, with no shared locals, so they
            // work from instance and static state.
            int next = 30, action, target = 0;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, this); } while (action == -1);
        }

        /// <summary>Queues text for the announcer unless voice-over is paused.</summary>
        public new void AddTextToQueue(string text)
        {
            // text goes by value to each step from 33, so no step can replace the caller's string.
            int next = 33, action, target = 0;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ConcurrentDictionaryAcquiringAllLocksHidden, string, void>)NotificationHandles[next])(ref next, ref action, ref target, this, text); } while (action == -1);
        }

        private void OnDefaultDeviceChanged(object sender, DefaultDeviceChangedEventArgs args)
        {
            // args reaches each step from 36 to 41 unchanged; sender is dropped.
            int next = 36, action, target = 0; object buffer = null; string tag = null; int? logId = null;
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref object, ref string, ref int?, DefaultDeviceChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, ref buffer, ref tag, ref logId, args, this); } while (action == -1);
        }

        // try { 42..49 } catch { 50 }, then 51.
        private void OnNotificationChanged(UserNotificationListener sender, UserNotificationChangedEventArgs args)
        {
            // Locals shared by reference between steps 42 to 51. caught is a separate ref slot
            // from the Exception argument, which carries an exception only into the catch step.
            int next = 42, action, target = 0; UserNotification notification = default; NotificationBinding binding = default; object buffer = default; string tag = default; int? logId = default; IReadOnlyList<AdaptiveNotificationText> textElements = default; string title = default; string body = default; string text = default; Exception caught = default;
            // Each pass either re-enters the try region, when next is 42, or runs exactly one step
            // outside it.
            for (;;)
            {
                if (next == 42)
                {
                    // Steps 42 to 49 chain inside this try by writing next, receiving null as
                    // their exception. If one throws, step 50 runs in the catch with that
                    // exception e in its Exception argument, and its own loop runs until a step
                    // sets action.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref UserNotification, ref NotificationBinding, ref object, ref string, ref int?, ref IReadOnlyList<AdaptiveNotificationText>, ref string, ref string, ref string, ref Exception, UserNotificationChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, null, ref notification, ref binding, ref buffer, ref tag, ref logId, ref textElements, ref title, ref body, ref text, ref caught, args, this); } while (action == -1); }
                    catch (Exception e) { next = 50; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref UserNotification, ref NotificationBinding, ref object, ref string, ref int?, ref IReadOnlyList<AdaptiveNotificationText>, ref string, ref string, ref string, ref Exception, UserNotificationChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, e, ref notification, ref binding, ref buffer, ref tag, ref logId, ref textElements, ref title, ref body, ref text, ref caught, args, this); } while (action == -1); }
                    // Whether the region ended normally or through step 50, control resumes at
                    // target. The step that ends the region must therefore set both action and
                    // target.
                    next = target; continue;
                }
                // Outside the region a step runs once per pass and receives null as its exception.
                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref UserNotification, ref NotificationBinding, ref object, ref string, ref int?, ref IReadOnlyList<AdaptiveNotificationText>, ref string, ref string, ref string, ref Exception, UserNotificationChangedEventArgs, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, null, ref notification, ref binding, ref buffer, ref tag, ref logId, ref textElements, ref title, ref body, ref text, ref caught, args, this);
                // A step that sets action ends the handler. One that only sets next loops back,
                // and setting next to 42 enters the try region again.
                if (action != -1) return;
            }
        }

        // 52, try { 53..56 } finally { 57 }, then 58.
        private string ShortenLinks(string text)
        {
            // links is a List<string>.Enumerator, a struct. Passing it by reference means steps
            // advance the one enumerator stored here; passing it by value would hand each step a
            // separate copy.
            int next = 52, action, target = 0; object buffer = default; List<string>.Enumerator links = default; string link = default; string host = default;
            // r takes the string returned by the step that ends the method.
            string r;
            for (;;)
            {
                // The try/finally is entered only when next reaches 53; step 52 runs before it as
                // an ordinary pass.
                if (next == 53)
                {
                    // text is passed by reference to every step, so a step can replace it, and
                    // later steps, including the one producing r, see the new string. Step 57 runs
                    // in the finally whether the region ends or throws; since there is no catch,
                    // an exception continues out of ShortenLinks after step 57.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref List<string>.Enumerator, ref string, ref string, ref string, string>)NotificationHandles[next])(ref next, ref action, ref target, null, ref buffer, ref links, ref link, ref host, ref text); } while (action == -1); }
                    finally { next = 57; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref object, ref List<string>.Enumerator, ref string, ref string, ref string, string>)NotificationHandles[next])(ref next, ref action, ref target, null, ref buffer, ref links, ref link, ref host, ref text); } while (action == -1); }
                    // After the finally, control resumes at target as last written by a step.
                    next = target; continue;
                }
                // Strings returned by steps that leave action at -1 are discarded on the next
                // pass.
                action = -1; r = ((delegate*<ref int, ref int, ref int, Exception, ref object, ref List<string>.Enumerator, ref string, ref string, ref string, string>)NotificationHandles[next])(ref next, ref action, ref target, null, ref buffer, ref links, ref link, ref host, ref text);
                // Only the step that sets action supplies the method's result.
                if (action != -1) return r;
            }
        }

        // Status after start (step 25 calls it on the dispatcher): try { 65..66 } catch { 67 }, then 68.
        private void InvokeStatusUpdate()
        {
            // listener is a local so that a failure inside the region still leaves it visible to
            // catch step 67.
            int next = 65, action, target = 0; UserNotificationListener listener = null; Exception caught = null; object buffer = null; int? logId = null;
            for (;;)
            {
                if (next == 65)
                {
                    // Trace: step 65 sets next to 66 and leaves action at -1, so step 66 runs in
                    // the same inner loop. Step 66 sets action to 5 and target to 68, ending it.
                    // If the subscription throws, step 66 is skipped and step 67 receives the
                    // exception.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref UserNotificationListener, ref Exception, ref object, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, null, ref listener, ref caught, ref buffer, ref logId, this); } while (action == -1); }
                    catch (Exception e) { next = 67; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref UserNotificationListener, ref Exception, ref object, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, e, ref listener, ref caught, ref buffer, ref logId, this); } while (action == -1); }
                    // After a normal run this sets next to 68; after a failure, to whatever target
                    // step 67 leaves.
                    next = target; continue;
                }
                // With next at 68 this runs step 68 once, outside the try.
                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref UserNotificationListener, ref Exception, ref object, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, null, ref listener, ref caught, ref buffer, ref logId, this);
                // A step that sets action ends the method; otherwise the loop runs the step named
                // by next.
                if (action != -1) return;
            }
        }

        // Status after stop (step 28 calls it on the dispatcher): try { 69 } catch { 70 }, then 71.
        private void InvokeStatusReset()
        {
            // Same shape as InvokeStatusUpdate without a listener local, because step 69 reads the
            // listener from the instance field.
            int next = 69, action, target = 0; Exception caught = null; object buffer = null; int? logId = null;
            for (;;)
            {
                if (next == 69)
                {
                    // Step 69 is the whole region and ends it on its first pass. If removing the
                    // handler throws, step 70 receives the exception in its Exception argument
                    // instead.
                    try { do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref Exception, ref object, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, null, ref caught, ref buffer, ref logId, this); } while (action == -1); }
                    catch (Exception e) { next = 70; do { action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref Exception, ref object, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, e, ref caught, ref buffer, ref logId, this); } while (action == -1); }
                    // Normally target is 71 here, as set by step 69; after a failure it is
                    // whatever step 70 leaves.
                    next = target; continue;
                }
                action = -1; ((delegate*<ref int, ref int, ref int, Exception, ref Exception, ref object, ref int?, ConcurrentDictionaryAcquiringAllLocksHidden, void>)NotificationHandles[next])(ref next, ref action, ref target, null, ref caught, ref buffer, ref logId, this);
                // A step that sets action ends the method.
                if (action != -1) return;
            }
        }

        // Steps 65, 66 and 69 stand nowhere; written from what the class reads: the listener's
        // subscription and the isActive flag that steps 24 and 27 test are set nowhere else, and the
        // catch steps 67 (with a listener local) and 70 log a failure of exactly this.
        private static void StepSubscribeListener(ref int next, ref int action, ref int target, Exception error, ref UserNotificationListener listener, ref Exception caught, ref object buffer, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // Stored in the local before subscribing, so catch step 67, which receives this local
            // by reference, has the listener if the next line throws.
            listener = reader.notificationListener;
            // The method group builds a new delegate each time, but -= in StepUnsubscribeListener
            // still removes it, since delegates for the same method and target compare equal. Each
            // run adds one more subscription, so repeated runs make OnNotificationChanged fire
            // once per subscription.
            listener.NotificationChanged += reader.OnNotificationChanged;
            // Leaves action at -1, so InvokeStatusUpdate's inner loop runs step 66 inside the same
            // try.
            next = 66;
        }

        private static void StepMarkActive(ref int next, ref int action, ref int target, Exception error, ref UserNotificationListener listener, ref Exception caught, ref object buffer, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // Reached only if the subscription line did not throw, so isActive becomes true only
            // after the handler is attached.
            reader.isActive = true;
            // Any value other than -1 ends the try loop; InvokeStatusUpdate then resumes at step
            // 68 through target.
            action = 5;
            target = 68;
        }

        private static void StepUnsubscribeListener(ref int next, ref int action, ref int target, Exception error, ref Exception caught, ref object buffer, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // The handler is removed before the flag is cleared, so if removal throws, isActive
            // still reads true and step 70 runs.
            reader.notificationListener.NotificationChanged -= reader.OnNotificationChanged;
            reader.isActive = false;
            // Ends the region; InvokeStatusReset then resumes at step 71 through target.
            action = 3;
            target = 71;
        }

        private bool IsAppAllowed(string appId)
        {
            int next = 59, action, target = 0; object buffer = null; ApplicationDataCompositeValue filter = null;
            // filter is shared by reference between steps 59 to 64, and the bool from the step
            // that ends the loop is the answer for appId.
            bool r; do { action = -1; r = ((delegate*<ref int, ref int, ref int, ref object, ref ApplicationDataCompositeValue, string, bool>)NotificationHandles[next])(ref next, ref action, ref target, ref buffer, ref filter, appId); } while (action == -1); return r;
        }
    }
}
