// Stand-in for the maker's shared library, which is not available here: text drawing helpers.
using System.Drawing;
using System.Drawing.Text;

namespace ActiproSoftware.Drawing {

	/// <summary>
	/// Provides helper methods for drawing text.
	/// </summary>
	public static class DrawingHelper {

		/// <summary>
		/// Creates a StringFormat with the specified settings.
		/// </summary>
		/// <param name="alignment">The horizontal alignment.</param>
		/// <param name="lineAlignment">The vertical alignment.</param>
		/// <param name="trimming">How to trim text that does not fit.</param>
		/// <param name="wordWrap">Whether to wrap text onto more lines.</param>
		/// <param name="hotkeyPrefix">Whether to show an ampersand as a hotkey underline.</param>
		/// <returns>A new StringFormat, which the caller disposes.</returns>
		public static StringFormat GetStringFormat(StringAlignment alignment, StringAlignment lineAlignment, StringTrimming trimming, bool wordWrap, bool hotkeyPrefix) {
			StringFormat format = new StringFormat();
			format.Alignment = alignment;
			format.LineAlignment = lineAlignment;
			format.Trimming = trimming;
			if (!wordWrap) format.FormatFlags |= StringFormatFlags.NoWrap;
			format.HotkeyPrefix = (hotkeyPrefix ? HotkeyPrefix.Show : HotkeyPrefix.None);
			return format;
		}

		/// <summary>
		/// Draws text in the specified color.
		/// </summary>
		/// <param name="g">The Graphics to draw on.</param>
		/// <param name="text">The text to draw.</param>
		/// <param name="font">The Font of the text.</param>
		/// <param name="color">The color of the text.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the text.</param>
		/// <param name="format">The StringFormat of the text.</param>
		public static void DrawString(Graphics g, string text, Font font, Color color, Rectangle bounds, StringFormat format) {
			using (SolidBrush brush = new SolidBrush(color))
				g.DrawString(text, font, brush, bounds, format);
		}

	}

}
