// Runners of GlobalSettings' steps. Slot i of the table is step i:
// 0..2 save an application value, 4..12 walk the application values (try 5..8, finally 9..11),
// 13..34 print the containers (nested try/finally: containers 14..32/33, values 16..27/28..30,
// composite 19..22/23..25), 39..54 collect the hotkey composites (containers 40..52/53,
// values 42..47/48..50), 55..63 load a container value, 64..73 save a container value;
// the one-step members fill 3 and 35..38.
using System;
using System.Collections.Generic;
using Windows.Foundation.Collections;
using Windows.Storage;

namespace MagicPodsUI
{
    using unsafe SaveAppStep = delegate*<ref int, ref int, ref int, ref ApplicationDataContainer, ref object, ref int?, string, object, void>;
    using unsafe ListStep = delegate*<ref int, ref int, ref int, System.Exception, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, object>>, ref System.Collections.Generic.KeyValuePair<string, object>, ref object, ref int?, void>;
    using unsafe DumpStep = delegate*<ref int, ref int, ref int, System.Exception, ref ApplicationDataContainer, ref System.Collections.Generic.List<string>.Enumerator, ref string, ref object, ref int?, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, object>>, ref System.Collections.Generic.KeyValuePair<string, object>, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, object>>, ref System.Collections.Generic.KeyValuePair<string, object>, void>;
    using unsafe CollectStep = delegate*<ref int, ref int, ref int, System.Exception, ref System.Collections.Generic.List<ValueSet>, ref ApplicationDataContainer, ref System.Collections.Generic.List<string>.Enumerator, ref string, ref System.Collections.Generic.IEnumerator<System.Collections.Generic.KeyValuePair<string, object>>, ref System.Collections.Generic.KeyValuePair<string, object>, ref object, ref ValueSet, System.Collections.Generic.List<ValueSet>>;
    using unsafe LoadStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref int?, ref ApplicationDataContainer, ref object, ref object, string, string, object>;
    using unsafe SaveStep = delegate*<ref int, ref int, ref int, ref object, ref string, ref string, ref int?, ref ApplicationDataContainer, ref object, string, string, object, void>;
    using unsafe LoadAppStep = delegate*<ref int, ref int, ref int, string, object>;
    using unsafe SaveByIdStep = delegate*<ref int, ref int, ref int, string, string, object, void>;
    using unsafe LoadByIdStep = delegate*<ref int, ref int, ref int, string, string, object>;
    using unsafe SaveFixedStep = delegate*<ref int, ref int, ref int, ref object, string, object, void>;
    using unsafe LoadFixedStep = delegate*<ref int, ref int, ref int, ref object, string, object>;

