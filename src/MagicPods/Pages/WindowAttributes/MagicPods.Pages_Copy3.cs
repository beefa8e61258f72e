/*
 * Sets one Desktop Window Manager attribute on a WPF window through dwmapi's
 * DwmSetWindowAttribute. ApplyWindowAttribute resolves the native window handle and writes fixed
 * enum members into its attribute and value parameters. It then passes them to the native call and
 * sets step to 2 for the caller.
 */
using System;
using System.Windows;
using System.Windows.Interop;

namespace MagicPods.Pages.WindowAttributes
{
    partial class DwmWindowAttributeHelper
    {
        static nint[] stateTable;
    [System.Runtime.InteropServices.DllImport("dwmapi.dll", EntryPoint = "DwmSetWindowAttribute", CharSet = System.Runtime.InteropServices.CharSet.Unicode, SetLastError = true)]
        private static extern long DwmSetWindowAttribute(nint hwnd, MagicPods.Pages.IsComObjectTypeFilter.ReferenceAssemblyAttributeLoaderInformation attribute, ref ImageSequence.SafeCspHashHandleRuntimeVersion.ObjectComparersetSalt pvAttribute, uint cbAttribute);

        static DwmWindowAttributeHelper() => DeleteSubdirectoriesAndFilesIsValidText();

        private static void ApplyWindowAttribute(ref int branch, ref int step, ref int reserved, ref MagicPods.Pages.IsComObjectTypeFilter.ReferenceAssemblyAttributeLoaderInformation attribute, ref ImageSequence.SafeCspHashHandleRuntimeVersion.ObjectComparersetSalt value, Window window)
    {
        // EnsureHandle creates the native window if it does not exist yet, so this call works even
        // before the window is shown.
        nint iWin32Window = new WindowInteropHelper(window).EnsureHandle();
        MagicPods.Pages.IsComObjectTypeFilter.ReferenceAssemblyAttributeLoaderInformation referenceAssemblyAttributeLoaderInformation = MagicPods.Pages.IsComObjectTypeFilter.ReferenceAssemblyAttributeLoaderInformation.StrongNameGetBlobFromImageDefaultDllImportSearchPathsAttribute;
        // Whatever the caller passed in attribute and value is overwritten, and both ref
        // parameters still hold these fixed members after the method returns.
        attribute = referenceAssemblyAttributeLoaderInformation;
        ImageSequence.SafeCspHashHandleRuntimeVersion.ObjectComparersetSalt pointInTimeConverthandlesALL = ImageSequence.SafeCspHashHandleRuntimeVersion.ObjectComparersetSalt.GetIndexParametersZAP;
        value = pointInTimeConverthandlesALL;
        // The value goes by reference with a declared size of 4 bytes, and the returned status is
        // not examined.
        DwmSetWindowAttribute(iWin32Window, attribute, ref value, 4u);
        step = 2;
    }
}
}
