// Stand-in for the CSCore library (not served by the package registry), written for this program.
using System;
using NAudio.Wave;

namespace CSCore.Streams
{
    /// <summary>Plays a source over and over: at its end it goes back to the start and reads on.</summary>
    public class LoopStream : IWaveSource, IWaveProviderSource
    {
        private readonly IWaveSource _source;
        private readonly LoopProvider _provider;

        public LoopStream(IWaveSource source)
        {
            _source = source;
            _provider = new LoopProvider(source, WaveSources.ProviderOf(source));
        }

        IWaveProvider IWaveProviderSource.WaveProvider
        {
            get { return _provider; }
        }

        public TimeSpan GetPosition()
        {
            return _source.GetPosition();
        }

        public void SetPosition(TimeSpan position)
        {
            _source.SetPosition(position);
        }

        public TimeSpan GetLength()
        {
            return _source.GetLength();
        }

        public void Dispose()
        {
            _source.Dispose();
        }

        private sealed class LoopProvider : IWaveProvider
        {
            private readonly IWaveSource _source;
            private readonly IWaveProvider _provider;

            public LoopProvider(IWaveSource source, IWaveProvider provider)
            {
                _source = source;
                _provider = provider;
            }

            public WaveFormat WaveFormat
            {
                get { return _provider.WaveFormat; }
            }

            public int Read(byte[] buffer, int offset, int count)
            {
                int total = 0;
                bool restarted = false;
                while (total < count)
                {
                    int read = _provider.Read(buffer, offset + total, count - total);
                    if (read > 0)
                    {
                        total += read;
                        restarted = false;
                        continue;
                    }
                    // End of the source: start again, unless it gave nothing since the last restart
                    // (an empty source would loop forever).
                    if (restarted)
                        break;
                    _source.SetPosition(TimeSpan.Zero);
                    restarted = true;
                }
                return total;
            }
        }
    }
}