    public static unsafe partial class GlobalSettings
    {
        // The initializer the static constructor calls: slot i = step i.
        private static void Initialize() => nativeHandles = new nint[]
        {
            (nint)(SaveAppStep)(&SaveAppCompareValue), (nint)(SaveAppStep)(&SaveAppWriteValue), (nint)(SaveAppStep)(&SaveAppSkip),     // 0-2
            (nint)(LoadAppStep)(&LoadApplicationSettingStep),                                                                         // 3
            (nint)(ListStep)(&ListBegin), (nint)(ListStep)(&ListSkipValue), (nint)(ListStep)(&ListWriteValue),                         // 4-6
            (nint)(ListStep)(&ListNextValue), (nint)(ListStep)(&ListLeaveValues), (nint)(ListStep)(&ListCheckValues),                  // 7-9
            (nint)(ListStep)(&ListDisposeValues), (nint)(ListStep)(&ListEndCleanup), (nint)(ListStep)(&ListEnd),                       // 10-12
            (nint)(DumpStep)(&DumpBegin), (nint)(DumpStep)(&DumpSkipValues), (nint)(DumpStep)(&DumpOpenContainer),                     // 13-15
            (nint)(DumpStep)(&DumpSkipValue), (nint)(DumpStep)(&DumpWriteValue), (nint)(DumpStep)(&DumpOpenComposite),                 // 16-18
            (nint)(DumpStep)(&DumpSkipCompositeValue), (nint)(DumpStep)(&DumpWriteCompositeValue), (nint)(DumpStep)(&DumpNextCompositeValue), // 19-21
            (nint)(DumpStep)(&DumpLeaveComposite), (nint)(DumpStep)(&DumpCheckCompositeValues), (nint)(DumpStep)(&DumpDisposeCompositeValues), // 22-24
            (nint)(DumpStep)(&DumpEndNestedCleanup), (nint)(DumpStep)(&DumpNextValue), (nint)(DumpStep)(&DumpLeaveValues),             // 25-27
            (nint)(DumpStep)(&DumpCheckValues), (nint)(DumpStep)(&DumpDisposeValues), (nint)(DumpStep)(&DumpEndCleanup),               // 28-30
            (nint)(DumpStep)(&DumpNextContainer), (nint)(DumpStep)(&DumpLeaveContainers), (nint)(DumpStep)(&DumpDisposeContainers),    // 31-33
            (nint)(DumpStep)(&DumpEnd),                                                                                               // 34
            (nint)(SaveByIdStep)(&SaveContainerSettingStep), (nint)(LoadByIdStep)(&LoadContainerSettingStep),                         // 35-36
            (nint)(SaveFixedStep)(&SaveFixedContainerSettingStep), (nint)(LoadFixedStep)(&LoadFixedContainerSettingStep),             // 37-38
            (nint)(CollectStep)(&CollectBegin), (nint)(CollectStep)(&CollectSkipValues), (nint)(CollectStep)(&CollectOpenContainer),  // 39-41
            (nint)(CollectStep)(&CollectSkipEntry), (nint)(CollectStep)(&CollectReadEntry), (nint)(CollectStep)(&CollectCheckComposite), // 42-44
            (nint)(CollectStep)(&CollectAddComposite), (nint)(CollectStep)(&CollectNextValue), (nint)(CollectStep)(&CollectLeaveValues), // 45-47
            (nint)(CollectStep)(&CollectCheckValues), (nint)(CollectStep)(&CollectDisposeValues), (nint)(CollectStep)(&CollectEndCleanup), // 48-50
            (nint)(CollectStep)(&CollectNextContainer), (nint)(CollectStep)(&CollectLeaveContainers), (nint)(CollectStep)(&CollectDisposeContainers), // 51-53
            (nint)(CollectStep)(&CollectEnd),                                                                                         // 54
            (nint)(LoadStep)(&LoadCheckContainer), (nint)(LoadStep)(&LoadCheckKey), (nint)(LoadStep)(&LoadLogError),                   // 55-57
            (nint)(LoadStep)(&LoadCheckContainerExists), (nint)(LoadStep)(&LoadCheckKeyExists), (nint)(LoadStep)(&LoadReadValue),      // 58-60
            (nint)(LoadStep)(&LoadCheckDefault), (nint)(LoadStep)(&LoadReadDefault), (nint)(LoadStep)(&LoadLogKeyError),               // 61-63
            (nint)(SaveStep)(&SaveCheckContainer), (nint)(SaveStep)(&SaveCheckKey), (nint)(SaveStep)(&SaveLogError),                   // 64-66
            (nint)(SaveStep)(&SaveCreateContainer), (nint)(SaveStep)(&SaveReadCurrentValue), (nint)(SaveStep)(&SaveCompareValue),      // 67-69
            (nint)(SaveStep)(&SaveWriteValue), (nint)(SaveStep)(&SaveLogValue), (nint)(SaveStep)(&SaveLogKeyError),                    // 70-72
            (nint)(SaveStep)(&SaveLogContainerError),                                                                                 // 73
        };

