/*
 * Builds a value that holds a GUID and two integers by sending the constructor through a one-entry
 * table of function pointers. The static constructor fills that table with the address of
 * InitializeFields. Each constructor call then invokes that entry with ref this, and the entry
 * copies the arguments into the fields.
 */
using System;

namespace NAudio.CoreAudioApi.Interfaces.TypeNameAccessRuleType {
    internal unsafe partial struct getAsDateIsFromThisAppDomain {
        public Guid CMSUSAGEPATTERNSCOPEMASKSetLastAccessTimeUtc;
        public int SetComObjectDataPropertyToken;
        public int STORECATEGORYIntTypeInfo;

        private static IntPtr[] handles;

        static getAsDateIsFromThisAppDomain() {
            WhitespacesetPartialTrustVisibilityLevel();
        }

        private static void InitializeFields(ref int state, ref int exitState, ref int reserved, ref getAsDateIsFromThisAppDomain target, Guid id, int first, int second) {
            target.CMSUSAGEPATTERNSCOPEMASKSetLastAccessTimeUtc = id;
            target.SetComObjectDataPropertyToken = first;
            target.STORECATEGORYIntTypeInfo = second;

            exitState = 1;
        }

        private static void WhitespacesetPartialTrustVisibilityLevel() => handles = new IntPtr[] {
            (IntPtr)(delegate*<ref int, ref int, ref int, ref getAsDateIsFromThisAppDomain, Guid, int, int, void>)(&InitializeFields),
        };

        public getAsDateIsFromThisAppDomain(Guid id, int first, int second) {
            // Passing ref this needs every field assigned first, so the value is cleared before
            // the dispatch.
            this = default;
            int next = 0, action, target = 0;
            // The loop repeats while action stays -1. InitializeFields sets it to 1 and never
            // changes next, so the single entry runs once.
            do { action = -1; ((delegate*<ref int, ref int, ref int, ref getAsDateIsFromThisAppDomain, Guid, int, int, void>)handles[next])(ref next, ref action, ref target, ref this, id, first, second); } while (action == -1);
        }
    }
}
