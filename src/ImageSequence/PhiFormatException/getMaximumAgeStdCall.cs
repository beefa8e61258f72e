/*
 * A value type holding a GUID and two integers. Its Initialize step copies its three arguments
 * into those fields of the struct passed by reference, then sets step to 1.
 */
using System;

namespace ImageSequence.PhiFormatException
{
    internal struct getMaximumAgeStdCall
    {
        public Guid getSupportsDaylightSavingTimeIdentities;

        public Int32 RegisteredHandlersIsReEntrant;

        public Int32 EventWaitHandleAuditRuleCorElementType;

        private static IntPtr[] StepHandlers;

        /// <summary>
        /// Because target is passed by ref, the caller's own struct is changed rather than a copy.
        /// </summary>
        private static void Initialize(ref Int32 nextStep, ref Int32 step, ref Int32 spare, ref getMaximumAgeStdCall target, Guid identifier, Int32 firstValue, Int32 secondValue)
        {
            target.getSupportsDaylightSavingTimeIdentities = identifier;
            target.RegisteredHandlersIsReEntrant = firstValue;
            target.EventWaitHandleAuditRuleCorElementType = secondValue;

            step = 1;
        }
    }
}
