/*
 * Holds an audio endpoint's display name, label and volume for a popup and reports changes through
 * INotifyPropertyChanged. The work is split into static step methods that each take the instance
 * plus ref state, action and resumeState integers: a step either writes the next step number into
 * state, or sets action (and sometimes resumeState) to finish or hand off. A requested volume is
 * rounded, clamped to 0..1 and compared with _roundedVolume, and the level is pushed to the device
 * under _syncRoot. Attaching an AudioEndpointVolume registers _volumeCallback and seeds Volume
 * from the device, and device notifications feed the level back. PropertyChanged subscriptions are
 * updated by compare-and-exchange retries rather than a lock.
 */
using System;
using System.ComponentModel;
using System.Threading;
using CSCore.CoreAudioAPI;
using CSCore.Win32;
using System.Runtime.InteropServices;

namespace MagicPods
{
    public partial class PopupAudioendpointInfo : INotifyPropertyChanged
    {
        private string _name;
        private string _label;
        /// <summary>
        /// Last volume kept by this object, rounded to two decimals; new requests and device
        /// notifications are compared or stored in this form.
        /// </summary>
        private double _roundedVolume;
        /// <summary>
        /// Current device volume control; stays null until attached, and ReplaceEndpointVolume
        /// takes a separate path while it is null.
        /// </summary>
        private AudioEndpointVolume _endpointVolume;
        /// <summary>
        /// Registered on whichever endpoint is current and unregistered from the old one on
        /// replacement, so only one device reports into this object at a time.
        /// </summary>
        private AudioEndpointVolumeCallback _volumeCallback;
        /// <summary>
        /// Lock object shared by the volume and endpoint update sequences, so they exclude each
        /// other.
        /// </summary>
        private readonly object _syncRoot;
        /// <summary>
        /// Backing delegate for PropertyChanged; written only through Interlocked.CompareExchange
        /// in the add/remove steps.
        /// </summary>
        private PropertyChangedEventHandler _propertyChanged;
        private static IntPtr[] _stateTable;
        /// <summary>
        /// Runs once, before the first instance is created or any static member is used.
        /// </summary>
        static PopupAudioendpointInfo() => setWindowgetCulture();
        /// <summary>
        /// Chooses the exit path of the endpoint update: 20 when Monitor.Enter actually took the
        /// lock, 21 when it did not, so Exit is only called on a lock this thread holds.
        /// </summary>
        private static void SelectLockExitState(ref int state, ref int action, ref int resumeState, Exception error, ref object lockObject, ref bool lockTaken, PopupAudioendpointInfo info, AudioEndpointVolume endpointVolume)
        {
            int lockFlag;
            if (lockTaken) lockFlag = 0;
            else
            {
                lockFlag = 1;
            }

            // lockTaken true gives 0*1+20 = 20, false gives 1*1+20 = 21.
            int nextState = lockFlag * 1 + 20;
            state = nextState;
        }
        /// <summary>
        /// First step of a volume request: rounds it to two decimals and branches on the sign.
        /// </summary>
        private static void RoundRequestedVolume(ref int state, ref int action, ref int resumeState, Exception error, ref double volume, ref object lockObject, ref bool lockTaken, ref object buffer, double requestedVolume, PopupAudioendpointInfo info)
        {
            double rounded = Math.Round(requestedVolume, 2);
            volume = rounded;
            // The arithmetic reduces to 1 minus (volume < 0): for example 0.456 rounds to 0.46,
            // which is not negative, so 1+6 gives state 7; -0.2 gives 0+6, state 6. NaN also fails
            // volume >= 0 and goes to 6.
            int nextState = ((!(volume >= 0) ? 1 : 0) + -1) * -1 * 1 + 6;
            state = nextState;
        }
        /// <summary>
        /// Final step of a successful volume update: raises a change notification for a property
        /// name built from a character array.
        /// </summary>
        private static void NotifyAfterVolumeSet(ref int state, ref int action, ref int resumeState, Exception error, ref double volume, ref object lockObject, ref bool lockTaken, ref object buffer, double requestedVolume, PopupAudioendpointInfo info)
        {
            PopupAudioendpointInfo target = info;
            char[] nameChars = new char[6];
            buffer = nameChars;
            ((char[])buffer)[0] = unchecked((char)(1871719757u ^ 1871719707u));
            ((char[])buffer)[1] = unchecked((char)(855959111u ^ 855959080u));
            ((char[])buffer)[2] = unchecked((char)(1627072131u ^ 1627072239u));
            ((char[])buffer)[3] = unchecked((char)(189124572u ^ 189124521u));
            ((char[])buffer)[4] = unchecked((char)(2085280550u ^ 2085280587u));
            ((char[])buffer)[5] = unchecked((char)(1332140858u ^ 1332140895u));
            // Routed through OnPropertyChanged so subscribers see the change only after the locked
            // section has been left.
            target.OnPropertyChanged(new string(nameChars));
            action = 0;
        }
        /// <summary>
        /// Releases _syncRoot after the endpoint update, then reports action 2.
        /// </summary>
        private static void ReleaseEndpointLock(ref int state, ref int action, ref int resumeState, Exception error, ref object lockObject, ref bool lockTaken, PopupAudioendpointInfo info, AudioEndpointVolume endpointVolume)
        {
            System.Threading.Monitor.Exit(lockObject);
            action = 2;
        }
        /// <summary>
        /// Invokes subscribers with this instance as sender; with no subscribers it just finishes
        /// with action 0.
        /// </summary>
        private static void RaisePropertyChanged(ref int state, ref int action, ref int resumeState, PopupAudioendpointInfo info, string propertyName)
        {
            // The delegate is copied to a local first, so a concurrent unsubscribe between the
            // null check and the call cannot make the call fail on null.
            PropertyChangedEventHandler handler = info._propertyChanged;
            if (handler == null)
            {
                action = 0;
                return;
            }
            handler(info, new PropertyChangedEventArgs(propertyName));
            action = 0;
        }

