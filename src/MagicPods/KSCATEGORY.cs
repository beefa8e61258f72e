/*
 * Defines 26 named Guid values, each parsed from a string literal by the static initializer the
 * first time the class is touched. Callers only read these fields, since the class has no methods
 * or instance state.
 */
using System;

namespace MagicPods
{
    /// <summary>
    /// A malformed literal below would throw a TypeInitializationException on the first access to
    /// any field, not just its own.
    /// </summary>
    public class KSCATEGORY
    {
        /// <summary>
        /// Guid(string) accepts both this braced form and the bare 8-4-4-4-12 form used further
        /// down, and it ignores the case of hex letters.
        /// </summary>
        public static Guid MICROPHONE_ARRAY_PROCESSOR = new Guid("{830a44f2-a32d-476b-be57-8e900ddfeea8}");
        /// <summary>
        /// AUDIO, VIDEO and TEXT differ only in the last two digits of the first group, which are
        /// 04, 05 and 06.
        /// </summary>
        public static Guid AUDIO = new Guid("{6994ad04-93ef-11d0-a3cc-00a0c9223196}");
        public static Guid VIDEO = new Guid("{6994ad05-93ef-11d0-a3cc-00a0c9223196}");
        public static Guid REALTIME = new Guid("{eb11545a-2c53-11d2-987a-0000f8027e2c}");
        public static Guid TEXT = new Guid("{6994ad06-93ef-11d0-a3cc-00a0c9223196}");
        public static Guid NETWORK = new Guid("{67c9cc3c-69c4-11d2-8759-00a0c9223196}");
        public static Guid TOPOLOGY = new Guid("{DDA54A40-1E4C-11D1-A050-405705C10000}");
        public static Guid VIRTUAL = new Guid("{3503eaa0-1b63-11d1-a050-405705c10000}");
        public static Guid ACOUSTIC_ECHO_CANCEL = new Guid("{BF963D80-C559-11D0-8A2B-00A0C9255AC1}");
        public static Guid SYSAUDIO = new Guid("A7C7A5B1-5AF3-11D1-9CEB-00A0C9223196");
        public static Guid WDMAUD = new Guid("3a873ca0-5af3-11d1-9ceb-00a0c9223196");
        public static Guid AUDIO_GFX = new Guid("302B0F00-2032-11CF-A9D6-00AA0062CE3C");
        public static Guid AUDIO_SPLITTER = new Guid("9EA331FA-B91B-45F8-9285-BD2BC77AFCDE");
        public static Guid AUDIO_DEVICE = new Guid("FBF6F530-07B9-11D2-A71E-0000F8004788");
        public static Guid PREFERRED_WAVEOUT_DEVICE = new Guid("D6C50671-E5E8-11D0-8E45-00AA005B4383");
        public static Guid PREFERRED_WAVEIN_DEVICE = new Guid("D6C50670-E5E8-11D0-8E45-00AA005B4383");
        /// <summary>
        /// The mixed case here still parses normally, and this value differs from the two lines
        /// above only in the last digit of the first group.
        /// </summary>
        public static Guid PREFERRED_MIDIOUT_DEVICE = new Guid("D6C50672-e5E8-11D0-8E45-00AA005B4383");
        public static Guid WDMAUD_USE_PIN_NAME = new Guid("6C5376F0-983B-11D1-9CEB-00A0C9223196");
        public static Guid ESCALANTE_PLATFORM_DRIVER = new Guid("CA7DE150-154B-11D2-A009-0000F8754B99");
        /// <summary>
        /// The next five follow the same pattern, with that digit running from 0 through 4.
        /// </summary>
        public static Guid TVTUNER = new Guid("A799A800-A46D-11D0-A18C-00A02401DCD4");
        public static Guid CROSSBAR = new Guid("A799A801-A46D-11D0-A18C-00A02401DCD4");
        public static Guid TVAUDIO = new Guid("A799A802-A46D-11D0-A18C-00A02401DCD4");
        public static Guid VPMUX = new Guid("A799A803-A46D-11D0-A18C-00A02401DCD4");
        public static Guid VBICODEC = new Guid("A799A804-A46D-11D0-A18C-00A02401DCD4");
        public static Guid ENCODER = new Guid("19689bf6-c384-48fd-ad51-90e58c79f70b");
        public static Guid MULTIPLEXER = new Guid("7a5de1d3-01a1-452c-b481-4fa2b96271e8");
    }
}
