// Stand-in for the CSCore library (not served by the package registry), written for this program.
// Conversions between wave and sample sources, done with NAudio's sample providers.
using System;
using NAudio.Wave;
using NAudio.Wave.SampleProviders;

namespace CSCore
{
    public static class SampleSourceExtensions
    {
        /// <summary>The source as float samples; position and length stay those of the source.</summary>
        public static ISampleSource ToSampleSource(this IWaveSource source)
        {
            return new SampleSource(WaveSources.ProviderOf(source).ToSampleProvider(), source);
        }

        /// <summary>Mixes all channels down to one, each channel with the same weight.</summary>
        public static ISampleSource ToMono(this ISampleSource source)
        {
            SampleSource samples = SampleSource.From(source);
            if (samples.Provider.WaveFormat.Channels == 1)
                return samples;
            return new SampleSource(new MonoSampleProvider(samples.Provider), samples.Origin);
        }

        /// <summary>The samples as a wave source of 32-bit float audio.</summary>
        public static IWaveSource ToWaveSource(this ISampleSource source)
        {
            return new SampleWaveSource(SampleSource.From(source));
        }

        private sealed class SampleSource : ISampleSource
        {
            public SampleSource(ISampleProvider provider, IWaveSource origin)
            {
                Provider = provider;
                Origin = origin;
            }

            public ISampleProvider Provider { get; private set; }

            /// <summary>The wave source the samples are read from; it holds position, length and the resources.</summary>
            public IWaveSource Origin { get; private set; }

            public static SampleSource From(ISampleSource source)
            {
                if (source == null)
                    throw new ArgumentNullException(nameof(source));
                SampleSource samples = source as SampleSource;
                if (samples == null)
                    throw new ArgumentException("The source was not made by this library.", nameof(source));
                return samples;
            }

            public void Dispose()
            {
                Origin.Dispose();
            }
        }

        private sealed class SampleWaveSource : IWaveSource, IWaveProviderSource
        {
            private readonly SampleSource _samples;
            private readonly IWaveProvider _provider;

            public SampleWaveSource(SampleSource samples)
            {
                _samples = samples;
                _provider = new SampleToWaveProvider(samples.Provider);
            }

            public IWaveProvider WaveProvider
            {
                get { return _provider; }
            }

            public TimeSpan GetPosition()
            {
                return _samples.Origin.GetPosition();
            }

            public void SetPosition(TimeSpan position)
            {
                _samples.Origin.SetPosition(position);
            }

            public TimeSpan GetLength()
            {
                return _samples.Origin.GetLength();
            }

            public void Dispose()
            {
                _samples.Dispose();
            }
        }

        /// <summary>Averages the channels of each frame into one sample.</summary>
        private sealed class MonoSampleProvider : ISampleProvider
        {
            private readonly ISampleProvider _source;
            private readonly int _channels;
            private float[] _buffer;

            public MonoSampleProvider(ISampleProvider source)
            {
                _source = source;
                _channels = source.WaveFormat.Channels;
                WaveFormat = WaveFormat.CreateIeeeFloatWaveFormat(source.WaveFormat.SampleRate, 1);
            }

            public WaveFormat WaveFormat { get; private set; }

            public int Read(float[] buffer, int offset, int count)
            {
                int needed = count * _channels;
                if (_buffer == null || _buffer.Length < needed)
                    _buffer = new float[needed];
                int read = _source.Read(_buffer, 0, needed);
                int frames = read / _channels;
                for (int frame = 0; frame < frames; frame++)
                {
                    float sum = 0;
                    for (int channel = 0; channel < _channels; channel++)
                        sum += _buffer[frame * _channels + channel];
                    buffer[offset + frame] = sum / _channels;
                }
                return frames;
            }
        }
    }
}
