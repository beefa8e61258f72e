// Stand-in for the CSCore library (not served by the package registry), written for this program.
using NAudio.FileFormats.Mp3;
using NAudio.Wave;

namespace CSCore.Codecs.MP3
{
    /// <summary>Decodes MP3 files frame by frame with the Windows MP3 decoder DMO.</summary>
    internal sealed class DmoMp3Decoder : WaveStreamDecoder
    {
        public DmoMp3Decoder(string fileName)
            : base(new Mp3FileReaderBase(fileName, format => new DmoMp3FrameDecompressor(format)))
        {
        }
    }
}
