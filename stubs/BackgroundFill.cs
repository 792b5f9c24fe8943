// Stand-in for the maker's shared library, which is not available here: the base class of a background fill.
using System;
using System.Drawing;

namespace ActiproSoftware.Drawing {

	/// <summary>
	/// Provides a base class for fills that draw a background.
	/// </summary>
	public abstract class BackgroundFill {

		/// <summary>
		/// Occurs after a property is changed.
		/// </summary>
		public event EventHandler PropertyChanged;

		/// <summary>
		/// Draws the fill.
		/// </summary>
		/// <param name="g">The Graphics to draw on.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		public abstract void Draw(Graphics g, Rectangle bounds);

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="e">An EventArgs that contains the event data.</param>
		protected virtual void OnPropertyChanged(EventArgs e) {
			if (this.PropertyChanged != null) this.PropertyChanged(this, e);
		}

	}

}
