using System;

namespace MagicPods.Display.YearDateSepgetPadding
{
    /// <summary>
    /// A headphone whose battery the program shows (declared nowhere in the first commit; written from
    /// its callers: App subscribes the tray and the companion link to the battery report of each added headphone, and the tray service
    /// tests items for it).
    /// </summary>
    internal interface CharSetAutoStringToLong
    {
        event EventHandler<NAudio.CoreAudioApi.ResourceManagerAuthoritygetRights.FromHoursgetEventHandle> HeadphonesBatteryChanged;
    }
}
