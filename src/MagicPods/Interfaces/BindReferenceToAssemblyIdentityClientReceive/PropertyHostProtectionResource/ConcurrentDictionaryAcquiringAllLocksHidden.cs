using CSCore.CoreAudioAPI;
using Logger = NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using Windows.Storage;
using Windows.UI.Notifications;
using Windows.UI.Notifications.Management;

namespace MagicPods.Interfaces.BindReferenceToAssemblyIdentityClientReceive.PropertyHostProtectionResource
{
    // Notification reader (voice-over): per headphone, reads toasts aloud while the headphone is the
    // default output; its statics are the tray's voice-over state (IsPause, HeadphonesReading).
    internal partial class ConcurrentDictionaryAcquiringAllLocksHidden : MagicPods.Pages.Features.Common.FeatureBase
    {
        /// <summary>
        /// The headphone this reader serves. The log steps that name the device read its Name
        /// through ?., while StepStart, StepStop, StepRemoveActiveDevice and StepAddActiveDevice
        /// read its DeviceId directly, so currentDevice must be set before the reader is started or
        /// stopped.
        /// </summary>
        private MagicPods.Interfaces.NodeKeyValueCollectionIProducerConsumerCollection.UTFEncodingSealedBinaryCompatibilityMap currentDevice;
        /// <summary>
        /// Asked for the access status in StepRequestAccessStatus and for each changed notification
        /// by id in StepGetNotification.
        /// </summary>
        private UserNotificationListener notificationListener;
        /// <summary>
        /// Holds the last status returned by the listener: StepRequestAccessStatus writes it,
        /// StepCheckAccessAllowed branches on it, and both access log steps print it, so the logs
        /// show the value from the most recent request.
        /// </summary>
        private UserNotificationListenerAccessStatus accessStatus;
        /// <summary>
        /// Passed as the tag of most log entries here; StepLogListenerError, StepLogError and the
        /// debug entry in StepStart pass null instead.
        /// </summary>
        private readonly string logTag;
        /// <summary>
        /// Set in StepStart from the audio device id argument, before the replayed device event,
        /// and compared by StepLogDeviceChanged with the id of each default-device change.
        /// </summary>
        private string targetAudioDeviceId;
        /// <summary>
        /// Source of DefaultDeviceChanged; StepStart adds OnDefaultDeviceChanged to it and StepStop
        /// removes the same handler, so the two steps have to stay paired or a stopped reader keeps
        /// getting device events.
        /// </summary>
        private MMDeviceEnumerator deviceEnumerator;
        /// <summary>
        /// Read by StepBranchOnActive and StepBranchOnInactive to choose between their slot pairs;
        /// none of the steps in this file write it.
        /// </summary>
        private bool isActive;
        /// <summary>
        /// Device ids of started readers, static and therefore shared by every instance. It is null
        /// until StepInitializeStatics creates it, so the Contains, Add and Remove calls in the
        /// start and stop steps depend on that step having run first. StepStart tests Contains
        /// before adding, so each id appears at most once.
        /// </summary>
        private static List<string> activeDeviceIds;
        /// <summary>
        /// Static pause flag for the voice-over, shared by all readers. Three steps write it:
        /// StepSetPauseAndNotify also raises onPauseChanged, StepPauseAndStopSpeaking also stops
        /// speech, and StepSetPaused does neither.
        /// </summary>
        private static bool isPaused;

        /// <summary>
        /// Static event, so every subscribed handler is held by the class itself. StepStart adds
        /// each reader's OnPauseChanged and StepStop removes it; StepSetPauseAndNotify raises it
        /// with a null sender.
        /// </summary>
        public static event EventHandler<bool> onPauseChanged;

