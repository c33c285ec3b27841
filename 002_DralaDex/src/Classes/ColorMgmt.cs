using System.Windows.Media;

namespace DralaDex.Classes
{
    public static class ColorMgmt
    {
        /// <summary>
        /// Reads the integer as 0xRRGGBB: 65280 gives R 0, G 255, B 0. Alpha stays 0, so the colour
        /// is fully transparent.
        /// </summary>
        public static Color IntToColor(int colorInt)
        {
            return new Color
                       {
                           B = (byte)(colorInt % 256),
                           G = (byte)((colorInt / 256) % 256),
                           R = (byte)((colorInt / 256 / 256) % 256)
                       };
        }

    }
}
