using System.Windows.Media;

namespace DralaDex.Classes
{
    public static class ColorMgmt
    {
        /// <summary>
        /// Reads the integer as 0xRRGGBB: 65280 gives R 0, G 255, B 0. The colour is opaque.
        /// </summary>
        public static Color IntToColor(int colorInt)
        {
            return new Color
                       {
                           A = 255,
                           B = (byte)(colorInt % 256),
                           G = (byte)((colorInt / 256) % 256),
                           R = (byte)((colorInt / 256 / 256) % 256)
                       };
        }

    }
}
