// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;
using NAudio.Wave;

namespace CSCore.Codecs
{
    /// <summary>A wave source over one of NAudio's file readers.</summary>
    internal class WaveStreamDecoder : IWaveSource, IWaveProviderSource
    {
        private readonly WaveStream _stream;

        protected WaveStreamDecoder(WaveStream stream)
        {
            _stream = stream;
        }

        IWaveProvider IWaveProviderSource.WaveProvider
        {
            get { return _stream; }
        }

        public TimeSpan GetPosition()
        {
            return _stream.CurrentTime;
        }

        public void SetPosition(TimeSpan position)
        {
            _stream.CurrentTime = position;
        }

        public TimeSpan GetLength()
        {
            return _stream.TotalTime;
        }

        public void Dispose()
        {
            _stream.Dispose();
        }
    }
}
