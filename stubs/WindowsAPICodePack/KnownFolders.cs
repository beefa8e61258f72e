// Stand-in for Microsoft.WindowsAPICodePack.Shell (not served by the package registry), written for this program.
// Known folders are opened with SHGetKnownFolderItem and listed with IEnumShellItems.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.InteropServices;

namespace Microsoft.WindowsAPICodePack.Shell
{
    /// <summary>A known folder (a folder Windows names by a GUID, e.g. the apps folder); enumerating it lists its items.</summary>
    public interface IKnownFolder : IEnumerable<ShellObject>
    {
    }

    public static class KnownFolderHelper
    {
        /// <summary>Opens the known folder with the id; COMException when Windows has no such folder.</summary>
        public static IKnownFolder FromKnownFolderId(Guid knownFolderId)
        {
            Guid iid = ShellNativeMethods.IID_IShellItem2;
            IShellItem2 item;
            Marshal.ThrowExceptionForHR(ShellNativeMethods.SHGetKnownFolderItem(
                ref knownFolderId, ShellNativeMethods.KF_FLAG_DEFAULT, IntPtr.Zero, ref iid, out item));
            return new KnownFolder(item);
        }

        private sealed class KnownFolder : IKnownFolder
        {
            private readonly IShellItem2 _folder;

            public KnownFolder(IShellItem2 folder)
            {
                _folder = folder;
            }

            public IEnumerator<ShellObject> GetEnumerator()
            {
                Guid bhid = ShellNativeMethods.BHID_EnumItems;
                Guid iid = ShellNativeMethods.IID_IEnumShellItems;
                object handler;
                Marshal.ThrowExceptionForHR(_folder.BindToHandler(IntPtr.Zero, ref bhid, ref iid, out handler));
                IEnumShellItems items = (IEnumShellItems)handler;
                try
                {
                    IShellItem2 item;
                    uint fetched;
                    while (items.Next(1, out item, out fetched) == 0 && fetched == 1)
                        yield return new ShellObject(item);
                }
                finally
                {
                    Marshal.ReleaseComObject(items);
                }
            }

            IEnumerator IEnumerable.GetEnumerator()
            {
                return GetEnumerator();
            }
        }
    }
}
