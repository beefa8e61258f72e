using CSCore.CoreAudioAPI;
using MagicPods;
using System.Windows.Forms;

namespace TensorFlowExtension
{
    /// <summary>
    /// Provides information about the current audio session, such as current volume and peak sound values
    /// </summary>
    public class AudioSessionManager
    {
        /// <summary>
        /// Both wrappers are kept as passed in. Volume and PeakValue query them on every read, so
        /// this class caches no values.
        /// </summary>
        SimpleAudioVolume volumeControl;
        private AudioMeterInformation audioMeterInformation;

        /// <summary>
        /// Gets the current volume.
        /// </summary>
        /// <value>
        /// The current volume as scalar value (0.0 - 1.0).
        /// </value>
        public float Volume { get { return volumeControl.MasterVolume; } }

        /// <summary>
        /// Gets the current peak sound value of the session. The range of values depends on the audio API.
        /// </summary>
        /// <value>
        /// The value of the current peak sound. This value can reach values greater than 1.0 with some audio APIs (such as DirectSound).
        /// </value>
        public float PeakValue { get { return audioMeterInformation.PeakValue; } }

        /// <summary>
        /// Gets the audio session identifier of this session control.
        /// </summary>
        /// <value>
        /// The audio session identifier.
        /// </value>
        public string AudioSessionID { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="AudioSessionManager"/> class.
        /// </summary>
        /// <param name="volumeControl">The volume control of the session.</param>
        /// <param name="audioMeterInformation">The audio meter information.</param>
        /// <param name="AudioSessionID">The audio session identifier.</param>
        public AudioSessionManager(SimpleAudioVolume volumeControl, AudioMeterInformation audioMeterInformation, string AudioSessionID)
        {
            // Arguments are stored without checks. A null wrapper only shows up as a
            // NullReferenceException when the matching property is read.
            this.volumeControl = volumeControl;
            this.audioMeterInformation = audioMeterInformation;
            // The identifier is set only here, so it stays fixed for the life of the object.
            this.AudioSessionID = AudioSessionID;
        }
    }
}
