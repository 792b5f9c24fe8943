// Stand-in for the maker's shared library, which is not available here: colour arithmetic.
using System;
using System.Drawing;

namespace ActiproSoftware.Drawing {

	/// <summary>
	/// Provides helper methods for colors.
	/// </summary>
	public static class ColorUtility {

		/// <summary>
		/// Gets a color whose red, green and blue are each lowered by an offset, keeping the alpha.
		/// </summary>
		/// <param name="color">The color to darken.</param>
		/// <param name="offset">The value subtracted from each component, which is clamped to 0-255.</param>
		/// <returns>The darker color.</returns>
		public static Color GetDarkerColor(Color color, int offset) {
			return GetLighterColor(color, -offset);
		}

		/// <summary>
		/// Gets a color whose red, green and blue are each raised by an offset, keeping the alpha.
		/// </summary>
		/// <param name="color">The color to lighten.</param>
		/// <param name="offset">The value added to each component, which is clamped to 0-255.</param>
		/// <returns>The lighter color.</returns>
		public static Color GetLighterColor(Color color, int offset) {
			return Color.FromArgb(color.A, Math.Max(0, Math.Min(255, color.R + offset)), Math.Max(0, Math.Min(255, color.G + offset)), Math.Max(0, Math.Min(255, color.B + offset)));
		}

	}

}
