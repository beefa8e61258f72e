// Stand-in for the CSCore library (not served by the package registry), written for this program.
// Decodes with NAudio's Media Foundation readers.
using System;
using System.IO;
using NAudio.Wave;

namespace CSCore.MediaFoundation
{
    /// <summary>Decodes a file or stream with Windows Media Foundation (MP3, AAC, WMA, WAV ...).</summary>
    public class MediaFoundationDecoder : IWaveSource, IWaveProviderSource
    {
        private readonly MediaFoundationReader _reader;

        /// <summary>Decodes from the stream, which must stay open until the decoder is disposed.</summary>
        public MediaFoundationDecoder(Stream stream)
        {
            if (stream == null)
                throw new ArgumentNullException(nameof(stream));
            _reader = new StreamMediaFoundationReader(stream, null);
        }

        /// <summary>Decodes the file at the path or URL (used by CodecFactory).</summary>
        internal MediaFoundationDecoder(string url)
        {
            if (url == null)
                throw new ArgumentNullException(nameof(url));
            _reader = new MediaFoundationReader(url);
        }

        IWaveProvider IWaveProviderSource.WaveProvider
        {
            get { return _reader; }
        }

        public TimeSpan GetPosition()
        {
            return _reader.CurrentTime;
        }

        public void SetPosition(TimeSpan position)
        {
            _reader.CurrentTime = position;
        }

        public TimeSpan GetLength()
        {
            return _reader.TotalTime;
        }

        public void Dispose()
        {
            _reader.Dispose();
        }
    }
}
