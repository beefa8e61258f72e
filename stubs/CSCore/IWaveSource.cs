// Stand-in for the CSCore library (not served by the package registry), written for this program.
// Sources are NAudio wave or sample providers behind these interfaces.
using System;
using NAudio.Wave;

namespace CSCore
{
    /// <summary>A source of audio bytes with a position in time.</summary>
    public interface IWaveSource : IDisposable
    {
        TimeSpan GetPosition();

        void SetPosition(TimeSpan position);

        TimeSpan GetLength();
    }

    /// <summary>A source of audio as float samples (made from a wave source by ToSampleSource).</summary>
    public interface ISampleSource : IDisposable
    {
    }

    /// <summary>Gives the NAudio provider behind a wave source of this library.</summary>
    internal interface IWaveProviderSource
    {
        IWaveProvider WaveProvider { get; }
    }

    internal static class WaveSources
    {
        public static IWaveProvider ProviderOf(IWaveSource source)
        {
            if (source == null)
                throw new ArgumentNullException(nameof(source));
            IWaveProviderSource providerSource = source as IWaveProviderSource;
            if (providerSource == null)
                throw new ArgumentException("The source was not made by this library.", nameof(source));
            return providerSource.WaveProvider;
        }
    }
}
