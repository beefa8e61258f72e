/*
 * Picks a battery icon file by rounding the level down to tens, e.g. 47 gives 40.png.
 */
namespace MagicPods
{
    public static class BatteryIconName
    {
        public static string GetBatteryIcon(int level)
        {
            return string.Format("{0}.png", (level / 10) * 10);
        }

    }
}
