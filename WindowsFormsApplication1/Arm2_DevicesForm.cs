/*
 * Converts a hex color string, with or without "#", into a `Color`; an optional leading alpha byte
 * defaults to fully opaque.
 */
#region Using Directives

using System;
using System.Drawing;
using System.Globalization;

#endregion

namespace WindowsFormsApplication1
{
    static class ColorConvert
    {
        public static Color HexToColor(string hex)
        {
            byte alpha = 255;
            int offset = 0;

            hex = hex.Replace("#", "");

            // With eight digits the first pair is alpha: "#80FF0000" gives alpha 128 and red 255.
            // With six, "#0cb30c" gives alpha 255 and RGB 12, 179, 12. Fewer than six digits makes
            // `Substring` throw.
            if (hex.Length == 8)
            {
                alpha = byte.Parse(hex.Substring(0, 2), NumberStyles.HexNumber);
                offset = 2;
            }

            byte red = byte.Parse(hex.Substring(offset, 2), NumberStyles.HexNumber);
            byte green = byte.Parse(hex.Substring(offset + 2, 2), NumberStyles.HexNumber);
            byte blue = byte.Parse(hex.Substring(offset + 4, 2), NumberStyles.HexNumber);

            return Color.FromArgb(alpha, red, green, blue);
        }
    }
}
