// Stand-in for Microsoft.WindowsAPICodePack.Shell (not served by the package registry), written for this program.
// Images come from the item's IShellItemImageFactory.
using System;
using System.Runtime.InteropServices;
using System.Windows;
using System.Windows.Interop;
using System.Windows.Media;
using System.Windows.Media.Imaging;

namespace Microsoft.WindowsAPICodePack.Shell
{
    /// <summary>The thumbnail (or icon) of a shell item.</summary>
    public class ShellThumbnail
    {
        private const int ExtraLargeSize = 256;

        private readonly IShellItem2 _item;

        internal ShellThumbnail(IShellItem2 item)
        {
            _item = item;
        }

        /// <summary>The image at 256 x 256 pixels (frozen); null when the shell gives none.</summary>
        public BitmapSource ExtraLargeBitmapSource
        {
            get { return GetBitmapSource(ExtraLargeSize); }
        }

        private BitmapSource GetBitmapSource(int size)
        {
            IShellItemImageFactory factory = _item as IShellItemImageFactory;
            if (factory == null)
                return null;
            ShellNativeMethods.SIZE requested = new ShellNativeMethods.SIZE { cx = size, cy = size };
            IntPtr hbitmap;
            if (factory.GetImage(requested, ShellNativeMethods.SIIGBF_RESIZETOFIT, out hbitmap) != 0 || hbitmap == IntPtr.Zero)
                return null;
            try
            {
                BitmapSource source = FromDib(hbitmap)
                    ?? Imaging.CreateBitmapSourceFromHBitmap(hbitmap, IntPtr.Zero, Int32Rect.Empty, BitmapSizeOptions.FromEmptyOptions());
                source.Freeze();
                return source;
            }
            finally
            {
                ShellNativeMethods.DeleteObject(hbitmap);
            }
        }

        /// <summary>
        /// Copies a 32-bit DIB section with its alpha channel (the shell returns premultiplied
        /// BGRA), which CreateBitmapSourceFromHBitmap would drop; null for any other bitmap.
        /// </summary>
        private static BitmapSource FromDib(IntPtr hbitmap)
        {
            ShellNativeMethods.DIBSECTION dib;
            int size = Marshal.SizeOf<ShellNativeMethods.DIBSECTION>();
            if (ShellNativeMethods.GetObject(hbitmap, size, out dib) != size
                || dib.dsBm.bmBitsPixel != 32 || dib.dsBm.bmBits == IntPtr.Zero)
                return null;
            int width = dib.dsBm.bmWidth;
            int height = Math.Abs(dib.dsBm.bmHeight);
            int stride = dib.dsBm.bmWidthBytes;
            byte[] pixels = new byte[stride * height];
            // A positive header height means the rows are stored bottom-up.
            bool bottomUp = dib.dsBmih.biHeight > 0;
            for (int row = 0; row < height; row++)
            {
                int sourceRow = bottomUp ? height - 1 - row : row;
                Marshal.Copy(IntPtr.Add(dib.dsBm.bmBits, sourceRow * stride), pixels, row * stride, stride);
            }
            return BitmapSource.Create(width, height, 96, 96, PixelFormats.Pbgra32, null, pixels, stride);
        }
    }
}
