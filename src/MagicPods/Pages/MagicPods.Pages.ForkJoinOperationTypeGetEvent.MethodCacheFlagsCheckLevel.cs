using System;

namespace MagicPods.Pages
{
    namespace ForkJoinOperationTypeGetEvent.MethodCacheFlagsCheckLevel
    {


        internal partial class RamExceptionMessage
        {

            private static System.IntPtr[] getLevelCMSHASHDIGESTMETHOD;


            /// <summary>
            /// The type initializer runs ConsoleKeyTasks once, before this class is first used.
            /// </summary>
            static RamExceptionMessage() => ConsoleKeyTasks();

            /// <summary>
            /// The table initializer the type initializer calls; this class has no step methods, so the table is empty.
            /// </summary>
            static void ConsoleKeyTasks() => getLevelCMSHASHDIGESTMETHOD = new System.IntPtr[0];
        }
    }
}
