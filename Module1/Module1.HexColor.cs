/*
 * Parses a hex color string, with every '#' removed, into a Color, taking the first pair as alpha
 * when eight digits are given.
 */
using System;
using System.Drawing;
using System.Globalization;

internal partial class Module1
{
	internal static Color HexToColor(string hex)
	{
		hex = hex.Replace("#", "");
		int offset = 0;
		byte alpha = 255;
		// With eight digits, "80FF0000" gives alpha 128 and red 255; any other length keeps alpha
		// 255 and reads RGB from index 0.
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
