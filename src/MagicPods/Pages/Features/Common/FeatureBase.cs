using NAudio.CoreAudioApi.ImpersonationQueryResultResourceManagerGetSatelliteAssemblySucceeded;

namespace MagicPods.Pages.Features.Common
{
    /// <summary>
    /// Base of the headphone features that speak (the notification reader): they share the one voice
    /// announcer. Written from its users' calls; the class stood nowhere.
    /// </summary>
    internal abstract class FeatureBase
    {
        private static readonly SpeechService Announcer = new SpeechService();

        public void AddTextToQueue(string text)
        {
            Announcer.Speak(text);
        }

        public void StopSpeaking()
        {
            Announcer.Stop();
        }

        /// <summary>The feature's setting: the voice to speak with.</summary>
        protected void ApplySetting(string voiceId)
        {
            Announcer.SetVoice(voiceId);
        }
    }
}
