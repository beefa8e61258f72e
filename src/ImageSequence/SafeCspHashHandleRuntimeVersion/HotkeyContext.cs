/*
 * Keeps a list of hotkey entries, each with a setting name, a data string, modifier and key codes
 * and an integer ID. It registers and releases them through hotkeyManager and raises hotkeyPressed
 * for the entry whose ID matches a reported id. The work is split into small static steps. Each
 * step of one operation gets that operation's shared locals by ref and either writes the next step
 * number to state or ends by writing exit, sometimes with resume. Loops walk hotkeys with a List
 * enumerator, and handler changes use a compare-and-swap retry.
 */
using ImageSequence.CommitFileIOAccess;
using MagicPods.Pages.AccountSchemaAdminsSidFAggregatable;
using MagicPods.Pages.BeginChildrenCallbackParallelFor;
using System;
using System.Collections.Generic;
using System.Threading;
using System.Windows.Forms;
using MagicPods;

namespace ImageSequence.SafeCspHashHandleRuntimeVersion
{
    internal partial class HotkeyContext : ApplicationContext
    {
        /// <summary>
        /// AddNewHotkey appends to this list, RemoveEntryHotkey removes one entry and ClearHotkeys
        /// empties it. UpdateEntryHotkey changes an entry in place without touching the list. The
        /// update, remove and find walks match on SettingName, update and find also on Data, and
        /// the pressed walk on ID.
        /// </summary>
        private List<ParseDefaultConfigurationProcessorArchitectureARM> hotkeys;

        /// <summary>
        /// AddNewHotkey increments this before building the entry, so from 0 the first entry gets
        /// ID 1 and the next gets 2. RemoveEntryHotkey and ClearHotkeys leave it unchanged, so an
        /// ID freed here is not handed out again by AddNewHotkey.
        /// </summary>
        private int lastHotkeyId;

        /// <summary>
        /// ReadDoubleEmptyTypes is called with an ID, modifiers and key when an entry is added or
        /// changed. AppDomainIDsyskind is called with an ID before an entry is changed or removed.
        /// setCancellationTokenArgumentInvalidRegistryKeyPermissionCheck is called before the list
        /// is cleared.
        /// </summary>
        private NextDoubleModeCNS hotkeyManager;

        /// <summary>
        /// The add-handler and remove-handler steps replace this with Interlocked.CompareExchange
        /// rather than plain assignment. RaiseHotkeyPressed reads it once into a local before
        /// invoking it.
        /// </summary>
        private EventHandler<RemotingSurrogateSelectorNativeException> hotkeyPressed;

        private static IntPtr[] dispatchTable;

        static HotkeyContext()
        {
            // A static constructor runs once, before any static member of the type is used, so
            // this call finishes before any of the step methods below can run.
            getNativeNameFileSecurityStateAccess();
        }

        /// <summary>
        /// Ends the add-or-update walk by disposing the enumerator taken in BeginUpdateLoop. Exit
        /// code 1 appears in no other step of this file.
        /// </summary>
        private static void FinishUpdateLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref object buffer, ref int? logContext, ref ParseDefaultConfigurationProcessorArchitectureARM created, HotkeyContext context, string settingName, string data, int modifiers, int key)
        {
            enumerator.Dispose();
            exit = 1;
        }

        /// <summary>
        /// Ends a handler change with exit code 0 and leaves observed, expected and updated as they
        /// are.
        /// </summary>
        private static void ReturnFromHandlerChange(ref int state, ref int exit, ref int resume, ref EventHandler<RemotingSurrogateSelectorNativeException> observed, ref EventHandler<RemotingSurrogateSelectorNativeException> expected, ref EventHandler<RemotingSurrogateSelectorNativeException> updated, HotkeyContext context, EventHandler<RemotingSurrogateSelectorNativeException> handler)
        {
            exit = 0;
        }

        /// <summary>
        /// Handles an entry that does not qualify by selecting state 15, the same target
        /// TakeUpdateCandidate and CompareUpdateData pick on a mismatch.
        /// </summary>
        private static void SkipUpdateEntry(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref object buffer, ref int? logContext, ref ParseDefaultConfigurationProcessorArchitectureARM created, HotkeyContext context, string settingName, string data, int modifiers, int key)
        {
            state = 15;
        }

        /// <summary>
        /// Second check in the update walk, reached with current already holding an entry.
        /// </summary>
        private static void CompareUpdateData(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref object buffer, ref int? logContext, ref ParseDefaultConfigurationProcessorArchitectureARM created, HotkeyContext context, string settingName, string data, int modifiers, int key)
        {
            int differs = (current.Data != data) ? 1 : 0;
            // Different Data gives 1*4+11 = 15, the mismatch target, and equal Data gives 0*4+11 =
            // 11. An entry with the right setting name but other data is therefore handled like
            // one with a different name.
            int next = differs * 4 + 11;
            state = next;
        }

