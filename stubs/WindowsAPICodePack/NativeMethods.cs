// Stand-in for Microsoft.WindowsAPICodePack.Shell (not served by the package registry), written for this program.
// The Windows shell COM interfaces and functions the stand-in uses.
using System;
using System.Runtime.InteropServices;
using Microsoft.WindowsAPICodePack.Shell.PropertySystem;

namespace Microsoft.WindowsAPICodePack.Shell
{
    internal static class ShellNativeMethods
    {
        public static readonly Guid IID_IShellItem2 = new Guid("7E9FB0D3-919F-4307-AB2E-9B1860310C93");
        public static readonly Guid IID_IEnumShellItems = new Guid("70629033-E363-4A28-A567-0DB78006E6D7");
        public static readonly Guid BHID_EnumItems = new Guid("94F60519-2850-4924-AA5A-D15E84868039");

        /// <summary>System.ItemNameDisplay: the name the shell shows for an item.</summary>
        public static readonly PropertyKey PKEY_ItemNameDisplay = new PropertyKey(new Guid("B725F130-47EF-101A-A5F1-02608C9EEBAC"), 10);

        public const uint SIGDN_DESKTOPABSOLUTEPARSING = 0x80028000;

        public const int KF_FLAG_DEFAULT = 0;

        /// <summary>SIIGBF_RESIZETOFIT: thumbnail, or the icon when there is none, scaled to fit.</summary>
        public const int SIIGBF_RESIZETOFIT = 0;

        [DllImport("shell32.dll", CharSet = CharSet.Unicode)]
        public static extern int SHGetKnownFolderItem(ref Guid rfid, int flags, IntPtr hToken, ref Guid riid,
            [MarshalAs(UnmanagedType.Interface)] out IShellItem2 ppv);

        [DllImport("gdi32.dll")]
        public static extern int GetObject(IntPtr hgdiobj, int cbBuffer, out DIBSECTION lpvObject);

        [DllImport("gdi32.dll")]
        [return: MarshalAs(UnmanagedType.Bool)]
        public static extern bool DeleteObject(IntPtr hObject);

        [StructLayout(LayoutKind.Sequential)]
        public struct SIZE
        {
            public int cx;
            public int cy;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct BITMAP
        {
            public int bmType;
            public int bmWidth;
            public int bmHeight;
            public int bmWidthBytes;
            public ushort bmPlanes;
            public ushort bmBitsPixel;
            public IntPtr bmBits;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct BITMAPINFOHEADER
        {
            public uint biSize;
            public int biWidth;
            public int biHeight;
            public ushort biPlanes;
            public ushort biBitCount;
            public uint biCompression;
            public uint biSizeImage;
            public int biXPelsPerMeter;
            public int biYPelsPerMeter;
            public uint biClrUsed;
            public uint biClrImportant;
        }

        [StructLayout(LayoutKind.Sequential)]
        public struct DIBSECTION
        {
            public BITMAP dsBm;
            public BITMAPINFOHEADER dsBmih;
            public uint dsBitfields0;
            public uint dsBitfields1;
            public uint dsBitfields2;
            public IntPtr dshSection;
            public uint dsOffset;
        }
    }

    /// <summary>IShellItem2, with the methods of IShellItem first, in vtable order.</summary>
    [ComImport]
    [Guid("7E9FB0D3-919F-4307-AB2E-9B1860310C93")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IShellItem2
    {
        // IShellItem
        [PreserveSig]
        int BindToHandler(IntPtr pbc, ref Guid bhid, ref Guid riid, [MarshalAs(UnmanagedType.Interface)] out object ppv);

        [PreserveSig]
        int GetParent(out IntPtr ppsi);

        [PreserveSig]
        int GetDisplayName(uint sigdnName, [MarshalAs(UnmanagedType.LPWStr)] out string ppszName);

        [PreserveSig]
        int GetAttributes(uint sfgaoMask, out uint psfgaoAttribs);

        [PreserveSig]
        int Compare(IntPtr psi, uint hint, out int piOrder);

        // IShellItem2
        [PreserveSig]
        int GetPropertyStore(int flags, ref Guid riid, out IntPtr ppv);

        [PreserveSig]
        int GetPropertyStoreWithCreateObject(int flags, IntPtr punkCreateObject, ref Guid riid, out IntPtr ppv);

        [PreserveSig]
        int GetPropertyStoreForKeys(IntPtr rgKeys, uint cKeys, int flags, ref Guid riid, out IntPtr ppv);

        [PreserveSig]
        int GetPropertyDescriptionList(ref PropertyKey keyType, ref Guid riid, out IntPtr ppv);

        [PreserveSig]
        int Update(IntPtr pbc);

        [PreserveSig]
        int GetProperty(ref PropertyKey key, IntPtr ppropvar);

        [PreserveSig]
        int GetCLSID(ref PropertyKey key, out Guid pclsid);

        [PreserveSig]
        int GetFileTime(ref PropertyKey key, out long pft);

        [PreserveSig]
        int GetInt32(ref PropertyKey key, out int pi);

        /// <summary>
        /// Declarations stop at GetString; GetUInt32, GetUInt64 and GetBool, which follow it in the
        /// native IShellItem2 vtable, are not callable here.
        /// </summary>
        [PreserveSig]
        int GetString(ref PropertyKey key, [MarshalAs(UnmanagedType.LPWStr)] out string ppsz);
    }

    /// <summary>
    /// Only Next, the first vtable slot, is declared; Skip, Reset and Clone follow it in the native
    /// IEnumShellItems and cannot be called through this declaration.
    /// </summary>
    [ComImport]
    [Guid("70629033-E363-4A28-A567-0DB78006E6D7")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IEnumShellItems
    {
        /// <summary>S_OK (0) with an item, S_FALSE (1) at the end.</summary>
        [PreserveSig]
        int Next(uint celt, [MarshalAs(UnmanagedType.Interface)] out IShellItem2 rgelt, out uint pceltFetched);
    }

    [ComImport]
    [Guid("BCC18B79-BA16-442F-80C4-8A59C30C463B")]
    [InterfaceType(ComInterfaceType.InterfaceIsIUnknown)]
    internal interface IShellItemImageFactory
    {
        [PreserveSig]
        int GetImage(ShellNativeMethods.SIZE size, int flags, out IntPtr phbm);
    }
}
