// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;
using System.IO;
using CSCore.Codecs.AIFF;
using CSCore.Codecs.MP3;
using CSCore.MediaFoundation;

namespace CSCore.Codecs
{
    /// <summary>Picks a decoder for an audio file by its extension.</summary>
    public class CodecFactory
    {
        private static readonly CodecFactory _instance = new CodecFactory();

        private CodecFactory()
        {
        }

        public static CodecFactory Instance
        {
            get { return _instance; }
        }

        /// <summary>
        /// A decoder for the file: AIFF and MP3 by their own readers, every other format through
        /// Media Foundation.
        /// </summary>
        public IWaveSource GetCodec(string filename)
        {
            if (filename == null)
                throw new ArgumentNullException(nameof(filename));
            string extension = Path.GetExtension(filename).ToLowerInvariant();
            switch (extension)
            {
                case ".aif":
                case ".aiff":
                    return new AiffReader(filename);
                case ".mp3":
                    return new DmoMp3Decoder(filename);
                default:
                    return new MediaFoundationDecoder(filename);
            }
        }
    }
}