        /// <summary>
        /// Commits the rounded, clamped level to _roundedVolume before locking, then sets up the
        /// lock variables for Monitor.Enter.
        /// </summary>
        private static void StoreVolumeAndPrepareLock(ref int state, ref int action, ref int resumeState, Exception error, ref double volume, ref object lockObject, ref bool lockTaken, ref object buffer, double requestedVolume, PopupAudioendpointInfo info)
        {
            info._roundedVolume = volume;
            object syncRoot = info._syncRoot;
            lockObject = syncRoot;
            bool taken = false;
            lockTaken = taken;
            // lockTaken must start false, because Monitor.Enter only sets it to true when it
            // really acquires the lock.
            state = 11;
        }
        /// <summary>
        /// Retry of the remove loop: reuses the delegate returned by the failed exchange as the new
        /// comparand instead of rereading the field.
        /// </summary>
        private static void RetryRemoveHandler(ref int state, ref int action, ref int resumeState, ref PropertyChangedEventHandler current, ref PropertyChangedEventHandler comparand, ref PropertyChangedEventHandler updated, PopupAudioendpointInfo info, PropertyChangedEventHandler handler) {
            PropertyChangedEventHandler previous = current;
            comparand = previous;
            PropertyChangedEventHandler removed = (PropertyChangedEventHandler)Delegate.Remove(comparand, handler);
            updated = removed;
            // Writes the reduced delegate only if the field still holds the comparand; the return
            // value is what the field held.
            PropertyChangedEventHandler exchanged = Interlocked.CompareExchange(ref info._propertyChanged, updated, comparand);
            current = exchanged;
            // Reduces to (current == comparand) - 1 + 28: a successful swap gives 28, a lost race
            // gives 27 and another retry.
            int nextState = ((((object)current == (object)comparand) ? 1 : 0) + -1) * -1 * -1 + 28;
            state = nextState;
        }
        /// <summary>
        /// Clamps an above-range request down to 1.0, then does the same equality test as
        /// CompareWithStoredVolume.
        /// </summary>
        private static void ClampVolumeToMaximum(ref int state, ref int action, ref int resumeState, Exception error, ref double volume, ref object lockObject, ref bool lockTaken, ref object buffer, double requestedVolume, PopupAudioendpointInfo info)
        {
            double maximum = 1;
            volume = maximum;
            // For example a request of 1.234 rounds to 1.23, is clamped to 1; if _roundedVolume is
            // already 1 the state is 15, otherwise 10.
            int nextState = ((volume == info._roundedVolume ? 1 : 0) * 5) + 10;
            state = nextState;
        }
        /// <summary>
        /// Sends the requested level to the device as a float scalar, passing Guid.Empty as the
        /// event context.
        /// </summary>
        private static void ApplyMasterVolume(ref int state, ref int action, ref int resumeState, ref double volume, ref object buffer, ref int? category, PopupAudioendpointInfo info, double requestedVolume)
        {
            // Narrowing to float can lose precision, which is why VerifyAppliedVolume compares
            // values rounded to two decimals.
            info._endpointVolume.SetMasterVolumeLevelScalar((float)requestedVolume, Guid.Empty);
            action = 0;
        }
        /// <summary>
        /// Terminal step of the endpoint update sequence.
        /// </summary>
        private static void EndEndpointUpdate(ref int state, ref int action, ref int resumeState, Exception error, ref object lockObject, ref bool lockTaken, PopupAudioendpointInfo info, AudioEndpointVolume endpointVolume)
        {
            action = 0;
        }
        /// <summary>
        /// Getter step: returns the current endpoint control, which may be null before one is
        /// attached.
        /// </summary>
        private static AudioEndpointVolume GetEndpointVolume(ref int state, ref int action, ref int resumeState, PopupAudioendpointInfo info)
        {
            AudioEndpointVolume endpointVolume = info._endpointVolume;
            action = 0;
            return endpointVolume;
        }
        /// <summary>
        /// Terminal step of the apply-volume sequence.
        /// </summary>
        private static void EndApplyVolume(ref int state, ref int action, ref int resumeState, ref double volume, ref object buffer, ref int? category, PopupAudioendpointInfo info, double requestedVolume)
        {
            action = 0;
        }
        /// <summary>
        /// Handles a device volume-change notification: logs the new level, then stores it rounded
        /// and as the public Volume.
        /// </summary>
        private static void HandleVolumeNotification(ref int state, ref int action, ref int resumeState, ref object buffer, ref int? category, AudioEndpointVolumeCallbackEventArgs args, PopupAudioendpointInfo info)
        {
            char[] formatChars = new char[19];
            buffer = formatChars;
            ((char[])buffer)[0] = unchecked((char)(913920075u ^ 913920029u));
            ((char[])buffer)[1] = unchecked((char)(406437154u ^ 406437197u));
            ((char[])buffer)[2] = unchecked((char)(1310179893u ^ 1310179929u));
            ((char[])buffer)[3] = unchecked((char)(257452643u ^ 257452566u));
            ((char[])buffer)[4] = unchecked((char)(409877737u ^ 409877636u));
            ((char[])buffer)[5] = unchecked((char)(1489330034u ^ 1489329943u));
            ((char[])buffer)[6] = unchecked((char)(1362630546u ^ 1362630578u));
            ((char[])buffer)[7] = unchecked((char)(2117394033u ^ 2117393938u));
            ((char[])buffer)[8] = unchecked((char)(1225964799u ^ 1225964695u));
            ((char[])buffer)[9] = unchecked((char)(1069000972u ^ 1069001069u));
            ((char[])buffer)[10] = unchecked((char)(1624939415u ^ 1624939513u));
            ((char[])buffer)[11] = unchecked((char)(936181761u ^ 936181862u));
            ((char[])buffer)[12] = unchecked((char)(2004209904u ^ 2004209813u));
            ((char[])buffer)[13] = unchecked((char)(999912564u ^ 999912464u));
            ((char[])buffer)[14] = unchecked((char)(176360920u ^ 176360930u));
            ((char[])buffer)[15] = unchecked((char)(698015930u ^ 698015898u));
            ((char[])buffer)[16] = unchecked((char)(321227121u ^ 321227018u));
            ((char[])buffer)[17] = unchecked((char)(1564057094u ^ 1564057142u));
            ((char[])buffer)[18] = unchecked((char)(599636405u ^ 599636424u));
            // The format string is built from a character array and filled with the notification's
            // MasterVolume.
            string message = string.Format(new string(formatChars), args.MasterVolume);
            category = default(int?);
            int? logCategory = category;
            char[] sourceChars = new char[1];
            buffer = sourceChars;
            ((char[])buffer)[0] = unchecked((char)(308920728u ^ 308920829u));
            // Logged with no exception, no category and a one-character source string.
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogTrace(message, null, logCategory, new string(sourceChars));
            // _roundedVolume is updated before Volume is assigned, so a rounded level that matches
            // the notified one compares equal in CompareWithStoredVolume.
            info._roundedVolume = Math.Round(args.MasterVolume, 2);
            info.Volume = args.MasterVolume;
            action = 0;
        }
        /// <summary>
        /// Locks _syncRoot and hands the new endpoint to the instance method while holding it.
        /// </summary>
        private static void AcquireLockAndAttach(ref int state, ref int action, ref int resumeState, Exception error, ref object lockObject, ref bool lockTaken, PopupAudioendpointInfo info, AudioEndpointVolume endpointVolume)
        {
            // The two-argument Enter sets lockTaken only once the lock is held, which lets
            // SelectLockExitState decide whether Exit is needed.
            System.Threading.Monitor.Enter(lockObject, ref lockTaken);
            info.IsMailNewsSaveMuiResourceTypeIdIntEntry(endpointVolume);
            action = 5;
            // resumeState 22 records where the sequence continues after the action 5 hand-off.
            resumeState = 22;
        }
        /// <summary>
        /// Terminal step of the remove-handler sequence.
        /// </summary>
        private static void EndRemoveHandler(ref int state, ref int action, ref int resumeState, ref PropertyChangedEventHandler current, ref PropertyChangedEventHandler comparand, ref PropertyChangedEventHandler updated, PopupAudioendpointInfo info, PropertyChangedEventHandler handler)
        {
            action = 0;
        }
        /// <summary>
        /// Label setter step: stores the value, then raises a change notification for a name built
        /// from a character array.
        /// </summary>
        private static void SetLabel(ref int state, ref int action, ref int resumeState, ref object buffer, PopupAudioendpointInfo info, string value)
        {
            info._label = value;
            PopupAudioendpointInfo target = info;
            char[] nameChars = new char[9];
            buffer = nameChars;
            ((char[])buffer)[0] = unchecked((char)(1101191829u ^ 1101191900u));
            ((char[])buffer)[1] = unchecked((char)(1511590418u ^ 1511590527u));
            ((char[])buffer)[2] = unchecked((char)(1232347784u ^ 1232347881u));
            ((char[])buffer)[3] = unchecked((char)(1445215912u ^ 1445215951u));
            ((char[])buffer)[4] = unchecked((char)(1604734191u ^ 1604734090u));
            ((char[])buffer)[5] = unchecked((char)(1370011932u ^ 1370011980u));
            ((char[])buffer)[6] = unchecked((char)(873923509u ^ 873923540u));
            ((char[])buffer)[7] = unchecked((char)(815766877u ^ 815766825u));
            ((char[])buffer)[8] = unchecked((char)(1668019742u ^ 1668019830u));
            // Raised on every set, even when the value is unchanged.
            target.OnPropertyChanged(new string(nameChars));
            action = 0;
        }
        /// <summary>
        /// Exit path used when the endpoint lock was never taken: skips Monitor.Exit but reports
        /// the same action 2 as ReleaseEndpointLock.
        /// </summary>
        private static void SkipLockRelease(ref int state, ref int action, ref int resumeState, Exception error, ref object lockObject, ref bool lockTaken, PopupAudioendpointInfo info, AudioEndpointVolume endpointVolume)
        {
            action = 2;
        }
        /// <summary>
        /// Counterpart of ReleaseVolumeLock when the lock was not taken; same action 3 without
        /// calling Exit.
        /// </summary>
        private static void SkipVolumeLockRelease(ref int state, ref int action, ref int resumeState, Exception error, ref double volume, ref object lockObject, ref bool lockTaken, ref object buffer, double requestedVolume, PopupAudioendpointInfo info)
        {
            action = 3;
        }
        /// <summary>
        /// Start of the endpoint update: sets up the lock variables on _syncRoot and moves to state
        /// 18.
        /// </summary>
        private static void PrepareEndpointLock(ref int state, ref int action, ref int resumeState, Exception error, ref object lockObject, ref bool lockTaken, PopupAudioendpointInfo info, AudioEndpointVolume endpointVolume)
        {
            object syncRoot = info._syncRoot;
            lockObject = syncRoot;
            bool taken = false;
            lockTaken = taken;
            state = 18;
        }
        /// <summary>
        /// Releases _syncRoot after the locked volume call and reports action 3.
        /// </summary>
        private static void ReleaseVolumeLock(ref int state, ref int action, ref int resumeState, Exception error, ref double volume, ref object lockObject, ref bool lockTaken, ref object buffer, double requestedVolume, PopupAudioendpointInfo info)
        {
            System.Threading.Monitor.Exit(lockObject);
            action = 3;
        }
        /// <summary>
        /// Upper-bound test for a non-negative rounded request.
        /// </summary>
        private static void CheckVolumeUpperBound(ref int state, ref int action, ref int resumeState, Exception error, ref double volume, ref object lockObject, ref bool lockTaken, ref object buffer, double requestedVolume, PopupAudioendpointInfo info)
        {
            // Reduces to 1 minus (volume > 1) + 8: 0.46 gives 9; 1.23 gives 8, the
            // clamp-to-maximum path. Exactly 1.0 passes as 9.
            int nextState = ((!(volume <= 1.0) ? 1 : 0) + -1) * -1 * 1 + 8;
            state = nextState;
        }
        /// <summary>
        /// Lock-free subscribe: reads the field, combines the new handler onto it and tries to swap
        /// it in.
        /// </summary>
        private static void BeginAddHandler(ref int state, ref int action, ref int resumeState, ref PropertyChangedEventHandler current, ref PropertyChangedEventHandler comparand, ref PropertyChangedEventHandler updated, PopupAudioendpointInfo info, PropertyChangedEventHandler handler) {
            PropertyChangedEventHandler existing = info._propertyChanged;
            current = existing;
            PropertyChangedEventHandler previous = current;
            comparand = previous;
            PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(comparand, handler);
            updated = combined;
            // Only succeeds if no other thread changed the field since it was read; otherwise the
            // returned value is used for the retry.
            existing = Interlocked.CompareExchange(ref info._propertyChanged, updated, comparand);
            current = existing;
            // Reduces to (current == comparand) - 1 + 25: success gives 25, a lost race gives 24,
            // handled by RetryAddHandler.
            int nextState = ((((object)current == (object)comparand) ? 1 : 0) + -1) * -1 * -1 + 25;
            state = nextState;
        }
        /// <summary>
        /// Terminal step of the add-handler sequence.
        /// </summary>
        private static void EndAddHandler(ref int state, ref int action, ref int resumeState, ref PropertyChangedEventHandler current, ref PropertyChangedEventHandler comparand, ref PropertyChangedEventHandler updated, PopupAudioendpointInfo info, PropertyChangedEventHandler handler) {
            action = 0;
        }
        /// <summary>
        /// Getter step for the name; unlike the other getters it finishes with action 2.
        /// </summary>
        private static string GetName(ref int state, ref int action, ref int resumeState, PopupAudioendpointInfo info)
        {
            string name = info._name;
            action = 2;
            return name;
        }
        /// <summary>
        /// Takes _syncRoot and, while holding it, passes the just-stored _roundedVolume to the
        /// instance method.
        /// </summary>
        private static void AcquireLockAndApplyVolume(ref int state, ref int action, ref int resumeState, Exception error, ref double volume, ref object lockObject, ref bool lockTaken, ref object buffer, double requestedVolume, PopupAudioendpointInfo info)
        {
            // lockTaken becomes true only when the lock is acquired, which
            // SelectVolumeLockExitState checks afterwards.
            System.Threading.Monitor.Enter(lockObject, ref lockTaken);
            info.continuationIdGetErrorDetails(info._roundedVolume);
            action = 4;
            resumeState = 15;
        }
        /// <summary>
        /// Reads the level back from the device, logs it with the requested level, and branches on
        /// whether they match.
        /// </summary>
        private static void VerifyAppliedVolume(ref int state, ref int action, ref int resumeState, ref double volume, ref object buffer, ref int? category, PopupAudioendpointInfo info, double requestedVolume)
        {
            // Rounded to two decimals so that float round-off from the set call does not count as
            // a mismatch; a scalar of 0.4999 reads back as 0.5.
            double currentVolume = Math.Round((double)info._endpointVolume.GetMasterVolumeLevelScalar(), 2);
            volume = currentVolume;
            char[] formatChars = new char[9];
            buffer = formatChars;
            ((char[])buffer)[0] = unchecked((char)(913920075u ^ 913920048u));
            ((char[])buffer)[1] = unchecked((char)(406437154u ^ 406437138u));
            ((char[])buffer)[2] = unchecked((char)(1310179893u ^ 1310179912u));
            ((char[])buffer)[3] = unchecked((char)(257452643u ^ 257452611u));
            ((char[])buffer)[4] = unchecked((char)(409877737u ^ 409877653u));
            ((char[])buffer)[5] = unchecked((char)(1489330034u ^ 1489330002u));
            ((char[])buffer)[6] = unchecked((char)(1362630546u ^ 1362630633u));
            ((char[])buffer)[7] = unchecked((char)(2117394033u ^ 2117393984u));
            ((char[])buffer)[8] = unchecked((char)(1225964799u ^ 1225964674u));
            string message = string.Format(new string(formatChars), volume, requestedVolume);
            category = default(int?);
            int? logCategory = category;
            char[] sourceChars = new char[6];
            buffer = sourceChars;
            ((char[])buffer)[0] = unchecked((char)(1069000972u ^ 1069001049u));
            ((char[])buffer)[1] = unchecked((char)(1624939415u ^ 1624939495u));
            ((char[])buffer)[2] = unchecked((char)(936181761u ^ 936181861u));
            ((char[])buffer)[3] = unchecked((char)(2004209904u ^ 2004209809u));
            ((char[])buffer)[4] = unchecked((char)(999912564u ^ 999912448u));
            ((char[])buffer)[5] = unchecked((char)(176360920u ^ 176360893u));
            NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogTrace(message, null, logCategory, new string(sourceChars));
            // Matching values give 34, a mismatch gives 33. The comparison uses requestedVolume as
            // passed, so an unrounded request can mismatch.
            int nextState = (volume == requestedVolume ? 1 : 0) * 1 + 33;
            state = nextState;
        }
        /// <summary>
        /// Chooses the exit path of the volume update: 13 when the lock is held, 14 when it is not.
        /// </summary>
        private static void SelectVolumeLockExitState(ref int state, ref int action, ref int resumeState, Exception error, ref double volume, ref object lockObject, ref bool lockTaken, ref object buffer, double requestedVolume, PopupAudioendpointInfo info)
        {
            int lockFlag;
            if (lockTaken) lockFlag = 0;
            else
            {
                lockFlag = 1;
            }

            int nextState = lockFlag * 1 + 13;
            state = nextState;
        }
        /// <summary>
        /// Initial attach: stores the control, subscribes _volumeCallback and seeds Volume from the
        /// device's current scalar.
        /// </summary>
        private static void AttachEndpointVolume(ref int state, ref int action, ref int resumeState, PopupAudioendpointInfo info, AudioEndpointVolume endpointVolume)
        {
            info._endpointVolume = endpointVolume;
            // Registered before Volume is read, so device changes are reported from this point on.
            info._endpointVolume.RegisterControlChangeNotify(info._volumeCallback);
            info.Volume = info._endpointVolume.GetMasterVolumeLevelScalar();
            action = 0;
        }
        /// <summary>
        /// Lock-free unsubscribe: reads the field, removes the handler and tries to swap the result
        /// in.
        /// </summary>
        private static void BeginRemoveHandler(ref int state, ref int action, ref int resumeState, ref PropertyChangedEventHandler current, ref PropertyChangedEventHandler comparand, ref PropertyChangedEventHandler updated, PopupAudioendpointInfo info, PropertyChangedEventHandler handler) {
            PropertyChangedEventHandler existing = info._propertyChanged;
            current = existing;
            PropertyChangedEventHandler previous = current;
            comparand = previous;
            PropertyChangedEventHandler removed = (PropertyChangedEventHandler)Delegate.Remove(comparand, handler);
            updated = removed;
            existing = Interlocked.CompareExchange(ref info._propertyChanged, updated, comparand);
            current = existing;
            int nextState = ((((object)current == (object)comparand) ? 1 : 0) + -1) * -1 * -1 + 28;
            state = nextState;
        }
        /// <summary>
        /// Clamps a negative request to 0, then repeats the upper-bound test, which 0 always
        /// passes, giving state 9.
        /// </summary>
        private static void ClampVolumeToMinimum(ref int state, ref int action, ref int resumeState, Exception error, ref double volume, ref object lockObject, ref bool lockTaken, ref object buffer, double requestedVolume, PopupAudioendpointInfo info)
        {
            double minimum = 0;
            volume = minimum;
            int nextState = ((!(volume <= 1) ? 1 : 0) + -1) * -1 * 1 + 8;
            state = nextState;
        }
        /// <summary>
        /// Retry of the add loop: builds on the delegate the failed exchange returned, not on the
        /// stale comparand.
        /// </summary>
        private static void RetryAddHandler(ref int state, ref int action, ref int resumeState, ref PropertyChangedEventHandler current, ref PropertyChangedEventHandler comparand, ref PropertyChangedEventHandler updated, PopupAudioendpointInfo info, PropertyChangedEventHandler handler) {
            PropertyChangedEventHandler previous = current;
            comparand = previous;
            PropertyChangedEventHandler combined = (PropertyChangedEventHandler)Delegate.Combine(comparand, handler);
            updated = combined;
            PropertyChangedEventHandler exchanged = Interlocked.CompareExchange(ref info._propertyChanged, updated, comparand);
            current = exchanged;
            int nextState = ((((object)current == (object)comparand) ? 1 : 0) + -1) * -1 * -1 + 25;
            state = nextState;
        }
        /// <summary>
        /// Equality test against the stored level: equal gives 1*5+10 = 15, otherwise 10. With 0.46
        /// requested and 0.46 stored, the state is 15.
        /// </summary>
        private static void CompareWithStoredVolume(ref int state, ref int action, ref int resumeState, Exception error, ref double volume, ref object lockObject, ref bool lockTaken, ref object buffer, double requestedVolume, PopupAudioendpointInfo info)
        {
            int val = (volume == info._roundedVolume ? 1 : 0) * 5 + 10;
            state = val;
        }
        /// <summary>
        /// Getter step for the label.
        /// </summary>
        private static string GetLabel(ref int state, ref int action, ref int resumeState, PopupAudioendpointInfo info)
        {
            string result = info._label;
            action = 0;
            return result;
        }
        /// <summary>
        /// Getter step: returns the stored two-decimal volume.
        /// </summary>
        private static double GetRoundedVolume(ref int state, ref int action, ref int resumeState, PopupAudioendpointInfo info)
        {
            double result = info._roundedVolume;
            action = 0;
            return result;
        }
        /// <summary>
        /// Name setter step: stores the value and raises a change notification for a name built
        /// from a character array.
        /// </summary>
        private static void SetName(ref int state, ref int action, ref int resumeState, ref object buffer, PopupAudioendpointInfo info, string value)
        {
            info._name = value;
            PopupAudioendpointInfo target = info;
            char[] nameChars = new char[4];
            buffer = nameChars;
            ((char[])buffer)[0] = unchecked((char)(1101191829u ^ 1101191899u));
            ((char[])buffer)[1] = unchecked((char)(1511590418u ^ 1511590515u));
            ((char[])buffer)[2] = unchecked((char)(1232347784u ^ 1232347877u));
            ((char[])buffer)[3] = unchecked((char)(1445215912u ^ 1445215949u));
            target.OnPropertyChanged(new string(nameChars));
            action = 0;
        }
        /// <summary>
        /// Swaps in a new endpoint control, moving the notification callback from the old device to
        /// the new one.
        /// </summary>
        private static void ReplaceEndpointVolume(ref int state, ref int action, ref int resumeState, PopupAudioendpointInfo info, AudioEndpointVolume endpointVolume)
        {
            AudioEndpointVolume previous = info._endpointVolume;
            // With no previous control there is nothing to unregister, so state 31 routes to a
            // different step.
            if (previous == null)
            {
                state = 31;
                return;
            }

            // Unregistered before the field is overwritten, so the old device stops reporting into
            // this object once the new one takes over.
            previous.UnregisterControlChangeNotify(info._volumeCallback);
            info._endpointVolume = endpointVolume;
            info._endpointVolume.RegisterControlChangeNotify(info._volumeCallback);
            info.Volume = info._endpointVolume.GetMasterVolumeLevelScalar();
            action = 0;
        }
    }
}
