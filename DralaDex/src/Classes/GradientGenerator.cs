/*
 * Builds four WPF button brushes from one base colour by blending it toward white or black in
 * fixed proportions: a background, a lighter hover, a darker pressed gradient and a solid border.
 * All four are computed once in the constructor behind private setters, so a different colour
 * needs a new instance.
 */
using System;
using System.Windows.Media;

namespace DralaDex.Classes
{
    /// <summary>
    /// Brushes of a button colour, from a colour name such as "Gray" or "Blue", or a name and
    /// "Dark" split by a comma or a blank ("blue,Dark"). An empty or unknown name gives gray.
    /// </summary>
    public class GradientGenerator
    {
        public Brush BackgroundBrush { get; private set; }
        public Brush OverBackgroundBrush { get; private set; }
        public Brush PressedBackgroundBrush { get; private set; }
        public Brush BorderCntBrush { get; private set; }

        public GradientGenerator(string templateColor)
        {
            Color color = Colors.Gray;
            // Null becomes empty, which leaves parts empty and the colour gray; "blue,Dark" and
            // "blue Dark" both split to {"blue","Dark"}, and tokens after the second are ignored.
            string[] parts = (templateColor ?? "").Split(new[] { ',', ' ' }, StringSplitOptions.RemoveEmptyEntries);
            if (parts.Length > 0)
            {
                try
                {
                    // An unknown first token throws FormatException, which is swallowed so the
                    // colour stays gray.
                    color = (Color)ColorConverter.ConvertFromString(parts[0]);
                }
                catch (FormatException)
                {
                }
            }
            if (parts.Length > 1 && parts[1].Equals("Dark", StringComparison.OrdinalIgnoreCase))
                color = Mix(color, Colors.Black, 0.4);

            BackgroundBrush = Gradient(Mix(color, Colors.White, 0.5), color);
            OverBackgroundBrush = Gradient(Mix(color, Colors.White, 0.7), Mix(color, Colors.White, 0.2));
            PressedBackgroundBrush = Gradient(Mix(color, Colors.Black, 0.2), Mix(color, Colors.White, 0.3));
            BorderCntBrush = new SolidColorBrush(Mix(color, Colors.Black, 0.3));
        }

        private static LinearGradientBrush Gradient(Color top, Color bottom)
        {
            return new LinearGradientBrush(top, bottom, 90);
        }

        /// <summary>
        /// Moves each channel part of the way toward with and forces full opacity; the cast
        /// truncates, so gray 128 moved half toward white gives 191.5, stored as 191.
        /// </summary>
        private static Color Mix(Color color, Color with, double part)
        {
            return Color.FromArgb(255,
                (byte)(color.R + (with.R - color.R) * part),
                (byte)(color.G + (with.G - color.G) * part),
                (byte)(color.B + (with.B - color.B) * part));
        }
    }
}
