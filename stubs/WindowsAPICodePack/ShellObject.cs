// Stand-in for Microsoft.WindowsAPICodePack.Shell (not served by the package registry), written for this program.
using System;
using System.Runtime.InteropServices;

namespace Microsoft.WindowsAPICodePack.Shell
{
    /// <summary>An item of the Windows shell namespace (a file, folder or virtual item such as an installed app).</summary>
    public class ShellObject
    {
        private readonly IShellItem2 _item;
        private ShellThumbnail _thumbnail;

        internal ShellObject(IShellItem2 item)
        {
            _item = item;
        }

        /// <summary>The name the shell shows for the item (System.ItemNameDisplay).</summary>
        public string Name
        {
            get
            {
                var key = ShellNativeMethods.PKEY_ItemNameDisplay;
                string name;
                Marshal.ThrowExceptionForHR(_item.GetString(ref key, out name));
                return name;
            }
        }

        /// <summary>
        /// The item's parsing name from the desktop; for an item of the apps folder this is the
        /// app's user model id.
        /// </summary>
        public string ParsingName
        {
            get
            {
                string name;
                Marshal.ThrowExceptionForHR(_item.GetDisplayName(ShellNativeMethods.SIGDN_DESKTOPABSOLUTEPARSING, out name));
                return name;
            }
        }

        /// <summary>The item's thumbnail, or its icon when it has none.</summary>
        public ShellThumbnail Thumbnail
        {
            get
            {
                if (_thumbnail == null)
                    _thumbnail = new ShellThumbnail(_item);
                return _thumbnail;
            }
        }
    }
}