        /// <summary>
        /// Reads the entry the enumerator now points at into current. Removal matches on
        /// SettingName alone, with no Data check.
        /// </summary>
        private static void TakeRemoveCandidate(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, string settingName)
        {
            ParseDefaultConfigurationProcessorArchitectureARM entry = enumerator.Current;
            current = entry;
            int differs = (current.SettingName != settingName) ? 1 : 0;
            // A different name gives 1+24 = 25, the state SkipRemoveEntry also selects, and the
            // same name gives 24.
            int next = differs * 1 + 24;
            state = next;
        }

        /// <summary>
        /// Advances the find enumerator. Every find step except ReturnFoundEntry returns null, and
        /// the entry only comes back through that step.
        /// </summary>
        private static ParseDefaultConfigurationProcessorArchitectureARM MoveNextFindLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref ParseDefaultConfigurationProcessorArchitectureARM found, HotkeyContext context, string settingName, string data)
        {
            // MoveNext true gives 1*-4+35 = 31 and false gives 35. On an empty list the first call
            // already yields 35.
            int next = (enumerator.MoveNext() ? 1 : 0) * -4 + 35;
            state = next;
            return null;
        }

        private static void BeginRemoveLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, string settingName)
        {
            List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator entries = context.hotkeys.GetEnumerator();
            // List<T>.Enumerator is a struct, so it is kept through the ref parameter. That lets
            // its position carry across steps, where a copy would advance on its own.
            enumerator = entries;
            state = 22;
        }

        /// <summary>
        /// Writes exit 5 and resume 28, the same pair RemoveEntryHotkey writes after removing an
        /// entry. Neither value shows whether anything was removed.
        /// </summary>
        private static void LeaveRemoveLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, string settingName)
        {
            exit = 5;
            resume = 28;
        }

        /// <summary>
        /// Retry of the lock-free subscribe. It rebuilds the combined delegate from the value
        /// CompareExchange last returned instead of reading the field again.
        /// </summary>
        private static void RetryAddHandler(ref int state, ref int exit, ref int resume, ref EventHandler<RemotingSurrogateSelectorNativeException> observed, ref EventHandler<RemotingSurrogateSelectorNativeException> expected, ref EventHandler<RemotingSurrogateSelectorNativeException> updated, HotkeyContext context, EventHandler<RemotingSurrogateSelectorNativeException> handler)
        {
            EventHandler<RemotingSurrogateSelectorNativeException> previous = observed;
            expected = previous;
            EventHandler<RemotingSurrogateSelectorNativeException> combined = (EventHandler<RemotingSurrogateSelectorNativeException>)Delegate.Combine(expected, handler);
            updated = combined;
            // CompareExchange stores updated only if hotkeyPressed still equals expected, and it
            // returns the value it found. A subscribe or unsubscribe on another thread between
            // read and swap therefore shows up as observed differing from expected.
            EventHandler<RemotingSurrogateSelectorNativeException> actual = Interlocked.CompareExchange<EventHandler<RemotingSurrogateSelectorNativeException>>(ref context.hotkeyPressed, updated, expected);
            observed = actual;
            // Success gives (1-1)*-1*-1+2 = 2. A lost race gives (0-1)*-1*-1+2 = 1, the state for
            // combining again on the newer delegate.
            int next = (((observed == expected) ? 1 : 0) + -1) * -1 * -1 + 2;
            state = next;
        }

        /// <summary>
        /// Hands back whatever StoreFoundEntry saved in found, with exit code 0.
        /// </summary>
        private static ParseDefaultConfigurationProcessorArchitectureARM ReturnFoundEntry(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref ParseDefaultConfigurationProcessorArchitectureARM found, HotkeyContext context, string settingName, string data)
        {
            ParseDefaultConfigurationProcessorArchitectureARM entry = found;
            exit = 0;
            return entry;
        }

        /// <summary>
        /// Starts the search for an entry matching both SettingName and Data, taking a fresh
        /// enumerator and selecting state 30.
        /// </summary>
        private static ParseDefaultConfigurationProcessorArchitectureARM BeginFindLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref ParseDefaultConfigurationProcessorArchitectureARM found, HotkeyContext context, string settingName, string data)
        {
            List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator entries = context.hotkeys.GetEnumerator();
            enumerator = entries;
            state = 30;
            return null;
        }

        private static ParseDefaultConfigurationProcessorArchitectureARM CompareFindData(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref ParseDefaultConfigurationProcessorArchitectureARM found, HotkeyContext context, string settingName, string data)
        {
            int differs = (current.Data != data) ? 1 : 0;
            // Different Data gives 1+33 = 34, the state SkipFindEntry selects, and equal Data
            // gives 33. For example, with entries (x,1) and (x,2) searched with x and 2, the first
            // entry gets 34 here and the second gets 33.
            int next = differs * 1 + 33;
            state = next;
            return null;
        }

        /// <summary>
        /// Gives the current entry the new modifiers and key while keeping its ID, so the pressed
        /// walk, which matches by ID, still finds it.
        /// </summary>
        private static void UpdateEntryHotkey(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref object buffer, ref int? logContext, ref ParseDefaultConfigurationProcessorArchitectureARM created, HotkeyContext context, string settingName, string data, int modifiers, int key)
        {
            // The fields are written first so that the ReadDoubleEmptyTypes call below receives
            // the new combination.
            current.Modifiers = modifiers;
            current.Key = key;
            // AppDomainIDsyskind is called with the unchanged ID before ReadDoubleEmptyTypes. This
            // matches the remove-then-add order, but no new ID is taken and the entry keeps its
            // list position.
            context.hotkeyManager.AppDomainIDsyskind(current.ID);
            context.hotkeyManager.ReadDoubleEmptyTypes(current.ID, (Hotkey.Modifiers)current.Modifiers, (Keys)current.Key);
            // The debug message is six pieces joined with no separator: a fixed prefix, the
            // setting name, a one-character piece, the data, another one-character piece and the
            // hotkey text.
            string[] parts = new string[6];
            string[] target = parts;
            int index = 0;
            object obj = new char[]
            {
                unchecked((char)(1115737898u ^ 1115737983u)),
                unchecked((char)(1765917243u ^ 1765917259u)),
                unchecked((char)(877660336u ^ 877660372u)),
                unchecked((char)(251550210u ^ 251550307u)),
                unchecked((char)(1227014075u ^ 1227014095u)),
                unchecked((char)(1165398803u ^ 1165398902u)),
                unchecked((char)(2127752548u ^ 2127752448u)),
                unchecked((char)(2015866292u ^ 2015866260u)),
                unchecked((char)(2141227389u ^ 2141227285u)),
                unchecked((char)(1679715972u ^ 1679716075u)),
                unchecked((char)(1498250166u ^ 1498250178u)),
                unchecked((char)(2085856588u ^ 2085856551u)),
                unchecked((char)(1528908185u ^ 1528908284u)),
                unchecked((char)(57492071u ^ 57491998u)),
                unchecked((char)(335041912u ^ 335041880u))
            };
            buffer = obj;
            // buffer only carries each char array from its creation to the string constructor.
            target[index] = new string((char[])buffer);
            parts[1] = current.SettingName;
            string[] target2 = parts;
            int index2 = 2;
            obj = new char[]
            {
                unchecked((char)(1810934215u ^ 1810934247u))
            };
            buffer = obj;
            target2[index2] = new string((char[])buffer);
            parts[3] = current.Data;
            string[] target3 = parts;
            int index3 = 4;
            obj = new char[]
            {
                unchecked((char)(1605505846u ^ 1605505814u))
            };
            buffer = obj;
            target3[index3] = new string((char[])buffer);
            // The hotkey text comes from the modifiers and key arguments, which are the values
            // just stored in current.
            parts[5] = ResolveRefNumEnd.ChunkNumberGetPathRoot.TTTControlCDelegateData(modifiers, key);
            string text = string.Concat(parts);
            // logContext is set to null before each log call and passed as the third LogDebug
            // argument.
            logContext = null;
global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, logContext, null);
            // Exit 4 with resume 19 is the pair LogExistingHotkey also writes. LeaveUpdateLoop
            // writes exit 4 with resume 18, so the resume value separates a matched entry from the
            // end of the list.
            exit = 4;
            resume = 19;
        }

        private static void CompareUpdateModifiers(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref object buffer, ref int? logContext, ref ParseDefaultConfigurationProcessorArchitectureARM created, HotkeyContext context, string settingName, string data, int modifiers, int key)
        {
            // Equal modifiers give (1-1)*-1*1+12 = 12, and different ones give (0-1)*-1*1+12 = 13.
            // For example, stored 2 and 65 against a request of 2 and 66 gives 12 here, and the
            // key check then gives 13.
            int next = (((current.Modifiers == modifiers) ? 1 : 0) + -1) * -1 * 1 + 12;
            state = next;
        }

        /// <summary>
        /// Keeps the matching entry in found and writes exit 3 with resume 38. LeaveFindLoop writes
        /// exit 3 with resume 37, so only the resume value tells a match apart from an exhausted
        /// list.
        /// </summary>
        private static ParseDefaultConfigurationProcessorArchitectureARM StoreFoundEntry(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref ParseDefaultConfigurationProcessorArchitectureARM found, HotkeyContext context, string settingName, string data)
        {
            ParseDefaultConfigurationProcessorArchitectureARM entry = current;
            found = entry;
            exit = 3;
            resume = 38;
            return null;
        }

        /// <summary>
        /// Disposes the enumerator taken in BeginRemoveLoop and reports exit code 4.
        /// </summary>
        private static void FinishRemoveLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, string settingName)
        {
            enumerator.Dispose();
            exit = 4;
        }

        /// <summary>
        /// Closes the remove operation with exit code 0. As a void step, it reports nothing about
        /// whether an entry was removed.
        /// </summary>
        private static void EndRemove(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, string settingName)
        {
            exit = 0;
        }

        private static void MoveNextPressedLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, int id)
        {
            // Another entry gives 1*-3+44 = 41, and the end of the list, or an empty list, gives
            // 44.
            int next = (enumerator.MoveNext() ? 1 : 0) * -3 + 44;
            state = next;
        }

        /// <summary>
        /// Retry of the lock-free unsubscribe, working from the delegate CompareExchange last
        /// returned.
        /// </summary>
        private static void RetryRemoveHandler(ref int state, ref int exit, ref int resume, ref EventHandler<RemotingSurrogateSelectorNativeException> observed, ref EventHandler<RemotingSurrogateSelectorNativeException> expected, ref EventHandler<RemotingSurrogateSelectorNativeException> updated, HotkeyContext context, EventHandler<RemotingSurrogateSelectorNativeException> handler)
        {
            EventHandler<RemotingSurrogateSelectorNativeException> previous = observed;
            expected = previous;
            // Delegate.Remove drops the last occurrence of handler and returns null once the
            // invocation list is empty. An unsubscribed handler leaves the delegate unchanged, so
            // the swap still succeeds.
            EventHandler<RemotingSurrogateSelectorNativeException> reduced = (EventHandler<RemotingSurrogateSelectorNativeException>)Delegate.Remove(expected, handler);
            updated = reduced;
            EventHandler<RemotingSurrogateSelectorNativeException> actual = Interlocked.CompareExchange<EventHandler<RemotingSurrogateSelectorNativeException>>(ref context.hotkeyPressed, updated, expected);
            observed = actual;
            // Success gives 5, and a lost race gives 4, the state for repeating the removal on the
            // newer value.
            int next = (((observed == expected) ? 1 : 0) + -1) * -1 * -1 + 5;
            state = next;
        }

        /// <summary>
        /// Handles a non-matching entry in the remove walk by selecting state 25.
        /// </summary>
        private static void SkipRemoveEntry(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, string settingName)
        {
            state = 25;
        }

        /// <summary>
        /// Ends the find operation with exit 0 and a null result.
        /// </summary>
        private static ParseDefaultConfigurationProcessorArchitectureARM EndFind(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref ParseDefaultConfigurationProcessorArchitectureARM found, HotkeyContext context, string settingName, string data)
        {
            exit = 0;
            return null;
        }

        private static void CompareUpdateKey(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref object buffer, ref int? logContext, ref ParseDefaultConfigurationProcessorArchitectureARM created, HotkeyContext context, string settingName, string data, int modifiers, int key)
        {
            int matches = (current.Key == key) ? 1 : 0;
            // The same key gives 1+13 = 14, and a different key gives 13, the state differing
            // modifiers also select. Either difference alone leads to 13, and only a match of both
            // gives 14.
            int next = matches * 1 + 13;
            state = next;
        }

        private static void RaiseHotkeyPressed(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, int id)
        {
            // Copying the field once means an unsubscribe on another thread that sets
            // hotkeyPressed to null between the check and the call cannot cause a
            // NullReferenceException.
            EventHandler<RemotingSurrogateSelectorNativeException> eventHandler = context.hotkeyPressed;
            if (eventHandler != null)
            {
                // The sender is this context. The arguments carry the entry's setting name, its
                // data and the hotkey text built from its stored modifiers and key.
                eventHandler(context, new RemotingSurrogateSelectorNativeException(current.SettingName, current.Data, ResolveRefNumEnd.ChunkNumberGetPathRoot.TTTControlCDelegateData(current.Modifiers, current.Key)));
            }
            // Writes the same exit and resume as LeavePressedLoop instead of selecting a state, so
            // the walk does not go on to later entries after a raise.
            exit = 5;
            resume = 46;
        }

        private static void MoveNextUpdateLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref object buffer, ref int? logContext, ref ParseDefaultConfigurationProcessorArchitectureARM created, HotkeyContext context, string settingName, string data, int modifiers, int key)
        {
            // Another entry gives 1*-7+16 = 9, and the end of the list gives 16.
            int next = (enumerator.MoveNext() ? 1 : 0) * -7 + 16;
            state = next;
        }

        /// <summary>
        /// Closes the add-or-update operation with exit code 0.
        /// </summary>
        private static void EndUpdate(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref object buffer, ref int? logContext, ref ParseDefaultConfigurationProcessorArchitectureARM created, HotkeyContext context, string settingName, string data, int modifiers, int key)
        {
            exit = 0;
        }

        /// <summary>
        /// Handles an entry whose ID differs by selecting state 43.
        /// </summary>
        private static void SkipPressedEntry(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, int id)
        {
            state = 43;
        }

        /// <summary>
        /// Starts add-or-update by taking an enumerator over hotkeys and selecting state 8. Every
        /// step of this operation shares one parameter list, so current, buffer, logContext and
        /// created persist between steps through ref.
        /// </summary>
        private static void BeginUpdateLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref object buffer, ref int? logContext, ref ParseDefaultConfigurationProcessorArchitectureARM created, HotkeyContext context, string settingName, string data, int modifiers, int key)
        {
            List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator entries = context.hotkeys.GetEnumerator();
            enumerator = entries;
            state = 8;
        }

        private static void ClearHotkeys(ref int state, ref int exit, ref int resume, ref object buffer, ref int? logContext, HotkeyContext context)
        {
            // hotkeyManager is called before the list is emptied, and lastHotkeyId is left as is,
            // so IDs keep rising after a clear.
            context.hotkeyManager.setCancellationTokenArgumentInvalidRegistryKeyPermissionCheck();
            context.hotkeys.Clear();
            object obj = new char[]
            {
                unchecked((char)(1534893935u ^ 1534893870u)),
                unchecked((char)(1972026593u ^ 1972026509u)),
                unchecked((char)(166043751u ^ 166043659u)),
                unchecked((char)(1575969621u ^ 1575969653u)),
                unchecked((char)(1218548550u ^ 1218548526u)),
                unchecked((char)(1360459053u ^ 1360459074u)),
                unchecked((char)(1891008851u ^ 1891008807u)),
                unchecked((char)(1054258521u ^ 1054258482u)),
                unchecked((char)(1787360122u ^ 1787360031u)),
                unchecked((char)(458407720u ^ 458407761u)),
                unchecked((char)(1151745876u ^ 1151745831u)),
                unchecked((char)(372482037u ^ 372482005u)),
                unchecked((char)(49255068u ^ 49255147u)),
                unchecked((char)(332183892u ^ 332183857u)),
                unchecked((char)(1836407510u ^ 1836407460u)),
                unchecked((char)(436862047u ^ 436862010u)),
                unchecked((char)(1672359534u ^ 1672359502u)),
                unchecked((char)(1965496991u ^ 1965497066u)),
                unchecked((char)(1095624029u ^ 1095623987u)),
                unchecked((char)(799227791u ^ 799227901u)),
                unchecked((char)(117153589u ^ 117153616u)),
                unchecked((char)(1683843712u ^ 1683843815u)),
                unchecked((char)(1029641069u ^ 1029640964u)),
                unchecked((char)(771654388u ^ 771654279u)),
                unchecked((char)(981420760u ^ 981420716u)),
                unchecked((char)(378233802u ^ 378233775u)),
                unchecked((char)(510548100u ^ 510548214u)),
                unchecked((char)(440119817u ^ 440119916u)),
                unchecked((char)(59749876u ^ 59749776u))
            };
            buffer = obj;
            // The logged text is fixed, and nothing from the removed entries is appended.
            string text = new string((char[])buffer);
            logContext = null;
global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, logContext, null);
            exit = 0;
        }

        private static void TakeUpdateCandidate(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref object buffer, ref int? logContext, ref ParseDefaultConfigurationProcessorArchitectureARM created, HotkeyContext context, string settingName, string data, int modifiers, int key)
        {
            ParseDefaultConfigurationProcessorArchitectureARM entry = enumerator.Current;
            current = entry;
            int differs = (current.SettingName != settingName) ? 1 : 0;
            // A different name gives 1*5+10 = 15, the mismatch target, and the same name gives 10.
            int next = differs * 5 + 10;
            state = next;
        }

        /// <summary>
        /// Writes exit code 4 after a handler change.
        /// </summary>
        private static void FinishHandlerChange(ref int state, ref int exit, ref int resume, ref EventHandler<RemotingSurrogateSelectorNativeException> observed, ref EventHandler<RemotingSurrogateSelectorNativeException> expected, ref EventHandler<RemotingSurrogateSelectorNativeException> updated, HotkeyContext context, EventHandler<RemotingSurrogateSelectorNativeException> handler)
        {
            exit = 4;
        }

        /// <summary>
        /// Builds a new entry from the arguments, registers it with hotkeyManager, appends it to
        /// hotkeys and logs it, ending with exit 0.
        /// </summary>
        private static void AddNewHotkey(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref object buffer, ref int? logContext, ref ParseDefaultConfigurationProcessorArchitectureARM created, HotkeyContext context, string settingName, string data, int modifiers, int key)
        {
            // The ID is increased before use, so with lastHotkeyId at 3 the new entry gets 4.
            context.lastHotkeyId += 1;
            ParseDefaultConfigurationProcessorArchitectureARM entry = new ParseDefaultConfigurationProcessorArchitectureARM(settingName, data, modifiers, key, context.lastHotkeyId);
            created = entry;
            // Registration comes before the list Add. If ReadDoubleEmptyTypes throws, the entry is
            // not added to hotkeys, but lastHotkeyId has already moved on.
            context.hotkeyManager.ReadDoubleEmptyTypes(created.ID, (Hotkey.Modifiers)created.Modifiers, (Keys)created.Key);
            context.hotkeys.Add(created);
            // The message has the same six-part shape as in UpdateEntryHotkey, filled from
            // created's setting name, data, modifiers and key.
            string[] parts = new string[6];
            string[] target = parts;
            int index = 0;
            object obj = new char[]
            {
                unchecked((char)(2019864071u ^ 2019864149u)),
                unchecked((char)(1601340410u ^ 1601340319u)),
                unchecked((char)(129904304u ^ 129904343u)),
                unchecked((char)(454735838u ^ 454735799u)),
                unchecked((char)(1214678257u ^ 1214678146u)),
                unchecked((char)(1424978255u ^ 1424978235u)),
                unchecked((char)(2061079247u ^ 2061079210u)),
                unchecked((char)(746207321u ^ 746207275u)),
                unchecked((char)(490983402u ^ 490983311u)),
                unchecked((char)(754728933u ^ 754728833u)),
                unchecked((char)(817143202u ^ 817143170u)),
                unchecked((char)(651490725u ^ 651490765u)),
                unchecked((char)(589186783u ^ 589186736u)),
                unchecked((char)(1854917428u ^ 1854917440u)),
                unchecked((char)(732061583u ^ 732061668u)),
                unchecked((char)(1249858315u ^ 1249858414u)),
                unchecked((char)(1887820931u ^ 1887821050u)),
                unchecked((char)(1499597833u ^ 1499597865u))
            };
            buffer = obj;
            target[index] = new string((char[])buffer);
            parts[1] = created.SettingName;
            string[] target2 = parts;
            int index2 = 2;
            obj = new char[]
            {
                unchecked((char)(717082239u ^ 717082207u))
            };
            buffer = obj;
            target2[index2] = new string((char[])buffer);
            parts[3] = created.Data;
            string[] target3 = parts;
            int index3 = 4;
            obj = new char[]
            {
                unchecked((char)(2056543081u ^ 2056543049u))
            };
            buffer = obj;
            target3[index3] = new string((char[])buffer);
            parts[5] = ResolveRefNumEnd.ChunkNumberGetPathRoot.TTTControlCDelegateData(created.Modifiers, created.Key);
            string text = string.Concat(parts);
            logContext = null;
global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, logContext, null);
            exit = 0;
        }

        /// <summary>
        /// Writes exit 3 with resume 37 once the find enumerator has no more entries to offer.
        /// </summary>
        private static ParseDefaultConfigurationProcessorArchitectureARM LeaveFindLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref ParseDefaultConfigurationProcessorArchitectureARM found, HotkeyContext context, string settingName, string data)
        {
            exit = 3;
            resume = 37;
            return null;
        }

        /// <summary>
        /// First subscribe attempt: it reads hotkeyPressed, combines handler onto it and tries to
        /// swap in the result.
        /// </summary>
        private static void BeginAddHandler(ref int state, ref int exit, ref int resume, ref EventHandler<RemotingSurrogateSelectorNativeException> observed, ref EventHandler<RemotingSurrogateSelectorNativeException> expected, ref EventHandler<RemotingSurrogateSelectorNativeException> updated, HotkeyContext context, EventHandler<RemotingSurrogateSelectorNativeException> handler)
        {
            EventHandler<RemotingSurrogateSelectorNativeException> current = context.hotkeyPressed;
            observed = current;
            EventHandler<RemotingSurrogateSelectorNativeException> previous = observed;
            expected = previous;
            // Delegate.Combine with a null first argument returns handler itself, so the first
            // subscriber needs no special case.
            EventHandler<RemotingSurrogateSelectorNativeException> combined = (EventHandler<RemotingSurrogateSelectorNativeException>)Delegate.Combine(expected, handler);
            updated = combined;
            current = Interlocked.CompareExchange<EventHandler<RemotingSurrogateSelectorNativeException>>(ref context.hotkeyPressed, updated, expected);
            observed = current;
            // A successful swap gives 2. If another thread changed the field first, the result is
            // 1, the retry path.
            int next = (((observed == expected) ? 1 : 0) + -1) * -1 * -1 + 2;
            state = next;
        }

        /// <summary>
        /// Writes the same exit and resume as RaiseHotkeyPressed but invokes no handler.
        /// </summary>
        private static void LeavePressedLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, int id)
        {
            exit = 5;
            resume = 46;
        }

        private static void RemoveEntryHotkey(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, string settingName)
        {
            // AppDomainIDsyskind gets the entry's ID before the entry leaves the list.
            context.hotkeyManager.AppDomainIDsyskind(current.ID);
            // List.Remove drops the first occurrence, after which a further MoveNext on this
            // enumerator would throw InvalidOperationException. This step therefore writes exit 5
            // and resume 28 instead of selecting another state, which ends the walk at the first
            // match.
            context.hotkeys.Remove(current);
            exit = 5;
            resume = 28;
        }

        /// <summary>
        /// Resume 18 differs from the 19 written by UpdateEntryHotkey and LogExistingHotkey.
        /// </summary>
        private static void LeaveUpdateLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref object buffer, ref int? logContext, ref ParseDefaultConfigurationProcessorArchitectureARM created, HotkeyContext context, string settingName, string data, int modifiers, int key)
        {
            exit = 4;
            resume = 18;
        }

        /// <summary>
        /// Handles a non-matching entry in the find walk by selecting state 34.
        /// </summary>
        private static ParseDefaultConfigurationProcessorArchitectureARM SkipFindEntry(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref ParseDefaultConfigurationProcessorArchitectureARM found, HotkeyContext context, string settingName, string data)
        {
            state = 34;
            return null;
        }

        private static ParseDefaultConfigurationProcessorArchitectureARM TakeFindCandidate(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref ParseDefaultConfigurationProcessorArchitectureARM found, HotkeyContext context, string settingName, string data)
        {
            ParseDefaultConfigurationProcessorArchitectureARM entry = enumerator.Current;
            current = entry;
            int differs = (current.SettingName != settingName) ? 1 : 0;
            // A different name gives 1*2+32 = 34, the skip target, and the same name gives 32.
            int next = differs * 2 + 32;
            state = next;
            return null;
        }

        /// <summary>
        /// Closes the pressed lookup with exit code 0.
        /// </summary>
        private static void EndPressed(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, int id)
        {
            exit = 0;
        }

        private static void MoveNextRemoveLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, string settingName)
        {
            // Another entry gives 1*-3+26 = 23, and the end of the list, or an empty list, gives
            // 26.
            int next = (enumerator.MoveNext() ? 1 : 0) * -3 + 26;
            state = next;
        }

        /// <summary>
        /// Starts the lookup of the entry whose ID equals id, selecting state 40.
        /// </summary>
        private static void BeginPressedLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, int id)
        {
            List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator entries = context.hotkeys.GetEnumerator();
            enumerator = entries;
            state = 40;
        }

        private static void TakePressedCandidate(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, int id)
        {
            ParseDefaultConfigurationProcessorArchitectureARM entry = enumerator.Current;
            current = entry;
            // A matching ID gives (1-1)*-1*1+42 = 42. Any other ID gives (0-1)*-1*1+42 = 43, the
            // state SkipPressedEntry selects.
            int next = (((current.ID == id) ? 1 : 0) + -1) * -1 * 1 + 42;
            state = next;
        }

        /// <summary>
        /// Disposes the enumerator taken in BeginPressedLoop and reports exit code 3.
        /// </summary>
        private static void FinishPressedLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, HotkeyContext context, int id)
        {
            enumerator.Dispose();
            exit = 3;
        }

        /// <summary>
        /// Disposes the enumerator taken in BeginFindLoop, reports exit code 4 and returns null.
        /// </summary>
        private static ParseDefaultConfigurationProcessorArchitectureARM FinishFindLoop(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref ParseDefaultConfigurationProcessorArchitectureARM found, HotkeyContext context, string settingName, string data)
        {
            enumerator.Dispose();
            exit = 4;
            return null;
        }

        /// <summary>
        /// First unsubscribe attempt, using the same read, change and compare-and-swap sequence as
        /// BeginAddHandler but with Delegate.Remove.
        /// </summary>
        private static void BeginRemoveHandler(ref int state, ref int exit, ref int resume, ref EventHandler<RemotingSurrogateSelectorNativeException> observed, ref EventHandler<RemotingSurrogateSelectorNativeException> expected, ref EventHandler<RemotingSurrogateSelectorNativeException> updated, HotkeyContext context, EventHandler<RemotingSurrogateSelectorNativeException> handler)
        {
            EventHandler<RemotingSurrogateSelectorNativeException> current = context.hotkeyPressed;
            observed = current;
            EventHandler<RemotingSurrogateSelectorNativeException> previous = observed;
            expected = previous;
            EventHandler<RemotingSurrogateSelectorNativeException> reduced = (EventHandler<RemotingSurrogateSelectorNativeException>)Delegate.Remove(expected, handler);
            updated = reduced;
            current = Interlocked.CompareExchange<EventHandler<RemotingSurrogateSelectorNativeException>>(ref context.hotkeyPressed, updated, expected);
            observed = current;
            // A successful swap gives 5, and a lost race gives 4, the retry path.
            int next = (((observed == expected) ? 1 : 0) + -1) * -1 * -1 + 5;
            state = next;
        }

        /// <summary>
        /// Logs without changing anything: the entry keeps its modifiers and key and hotkeyManager
        /// is not called. It then writes exit 4 and resume 19, as UpdateEntryHotkey does.
        /// </summary>
        private static void LogExistingHotkey(ref int state, ref int exit, ref int resume, Exception error, ref List<ParseDefaultConfigurationProcessorArchitectureARM>.Enumerator enumerator, ref ParseDefaultConfigurationProcessorArchitectureARM current, ref object buffer, ref int? logContext, ref ParseDefaultConfigurationProcessorArchitectureARM created, HotkeyContext context, string settingName, string data, int modifiers, int key)
        {
            string[] parts = new string[6];
            string[] target = parts;
            int index = 0;
            object obj = new char[]
            {
                unchecked((char)(1493095388u ^ 1493095316u)),
                unchecked((char)(1440978104u ^ 1440978135u)),
                unchecked((char)(792030812u ^ 792030760u)),
                unchecked((char)(2009115276u ^ 2009115367u)),
                unchecked((char)(383676315u ^ 383676414u)),
                unchecked((char)(516058928u ^ 516058953u)),
                unchecked((char)(1137323052u ^ 1137323020u)),
                unchecked((char)(899436024u ^ 899435929u)),
                unchecked((char)(509931835u ^ 509931863u)),
                unchecked((char)(1256339369u ^ 1256339419u)),
                unchecked((char)(2141255966u ^ 2141256059u)),
                unchecked((char)(999053047u ^ 999052950u)),
                unchecked((char)(1872926799u ^ 1872926763u)),
                unchecked((char)(1815841306u ^ 1815841379u)),
                unchecked((char)(487288781u ^ 487288813u)),
                unchecked((char)(1574869615u ^ 1574869517u)),
                unchecked((char)(1439852654u ^ 1439852551u)),
                unchecked((char)(1023922908u ^ 1023922866u)),
                unchecked((char)(872629777u ^ 872629877u)),
                unchecked((char)(1806809288u ^ 1806809261u)),
                unchecked((char)(1163310853u ^ 1163310945u)),
                unchecked((char)(1343216471u ^ 1343216503u))
            };
            buffer = obj;
            target[index] = new string((char[])buffer);
            parts[1] = current.SettingName;
            string[] target2 = parts;
            int index2 = 2;
            obj = new char[]
            {
                unchecked((char)(719864189u ^ 719864157u))
            };
            buffer = obj;
            target2[index2] = new string((char[])buffer);
            parts[3] = current.Data;
            string[] target3 = parts;
            int index3 = 4;
            obj = new char[]
            {
                unchecked((char)(1574105572u ^ 1574105540u))
            };
            buffer = obj;
            target3[index3] = new string((char[])buffer);
            parts[5] = ResolveRefNumEnd.ChunkNumberGetPathRoot.TTTControlCDelegateData(modifiers, key);
            string text = string.Concat(parts);
            logContext = null;
global::NAudio.CoreAudioApi.ApplicationEvidenceVTDISPATCH.LogWriter.LogDebug(text, null, logContext, null);
            exit = 4;
            resume = 19;
        }
    }
}
