// Stand-in for the CSCore library (not served by the package registry), written for this program.
using NAudio.Wave;

namespace CSCore.Codecs.AIFF
{
    /// <summary>Reads AIFF files (which Media Foundation does not decode) with NAudio's AiffFileReader.</summary>
    internal sealed class AiffReader : WaveStreamDecoder
    {
        public AiffReader(string fileName)
            : base(new AiffFileReader(fileName))
        {
        }
    }
}
