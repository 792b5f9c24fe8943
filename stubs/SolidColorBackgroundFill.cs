// Stand-in for the maker's shared library, which is not available here: a fill of one colour.
using System;
using System.Drawing;

namespace ActiproSoftware.Drawing {

	/// <summary>
	/// Represents a background fill of a single color.
	/// </summary>
	public class SolidColorBackgroundFill : BackgroundFill {

		private Color		color;

		/// <summary>
		/// Creates a new instance of the SolidColorBackgroundFill class.
		/// </summary>
		/// <param name="color">The color of the fill.</param>
		public SolidColorBackgroundFill(Color color) {
			this.color = color;
		}

		/// <summary>
		/// Gets or sets the color of the fill.
		/// </summary>
		public Color Color {
			get { return this.color; }
			set {
				if (this.color == value) return;
				this.color = value;
				this.OnPropertyChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Fills the bounds with the color.
		/// </summary>
		/// <param name="g">The Graphics to draw on.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		public override void Draw(Graphics g, Rectangle bounds) {
			using (SolidBrush brush = new SolidBrush(this.color))
				g.FillRectangle(brush, bounds);
		}

		/// <summary>
		/// Determines whether the specified object is a fill of the same type and color.
		/// </summary>
		/// <param name="obj">The object to compare.</param>
		/// <returns><c>true</c> if the object is a fill of the same type and color; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj) {
			return (obj != null) && (obj.GetType() == this.GetType()) && (((SolidColorBackgroundFill)obj).color == this.color);
		}

		/// <summary>
		/// Serves as a hash function for this fill.
		/// </summary>
		/// <returns>A hash code for the current object.</returns>
		public override int GetHashCode() {
			return this.color.GetHashCode();
		}

	}

}