        /// <summary>
        /// Branch selector: an active reader gives step 26 and an inactive one gives step 25, since
        /// (1 * 1) + 25 = 26 and (0 * 1) + 25 = 25.
        /// </summary>
        private static void StepBranchOnActive(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            int branch = ((reader.isActive ? 1 : 0) * 1) + 25;
            // Branch steps write only next; the steps that end a run or hand control back are the
            // ones that write action, so a branch step never needs to touch action or target.
            next = branch;
        }
        /// <summary>
        /// Records a failure raised by the notification listener, and then passes control code 5
        /// with target 68 to the caller.
        /// </summary>
        private static void StepLogListenerError(ref int next, ref int action, ref int target, Exception error, ref UserNotificationListener listener, ref Exception caught, ref object buffer, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            Exception current = error;
            // The exception is stored in the caller's caught slot so that later steps can still
            // read it after this step returns.
            caught = current;
            // chars and buffer refer to the same 53-element array: it is filled through buffer,
            // which is the caller's slot, and read back through chars when the format string is
            // built. After the step returns, the caller's buffer still holds this array until
            // another step overwrites it.
            object chars = buffer = new char[53];
            ((char[])buffer)[0] = unchecked((char)(1544388025u ^ 1544388090u));
            ((char[])buffer)[1] = unchecked((char)(580022451u ^ 580022492u));
            ((char[])buffer)[2] = unchecked((char)(864965325u ^ 864965304u));
            ((char[])buffer)[3] = unchecked((char)(399338989u ^ 399338881u));
            ((char[])buffer)[4] = unchecked((char)(2031750211u ^ 2031750183u));
            ((char[])buffer)[5] = unchecked((char)(992063743u ^ 992063711u));
            ((char[])buffer)[6] = unchecked((char)(245773423u ^ 245773313u));
            ((char[])buffer)[7] = unchecked((char)(2016678253u ^ 2016678146u));
            ((char[])buffer)[8] = unchecked((char)(351529380u ^ 351529424u));
            ((char[])buffer)[9] = unchecked((char)(669457633u ^ 669457601u));
            ((char[])buffer)[10] = unchecked((char)(1180581768u ^ 1180581883u));
            ((char[])buffer)[11] = unchecked((char)(1332592697u ^ 1332592716u));
            ((char[])buffer)[12] = unchecked((char)(1628982198u ^ 1628982228u));
            ((char[])buffer)[13] = unchecked((char)(445969805u ^ 445969918u));
            ((char[])buffer)[14] = unchecked((char)(513441849u ^ 513441882u));
            ((char[])buffer)[15] = unchecked((char)(756186875u ^ 756186761u));
            ((char[])buffer)[16] = unchecked((char)(1631910261u ^ 1631910172u));
            ((char[])buffer)[17] = unchecked((char)(885793965u ^ 885793999u));
            ((char[])buffer)[18] = unchecked((char)(376955065u ^ 376955100u));
            ((char[])buffer)[19] = unchecked((char)(1271974657u ^ 1271974689u));
            ((char[])buffer)[20] = unchecked((char)(312510533u ^ 312510513u));
            ((char[])buffer)[21] = unchecked((char)(1713645198u ^ 1713645281u));
            ((char[])buffer)[22] = unchecked((char)(1342460110u ^ 1342460142u));
            ((char[])buffer)[23] = unchecked((char)(882791436u ^ 882791490u));
            ((char[])buffer)[24] = unchecked((char)(1568903747u ^ 1568903724u));
            ((char[])buffer)[25] = unchecked((char)(657230936u ^ 657230892u));
            ((char[])buffer)[26] = unchecked((char)(1649735838u ^ 1649735927u));
            ((char[])buffer)[27] = unchecked((char)(188507210u ^ 188507180u));
            ((char[])buffer)[28] = unchecked((char)(872805443u ^ 872805418u));
            ((char[])buffer)[29] = unchecked((char)(2032826246u ^ 2032826341u));
            ((char[])buffer)[30] = unchecked((char)(318388589u ^ 318388492u));
            ((char[])buffer)[31] = unchecked((char)(2030798471u ^ 2030798579u));
            ((char[])buffer)[32] = unchecked((char)(2062787630u ^ 2062787655u));
            ((char[])buffer)[33] = unchecked((char)(1855414990u ^ 1855414945u));
            ((char[])buffer)[34] = unchecked((char)(1424127015u ^ 1424127049u));
            ((char[])buffer)[35] = unchecked((char)(1114859709u ^ 1114859774u));
            ((char[])buffer)[36] = unchecked((char)(990156551u ^ 990156655u));
            ((char[])buffer)[37] = unchecked((char)(1827071001u ^ 1827071096u));
            ((char[])buffer)[38] = unchecked((char)(748220951u ^ 748221049u));
            ((char[])buffer)[39] = unchecked((char)(268022125u ^ 268022026u));
            ((char[])buffer)[40] = unchecked((char)(595604279u ^ 595604306u));
            ((char[])buffer)[41] = unchecked((char)(1237898874u ^ 1237898782u));
            ((char[])buffer)[42] = unchecked((char)(1261349768u ^ 1261349800u));
            ((char[])buffer)[43] = unchecked((char)(794737410u ^ 794737450u));
            ((char[])buffer)[44] = unchecked((char)(868605101u ^ 868605142u));
            ((char[])buffer)[45] = unchecked((char)(1084916709u ^ 1084916693u));
            ((char[])buffer)[46] = unchecked((char)(1338790709u ^ 1338790728u));
            ((char[])buffer)[47] = unchecked((char)(144362013u ^ 144362023u));
            ((char[])buffer)[48] = unchecked((char)(778538947u ^ 778538979u));
            ((char[])buffer)[49] = unchecked((char)(1126437027u ^ 1126437080u));
            ((char[])buffer)[50] = unchecked((char)(414240672u ^ 414240657u));
            ((char[])buffer)[51] = unchecked((char)(1055701751u ^ 1055701642u));
            ((char[])buffer)[52] = unchecked((char)(1519694433u ^ 1519694408u));
            // The format gets the HResult first and the message second, so it expects two
            // placeholders in that order.
            string message = string.Format(new string((char[])chars), caught.HResult, caught.Message);
            // Resetting logId on every call means no id from an earlier log call carries over into
            // this entry.
            logId = default;
            // This entry passes a null tag, unlike most steps here, which pass reader.logTag.
            Logger.LogError(message, null, logId, null);
            // Each error path has its own hand-off pair: this one uses code 5 with target 68, the
            // notification handler's error uses code 4 with target 51, and StepLogError uses code
            // 3 with target 71.
            action = 5;
            target = 68;
        }
        private static void StepExitStart(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // Sets code 0 and leaves next untouched. Empty exits like this one give a branch step
            // a slot to point at that ends the run without doing anything further.
            action = 0;
        }
        /// <summary>
        /// Only a change of the Multimedia default role is handled. Multimedia gives ((1 - 1) * -1
        /// * 4) + 37 = 37, and any other role gives ((0 - 1) * -1 * 4) + 37 = 41.
        /// </summary>
        private static void StepCheckMultimediaRole(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, DefaultDeviceChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // Adding -1 and multiplying by -1 inverts the flag, so a Multimedia role contributes 0
            // and leaves the base 37, while any other role contributes 4.
            int branch = ((args.Role == Role.Multimedia ? 1 : 0) + -1) * -1 * 4 + 37;
            next = branch;
        }
        /// <summary>
        /// Stores the pause flag and then raises onPauseChanged with null as the sender, because
        /// the event is static and has no instance to report.
        /// </summary>
        private static void StepSetPauseAndNotify(ref int next, ref int action, ref int target, bool shouldPause)
        {
            // The flag is written before the handlers run, so a handler that reads IsPause sees
            // the new value.
            isPaused = shouldPause;
            // Copying the delegate to a local first keeps a handler that unsubscribes between the
            // null check and the call from causing a NullReferenceException.
            EventHandler<bool> handler = onPauseChanged;
            // With no subscribers the event field is null and the step ends here with code 0;
            // isPaused has already been stored either way, so the flag change never depends on
            // whether anyone is listening.
            if (handler == null)
            {
                action = 0;
                return;
            }
            // Handlers run synchronously on the calling thread, so a slow handler delays this step
            // and an exception from a handler leaves the step before action is set to 0.
            handler(null, shouldPause);
            action = 0;
        }
        /// <summary>
        /// The listener is stopped before speech, so no new notification can be queued while the
        /// current reading is being cut off.
        /// </summary>
        private static void StepStopOnDeviceChange(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, DefaultDeviceChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            reader.StopListening();
            reader.StopSpeaking();
            action = 0;
        }
        /// <summary>
        /// Looks up the changed notification by its id. A missing notification (null) goes to step
        /// 49 and a found one goes to step 44, since (1 * 5) + 44 = 49.
        /// </summary>
        private static void StepGetNotification(ref int next, ref int action, ref int target, Exception error, ref UserNotification notification, ref NotificationBinding binding, ref object buffer, ref string tag, ref int? logId, ref IReadOnlyList<AdaptiveNotificationText> textElements, ref string title, ref string body, ref string text, ref Exception caught, UserNotificationChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // The notification can already be gone by the time the change event is handled, so a
            // null result is expected here and is not an error.
            notification = reader.notificationListener.GetNotification(args.UserNotificationId);
            // Found gives 0 * 5 + 44 = 44 and missing gives 1 * 5 + 44 = 49. The is null pattern
            // tests the reference directly and is not affected by any equality operator the type
            // might define.
            int branch = (((notification is null ? 1 : 0)) * 5) + 44;
            next = branch;
        }
        private static void StepQueueText(ref int next, ref int action, ref int target, ConcurrentDictionaryAcquiringAllLocksHidden reader, string text)
        {
            // The base class's queue (the flattened step lost the base call).
            ((MagicPods.Pages.Features.Common.FeatureBase)reader).AddTextToQueue(text);
            // Ends with plain code 0, whereas StepQueueTitleAndBody, which also queues text, ends
            // with code 4 and target 51.
            action = 0;
        }
        private static void StepStartOnDeviceChange(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, DefaultDeviceChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // Only starts the listener; isPaused is left as it is, so a reader that is paused
            // listens again but the queue check still holds back the text.
            reader.StartListening();
            action = 0;
        }
        /// <summary>
        /// Stops any reading in progress before storing the flag. Unlike StepSetPauseAndNotify,
        /// this step raises no event.
        /// </summary>
        private static void StepPauseAndStopSpeaking(ref int next, ref int action, ref int target, bool shouldPause, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // Speech is stopped whichever value shouldPause has, so resuming through this step
            // also cuts off whatever was being read.
            reader.StopSpeaking();
            isPaused = shouldPause;
            action = 0;
        }
        /// <summary>
        /// Code 4 with target 51 is the common exit of the notification handler; the queue step and
        /// the error log step use the same pair.
        /// </summary>
        private static void StepLeaveNotification(ref int next, ref int action, ref int target, Exception error, ref UserNotification notification, ref NotificationBinding binding, ref object buffer, ref string tag, ref int? logId, ref IReadOnlyList<AdaptiveNotificationText> textElements, ref string title, ref string body, ref string text, ref Exception caught, UserNotificationChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            action = 4;
            target = 51;
        }
        /// <summary>
        /// Advances the link enumerator. A further link gives (1 * -2) + 56 = 54, and the end of
        /// the list gives 56.
        /// </summary>
        private static string StepMoveNextLink(ref int next, ref int action, ref int target, Exception error, ref object buffer, ref List<string>.Enumerator links, ref string link, ref string host, ref string text)
        {
            // List<string>.Enumerator is a struct, and it is passed by reference into every link
            // step, so MoveNext here, Current in StepShortenLink and Dispose in StepDisposeLinks
            // all act on the caller's single copy rather than on separate copies. Link present: 1
            // * -2 + 56 = 54; end reached: 0 * -2 + 56 = 56.
            int branch = (links.MoveNext() ? 1 : 0) * -2 + 56;
            next = branch;
            // The link steps share a string return type; branch steps return null and
            // StepReturnShortenedText is the step that returns the text.
            return null;
        }
        /// <summary>
        /// activeDeviceIds is static, so this removal is seen by every reader instance. List.Remove
        /// drops only the first matching id and does nothing when the id is absent.
        /// </summary>
        private static void StepRemoveActiveDevice(ref int next, ref int action, ref int target, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // currentDevice.DeviceId is read without a null check, so a reader being removed must
            // still have its device set.
            activeDeviceIds.Remove(reader.currentDevice.DeviceId);
            action = 0;
        }
        /// <summary>
        /// The format gets the message first and the HResult second, which is the reverse of the
        /// order in StepLogListenerError.
        /// </summary>
        private static void StepLogNotificationError(ref int next, ref int action, ref int target, Exception error, ref UserNotification notification, ref NotificationBinding binding, ref object buffer, ref string tag, ref int? logId, ref IReadOnlyList<AdaptiveNotificationText> textElements, ref string title, ref string body, ref string text, ref Exception caught, UserNotificationChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // The exception arrives as a plain parameter and is copied into the caller's caught
            // slot before use, in the same way as StepLogListenerError, so the steps after the
            // hand-off can still read it.
            Exception current = error;
            caught = current;
            object chars = buffer = new char[9];
            ((char[])buffer)[0] = unchecked((char)(1943656802u ^ 1943656729u));
            ((char[])buffer)[1] = unchecked((char)(1119345259u ^ 1119345243u));
            ((char[])buffer)[2] = unchecked((char)(1667302668u ^ 1667302769u));
            ((char[])buffer)[3] = unchecked((char)(599282509u ^ 599282541u));
            ((char[])buffer)[4] = unchecked((char)(803000881u ^ 803000843u));
            ((char[])buffer)[5] = unchecked((char)(1120967191u ^ 1120967223u));
            ((char[])buffer)[6] = unchecked((char)(535039836u ^ 535039783u));
            ((char[])buffer)[7] = unchecked((char)(1956623996u ^ 1956623949u));
            ((char[])buffer)[8] = unchecked((char)(1757304552u ^ 1757304469u));
            // Builds the message from caught, which was set from error two lines above, so it
            // describes the exception this step was given.
            string message = string.Format(new string((char[])chars), caught.Message, caught.HResult);
            // This entry carries the reader's tag, so it can be told apart from the listener-level
            // errors that are logged without one.
            tag = reader.logTag;
            logId = default;
            Logger.LogError(message, null, logId, tag);
            action = 4;
            target = 51;
        }
        /// <summary>
        /// Disposes the link enumerator once the loop has finished or failed, and then passes
        /// control code 3.
        /// </summary>
        private static string StepDisposeLinks(ref int next, ref int action, ref int target, Exception error, ref object buffer, ref List<string>.Enumerator links, ref string link, ref string host, ref string text)
        {
            // The List enumerator holds no unmanaged resource, but disposing it here ends the link
            // loop whether it finished normally or was left through a failure, and the step then
            // hands back code 3.
            links.Dispose();
            action = 3;
            return null;
        }
        /// <summary>
        /// Returns a snapshot of the shared id list. A caller can walk the snapshot while Start or
        /// Stop adds or removes ids on the live list without getting an "collection was modified"
        /// exception.
        /// </summary>
        private static List<string> StepCopyActiveDevices(ref int next, ref int action, ref int target)
        {
            List<string> copy = new List<string>(activeDeviceIds);
            // Code 2 is used by no other step in this file; the snapshot travels to the caller as
            // the return value together with that code.
            action = 2;
            return copy;
        }
        /// <summary>
        /// Replaces one matched link in the text with its host name, minus the prefix built below.
        /// </summary>
        private static string StepShortenLink(ref int next, ref int action, ref int target, Exception error, ref object buffer, ref List<string>.Enumerator links, ref string link, ref string host, ref string text)
        {
            // Current is read before the next MoveNext at the end of this step, so link holds the
            // match that this pass shortens.
            string current = links.Current;
            link = current;
            // new Uri throws UriFormatException for a match that is not an absolute URI, so the
            // matching pattern has to yield absolute links only.
            host = new Uri(link).Host;
            // place keeps the untouched host so the replacement below reads from it while host
            // receives the shortened result.
            string place = host;
            object chars = buffer = new char[4];
            ((char[])buffer)[0] = unchecked((char)(347838839u ^ 347838720u));
            ((char[])buffer)[1] = unchecked((char)(555119876u ^ 555119987u));
            ((char[])buffer)[2] = unchecked((char)(1209962695u ^ 1209962672u));
            ((char[])buffer)[3] = unchecked((char)(1079624880u ^ 1079624862u));
            string prefix = new string((char[])chars);
            // Replacing with a zero-length string removes every occurrence of the prefix from the
            // host, not only a leading one.
            object empty = buffer = new char[0];
            // An empty array gives the empty string, so Replace deletes the prefix. string.Replace
            // throws when the old value is empty, which cannot happen here because the prefix is
            // built from four characters.
            host = place.Replace(prefix, new string((char[])empty));
            // string.Replace swaps every occurrence, so a link that appears twice is shortened in
            // both places during the first pass. The second pass then finds nothing left to
            // replace.
            text = text.Replace(link, host);
            // This repeats the branch in StepMoveNextLink: another link gives 54 and the end of
            // the list gives 56.
            int branch = (links.MoveNext() ? 1 : 0) * -2 + 56;
            next = branch;
            return null;
        }
        private static void StepExitQueue(ref int next, ref int action, ref int target, ConcurrentDictionaryAcquiringAllLocksHidden reader, string text)
        {
            action = 0;
        }
        private static void StepExitStop(ref int next, ref int action, ref int target, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            action = 0;
        }
        /// <summary>
        /// Only Added changes are read aloud. Added gives (0 * 6) + 43 = 43, and Removed or any
        /// other kind goes to exit 49.
        /// </summary>
        private static void StepCheckNotificationAdded(ref int next, ref int action, ref int target, Exception error, ref UserNotification notification, ref NotificationBinding binding, ref object buffer, ref string tag, ref int? logId, ref IReadOnlyList<AdaptiveNotificationText> textElements, ref string title, ref string body, ref string text, ref Exception caught, UserNotificationChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // The stride 6 is the distance from the base 43 to the shared rejection slot 49. The
            // later checks use bases 44, 45, 46, 47 and 48 with strides 5, 4, 3, 2 and 1, so each
            // of their rejections also lands on 49: for example 1 * 3 + 46 = 49 in
            // StepGetToastBinding.
            int branch = ((args.ChangeKind == UserNotificationChangedKind.Added ? 0 : 1) * 6) + 43;
            next = branch;
        }
        /// <summary>
        /// Logs the device name followed by a fixed suffix and then asks the UI to refresh its
        /// status.
        /// </summary>
        private static void StepLogAndRefreshStatus(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // The null-conditional operator lets the log line still be written when no device is
            // set; the name is then empty in the concatenation.
            var place = reader.currentDevice?.Name;
            // Same aliasing as the other format builders: the 26-element array is filled through
            // buffer and read through chars.
            object chars = buffer = new char[26];
            ((char[])buffer)[0] = unchecked((char)(706075951u ^ 706075919u));
            ((char[])buffer)[1] = unchecked((char)(167803751u ^ 167803668u));
            ((char[])buffer)[2] = unchecked((char)(140714848u ^ 140714772u));
            ((char[])buffer)[3] = unchecked((char)(2045467461u ^ 2045467428u));
            ((char[])buffer)[4] = unchecked((char)(2048681261u ^ 2048681311u));
            ((char[])buffer)[5] = unchecked((char)(601943243u ^ 601943231u));
            ((char[])buffer)[6] = unchecked((char)(719260817u ^ 719260916u));
            ((char[])buffer)[7] = unchecked((char)(1792410148u ^ 1792410176u));
            ((char[])buffer)[8] = unchecked((char)(1059263914u ^ 1059263882u));
            ((char[])buffer)[9] = unchecked((char)(964590490u ^ 964590573u));
            ((char[])buffer)[10] = unchecked((char)(1873590348u ^ 1873590317u));
            ((char[])buffer)[11] = unchecked((char)(464374505u ^ 464374400u));
            ((char[])buffer)[12] = unchecked((char)(293321138u ^ 293321158u));
            ((char[])buffer)[13] = unchecked((char)(2044069810u ^ 2044069778u));
            ((char[])buffer)[14] = unchecked((char)(1805677947u ^ 1805677845u));
            ((char[])buffer)[15] = unchecked((char)(1356847564u ^ 1356847523u));
            ((char[])buffer)[16] = unchecked((char)(1498202885u ^ 1498202993u));
            ((char[])buffer)[17] = unchecked((char)(2088474406u ^ 2088474447u));
            ((char[])buffer)[18] = unchecked((char)(1067663215u ^ 1067663113u));
            ((char[])buffer)[19] = unchecked((char)(1257580699u ^ 1257580786u));
            ((char[])buffer)[20] = unchecked((char)(1948950260u ^ 1948950167u));
            ((char[])buffer)[21] = unchecked((char)(1260794051u ^ 1260794018u));
            ((char[])buffer)[22] = unchecked((char)(315295828u ^ 315295776u));
            ((char[])buffer)[23] = unchecked((char)(1614128764u ^ 1614128661u));
            ((char[])buffer)[24] = unchecked((char)(1404934275u ^ 1404934380u));
            ((char[])buffer)[25] = unchecked((char)(920627002u ^ 920627028u));
            var message = place + new string((char[])chars);
            tag = reader.logTag;
            logId = default;
            // An informational entry with the reader's tag, written before the UI update so the
            // log shows the change even if the dispatcher call fails.
            Logger.LogInfo(message, null, logId, tag);
            // WPF objects may only be touched on the dispatcher thread. Invoke blocks this
            // callback until the status update has run there.
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(reader.InvokeStatusUpdate));
            // Dispatcher.Invoke runs the delegate directly when this step is already on the UI
            // thread and otherwise waits for the UI thread, so code 0 is set only after
            // InvokeStatusUpdate has finished.
            action = 0;
        }
        /// <summary>
        /// This is the outcome when the filter is not enabled: every app is allowed.
        /// </summary>
        private static bool StepReturnAllowed(ref int next, ref int action, ref int target, ref object buffer, ref ApplicationDataCompositeValue filter, string appId)
        {
            // Ends the filter run with code 0 and a real value. The filter's branch steps all
            // return false as a placeholder, so the bool that reaches the caller is the one from
            // whichever return step ends the run: true here or in StepReturnAllowedWithFilter,
            // false in StepReturnNotAllowed.
            bool allowed = true;
            action = 0;
            return allowed;
        }
        /// <summary>
        /// Only the ToastGeneric binding is read. A notification without it gets null and goes to
        /// exit 49, since (1 * 3) + 46 = 49; otherwise the flow continues at 46.
        /// </summary>
        private static void StepGetToastBinding(ref int next, ref int action, ref int target, Exception error, ref UserNotification notification, ref NotificationBinding binding, ref object buffer, ref string tag, ref int? logId, ref IReadOnlyList<AdaptiveNotificationText> textElements, ref string title, ref string body, ref string text, ref Exception caught, UserNotificationChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            binding = notification.Notification.Visual.GetBinding(KnownNotificationBindings.ToastGeneric);
            int branch = ((binding != null ? 0 : 1) * 3) + 46;
            next = branch;
        }
        private static string StepReturnShortenedText(ref int next, ref int action, ref int target, Exception error, ref object buffer, ref List<string>.Enumerator links, ref string link, ref string host, ref string text)
        {
            // By this point each match has been replaced by its shortened host; text with no
            // matches comes back unchanged.
            string result = text;
            action = 0;
            return result;
        }
        /// <summary>
        /// Logs the creation time, the app id, the package family, the display name, the
        /// description and the AppUserModelId, and then splits the text elements into a title and a
        /// body.
        /// </summary>
        private static void StepLogNotificationDetails(ref int next, ref int action, ref int target, Exception error, ref UserNotification notification, ref NotificationBinding binding, ref object buffer, ref string tag, ref int? logId, ref IReadOnlyList<AdaptiveNotificationText> textElements, ref string title, ref string body, ref string text, ref Exception caught, UserNotificationChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // Every log line in this step reuses the caller's buffer slot for its own format
            // array, so after the step buffer holds the last array built, the one-character body
            // separator.
            object chars = buffer = new char[16];
            ((char[])buffer)[0] = unchecked((char)(1476603879u ^ 1476603812u));
            ((char[])buffer)[1] = unchecked((char)(1659656091u ^ 1659656169u));
            ((char[])buffer)[2] = unchecked((char)(535439195u ^ 535439166u));
            ((char[])buffer)[3] = unchecked((char)(789376121u ^ 789376024u));
            ((char[])buffer)[4] = unchecked((char)(381743973u ^ 381743889u));
            ((char[])buffer)[5] = unchecked((char)(564072169u ^ 564072064u));
            ((char[])buffer)[6] = unchecked((char)(1081986184u ^ 1081986279u));
            ((char[])buffer)[7] = unchecked((char)(1850285788u ^ 1850285746u));
            ((char[])buffer)[8] = unchecked((char)(1015170076u ^ 1015170120u));
            ((char[])buffer)[9] = unchecked((char)(749879840u ^ 749879881u));
            ((char[])buffer)[10] = unchecked((char)(1417654760u ^ 1417654661u));
            ((char[])buffer)[11] = unchecked((char)(1519714805u ^ 1519714704u));
            ((char[])buffer)[12] = unchecked((char)(291639533u ^ 291639501u));
            ((char[])buffer)[13] = unchecked((char)(592551915u ^ 592551824u));
            ((char[])buffer)[14] = unchecked((char)(86724343u ^ 86724295u));
            ((char[])buffer)[15] = unchecked((char)(1340385686u ^ 1340385771u));
            // CreationTime is a DateTimeOffset, and string.Format without a provider formats it
            // with the current culture.
            string created = string.Format(new string((char[])chars), notification.CreationTime);
            tag = reader.logTag;
            logId = default;
            Logger.LogInfo(created, null, logId, tag);
            chars = buffer = new char[6];
            ((char[])buffer)[0] = unchecked((char)(909245020u ^ 909244949u));
            ((char[])buffer)[1] = unchecked((char)(1916652592u ^ 1916652628u));
            ((char[])buffer)[2] = unchecked((char)(1997794607u ^ 1997794575u));
            ((char[])buffer)[3] = unchecked((char)(1676937265u ^ 1676937290u));
            ((char[])buffer)[4] = unchecked((char)(71896247u ^ 71896199u));
            ((char[])buffer)[5] = unchecked((char)(1100564199u ^ 1100564122u));
            // AppInfo.Id appears only in this log line; the app filter and StepCheckAppAllowed use
            // AppUserModelId instead.
            string id = string.Format(new string((char[])chars), notification.AppInfo.Id);
            tag = reader.logTag;
            logId = default;
            // Each of the six detail entries resets logId to default and passes reader.logTag, so
            // the entries for one notification carry the same tag and no earlier id.
            Logger.LogInfo(id, null, logId, tag);
            chars = buffer = new char[21];
            ((char[])buffer)[0] = unchecked((char)(1827296470u ^ 1827296390u));
            ((char[])buffer)[1] = unchecked((char)(732659890u ^ 732659923u));
            ((char[])buffer)[2] = unchecked((char)(477417653u ^ 477417686u));
            ((char[])buffer)[3] = unchecked((char)(1545390484u ^ 1545390591u));
            ((char[])buffer)[4] = unchecked((char)(470362871u ^ 470362774u));
            ((char[])buffer)[5] = unchecked((char)(1258026767u ^ 1258026856u));
            ((char[])buffer)[6] = unchecked((char)(1504599822u ^ 1504599915u));
            ((char[])buffer)[7] = unchecked((char)(1932879839u ^ 1932879769u));
            ((char[])buffer)[8] = unchecked((char)(356665090u ^ 356665187u));
            ((char[])buffer)[9] = unchecked((char)(1780157457u ^ 1780157564u));
            ((char[])buffer)[10] = unchecked((char)(993979744u ^ 993979657u));
            ((char[])buffer)[11] = unchecked((char)(1526315953u ^ 1526315997u));
            ((char[])buffer)[12] = unchecked((char)(1290517703u ^ 1290517694u));
            ((char[])buffer)[13] = unchecked((char)(1128713631u ^ 1128713681u));
            ((char[])buffer)[14] = unchecked((char)(766672043u ^ 766672074u));
            ((char[])buffer)[15] = unchecked((char)(1077715976u ^ 1077716069u));
            ((char[])buffer)[16] = unchecked((char)(1011099123u ^ 1011099030u));
            ((char[])buffer)[17] = unchecked((char)(12596951u ^ 12596983u));
            ((char[])buffer)[18] = unchecked((char)(2068749077u ^ 2068749166u));
            ((char[])buffer)[19] = unchecked((char)(1710567477u ^ 1710567429u));
            ((char[])buffer)[20] = unchecked((char)(576843356u ^ 576843297u));
            string family = string.Format(new string((char[])chars), notification.AppInfo.PackageFamilyName);
            tag = reader.logTag;
            logId = default;
            Logger.LogInfo(family, null, logId, tag);
            chars = buffer = new char[27];
            ((char[])buffer)[0] = unchecked((char)(353334959u ^ 353335019u));
            ((char[])buffer)[1] = unchecked((char)(325603189u ^ 325603100u));
            ((char[])buffer)[2] = unchecked((char)(2138392584u ^ 2138392699u));
            ((char[])buffer)[3] = unchecked((char)(2090020469u ^ 2090020357u));
            ((char[])buffer)[4] = unchecked((char)(744302022u ^ 744301994u));
            ((char[])buffer)[5] = unchecked((char)(1865357604u ^ 1865357637u));
            ((char[])buffer)[6] = unchecked((char)(955087011u ^ 955087066u));
            ((char[])buffer)[7] = unchecked((char)(1822451214u ^ 1822451271u));
            ((char[])buffer)[8] = unchecked((char)(1630753008u ^ 1630752926u));
            ((char[])buffer)[9] = unchecked((char)(594459016u ^ 594459118u));
            ((char[])buffer)[10] = unchecked((char)(1271245564u ^ 1271245459u));
            ((char[])buffer)[11] = unchecked((char)(1734475917u ^ 1734475939u));
            ((char[])buffer)[12] = unchecked((char)(376039680u ^ 376039748u));
            ((char[])buffer)[13] = unchecked((char)(1979843268u ^ 1979843245u));
            ((char[])buffer)[14] = unchecked((char)(1950262952u ^ 1950263003u));
            ((char[])buffer)[15] = unchecked((char)(311958468u ^ 311958452u));
            ((char[])buffer)[16] = unchecked((char)(983837136u ^ 983837116u));
            ((char[])buffer)[17] = unchecked((char)(93709298u ^ 93709203u));
            ((char[])buffer)[18] = unchecked((char)(1971443064u ^ 1971442945u));
            ((char[])buffer)[19] = unchecked((char)(345685966u ^ 345685888u));
            ((char[])buffer)[20] = unchecked((char)(1229773884u ^ 1229773917u));
            ((char[])buffer)[21] = unchecked((char)(393214750u ^ 393214835u));
            ((char[])buffer)[22] = unchecked((char)(1784980950u ^ 1784980915u));
            ((char[])buffer)[23] = unchecked((char)(525735061u ^ 525735093u));
            ((char[])buffer)[24] = unchecked((char)(912807227u ^ 912807232u));
            ((char[])buffer)[25] = unchecked((char)(1449517859u ^ 1449517843u));
            ((char[])buffer)[26] = unchecked((char)(1105494359u ^ 1105494314u));
            string displayName = string.Format(new string((char[])chars), notification.AppInfo.DisplayInfo.DisplayName);
            tag = reader.logTag;
            logId = default;
            Logger.LogInfo(displayName, null, logId, tag);
            chars = buffer = new char[27];
            ((char[])buffer)[0] = unchecked((char)(573713643u ^ 573713583u));
            ((char[])buffer)[1] = unchecked((char)(1979012691u ^ 1979012666u));
            ((char[])buffer)[2] = unchecked((char)(905553469u ^ 905553486u));
            ((char[])buffer)[3] = unchecked((char)(1985197656u ^ 1985197608u));
            ((char[])buffer)[4] = unchecked((char)(1755671835u ^ 1755671927u));
            ((char[])buffer)[5] = unchecked((char)(508812417u ^ 508812512u));
            ((char[])buffer)[6] = unchecked((char)(523720843u ^ 523720946u));
            ((char[])buffer)[7] = unchecked((char)(1473961511u ^ 1473961582u));
            ((char[])buffer)[8] = unchecked((char)(407056701u ^ 407056723u));
            ((char[])buffer)[9] = unchecked((char)(486508716u ^ 486508746u));
            ((char[])buffer)[10] = unchecked((char)(1602853662u ^ 1602853745u));
            ((char[])buffer)[11] = unchecked((char)(1873544496u ^ 1873544478u));
            ((char[])buffer)[12] = unchecked((char)(1540152810u ^ 1540152750u));
            ((char[])buffer)[13] = unchecked((char)(549512811u ^ 549512718u));
            ((char[])buffer)[14] = unchecked((char)(110428625u ^ 110428578u));
            ((char[])buffer)[15] = unchecked((char)(873395729u ^ 873395826u));
            ((char[])buffer)[16] = unchecked((char)(1185698441u ^ 1185698555u));
            ((char[])buffer)[17] = unchecked((char)(1870217827u ^ 1870217738u));
            ((char[])buffer)[18] = unchecked((char)(1939323683u ^ 1939323731u));
            ((char[])buffer)[19] = unchecked((char)(914478023u ^ 914478003u));
            ((char[])buffer)[20] = unchecked((char)(1296354010u ^ 1296353971u));
            ((char[])buffer)[21] = unchecked((char)(963892738u ^ 963892845u));
            ((char[])buffer)[22] = unchecked((char)(765757508u ^ 765757482u));
            ((char[])buffer)[23] = unchecked((char)(27261987u ^ 27261955u));
            ((char[])buffer)[24] = unchecked((char)(2066371300u ^ 2066371231u));
            ((char[])buffer)[25] = unchecked((char)(97306013u ^ 97306029u));
            ((char[])buffer)[26] = unchecked((char)(1364881511u ^ 1364881434u));
            // The display name and description are logged only; the text that is read aloud is
            // built from the binding's text elements alone.
            string description = string.Format(new string((char[])chars), notification.AppInfo.DisplayInfo.Description);
            tag = reader.logTag;
            logId = default;
            Logger.LogInfo(description, null, logId, tag);
            chars = buffer = new char[18];
            ((char[])buffer)[0] = unchecked((char)(1494553119u ^ 1494553182u));
            ((char[])buffer)[1] = unchecked((char)(2107603856u ^ 2107603936u));
            ((char[])buffer)[2] = unchecked((char)(688105886u ^ 688105966u));
            ((char[])buffer)[3] = unchecked((char)(1612657523u ^ 1612657446u));
            ((char[])buffer)[4] = unchecked((char)(1177213242u ^ 1177213257u));
            ((char[])buffer)[5] = unchecked((char)(1442267810u ^ 1442267847u));
            ((char[])buffer)[6] = unchecked((char)(759863245u ^ 759863231u));
            ((char[])buffer)[7] = unchecked((char)(381373368u ^ 381373429u));
            ((char[])buffer)[8] = unchecked((char)(1990922170u ^ 1990922197u));
            ((char[])buffer)[9] = unchecked((char)(725199539u ^ 725199575u));
            ((char[])buffer)[10] = unchecked((char)(756745007u ^ 756745034u));
            ((char[])buffer)[11] = unchecked((char)(1663057376u ^ 1663057292u));
            ((char[])buffer)[12] = unchecked((char)(1225663500u ^ 1225663557u));
            ((char[])buffer)[13] = unchecked((char)(1999802484u ^ 1999802384u));
            ((char[])buffer)[14] = unchecked((char)(505881757u ^ 505881789u));
            ((char[])buffer)[15] = unchecked((char)(1543206251u ^ 1543206160u));
            ((char[])buffer)[16] = unchecked((char)(1972933399u ^ 1972933415u));
            ((char[])buffer)[17] = unchecked((char)(1528467121u ^ 1528467148u));
            // AppUserModelId is the same value StepCheckAppAllowed passes to IsAppAllowed, so this
            // entry shows the key the app filter searched for.
            string modelId = string.Format(new string((char[])chars), notification.AppInfo.AppUserModelId);
            tag = reader.logTag;
            logId = default;
            Logger.LogInfo(modelId, null, logId, tag);
            // The first text element is taken as the title and all the others form the body.
            textElements = binding.GetTextElements();
            // FirstOrDefault returns null when the binding has no text elements, and the empty
            // check below then skips the notification.
            title = textElements.FirstOrDefault()?.Text;
            // A one-character separator joins the body elements after the title;
            // StepQueueTitleAndBody uses its own one-character separator between title and body.
            chars = buffer = new char[1];
            ((char[])buffer)[0] = unchecked((char)(367648449u ^ 367648459u));
            // Skip(1) leaves out the title. With a single element, the body is the empty string
            // and not null.
            body = string.Join(new string((char[])chars), textElements.Skip(1).Select(element => element.Text));
            // An empty title goes to exit 49, since (1 * 2) + 47 = 49; otherwise the flow goes on
            // to the body check at 47.
            int branch = (string.IsNullOrEmpty(title) ? 1 : 0) * 2 + 47;
            next = branch;
        }
        /// <summary>
        /// Resets the state that all readers share. Any device ids registered earlier are lost
        /// after this runs.
        /// </summary>
        private static void StepInitializeStatics(ref int next, ref int action, ref int target)
        {
            // Replacing the list object rather than clearing it means any list obtained earlier,
            // including a StepCopyActiveDevices snapshot, keeps the old ids while new
            // registrations go to the fresh list.
            activeDeviceIds = new List<string>();
            // The flag is reset without raising onPauseChanged, so subscribers keep the last value
            // they were given.
            isPaused = false;
            action = 0;
        }
        /// <summary>
        /// Pausing gives step 21 and resuming gives step 22.
        /// </summary>
        private static void StepBranchOnPause(ref int next, ref int action, ref int target, bool shouldPause, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            int branch = (shouldPause ? 0 : 1) * 1 + 21;
            next = branch;
        }
        /// <summary>
        /// A notification with a title but no body goes to exit 49 and is not read. A non-empty
        /// body goes to 48, where the title and body are queued.
        /// </summary>
        private static void StepCheckBodyEmpty(ref int next, ref int action, ref int target, Exception error, ref UserNotification notification, ref NotificationBinding binding, ref object buffer, ref string tag, ref int? logId, ref IReadOnlyList<AdaptiveNotificationText> textElements, ref string title, ref string body, ref string text, ref Exception caught, UserNotificationChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // Empty or null body gives 1 * 1 + 48 = 49; a non-empty body gives 0 * 1 + 48 = 48.
            int branch = (string.IsNullOrEmpty(body) ? 1 : 0) * 1 + 48;
            next = branch;
        }
        /// <summary>
        /// While reading is paused, nothing is queued. Paused gives 35 and running gives 34, the
        /// step that queues the text.
        /// </summary>
        private static void StepCheckPausedBeforeQueue(ref int next, ref int action, ref int target, ConcurrentDictionaryAcquiringAllLocksHidden reader, string text)
        {
            // The flag is tested at queue time, after the filter and text steps, so a pause set
            // while a notification was being processed still keeps that text out of the queue.
            // Running gives 0 * 1 + 34 = 34 and paused gives 35.
            int branch = (IsPause ? 1 : 0) * 1 + 34;
            next = branch;
        }
        /// <summary>
        /// Loads the stored setting and applies it, records the target device, and hooks the pause
        /// and device-change events before registering the device id.
        /// </summary>
        private static void StepStart(ref int next, ref int action, ref int target, ref object buffer, ref int? logId, ref string setting, ref string defaultDeviceId, string audioDeviceId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            var place = reader.currentDevice?.Name;
            object chars = buffer = new char[18];
            ((char[])buffer)[0] = unchecked((char)(182042289u ^ 182042257u));
            ((char[])buffer)[1] = unchecked((char)(1556517852u ^ 1556517807u));
            ((char[])buffer)[2] = unchecked((char)(295002743u ^ 295002627u));
            ((char[])buffer)[3] = unchecked((char)(1348104058u ^ 1348103963u));
            ((char[])buffer)[4] = unchecked((char)(1377147904u ^ 1377148018u));
            ((char[])buffer)[5] = unchecked((char)(1373309442u ^ 1373309558u));
            ((char[])buffer)[6] = unchecked((char)(2087160750u ^ 2087160779u));
            ((char[])buffer)[7] = unchecked((char)(112812573u ^ 112812665u));
            ((char[])buffer)[8] = unchecked((char)(137531823u ^ 137531791u));
            ((char[])buffer)[9] = unchecked((char)(838224133u ^ 838224211u));
            ((char[])buffer)[10] = unchecked((char)(1678520626u ^ 1678520669u));
            ((char[])buffer)[11] = unchecked((char)(1421023903u ^ 1421023990u));
            ((char[])buffer)[12] = unchecked((char)(950778833u ^ 950778802u));
            ((char[])buffer)[13] = unchecked((char)(348113991u ^ 348113954u));
            ((char[])buffer)[14] = unchecked((char)(184967250u ^ 184967197u));
            ((char[])buffer)[15] = unchecked((char)(295863520u ^ 295863446u));
            ((char[])buffer)[16] = unchecked((char)(1517306587u ^ 1517306558u));
            ((char[])buffer)[17] = unchecked((char)(1628564955u ^ 1628564905u));
            var message = place + new string((char[])chars);
            logId = default;
            // The one log call in StepStart is a debug entry with a null tag, so it is not grouped
            // under reader.logTag.
            Logger.LogDebug(message, null, logId, null);
            chars = buffer = new char[16];
            ((char[])buffer)[0] = unchecked((char)(1850740101u ^ 1850740211u));
            ((char[])buffer)[1] = unchecked((char)(276081382u ^ 276081289u));
            ((char[])buffer)[2] = unchecked((char)(756767638u ^ 756767743u));
            ((char[])buffer)[3] = unchecked((char)(858847657u ^ 858847690u));
            ((char[])buffer)[4] = unchecked((char)(1277518611u ^ 1277518710u));
            ((char[])buffer)[5] = unchecked((char)(1950959472u ^ 1950959407u));
            ((char[])buffer)[6] = unchecked((char)(917465532u ^ 917465555u));
            ((char[])buffer)[7] = unchecked((char)(298031454u ^ 298031400u));
            ((char[])buffer)[8] = unchecked((char)(1824999664u ^ 1824999573u));
            ((char[])buffer)[9] = unchecked((char)(1490114066u ^ 1490114144u));
            ((char[])buffer)[10] = unchecked((char)(2127659437u ^ 2127659506u));
            ((char[])buffer)[11] = unchecked((char)(1795655812u ^ 1795655922u));
            ((char[])buffer)[12] = unchecked((char)(852692957u ^ 852692914u));
            ((char[])buffer)[13] = unchecked((char)(1946011564u ^ 1946011589u));
            ((char[])buffer)[14] = unchecked((char)(2061410921u ^ 2061410826u));
            ((char[])buffer)[15] = unchecked((char)(1166698635u ^ 1166698734u));
            // This cast fails if the stored value is not a string. A missing setting yields null,
            // which is passed to ApplySetting as it is.
            setting = (string)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[])chars));
            // The setting is applied before any event is hooked in this step, so no pause or
            // device event reaches the reader before the setting is in place.
            reader.ApplySetting(setting);
            // The target id has to be set before the synthetic device event below, because
            // StepLogDeviceChanged compares the event's device id with it.
            reader.targetAudioDeviceId = audioDeviceId;
            // The current default render device id is fetched once and used only for the replayed
            // event below; later changes arrive through the hooked event.
            defaultDeviceId = MagicPods.Interfaces.RunImpersonatedQuestionmark.AudioDeviceManager.SetConfigurationBytesgetSetMethod();
            // onPauseChanged is static, so the matching -= in StepStop is needed; without it, a
            // stopped reader would stay alive and keep getting pause changes.
            onPauseChanged += reader.OnPauseChanged;
            // A default-device event is raised by hand with the current default render device, so
            // the reader starts in the right state before any real change arrives.
            reader.OnDefaultDeviceChanged(null, new DefaultDeviceChangedEventArgs(defaultDeviceId, DataFlow.Render, Role.Multimedia));
            // Subscribing after the synthetic call means the current default device is not handled
            // twice when subscription happens during a change.
            reader.deviceEnumerator.DefaultDeviceChanged += reader.OnDefaultDeviceChanged;
            // An id already in the shared list goes to 16 and skips the add; a new id goes to 15,
            // which adds it. This keeps each id in the list at most once.
            int branch = (activeDeviceIds.Contains(reader.currentDevice.DeviceId) ? 1 : 0) * 1 + 15;
            next = branch;
        }
        private static void StepExitInitialize(ref int next, ref int action, ref int target, ref object buffer, ref int? logId, ref string setting, ref string defaultDeviceId, string audioDeviceId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            action = 0;
        }
        /// <summary>
        /// Logs a failed access check with the device name and the access status.
        /// </summary>
        private static void StepLogAccessStatus(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            object chars = buffer = new char[26];
            ((char[])buffer)[0] = unchecked((char)(706075951u ^ 706075988u));
            ((char[])buffer)[1] = unchecked((char)(167803751u ^ 167803735u));
            ((char[])buffer)[2] = unchecked((char)(140714848u ^ 140714781u));
            ((char[])buffer)[3] = unchecked((char)(2045467461u ^ 2045467493u));
            ((char[])buffer)[4] = unchecked((char)(2048681261u ^ 2048681283u));
            ((char[])buffer)[5] = unchecked((char)(601943243u ^ 601943204u));
            ((char[])buffer)[6] = unchecked((char)(719260817u ^ 719260901u));
            ((char[])buffer)[7] = unchecked((char)(1792410148u ^ 1792410189u));
            ((char[])buffer)[8] = unchecked((char)(1059263914u ^ 1059263948u));
            ((char[])buffer)[9] = unchecked((char)(964590490u ^ 964590579u));
            ((char[])buffer)[10] = unchecked((char)(1873590348u ^ 1873590319u));
            ((char[])buffer)[11] = unchecked((char)(464374505u ^ 464374408u));
            ((char[])buffer)[12] = unchecked((char)(293321138u ^ 293321158u));
            ((char[])buffer)[13] = unchecked((char)(2044069810u ^ 2044069851u));
            ((char[])buffer)[14] = unchecked((char)(1805677947u ^ 1805677844u));
            ((char[])buffer)[15] = unchecked((char)(1356847564u ^ 1356847522u));
            ((char[])buffer)[16] = unchecked((char)(1498202885u ^ 1498202966u));
            ((char[])buffer)[17] = unchecked((char)(2088474406u ^ 2088474450u));
            ((char[])buffer)[18] = unchecked((char)(1067663215u ^ 1067663118u));
            ((char[])buffer)[19] = unchecked((char)(1257580699u ^ 1257580783u));
            ((char[])buffer)[20] = unchecked((char)(1948950260u ^ 1948950145u));
            ((char[])buffer)[21] = unchecked((char)(1260794051u ^ 1260794032u));
            ((char[])buffer)[22] = unchecked((char)(315295828u ^ 315295860u));
            ((char[])buffer)[23] = unchecked((char)(1614128764u ^ 1614128647u));
            ((char[])buffer)[24] = unchecked((char)(1404934275u ^ 1404934322u));
            ((char[])buffer)[25] = unchecked((char)(920627002u ^ 920627015u));
            // The status enum is formatted by its name, so the log shows values such as Denied
            // rather than a number.
            string message = string.Format(new string((char[])chars), reader.currentDevice?.Name, reader.accessStatus);
            tag = reader.logTag;
            logId = default;
            // Logged as an error with the reader's tag; the status is formatted by the second
            // placeholder after the device name.
            Logger.LogError(message, null, logId, tag);
            action = 0;
        }
        private static void StepExitNotification(ref int next, ref int action, ref int target, Exception error, ref UserNotification notification, ref NotificationBinding binding, ref object buffer, ref string tag, ref int? logId, ref IReadOnlyList<AdaptiveNotificationText> textElements, ref string title, ref string body, ref string text, ref Exception caught, UserNotificationChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            action = 0;
        }
        /// <summary>
        /// Unhooks both events before stopping the listener and speech, so a device change during
        /// shutdown cannot start listening again.
        /// </summary>
        private static void StepStop(ref int next, ref int action, ref int target, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            reader.deviceEnumerator.DefaultDeviceChanged -=
                reader.OnDefaultDeviceChanged;
            // onPauseChanged is a field-like event, so removing a handler that was never added
            // leaves it unchanged instead of throwing.
            onPauseChanged -= reader.OnPauseChanged;
            // Listening stops before speech, matching StepStopOnDeviceChange, so no new
            // notification can be queued while the current reading is cut off.
            reader.StopListening();
            reader.StopSpeaking();
            // A registered id goes to 31, where it is removed; an unregistered one goes to 32 and
            // skips the removal.
            int branch = (activeDeviceIds.Contains(reader.currentDevice.DeviceId) ? 0 : 1) * 1 + 31;
            next = branch;
        }
        /// <summary>
        /// Reads the on/off switch for the app filter. Enabled gives 60, where the filter is
        /// loaded, and disabled gives 61, where every app is allowed.
        /// </summary>
        private static bool StepCheckFilterEnabled(ref int next, ref int action, ref int target, ref object buffer, ref ApplicationDataCompositeValue filter, string appId)
        {
            object chars = buffer = new char[25];
            ((char[])buffer)[0] = unchecked((char)(1544388025u ^ 1544388047u));
            ((char[])buffer)[1] = unchecked((char)(580022451u ^ 580022492u));
            ((char[])buffer)[2] = unchecked((char)(864965325u ^ 864965284u));
            ((char[])buffer)[3] = unchecked((char)(399338989u ^ 399338894u));
            ((char[])buffer)[4] = unchecked((char)(2031750211u ^ 2031750182u));
            ((char[])buffer)[5] = unchecked((char)(992063743u ^ 992063648u));
            ((char[])buffer)[6] = unchecked((char)(245773423u ^ 245773312u));
            ((char[])buffer)[7] = unchecked((char)(2016678253u ^ 2016678171u));
            ((char[])buffer)[8] = unchecked((char)(351529380u ^ 351529409u));
            ((char[])buffer)[9] = unchecked((char)(669457633u ^ 669457555u));
            ((char[])buffer)[10] = unchecked((char)(1180581768u ^ 1180581847u));
            ((char[])buffer)[11] = unchecked((char)(1332592697u ^ 1332592728u));
            ((char[])buffer)[12] = unchecked((char)(1628982198u ^ 1628982234u));
            ((char[])buffer)[13] = unchecked((char)(445969805u ^ 445969889u));
            ((char[])buffer)[14] = unchecked((char)(513441849u ^ 513441878u));
            ((char[])buffer)[15] = unchecked((char)(756186875u ^ 756186764u));
            ((char[])buffer)[16] = unchecked((char)(1631910261u ^ 1631910186u));
            ((char[])buffer)[17] = unchecked((char)(885793965u ^ 885793996u));
            ((char[])buffer)[18] = unchecked((char)(376955065u ^ 376955093u));
            ((char[])buffer)[19] = unchecked((char)(1271974657u ^ 1271974765u));
            ((char[])buffer)[20] = unchecked((char)(312510533u ^ 312510490u));
            ((char[])buffer)[21] = unchecked((char)(1713645198u ^ 1713645295u));
            ((char[])buffer)[22] = unchecked((char)(1342460110u ^ 1342460094u));
            ((char[])buffer)[23] = unchecked((char)(882791436u ^ 882791548u));
            ((char[])buffer)[24] = unchecked((char)(1568903747u ^ 1568903728u));
            // Unboxing a missing (null) setting to bool throws NullReferenceException, so this
            // setting has to exist before a notification arrives.
            int branch = (!(bool)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[])chars)) ? 1 : 0) * 1 + 60;
            // Enabled: !true is false, so 0 * 1 + 60 = 60; disabled: 1 * 1 + 60 = 61.
            next = branch;
            return false;
        }
        private static bool StepGetIsPaused(ref int next, ref int action, ref int target)
        {
            var paused = isPaused;
            action = 0;
            return paused;
        }
        /// <summary>
        /// The inner Format fills the device name and turns {1} into 0. The outer Format then fills
        /// the access status into whatever placeholder the inner call left in the text.
        /// </summary>
        private static void StepLogAccessStatusDetailed(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            object chars = buffer = new char[51];
            ((char[])buffer)[0] = unchecked((char)(993834729u ^ 993834642u));
            ((char[])buffer)[1] = unchecked((char)(1443295861u ^ 1443295813u));
            ((char[])buffer)[2] = unchecked((char)(603928138u ^ 603928119u));
            ((char[])buffer)[3] = unchecked((char)(30738787u ^ 30738755u));
            ((char[])buffer)[4] = unchecked((char)(556716364u ^ 556716301u));
            ((char[])buffer)[5] = unchecked((char)(1319502557u ^ 1319502526u));
            ((char[])buffer)[6] = unchecked((char)(62007354u ^ 62007385u));
            ((char[])buffer)[7] = unchecked((char)(664895889u ^ 664895988u));
            ((char[])buffer)[8] = unchecked((char)(30249794u ^ 30249777u));
            ((char[])buffer)[9] = unchecked((char)(1787114366u ^ 1787114253u));
            ((char[])buffer)[10] = unchecked((char)(222094030u ^ 222094062u));
            ((char[])buffer)[11] = unchecked((char)(1283915021u ^ 1283915129u));
            ((char[])buffer)[12] = unchecked((char)(1569379280u ^ 1569379263u));
            ((char[])buffer)[13] = unchecked((char)(1977868205u ^ 1977868173u));
            ((char[])buffer)[14] = unchecked((char)(1460721017u ^ 1460720919u));
            ((char[])buffer)[15] = unchecked((char)(754547697u ^ 754547614u));
            ((char[])buffer)[16] = unchecked((char)(245385315u ^ 245385239u));
            ((char[])buffer)[17] = unchecked((char)(760016797u ^ 760016884u));
            ((char[])buffer)[18] = unchecked((char)(1537265772u ^ 1537265674u));
            ((char[])buffer)[19] = unchecked((char)(1944605850u ^ 1944605939u));
            ((char[])buffer)[20] = unchecked((char)(1137522672u ^ 1137522579u));
            ((char[])buffer)[21] = unchecked((char)(206025974u ^ 206025879u));
            ((char[])buffer)[22] = unchecked((char)(656110963u ^ 656110855u));
            ((char[])buffer)[23] = unchecked((char)(708749297u ^ 708749208u));
            ((char[])buffer)[24] = unchecked((char)(2125525868u ^ 2125525763u));
            ((char[])buffer)[25] = unchecked((char)(1177188857u ^ 1177188759u));
            ((char[])buffer)[26] = unchecked((char)(1393064252u ^ 1393064271u));
            ((char[])buffer)[27] = unchecked((char)(713693113u ^ 713693081u));
            ((char[])buffer)[28] = unchecked((char)(1297088026u ^ 1297088116u));
            ((char[])buffer)[29] = unchecked((char)(1592765547u ^ 1592765444u));
            ((char[])buffer)[30] = unchecked((char)(1999991570u ^ 1999991654u));
            ((char[])buffer)[31] = unchecked((char)(674069731u ^ 674069699u));
            ((char[])buffer)[32] = unchecked((char)(640533186u ^ 640533155u));
            ((char[])buffer)[33] = unchecked((char)(1128054259u ^ 1128054175u));
            ((char[])buffer)[34] = unchecked((char)(1755592161u ^ 1755592077u));
            ((char[])buffer)[35] = unchecked((char)(1423448603u ^ 1423448692u));
            ((char[])buffer)[36] = unchecked((char)(1188482010u ^ 1188481965u));
            ((char[])buffer)[37] = unchecked((char)(1028525127u ^ 1028525090u));
            ((char[])buffer)[38] = unchecked((char)(407874126u ^ 407874090u));
            ((char[])buffer)[39] = unchecked((char)(554087791u ^ 554087745u));
            ((char[])buffer)[40] = unchecked((char)(402367151u ^ 402367119u));
            ((char[])buffer)[41] = unchecked((char)(1775908896u ^ 1775908979u));
            ((char[])buffer)[42] = unchecked((char)(2013820016u ^ 2013819908u));
            ((char[])buffer)[43] = unchecked((char)(18563581u ^ 18563484u));
            ((char[])buffer)[44] = unchecked((char)(1134753534u ^ 1134753418u));
            ((char[])buffer)[45] = unchecked((char)(214287864u ^ 214287757u));
            ((char[])buffer)[46] = unchecked((char)(519095126u ^ 519095077u));
            ((char[])buffer)[47] = unchecked((char)(1237278657u ^ 1237278689u));
            ((char[])buffer)[48] = unchecked((char)(1944343329u ^ 1944343386u));
            ((char[])buffer)[49] = unchecked((char)(1194402563u ^ 1194402610u));
            ((char[])buffer)[50] = unchecked((char)(1015408736u ^ 1015408669u));
            // The outer Format receives a single argument, so after the inner call the text may
            // contain only placeholders with index 0; a higher index makes string.Format throw
            // FormatException.
            string message = string.Format(string.Format(new string((char[])chars), reader.currentDevice?.Name, 0), reader.accessStatus);
            tag = reader.logTag;
            logId = default;
            Logger.LogError(message, null, logId, tag);
            action = 0;
        }
        /// <summary>
        /// A disabled feature gives (0 * 1) + 13 = 13, the exit; enabled gives 14.
        /// </summary>
        private static void StepCheckFeatureEnabled(ref int next, ref int action, ref int target, ref object buffer, ref int? logId, ref string setting, ref string defaultDeviceId, string audioDeviceId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            object chars = buffer = new char[10];
            ((char[])buffer)[0] = unchecked((char)(2083031670u ^ 2083031552u));
            ((char[])buffer)[1] = unchecked((char)(823435058u ^ 823435101u));
            ((char[])buffer)[2] = unchecked((char)(1893474148u ^ 1893474061u));
            ((char[])buffer)[3] = unchecked((char)(1154075154u ^ 1154075249u));
            ((char[])buffer)[4] = unchecked((char)(1568134902u ^ 1568134803u));
            ((char[])buffer)[5] = unchecked((char)(639814317u ^ 639814386u));
            ((char[])buffer)[6] = unchecked((char)(356535450u ^ 356535541u));
            ((char[])buffer)[7] = unchecked((char)(1734534508u ^ 1734534426u));
            ((char[])buffer)[8] = unchecked((char)(1103357752u ^ 1103357789u));
            ((char[])buffer)[9] = unchecked((char)(1179301140u ^ 1179301222u));
            // The value is unboxed straight to bool, so the setting must exist and hold a bool:
            // null throws NullReferenceException and another type throws InvalidCastException
            // before any branch is chosen. Enabled gives 1 * 1 + 13 = 14.
            int branch = ((bool)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[])chars)) ? 1 : 0) * 1 + 13;
            next = branch;
        }
        private static void StepExitListenerError(ref int next, ref int action, ref int target, Exception error, ref UserNotificationListener listener, ref Exception caught, ref object buffer, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            action = 0;
        }
        /// <summary>
        /// Logs the device change and then checks whether the new default device is the target
        /// earbuds. A match gives 40 and anything else gives 39.
        /// </summary>
        private static void StepLogDeviceChanged(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, DefaultDeviceChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            object chars = buffer = new char[50];
            ((char[])buffer)[0] = unchecked((char)(1476603879u ^ 1476603804u));
            ((char[])buffer)[1] = unchecked((char)(1659656091u ^ 1659656107u));
            ((char[])buffer)[2] = unchecked((char)(535439195u ^ 535439142u));
            ((char[])buffer)[3] = unchecked((char)(789376121u ^ 789376089u));
            ((char[])buffer)[4] = unchecked((char)(381743973u ^ 381743873u));
            ((char[])buffer)[5] = unchecked((char)(564072169u ^ 564072076u));
            ((char[])buffer)[6] = unchecked((char)(1081986184u ^ 1081986286u));
            ((char[])buffer)[7] = unchecked((char)(1850285788u ^ 1850285757u));
            ((char[])buffer)[8] = unchecked((char)(1015170076u ^ 1015170153u));
            ((char[])buffer)[9] = unchecked((char)(749879840u ^ 749879884u));
            ((char[])buffer)[10] = unchecked((char)(1417654760u ^ 1417654684u));
            ((char[])buffer)[11] = unchecked((char)(1519714805u ^ 1519714773u));
            ((char[])buffer)[12] = unchecked((char)(291639533u ^ 291639436u));
            ((char[])buffer)[13] = unchecked((char)(592551915u ^ 592551838u));
            ((char[])buffer)[14] = unchecked((char)(86724343u ^ 86724243u));
            ((char[])buffer)[15] = unchecked((char)(1340385686u ^ 1340385791u));
            ((char[])buffer)[16] = unchecked((char)(909245020u ^ 909244979u));
            ((char[])buffer)[17] = unchecked((char)(1916652592u ^ 1916652560u));
            ((char[])buffer)[18] = unchecked((char)(1997794607u ^ 1997794624u));
            ((char[])buffer)[19] = unchecked((char)(1676937265u ^ 1676937284u));
            ((char[])buffer)[20] = unchecked((char)(71896247u ^ 71896259u));
            ((char[])buffer)[21] = unchecked((char)(1100564199u ^ 1100564119u));
            ((char[])buffer)[22] = unchecked((char)(1827296470u ^ 1827296419u));
            ((char[])buffer)[23] = unchecked((char)(732659890u ^ 732659910u));
            ((char[])buffer)[24] = unchecked((char)(477417653u ^ 477417621u));
            ((char[])buffer)[25] = unchecked((char)(1545390484u ^ 1545390583u));
            ((char[])buffer)[26] = unchecked((char)(470362871u ^ 470362783u));
            ((char[])buffer)[27] = unchecked((char)(1258026767u ^ 1258026862u));
            ((char[])buffer)[28] = unchecked((char)(1504599822u ^ 1504599904u));
            ((char[])buffer)[29] = unchecked((char)(1932879839u ^ 1932879800u));
            ((char[])buffer)[30] = unchecked((char)(356665090u ^ 356665191u));
            ((char[])buffer)[31] = unchecked((char)(1780157457u ^ 1780157557u));
            ((char[])buffer)[32] = unchecked((char)(993979744u ^ 993979712u));
            ((char[])buffer)[33] = unchecked((char)(1526315953u ^ 1526315973u));
            ((char[])buffer)[34] = unchecked((char)(1290517703u ^ 1290517672u));
            ((char[])buffer)[35] = unchecked((char)(1128713631u ^ 1128713663u));
            ((char[])buffer)[36] = unchecked((char)(766672043u ^ 766672080u));
            ((char[])buffer)[37] = unchecked((char)(1077715976u ^ 1077716025u));
            ((char[])buffer)[38] = unchecked((char)(1011099123u ^ 1011099022u));
            ((char[])buffer)[39] = unchecked((char)(12596951u ^ 12596983u));
            ((char[])buffer)[40] = unchecked((char)(2068749077u ^ 2068749117u));
            ((char[])buffer)[41] = unchecked((char)(1710567477u ^ 1710567502u));
            ((char[])buffer)[42] = unchecked((char)(576843356u ^ 576843374u));
            ((char[])buffer)[43] = unchecked((char)(353334959u ^ 353334994u));
            ((char[])buffer)[44] = unchecked((char)(325603189u ^ 325603161u));
            ((char[])buffer)[45] = unchecked((char)(2138392584u ^ 2138392616u));
            ((char[])buffer)[46] = unchecked((char)(2090020469u ^ 2090020366u));
            ((char[])buffer)[47] = unchecked((char)(744302022u ^ 744302069u));
            ((char[])buffer)[48] = unchecked((char)(1865357604u ^ 1865357657u));
            ((char[])buffer)[49] = unchecked((char)(955087011u ^ 955086986u));
            // An explicit object array is used because the format takes four arguments: the device
            // name, the new device id, the data flow and the role.
            string message = string.Format(new string((char[])chars), new object[]
            {
                reader.currentDevice?.Name,
                args.DeviceId,
                args.DataFlow,
                args.Role
            });
            tag = reader.logTag;
            logId = default;
            // Logged for every default-device change that reaches this step, whether or not it
            // concerns this reader's device, so the log shows changes that are then ignored.
            Logger.LogInfo(message, null, logId, tag);
            // string.Equals is ordinal and handles nulls, so a null target id matches only a null
            // event id.
            int branch = ((string.Equals(reader.targetAudioDeviceId, args.DeviceId) ? 1 : 0) * 1) + 39;
            next = branch;
        }
        private static bool StepReturnNotAllowed(ref int next, ref int action, ref int target, ref object buffer, ref ApplicationDataCompositeValue filter, string appId)
        {
            // Ends the filter run with code 0 and false, the value that keeps the notification out
            // of the queue.
            bool allowed = false;
            action = 0;
            return allowed;
        }
        /// <summary>
        /// Joins the title and body with a one-character separator and shortens links before the
        /// text is queued.
        /// </summary>
        private static void StepQueueTitleAndBody(ref int next, ref int action, ref int target, Exception error, ref UserNotification notification, ref NotificationBinding binding, ref object buffer, ref string tag, ref int? logId, ref IReadOnlyList<AdaptiveNotificationText> textElements, ref string title, ref string body, ref string text, ref Exception caught, UserNotificationChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            var first = title;
            object chars = buffer = new char[1];
            ((char[])buffer)[0] = unchecked((char)(431290254u ^ 431290244u));
            // For title "A" and body "B" the text is "A", the separator, then "B". The joined text
            // is also kept in the caller's text slot, so later steps can read what was queued.
            var joined = first + new string((char[])chars) + body;
            text = joined;
            // Links are shortened on the joined text, so a link in the title is shortened too.
            reader.AddTextToQueue(reader.ShortenLinks(text));
            action = 4;
            target = 51;
        }
        /// <summary>
        /// Allowed gives ((1 - 1) * -1 * 2) + 24 = 24, and any other status gives 26.
        /// </summary>
        private static void StepCheckAccessAllowed(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            int branch = ((reader.accessStatus == UserNotificationListenerAccessStatus.Allowed ? 1 : 0) + -1) * -1 * 2 + 24;
            next = branch;
        }
        /// <summary>
        /// A filtered-out app goes to exit 49, since (1 * 4) + 45 = 49; an allowed app continues at
        /// 45.
        /// </summary>
        private static void StepCheckAppAllowed(ref int next, ref int action, ref int target, Exception error, ref UserNotification notification, ref NotificationBinding binding, ref object buffer, ref string tag, ref int? logId, ref IReadOnlyList<AdaptiveNotificationText> textElements, ref string title, ref string body, ref string text, ref Exception caught, UserNotificationChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            int branch = ((reader.IsAppAllowed(notification.AppInfo.AppUserModelId) ? 0 : 1) * 4) + 45;
            next = branch;
        }
        /// <summary>
        /// An empty or null device id gives 13, the exit, so nothing gets registered without a
        /// target; otherwise the flow goes to 12.
        /// </summary>
        private static void StepCheckDeviceIdEmpty(ref int next, ref int action, ref int target, ref object buffer, ref int? logId, ref string setting, ref string defaultDeviceId, string audioDeviceId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            int branch = (string.IsNullOrEmpty(audioDeviceId) ? 1 : 0) * 1 + 12;
            next = branch;
        }
        private static void StepExitAccess(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            action = 0;
        }
        /// <summary>
        /// Inactive gives 29 and active gives 28.
        /// </summary>
        private static void StepBranchOnInactive(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // Inactive gives 1 * 1 + 28 = 29 and active gives 0 * 1 + 28 = 28, the same test as
            // StepBranchOnActive with the outcomes in the other order.
            int branch = ((reader.isActive ? 0 : 1) * 1) + 28;
            next = branch;
        }
        private static void StepExitStartChecks(ref int next, ref int action, ref int target, ref object buffer, ref int? logId, ref string setting, ref string defaultDeviceId, string audioDeviceId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            action = 0;
        }
        /// <summary>
        /// The status is stored on the reader so the failure log steps can report it. Allowed gives
        /// 19 and anything else gives 18.
        /// </summary>
        private static void StepRequestAccessStatus(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // The status is read fresh each time this step runs and overwrites the stored one, so
            // the access log steps report this latest value.
            reader.accessStatus = reader.notificationListener.GetAccessStatus();
            int branch = (reader.accessStatus ==
                         UserNotificationListenerAccessStatus.Allowed ? 1 : 0) * 1 + 18;
            next = branch;
        }
        private static void StepExitDeviceChanged(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, DefaultDeviceChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            action = 0;
        }
        /// <summary>
        /// The shared list is keyed by device id, so two readers for the same device share one
        /// entry.
        /// </summary>
        private static void StepAddActiveDevice(ref int next, ref int action, ref int target, ref object buffer, ref int? logId, ref string setting, ref string defaultDeviceId, string audioDeviceId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // currentDevice.DeviceId is added, not the audioDeviceId argument, so the list records
            // the reader's own device even when the target output id is different.
            activeDeviceIds.Add(reader.currentDevice.DeviceId);
            action = 0;
        }
        /// <summary>
        /// Jumps straight to the link-advance step at 55.
        /// </summary>
        private static string StepJumpToLinkLoop(ref int next, ref int action, ref int target, Exception error, ref object buffer, ref List<string>.Enumerator links, ref string link, ref string host, ref string text)
        {
            // 55 is written with no condition, so this step only moves the flow back to the
            // advance step of the loop.
            next = 55;
            return null;
        }
        private static void StepExitError(ref int next, ref int action, ref int target, Exception error, ref Exception caught, ref object buffer, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            action = 0;
        }
        /// <summary>
        /// A 64-bit system gives 11, and any other system skips to 13, the exit, so the feature
        /// never starts on 32-bit Windows.
        /// </summary>
        private static void StepCheck64Bit(ref int next, ref int action, ref int target, ref object buffer, ref int? logId, ref string setting, ref string defaultDeviceId, string audioDeviceId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // 64-bit gives 0 * 2 + 11 = 11; otherwise 1 * 2 + 11 = 13, the slot that the empty
            // device id and the disabled setting also reach.
            int branch = ((App.Is64BitOperatingSystem ? 0 : 1) * 2) + 11;
            next = branch;
        }
        /// <summary>
        /// Stores the flag only; it does not stop speech or raise the event.
        /// </summary>
        private static void StepSetPaused(ref int next, ref int action, ref int target, bool shouldPause, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            isPaused = shouldPause;
            action = 0;
        }
        /// <summary>
        /// The filter's values are searched, not its keys, so an app id matches only when it is
        /// stored as a value. A match gives 63 and no match gives 64.
        /// </summary>
        private static bool StepCheckAppInFilter(ref int next, ref int action, ref int target, ref object buffer, ref ApplicationDataCompositeValue filter, string appId)
        {
            // Contains on the values compares with object Equals, so a stored string matches the
            // app id ordinally and case-sensitively, and a value stored with different casing does
            // not match.
            int branch = ((((IDictionary<string, object>)filter).Values.Contains(appId) ? 0 : 1) * 1) + 63;
            next = branch;
            // false is a placeholder here; the answer comes from the return step at slot 63 or 64.
            return false;
        }
        /// <summary>
        /// Only render (playback) changes pass. Render gives 38, and capture or all gives 41.
        /// </summary>
        private static void StepCheckRenderFlow(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, DefaultDeviceChangedEventArgs args, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            // Render gives 0 * 3 + 38 = 38; capture or all gives 1 * 3 + 38 = 41, the same slot
            // that a non-Multimedia role reaches in StepCheckMultimediaRole, so both rejections
            // end the same way.
            int branch = ((args.DataFlow == DataFlow.Render ? 0 : 1) * 3) + 38;
            next = branch;
        }
        private static bool StepReturnAllowedWithFilter(ref int next, ref int action, ref int target, ref object buffer, ref ApplicationDataCompositeValue filter, string appId)
        {
            // Returns the same true as StepReturnAllowed from another slot, so the membership
            // check and the disabled check each have their own target.
            bool allowed = true;
            action = 0;
            return allowed;
        }
        /// <summary>
        /// Collects every regex match in the text into a list and keeps its enumerator for the
        /// shortening loop, which starts at 53.
        /// </summary>
        private static string StepFindLinks(ref int next, ref int action, ref int target, Exception error, ref object buffer, ref List<string>.Enumerator links, ref string link, ref string host, ref string text)
        {
            var source = text;
            object chars = buffer = new char[95];
            ((char[])buffer)[0] = unchecked((char)(1895759916u ^ 1895759876u));
            ((char[])buffer)[1] = unchecked((char)(1865765441u ^ 1865765481u));
            ((char[])buffer)[2] = unchecked((char)(1971306257u ^ 1971306361u));
            ((char[])buffer)[3] = unchecked((char)(2113795532u ^ 2113795512u));
            ((char[])buffer)[4] = unchecked((char)(373278448u ^ 373278340u));
            ((char[])buffer)[5] = unchecked((char)(759132419u ^ 759132531u));
            ((char[])buffer)[6] = unchecked((char)(845242487u ^ 845242379u));
            ((char[])buffer)[7] = unchecked((char)(888678017u ^ 888678119u));
            ((char[])buffer)[8] = unchecked((char)(661302809u ^ 661302893u));
            ((char[])buffer)[9] = unchecked((char)(1676055235u ^ 1676055219u));
            ((char[])buffer)[10] = unchecked((char)(1071150470u ^ 1071150586u));
            ((char[])buffer)[11] = unchecked((char)(1953823901u ^ 1953823989u));
            ((char[])buffer)[12] = unchecked((char)(959470063u ^ 959469979u));
            ((char[])buffer)[13] = unchecked((char)(867243736u ^ 867243692u));
            ((char[])buffer)[14] = unchecked((char)(1588089941u ^ 1588089893u));
            ((char[])buffer)[15] = unchecked((char)(2113797165u ^ 2113797214u));
            ((char[])buffer)[16] = unchecked((char)(976098708u ^ 976098749u));
            ((char[])buffer)[17] = unchecked((char)(241570548u ^ 241570510u));
            ((char[])buffer)[18] = unchecked((char)(1652440532u ^ 1652440456u));
            ((char[])buffer)[19] = unchecked((char)(1684134244u ^ 1684134219u));
            ((char[])buffer)[20] = unchecked((char)(327418207u ^ 327418115u));
            ((char[])buffer)[21] = unchecked((char)(253247949u ^ 253247970u));
            ((char[])buffer)[22] = unchecked((char)(193394964u ^ 193395023u));
            ((char[])buffer)[23] = unchecked((char)(366991226u ^ 366991142u));
            ((char[])buffer)[24] = unchecked((char)(559402389u ^ 559402466u));
            ((char[])buffer)[25] = unchecked((char)(1413692451u ^ 1413692543u));
            ((char[])buffer)[26] = unchecked((char)(1872055249u ^ 1872055292u));
            ((char[])buffer)[27] = unchecked((char)(1704374265u ^ 1704374182u));
            ((char[])buffer)[28] = unchecked((char)(565296651u ^ 565296726u));
            ((char[])buffer)[29] = unchecked((char)(1860181745u ^ 1860181722u));
            ((char[])buffer)[30] = unchecked((char)(1311243026u ^ 1311243066u));
            ((char[])buffer)[31] = unchecked((char)(2135805414u ^ 2135805370u));
            ((char[])buffer)[32] = unchecked((char)(1994369882u ^ 1994369908u));
            ((char[])buffer)[33] = unchecked((char)(1047833680u ^ 1047833611u));
            ((char[])buffer)[34] = unchecked((char)(913714490u ^ 913714534u));
            ((char[])buffer)[35] = unchecked((char)(1866328126u ^ 1866328137u));
            ((char[])buffer)[36] = unchecked((char)(76961480u ^ 76961428u));
            ((char[])buffer)[37] = unchecked((char)(1349293966u ^ 1349293987u));
            ((char[])buffer)[38] = unchecked((char)(1674261782u ^ 1674261833u));
            ((char[])buffer)[39] = unchecked((char)(1305157558u ^ 1305157611u));
            ((char[])buffer)[40] = unchecked((char)(1636190708u ^ 1636190687u));
            ((char[])buffer)[41] = unchecked((char)(878501242u ^ 878501203u));
            ((char[])buffer)[42] = unchecked((char)(11083759u ^ 11083716u));
            ((char[])buffer)[43] = unchecked((char)(1444437089u ^ 1444437065u));
            ((char[])buffer)[44] = unchecked((char)(1065014677u ^ 1065014734u));
            ((char[])buffer)[45] = unchecked((char)(634806190u ^ 634806258u));
            ((char[])buffer)[46] = unchecked((char)(1116912664u ^ 1116912751u));
            ((char[])buffer)[47] = unchecked((char)(1787211865u ^ 1787211781u));
            ((char[])buffer)[48] = unchecked((char)(1926571596u ^ 1926571617u));
            ((char[])buffer)[49] = unchecked((char)(1163930876u ^ 1163930784u));
            ((char[])buffer)[50] = unchecked((char)(966808616u ^ 966808582u));
            ((char[])buffer)[51] = unchecked((char)(1570009455u ^ 1570009411u));
            ((char[])buffer)[52] = unchecked((char)(1731515930u ^ 1731515994u));
            ((char[])buffer)[53] = unchecked((char)(1948850254u ^ 1948850289u));
            ((char[])buffer)[54] = unchecked((char)(31778125u ^ 31778067u));
            ((char[])buffer)[55] = unchecked((char)(1642511967u ^ 1642511970u));
            ((char[])buffer)[56] = unchecked((char)(1672370477u ^ 1672370440u));
            ((char[])buffer)[57] = unchecked((char)(1604315031u ^ 1604315057u));
            ((char[])buffer)[58] = unchecked((char)(1554393143u ^ 1554393174u));
            ((char[])buffer)[59] = unchecked((char)(1107069644u ^ 1107069601u));
            ((char[])buffer)[60] = unchecked((char)(1034560817u ^ 1034560833u));
            ((char[])buffer)[61] = unchecked((char)(1288351869u ^ 1288351814u));
            ((char[])buffer)[62] = unchecked((char)(323381366u ^ 323381324u));
            ((char[])buffer)[63] = unchecked((char)(948604711u ^ 948604680u));
            ((char[])buffer)[64] = unchecked((char)(364812209u ^ 364812239u));
            ((char[])buffer)[65] = unchecked((char)(1082828703u ^ 1082828739u));
            ((char[])buffer)[66] = unchecked((char)(2106937666u ^ 2106937705u));
            ((char[])buffer)[67] = unchecked((char)(2059120030u ^ 2059120061u));
            ((char[])buffer)[68] = unchecked((char)(2101012893u ^ 2101012928u));
            ((char[])buffer)[69] = unchecked((char)(1869245462u ^ 1869245500u));
            ((char[])buffer)[70] = unchecked((char)(2036835685u ^ 2036835646u));
            ((char[])buffer)[71] = unchecked((char)(1774288389u ^ 1774288473u));
            ((char[])buffer)[72] = unchecked((char)(714792413u ^ 714792362u));
            ((char[])buffer)[73] = unchecked((char)(347282974u ^ 347283010u));
            ((char[])buffer)[74] = unchecked((char)(47943536u ^ 47943517u));
            ((char[])buffer)[75] = unchecked((char)(1596400612u ^ 1596400568u));
            ((char[])buffer)[76] = unchecked((char)(242164190u ^ 242164126u));
            ((char[])buffer)[77] = unchecked((char)(896441522u ^ 896441485u));
            ((char[])buffer)[78] = unchecked((char)(1449460196u ^ 1449460154u));
            ((char[])buffer)[79] = unchecked((char)(2072079846u ^ 2072079835u));
            ((char[])buffer)[80] = unchecked((char)(296779787u ^ 296779822u));
            ((char[])buffer)[81] = unchecked((char)(84843384u ^ 84843358u));
            ((char[])buffer)[82] = unchecked((char)(1925286316u ^ 1925286349u));
            ((char[])buffer)[83] = unchecked((char)(1548849422u ^ 1548849507u));
            ((char[])buffer)[84] = unchecked((char)(893373129u ^ 893373113u));
            ((char[])buffer)[85] = unchecked((char)(1888717218u ^ 1888717209u));
            ((char[])buffer)[86] = unchecked((char)(404289484u ^ 404289507u));
            ((char[])buffer)[87] = unchecked((char)(45519628u ^ 45519730u));
            ((char[])buffer)[88] = unchecked((char)(1016055555u ^ 1016055647u));
            ((char[])buffer)[89] = unchecked((char)(1418686170u ^ 1418686193u));
            ((char[])buffer)[90] = unchecked((char)(193957649u ^ 193957682u));
            ((char[])buffer)[91] = unchecked((char)(620130096u ^ 620130157u));
            ((char[])buffer)[92] = unchecked((char)(1942384470u ^ 1942384511u));
            ((char[])buffer)[93] = unchecked((char)(567192138u ^ 567192181u));
            ((char[])buffer)[94] = unchecked((char)(270596741u ^ 270596780u));
            // ToList materialises all the matches before any replacement, so editing the text
            // cannot disturb the match set.
            List<string>.Enumerator found = Regex.Matches(source, new string((char[])chars))
                .Cast<Match>()
                .Select(match => match.Value)
                .ToList()
                .GetEnumerator();
            // next is set to 53 with no condition, so the loop is entered even when there are no
            // matches; the empty case is decided when the enumerator is first advanced.
            links = found; next = 53;
            return null;
        }
        /// <summary>
        /// Loads the stored filter composite. A value gives 62, the membership check, and null
        /// gives 64.
        /// </summary>
        private static bool StepLoadAppFilter(ref int next, ref int action, ref int target, ref object buffer, ref ApplicationDataCompositeValue filter, string appId)
        {
            object chars = buffer = new char[20];
            ((char[])buffer)[0] = unchecked((char)(657230936u ^ 657230894u));
            ((char[])buffer)[1] = unchecked((char)(1649735838u ^ 1649735921u));
            ((char[])buffer)[2] = unchecked((char)(188507210u ^ 188507171u));
            ((char[])buffer)[3] = unchecked((char)(872805443u ^ 872805408u));
            ((char[])buffer)[4] = unchecked((char)(2032826246u ^ 2032826339u));
            ((char[])buffer)[5] = unchecked((char)(318388589u ^ 318388530u));
            ((char[])buffer)[6] = unchecked((char)(2030798471u ^ 2030798568u));
            ((char[])buffer)[7] = unchecked((char)(2062787630u ^ 2062787672u));
            ((char[])buffer)[8] = unchecked((char)(1855414990u ^ 1855414955u));
            ((char[])buffer)[9] = unchecked((char)(1424127015u ^ 1424127061u));
            ((char[])buffer)[10] = unchecked((char)(1114859709u ^ 1114859746u));
            ((char[])buffer)[11] = unchecked((char)(990156551u ^ 990156646u));
            ((char[])buffer)[12] = unchecked((char)(1827071001u ^ 1827071081u));
            ((char[])buffer)[13] = unchecked((char)(748220951u ^ 748221031u));
            ((char[])buffer)[14] = unchecked((char)(268022125u ^ 268022046u));
            ((char[])buffer)[15] = unchecked((char)(595604279u ^ 595604328u));
            ((char[])buffer)[16] = unchecked((char)(1237898874u ^ 1237898774u));
            ((char[])buffer)[17] = unchecked((char)(1261349768u ^ 1261349857u));
            ((char[])buffer)[18] = unchecked((char)(794737410u ^ 794737521u));
            ((char[])buffer)[19] = unchecked((char)(868605101u ^ 868605145u));
            // The cast is a reference conversion, so a missing (null) setting stays null and
            // reaches the check below, while a stored value of another type throws
            // InvalidCastException here.
            filter = (ApplicationDataCompositeValue)MagicPodsUI.GlobalSettings.LoadApplicationSetting(new string((char[])chars));
            // Null gives 1 * 2 + 62 = 64, the same slot as a failed membership check, so a missing
            // filter composite and an unlisted app end the same way.
            int branch = ((filter != null ? 0 : 1)) * 2 + 62;
            next = branch;
            return false;
        }
        /// <summary>
        /// Logs an error without a tag and passes control code 3 with target 71.
        /// </summary>
        private static void StepLogError(ref int next, ref int action, ref int target, Exception error, ref Exception caught, ref object buffer, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            caught = error;
            object chars = buffer = new char[55];
            ((char[])buffer)[0] = unchecked((char)(167432306u ^ 167432241u));
            ((char[])buffer)[1] = unchecked((char)(2071874791u ^ 2071874696u));
            ((char[])buffer)[2] = unchecked((char)(1259689678u ^ 1259689659u));
            ((char[])buffer)[3] = unchecked((char)(1290731296u ^ 1290731340u));
            ((char[])buffer)[4] = unchecked((char)(364812923u ^ 364812831u));
            ((char[])buffer)[5] = unchecked((char)(954192669u ^ 954192701u));
            ((char[])buffer)[6] = unchecked((char)(608498790u ^ 608498696u));
            ((char[])buffer)[7] = unchecked((char)(2074553893u ^ 2074553930u));
            ((char[])buffer)[8] = unchecked((char)(307435542u ^ 307435618u));
            ((char[])buffer)[9] = unchecked((char)(454746981u ^ 454746949u));
            ((char[])buffer)[10] = unchecked((char)(724646180u ^ 724646225u));
            ((char[])buffer)[11] = unchecked((char)(240449350u ^ 240449320u));
            ((char[])buffer)[12] = unchecked((char)(1627300591u ^ 1627300508u));
            ((char[])buffer)[13] = unchecked((char)(1141935557u ^ 1141935536u));
            ((char[])buffer)[14] = unchecked((char)(941971892u ^ 941971926u));
            ((char[])buffer)[15] = unchecked((char)(739724997u ^ 739724982u));
            ((char[])buffer)[16] = unchecked((char)(1042952388u ^ 1042952359u));
            ((char[])buffer)[17] = unchecked((char)(713972151u ^ 713972165u));
            ((char[])buffer)[18] = unchecked((char)(1307086457u ^ 1307086352u));
            ((char[])buffer)[19] = unchecked((char)(1691331213u ^ 1691331311u));
            ((char[])buffer)[20] = unchecked((char)(582940167u ^ 582940258u));
            ((char[])buffer)[21] = unchecked((char)(1553415346u ^ 1553415314u));
            ((char[])buffer)[22] = unchecked((char)(706977105u ^ 706977061u));
            ((char[])buffer)[23] = unchecked((char)(1322556u ^ 1322579u));
            ((char[])buffer)[24] = unchecked((char)(641387125u ^ 641387093u));
            ((char[])buffer)[25] = unchecked((char)(1281994418u ^ 1281994492u));
            ((char[])buffer)[26] = unchecked((char)(1126263968u ^ 1126264015u));
            ((char[])buffer)[27] = unchecked((char)(3238116u ^ 3238032u));
            ((char[])buffer)[28] = unchecked((char)(1773477127u ^ 1773477230u));
            ((char[])buffer)[29] = unchecked((char)(1787483651u ^ 1787483749u));
            ((char[])buffer)[30] = unchecked((char)(118337315u ^ 118337354u));
            ((char[])buffer)[31] = unchecked((char)(343969724u ^ 343969759u));
            ((char[])buffer)[32] = unchecked((char)(847276373u ^ 847276340u));
            ((char[])buffer)[33] = unchecked((char)(569351407u ^ 569351323u));
            ((char[])buffer)[34] = unchecked((char)(536911277u ^ 536911300u));
            ((char[])buffer)[35] = unchecked((char)(456458974u ^ 456458929u));
            ((char[])buffer)[36] = unchecked((char)(1534734558u ^ 1534734512u));
            ((char[])buffer)[37] = unchecked((char)(1620871956u ^ 1620872023u));
            ((char[])buffer)[38] = unchecked((char)(189940794u ^ 189940818u));
            ((char[])buffer)[39] = unchecked((char)(450234518u ^ 450234615u));
            ((char[])buffer)[40] = unchecked((char)(1203632349u ^ 1203632307u));
            ((char[])buffer)[41] = unchecked((char)(46435007u ^ 46435032u));
            ((char[])buffer)[42] = unchecked((char)(1592807809u ^ 1592807908u));
            ((char[])buffer)[43] = unchecked((char)(388055574u ^ 388055666u));
            ((char[])buffer)[44] = unchecked((char)(1804426165u ^ 1804426133u));
            ((char[])buffer)[45] = unchecked((char)(1278703443u ^ 1278703483u));
            ((char[])buffer)[46] = unchecked((char)(143804861u ^ 143804870u));
            ((char[])buffer)[47] = unchecked((char)(682638073u ^ 682638025u));
            ((char[])buffer)[48] = unchecked((char)(1987785588u ^ 1987785481u));
            ((char[])buffer)[49] = unchecked((char)(1372774741u ^ 1372774767u));
            ((char[])buffer)[50] = unchecked((char)(111166026u ^ 111166058u));
            ((char[])buffer)[51] = unchecked((char)(1509265902u ^ 1509265813u));
            ((char[])buffer)[52] = unchecked((char)(721089197u ^ 721089180u));
            ((char[])buffer)[53] = unchecked((char)(478971307u ^ 478971350u));
            ((char[])buffer)[54] = unchecked((char)(476563982u ^ 476564007u));
            // Same argument order as StepLogListenerError, HResult first and message second, and
            // like it this entry passes no tag.
            string message = string.Format(new string((char[])chars), caught.HResult, caught.Message);
            logId = default;
            Logger.LogError(message, null, logId, null);
            // Code 3 with target 71 is this error path's hand-off; code 3 is also what
            // StepDisposeLinks hands back, but without a target.
            action = 3;
            target = 71;
        }
        /// <summary>
        /// Passes code 1 with target 58; the link loop body runs under that code.
        /// </summary>
        private static string StepEnterLinkLoop(ref int next, ref int action, ref int target, Exception error, ref object buffer, ref List<string>.Enumerator links, ref string link, ref string host, ref string text)
        {
            action = 1;
            target = 58;
            return null;
        }
        /// <summary>
        /// Logs the device name followed by a fixed suffix and resets the UI status on the
        /// dispatcher thread, blocking until that is done.
        /// </summary>
        private static void StepLogAndResetStatus(ref int next, ref int action, ref int target, ref object buffer, ref string tag, ref int? logId, ConcurrentDictionaryAcquiringAllLocksHidden reader)
        {
            var place = reader.currentDevice?.Name;
            object chars = buffer = new char[29];
            ((char[])buffer)[0] = unchecked((char)(706075951u ^ 706075919u));
            ((char[])buffer)[1] = unchecked((char)(167803751u ^ 167803668u));
            ((char[])buffer)[2] = unchecked((char)(140714848u ^ 140714772u));
            ((char[])buffer)[3] = unchecked((char)(2045467461u ^ 2045467434u));
            ((char[])buffer)[4] = unchecked((char)(2048681261u ^ 2048681309u));
            ((char[])buffer)[5] = unchecked((char)(601943243u ^ 601943227u));
            ((char[])buffer)[6] = unchecked((char)(719260817u ^ 719260916u));
            ((char[])buffer)[7] = unchecked((char)(1792410148u ^ 1792410176u));
            ((char[])buffer)[8] = unchecked((char)(1059263914u ^ 1059263882u));
            ((char[])buffer)[9] = unchecked((char)(964590490u ^ 964590573u));
            ((char[])buffer)[10] = unchecked((char)(1873590348u ^ 1873590317u));
            ((char[])buffer)[11] = unchecked((char)(464374505u ^ 464374400u));
            ((char[])buffer)[12] = unchecked((char)(293321138u ^ 293321158u));
            ((char[])buffer)[13] = unchecked((char)(2044069810u ^ 2044069851u));
            ((char[])buffer)[14] = unchecked((char)(1805677947u ^ 1805677845u));
            ((char[])buffer)[15] = unchecked((char)(1356847564u ^ 1356847531u));
            ((char[])buffer)[16] = unchecked((char)(1498202885u ^ 1498202917u));
            ((char[])buffer)[17] = unchecked((char)(2088474406u ^ 2088474440u));
            ((char[])buffer)[18] = unchecked((char)(1067663215u ^ 1067663104u));
            ((char[])buffer)[19] = unchecked((char)(1257580699u ^ 1257580783u));
            ((char[])buffer)[20] = unchecked((char)(1948950260u ^ 1948950173u));
            ((char[])buffer)[21] = unchecked((char)(1260794051u ^ 1260794021u));
            ((char[])buffer)[22] = unchecked((char)(315295828u ^ 315295805u));
            ((char[])buffer)[23] = unchecked((char)(1614128764u ^ 1614128671u));
            ((char[])buffer)[24] = unchecked((char)(1404934275u ^ 1404934370u));
            ((char[])buffer)[25] = unchecked((char)(920627002u ^ 920627022u));
            ((char[])buffer)[26] = unchecked((char)(993834729u ^ 993834624u));
            ((char[])buffer)[27] = unchecked((char)(1443295861u ^ 1443295770u));
            ((char[])buffer)[28] = unchecked((char)(603928138u ^ 603928100u));
            var message = place + new string((char[])chars);
            tag = reader.logTag;
            logId = default;
            Logger.LogInfo(message, null, logId, tag);
            // Like StepLogAndRefreshStatus, this blocks until the UI thread has run the delegate,
            // here InvokeStatusReset, before the step sets code 0.
            System.Windows.Application.Current.Dispatcher.Invoke(new Action(reader.InvokeStatusReset));
            action = 0;
        }
    }
}