        /// <summary>Reads a value of the local settings (null when absent).</summary>
        public static object LoadApplicationSetting(string key)
        { int next = 3, action, target = 0; object r; do { action = -1; r = ((LoadAppStep)nativeHandles[next])(ref next, ref action, ref target, key); } while (action == -1); return r; }

        /// <summary>Writes a value of the local settings when it differs from the stored one.</summary>
        public static void SaveApplicationSetting(string key, object value)
        {
            // Every step reads and writes these locals through ref, so they carry the save's state
            // from one step to the next. next starts at 0, the first slot of the save group.
            // target starts at 0 because no step has named a destination yet.
            int next = 0, action, target = 0; ApplicationDataContainer settings = null; object buffer = null; int? code = null;
            // Each pass resets action to -1 and calls the step in slot next, and that step sets
            // next to its successor. The loop continues while action is still -1 and stops on the
            // first step that writes any other value. A step that leaves action alone therefore
            // just hands control to the next slot.
            do { action = -1; ((SaveAppStep)nativeHandles[next])(ref next, ref action, ref target, ref settings, ref buffer, ref code, key, value); } while (action == -1);
        }

        /// <summary>Reads a value of a named container; falls back to the defaults, null when neither has the key.</summary>
        public static object LoadContainerSetting(string container, string key)
        {
            // Loading uses its own group, starting at slot 55, and threads more state: buffer, the
            // two string tags, code, the container, the value read and the default. The runner
            // only clears them, and the steps fill them.
            int next = 55, action, target = 0; object buffer = null, value = null, defaultValue = null; string tag = null, logTag = null; int? code = null; ApplicationDataContainer settings = null; object r;
            // Every load step returns an object, but the loop keeps only the return of the step
            // that sets action. Returns from earlier steps are overwritten on the next pass.
            do { action = -1; r = ((LoadStep)nativeHandles[next])(ref next, ref action, ref target, ref buffer, ref tag, ref logTag, ref code, ref settings, ref value, ref defaultValue, container, key); } while (action == -1);
            return r;
        }

        /// <summary>Writes a value into a named container (created when missing) when it differs from the current one.</summary>
        public static void SaveContainerSetting(string container, string key, object value)
        {
            // Saving starts at slot 64. currentValue is a separate slot from value, so the steps
            // can hold what the container already has next to the value being written.
            int next = 64, action, target = 0; object buffer = null, currentValue = null; string tag = null, logTag = null; int? code = null; ApplicationDataContainer settings = null;
            // The same loop as the other runners: step after step until one sets action. The save
            // steps return nothing, so there is no result to keep.
            do { action = -1; ((SaveStep)nativeHandles[next])(ref next, ref action, ref target, ref buffer, ref tag, ref logTag, ref code, ref settings, ref currentValue, container, key, value); } while (action == -1);
        }

        /// <summary>Reads a setting of one headphone (its container is the device id).</summary>
        public static object LoadHeadphoneSetting(string deviceId, string key)
        { int next = 36, action, target = 0; object r; do { action = -1; r = ((LoadByIdStep)nativeHandles[next])(ref next, ref action, ref target, deviceId, key); } while (action == -1); return r; }

        /// <summary>Writes a setting of one headphone.</summary>
        public static void SaveHeadphoneSetting(string deviceId, string key, object value)
        { int next = 35, action, target = 0; do { action = -1; ((SaveByIdStep)nativeHandles[next])(ref next, ref action, ref target, deviceId, key, value); } while (action == -1); }

