/*
 * Plays a list of in-memory image frames in a WPF user control, one frame per timer tick. Frames
 * come from a folder or a zip archive. Each file is copied into its own MemoryStream and kept only
 * if its last three characters, lowercased, appear in mdsExtensionList, and the list is then
 * handed to Source. Play starts a MultimediaTimer whose callback runs ShowNextFrame on the
 * control's dispatcher, which decodes the current stream into a frozen BitmapImage, shows it in
 * ImageMDS and advances currentImageIndex with wrap-around. Pause stops the timer, and Stop also
 * rewinds to the first frame.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Controls;
using System.Windows.Media.Imaging;

namespace ImageSequence
{
    public partial class ImageSequence : UserControl
    {
        private List<string> mdsExtensionList;
        /// <summary>
        /// Frames in playback order, replaced as a whole by Source; each stream is rewound before
        /// every decode, so the same streams serve every loop.
        /// </summary>
        private List<MemoryStream> MDSSI;
        private bool isPlaying;
        /// <summary>
        /// Index of the frame the next tick shows; it may sit one past the end, and ShowNextFrame
        /// wraps it to zero before use.
        /// </summary>
        private int currentImageIndex;
        private MagicPods.Interfaces.Timing.MultimediaTimer frameTimer;

        /// <summary>
        /// The frame list starts empty, so the first Source call has something to compare with. The accepted
        /// frame extensions are not in the sources (the checks compare with hidden text), so the list starts empty.
        /// </summary>
        public ImageSequence()
        {
            InitializeComponent();
            mdsExtensionList = new List<string>();
            MDSSI = new List<MemoryStream>();
        }

        /// <summary>
        /// Each Play creates a new MultimediaTimer ticking every 16 ms, which is about 60 frames per
        /// second; the isPlaying guard keeps a second timer from running alongside the first.
        /// </summary>
        public void Play()
        {
            if (isPlaying) return;
            frameTimer = new MagicPods.Interfaces.Timing.MultimediaTimer(new Action(OnTimerTick), 16);
            isPlaying = true;
        }

        public void Pause()
        {
            if (!isPlaying) return;
            isPlaying = false;
            frameTimer?.Stop();
        }

        public void Stop()
        {
            Pause();
            // Resetting after Pause makes the next Play start from the first frame, whereas Pause
            // alone resumes where it left off.
            currentImageIndex = 0;
        }

        public void Source(List<MemoryStream> frames)
        {
            // MemoryStream uses reference equality, so this matches only when the new list holds
            // the same stream objects in the same order; playback and position are then left
            // untouched.
            if (MDSSI.SequenceEqual(frames)) return;
            if (isPlaying)
            {
                // When paused, the index is kept instead; with index 5 and a new list of 3 frames,
                // ShowNextFrame wraps it to 0.
                Stop();
            }
            MDSSI = frames;
        }

        private void OnTimerTick()
        {
            try
            {
                // ImageMDS belongs to the dispatcher's thread, so the frame change runs there
                // synchronously; any exception is swallowed so a bad frame does not escape the
                // timer callback.
                Dispatcher.Invoke(new Action(ShowNextFrame));
            }
            catch (Exception)
            {
            }
        }

        private void ShowNextFrame()
        {
            if (MDSSI == null || MDSSI.Count == 0) return;
            // With three frames, ticks show indexes 0, 1 and 2, then the index is 3 and resets to
            // 0 here, so the sequence loops.
            if (currentImageIndex >= MDSSI.Count)
            {
                currentImageIndex = 0;
            }
            ImageMDS.Source = CreateBitmap(MDSSI[currentImageIndex]);
            currentImageIndex++;
        }

        private BitmapImage CreateBitmap(MemoryStream stream)
        {
            BitmapImage bitmap = new BitmapImage();
            bitmap.BeginInit();
            // OnLoad decodes the whole image during EndInit, so the bitmap stops reading the
            // stream; the rewind is needed because the previous showing of this frame read it to
            // the end.
            bitmap.CacheOption = BitmapCacheOption.OnLoad;
            stream.Position = 0;
            bitmap.StreamSource = stream;
            bitmap.EndInit();
            // A frozen bitmap is read-only and usable from any thread.
            bitmap.Freeze();
            return bitmap;
        }

        public List<MemoryStream> LoadFromFolder(string path)
        {
            if (!Directory.Exists(path))
            {
                throw new SequenceLoadException("Bþó<Ñ" + path + "à" + new string(new char[]{
                '\x5c14',
                '\u1b16',
                '漢',
                '狿',
                '岿',
                '라',
                '\u35ae',
                '\u04e6',
                '蟾',
                '\u31f7',
                '刿',
                '슶',
                '놡',
                '\u94cf',
                '\uaed0',
                '\u0831',
                '\u3419',
                '홮',
                '맱',
                '\u3a72',
                '\uab5c',
                '\u81a5',
                '卿',
                '\u3c33',
                '필'
              }));
            }

            DirectoryInfo directory = new DirectoryInfo(path);
            // A folder with no files throws, but one whose files all fail the extension check
            // returns an empty list.
            if (directory.GetFiles().Length == 0)
            {
                throw new SequenceLoadException("Eører" + path + "àŀĴ" + "\x204e\x9473\xb491\xc36a\x2448\x649c\x13ff\x16ea\xac28\xb482\x1598\x3d27\x3497\x47f5\xa71e\x9c90\x37eb\xa06c\x345e\x24d7\xb4c9\x50de\xbeeb\x8fb8\xabaf\x6856\xa");
            }

            List<MemoryStream> result = new List<MemoryStream>();
            FileInfo[] files = directory.GetFiles();
            for (int i = 0; i < files.Length; i++)
            {
                FileInfo file = files[i];
                // Only the last three characters are compared, lowercased, so a name ending in ABC
                // is looked up as abc.
                if (!mdsExtensionList.Contains(file.Name.Substring(file.Name.Length - 3, 3).ToLower())) continue;
                using (FileStream fileStream = File.OpenRead(file.FullName))
                {
                    MemoryStream memoryStream = new MemoryStream();
                    // Copying into memory lets the file close when the using block ends while the
                    // data stays available; Position is reset so readers start at the first byte.
                    fileStream.CopyTo(memoryStream);
                    memoryStream.Position = 0;
                    result.Add(memoryStream);
                }
            }
            // Frames keep the order GetFiles returns, which is not guaranteed to be sorted.
            return result;
        }

        public List<MemoryStream> MemListFromZip(string path)
        {
            if (!File.Exists(path))
            {
                throw new SequenceLoadException("Bþó<Ñ" + path + "à" + new string(new char[]{
                '\x5c14',
                '\u1b16',
                '漢',
                '狿',
                '岿',
                '라',
                '\u35ae',
                '\u04e6',
                '蟾',
                '\u31f7',
                '刿',
                '슶',
                '놡',
                '\u94cf',
                '\uaed0',
                '\u0831',
                '\u3419',
                '홮',
                '맱',
                '\u3a72',
                '\uab5c',
                '\u81a5',
                '卿',
                '\u3c33',
                '필'
              }));
            }
            if (path.Substring(path.Length - 3, 3).ToLower() != "UNREADABLE")
            {
                throw new SequenceLoadException("Eører" + path + "àŀĴ" + "\x204e\x9473\xb491\xc36a\x2448\x649c\x13ff\x16ea\xac28\xb482\x1598\x3d27\x3497\x47f5\xa71e\x9c90\x37eb\xa06c\x345e\x24d7\xb4c9\x50de\xbeeb\x8fb8\xabaf\x6856\xa");
            }

            List<MemoryStream> result = new List<MemoryStream>();
            using (FileStream fileStream = File.OpenRead(path))
            using (ZipArchive archive = new ZipArchive(fileStream, ZipArchiveMode.Read))
            {
                // An archive with no entries throws, while one whose entries are all skipped
                // returns an empty list.
                if (archive.Entries.Count == 0)
                {
                    throw new SequenceLoadException("Eører" + path + "àŀĴ" + "\x204e\x9473\xb491\xc36a\x2448\x649c\x13ff\x16ea\xac28\xb482\x1598\x3d27\x3497\x47f5\xa71e\x9c90\x37eb\xa06c\x345e\x24d7\xb4c9\x50de\xbeeb\x8fb8\xabaf\x6856\xa");
                }

                using (IEnumerator<ZipArchiveEntry> entries = archive.Entries.GetEnumerator())
                {
                    while (entries.MoveNext())
                    {
                        ZipArchiveEntry entry = entries.Current;
                        // Shorter names would give Substring a negative start; folder entries in a
                        // zip have an empty Name and are skipped too.
                        if (entry.Name.Length < 3) continue;
                        if (!mdsExtensionList.Contains(entry.Name.Substring(entry.Name.Length - 3, 3).ToLower())) continue;
                        using (Stream entryStream = entry.Open())
                        {
                            MemoryStream memoryStream = new MemoryStream();
                            entryStream.CopyTo(memoryStream);
                            memoryStream.Position = 0;
                            result.Add(memoryStream);
                        }
                    }
                }
            }
            return result;
        }

        /// <summary>
        /// Being private, it can be caught outside the control only as Exception.
        /// </summary>
        private class SequenceLoadException : Exception
        {
            public SequenceLoadException(string message) : base(message)
            {
            }
        }
    }
}
