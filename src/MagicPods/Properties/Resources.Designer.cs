// Strongly typed access to Resources.resx (embedded as MagicPods.Properties.Resources.resources).
namespace MagicPods.Properties
{
    using System.Globalization;
    using System.Resources;

    internal class Resources
    {
        private static ResourceManager resourceMan;
        private static CultureInfo resourceCulture;

        internal static ResourceManager ResourceManager =>
            resourceMan ??= new ResourceManager("MagicPods.Properties.Resources", typeof(Resources).Assembly);

        internal static CultureInfo Culture
        {
            get => resourceCulture;
            set => resourceCulture = value;
        }

        /// <summary>Settings</summary>
        internal static string Text_Settings => ResourceManager.GetString("Text_Settings", resourceCulture);

        /// <summary>Exit</summary>
        internal static string Text_Exit => ResourceManager.GetString("Text_Exit", resourceCulture);

        /// <summary>Connect {0}</summary>
        internal static string Text_ContextMenu_Headphones_Connect => ResourceManager.GetString("Text_ContextMenu_Headphones_Connect", resourceCulture);

        /// <summary>Connecting {0}...</summary>
        internal static string Text_ContextMenu_Headphones_Connecting => ResourceManager.GetString("Text_ContextMenu_Headphones_Connecting", resourceCulture);

        /// <summary>Disconnect {0}</summary>
        internal static string Text_ContextMenu_Headphones_Disconnect => ResourceManager.GetString("Text_ContextMenu_Headphones_Disconnect", resourceCulture);

        /// <summary>Disconnecting {0}...</summary>
        internal static string Text_ContextMenu_Headphones_Disconnecting => ResourceManager.GetString("Text_ContextMenu_Headphones_Disconnecting", resourceCulture);

        /// <summary>Connect {0}</summary>
        internal static string Text_ContextMenu_StreamingDevice_Connect => ResourceManager.GetString("Text_ContextMenu_StreamingDevice_Connect", resourceCulture);

        /// <summary>Disconnect {0}</summary>
        internal static string Text_ContextMenu_StreamingDevice_Disconnect => ResourceManager.GetString("Text_ContextMenu_StreamingDevice_Disconnect", resourceCulture);

        /// <summary>Voice-over</summary>
        internal static string Text_ContextMenu_VoiceOver => ResourceManager.GetString("Text_ContextMenu_VoiceOver", resourceCulture);

        /// <summary>On</summary>
        internal static string Text_ContextMenu_VoiceOver_Enabled => ResourceManager.GetString("Text_ContextMenu_VoiceOver_Enabled", resourceCulture);

        /// <summary>Off</summary>
        internal static string Text_ContextMenu_VoiceOver_Disabled => ResourceManager.GetString("Text_ContextMenu_VoiceOver_Disabled", resourceCulture);

        /// <summary>No headphones connected</summary>
        internal static string Text_Icon_Default => ResourceManager.GetString("Text_Icon_Default", resourceCulture);

        /// <summary>Searching for headphones...</summary>
        internal static string Text_Icon_Search => ResourceManager.GetString("Text_Icon_Search", resourceCulture);

        /// <summary>Error</summary>
        internal static string Text_Icon_Error => ResourceManager.GetString("Text_Icon_Error", resourceCulture);

        /// <summary>Bluetooth is off</summary>
        internal static string Text_Icon_Bluetooth_Off => ResourceManager.GetString("Text_Icon_Bluetooth_Off", resourceCulture);

        /// <summary>No Bluetooth adapter found</summary>
        internal static string Text_Icon_Bluetooth_Not_Found => ResourceManager.GetString("Text_Icon_Bluetooth_Not_Found", resourceCulture);

        /// <summary>The Bluetooth adapter does not support Bluetooth LE</summary>
        internal static string Text_Icon_Bluetooth_Not_Supported_LE => ResourceManager.GetString("Text_Icon_Bluetooth_Not_Supported_LE", resourceCulture);

        /// <summary>The Bluetooth adapter does not support Classic Bluetooth</summary>
        internal static string Text_Icon_Bluetooth_Not_Supported_Classic => ResourceManager.GetString("Text_Icon_Bluetooth_Not_Supported_Classic", resourceCulture);

        /// <summary>More than one Bluetooth adapter found</summary>
        internal static string Text_Icon_Bluetooth_Multiple_Adapters_Found => ResourceManager.GetString("Text_Icon_Bluetooth_Multiple_Adapters_Found", resourceCulture);

        /// <summary>The Bluetooth adapter could not be initialized</summary>
        internal static string Text_Icon_Bluetooth_Initialization_Error => ResourceManager.GetString("Text_Icon_Bluetooth_Initialization_Error", resourceCulture);

        /// <summary>{0}%{1}</summary>
        internal static string Text_Battery_Single => ResourceManager.GetString("Text_Battery_Single", resourceCulture);

        /// <summary>Battery level unknown</summary>
        internal static string Text_Battery_Error => ResourceManager.GetString("Text_Battery_Error", resourceCulture);

        /// <summary>L</summary>
        internal static string Battery_Short_Left => ResourceManager.GetString("Battery_Short_Left", resourceCulture);

        /// <summary>R</summary>
        internal static string Battery_Short_Right => ResourceManager.GetString("Battery_Short_Right", resourceCulture);
    }
}