        /// <summary>The hotkey entries: every composite value whose key carries the hotkey marker, from all containers.</summary>
        public static List<ValueSet> GetHotkeysValueSetList()
        {
            // Collecting starts at slot 39, outside every protected region. containerNames is a
            // List<string>.Enumerator, a struct, so passing it by ref lets each step move one
            // shared enumerator instead of a copy that would lose its position.
            int next = 39, action, target = 0; List<ValueSet> result = null; ApplicationDataContainer settings = null; List<string>.Enumerator containerNames = default;
            // values, entry and item belong to the walk over one container's values, and result is
            // the list the steps build. r receives a list only from a step that finishes at the
            // outer level.
            string containerName = null; IEnumerator<KeyValuePair<string, object>> values = null; KeyValuePair<string, object> entry = default; object buffer = null; ValueSet item = null; List<ValueSet> r;
            // Outer dispatcher: a slot that opens a protected region is run inside a real try
            // block, so its cleanup steps still run if a step throws. Any other slot runs one step
            // per pass.
            for (;;)
            {
                // Only arriving at exactly 40 sets up the container try. A step that jumped past
                // 40 would run its container steps without the cleanup at 53 being guaranteed.
                if (next == 40)
                {
                    try
                    {
                        for (;;)
                        {
                            // Inside the container region, arriving at 42 opens the nested value
                            // region the same way.
                            if (next == 42)
                            {
                                // Value steps run until one sets action. The finally then
                                // overwrites next with 48 and runs the cleanup chain until it
                                // finishes, whether the region ended normally or by an exception.
                                // The exception argument is always null here.
                                try { do { action = -1; ((CollectStep)nativeHandles[next])(ref next, ref action, ref target, null, ref result, ref settings, ref containerNames, ref containerName, ref values, ref entry, ref buffer, ref item); } while (action == -1); }
                                finally { next = 48; do { action = -1; ((CollectStep)nativeHandles[next])(ref next, ref action, ref target, null, ref result, ref settings, ref containerNames, ref containerName, ref values, ref entry, ref buffer, ref item); } while (action == -1); }
                                // target, left by the steps, says where to go after cleanup. A
                                // target inside 40..52 is still within the container region, so
                                // the loop resumes there; for example, 51 continues with the next
                                // container. Any other target, such as 54, breaks out, so the
                                // container finally runs before control moves on.
                                if (target < 40 || target > 52) break;
                                next = target; continue;
                            }
                            // Container-level slots outside the value region run one at a time. A
                            // step that sets action is leaving the container region, so the loop
                            // breaks and the finally below runs.
                            action = -1; ((CollectStep)nativeHandles[next])(ref next, ref action, ref target, null, ref result, ref settings, ref containerNames, ref containerName, ref values, ref entry, ref buffer, ref item);
                            if (action != -1) break;
                        }
                    }
                    finally { next = 53; do { action = -1; ((CollectStep)nativeHandles[next])(ref next, ref action, ref target, null, ref result, ref settings, ref containerNames, ref containerName, ref values, ref entry, ref buffer, ref item); } while (action == -1); }
                    // Cleanup 53 has run, so the loop resumes at the target the leaving step set,
                    // now at the outer level.
                    next = target; continue;
                }
                // Outer-level step, such as 39 before the containers or 54 after them. Only here
                // is a step's return value kept.
                action = -1; r = ((CollectStep)nativeHandles[next])(ref next, ref action, ref target, null, ref result, ref settings, ref containerNames, ref containerName, ref values, ref entry, ref buffer, ref item);
                // A finishing step at this level ends the method with its list. Setting action
                // inside a region never returns directly; it only ends that region.
                if (action != -1) return r;
            }
        }

