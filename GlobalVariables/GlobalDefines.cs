/*
 * Supplies three fixed theme colors. The static constructor sets them once before first use, and
 * static getters hand them out. The fields have no setters, so callers can read them but never
 * replace them.
 */
using System.Drawing;
namespace GlobalVariables
{
    public class GlobalDefines
    {
        private static Color DefaultBackColor;
        private static Color DefaultForeColor;
        private static Color DefaultBoxBackColor;

        static GlobalDefines()
        {
            DefaultBackColor = ColorTranslator.FromHtml("#232631");
            DefaultForeColor = ColorTranslator.FromHtml("#b5bccd");
            // The sums evaluate to RGB 12, 17, 23, fully opaque.
            DefaultBoxBackColor = Color.FromArgb(11 + 1, 16 + 1, 22 + 1);
        }
        public static Color GetDefaultBackColor()
        {
            return DefaultBackColor;
        }
        public static Color GetDefaultForeColor()
        {
            return DefaultForeColor;
        }
        public static Color GetDefaultBoxBackColor()
        {
            return DefaultBoxBackColor;
        }
    }
}