        /// <summary>Logs every container with its values (composite values field by field).</summary>
        public static void PrintSettings()
        {
            // The same scheme as the hotkey collection, one level deeper, starting at slot 13. The
            // state for containers, their values and a composite's fields all lives here and is
            // passed by ref.
            int next = 13, action, target = 0; ApplicationDataContainer settings = null; List<string>.Enumerator containerNames = default; string containerName = null; object buffer = null; int? code = null;
            // Two enumerator and entry pairs are needed. The composite walk runs while the value
            // walk is paused mid-iteration, and each walk must keep its own position.
            IEnumerator<KeyValuePair<string, object>> values = null, compositeValues = null; KeyValuePair<string, object> entry = default, compositeEntry = default;
            for (;;)
            {
                // Arriving at exactly 14 is what sets up the container try. Everything inside it
                // runs with cleanup 33 guaranteed.
                if (next == 14)
                {
                    try
                    {
                        for (;;)
                        {
                            // Arriving at 16 opens the values region nested in the container
                            // region. Its cleanup starts at 28.
                            if (next == 16)
                            {
                                try
                                {
                                    for (;;)
                                    {
                                        // Arriving at 19 opens the innermost region, which walks
                                        // one composite value.
                                        if (next == 19)
                                        {
                                            // Composite steps run until one sets action. Then the
                                            // cleanup from 23 always runs until it finishes, even
                                            // if a step threw.
                                            try { do { action = -1; ((DumpStep)nativeHandles[next])(ref next, ref action, ref target, null, ref settings, ref containerNames, ref containerName, ref buffer, ref code, ref values, ref entry, ref compositeValues, ref compositeEntry); } while (action == -1); }
                                            finally { next = 23; do { action = -1; ((DumpStep)nativeHandles[next])(ref next, ref action, ref target, null, ref settings, ref containerNames, ref containerName, ref buffer, ref code, ref values, ref entry, ref compositeValues, ref compositeEntry); } while (action == -1); }
                                            // A target within 16..27 stays in the values region;
                                            // for example, 26 carries on with the next value.
                                            // Trace of a target of 34: it is outside 16..27, so
                                            // the loop breaks and cleanup 28 runs. It is also
                                            // outside 14..32, so the next loop breaks and cleanup
                                            // 33 runs. Then next becomes 34 at the outer level.
                                            if (target < 16 || target > 27) break;
                                            next = target; continue;
                                        }
                                        // Values-level single step outside the composite region.
                                        // Setting action here leaves the values region, so its
                                        // cleanup runs.
                                        action = -1; ((DumpStep)nativeHandles[next])(ref next, ref action, ref target, null, ref settings, ref containerNames, ref containerName, ref buffer, ref code, ref values, ref entry, ref compositeValues, ref compositeEntry);
                                        if (action != -1) break;
                                    }
                                }
                                finally { next = 28; do { action = -1; ((DumpStep)nativeHandles[next])(ref next, ref action, ref target, null, ref settings, ref containerNames, ref containerName, ref buffer, ref code, ref values, ref entry, ref compositeValues, ref compositeEntry); } while (action == -1); }
                                // After the values cleanup, a target within 14..32, such as 31,
                                // resumes in the container region. Any other target breaks, so
                                // cleanup 33 runs too.
                                if (target < 14 || target > 32) break;
                                next = target; continue;
                            }
                            // Container-level single step. Setting action leaves the container
                            // region.
                            action = -1; ((DumpStep)nativeHandles[next])(ref next, ref action, ref target, null, ref settings, ref containerNames, ref containerName, ref buffer, ref code, ref values, ref entry, ref compositeValues, ref compositeEntry);
                            if (action != -1) break;
                        }
                    }
                    finally { next = 33; do { action = -1; ((DumpStep)nativeHandles[next])(ref next, ref action, ref target, null, ref settings, ref containerNames, ref containerName, ref buffer, ref code, ref values, ref entry, ref compositeValues, ref compositeEntry); } while (action == -1); }
                    // Both levels of cleanup have run, so the loop resumes at target in the outer
                    // dispatcher.
                    next = target; continue;
                }
                // Outer step, such as 13 or 34. PrintSettings returns nothing, so a finishing step
                // here just ends the method.
                action = -1; ((DumpStep)nativeHandles[next])(ref next, ref action, ref target, null, ref settings, ref containerNames, ref containerName, ref buffer, ref code, ref values, ref entry, ref compositeValues, ref compositeEntry);
                if (action != -1) return;
            }
        }
    }
}
