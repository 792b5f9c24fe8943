using System;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.Drawing;

namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Represents an exterior <see cref="WizardPage"/> with a watermark strip at its left.
	/// </summary>
	public class WizardWelcomePage : WizardPage {

		private BackgroundFill		watermarkBackgroundFill;
		private Image				watermarkImage;
		private Point				watermarkImageLocation = new Point(0, 0);
		private Size				watermarkImageSize = new Size(164, 314);

		/// <summary>
		/// Creates a new instance of the WizardWelcomePage class.
		/// </summary>
		public WizardWelcomePage() {
			this.InteriorPage = false;
		}

		/// <summary>
		/// Paints the background of the page with the renderer of its wizard.
		/// </summary>
		/// <param name="e">A PaintEventArgs that contains the event data.</param>
		protected override void OnPaintBackground(PaintEventArgs e) {
			this.Wizard.Renderer.DrawWizardWelcomePageBackground(e, this.ClientRectangle, this);
		}

		/// <summary>
		/// Gets or sets the fill of the watermark strip, or null to use the renderer default.
		/// </summary>
		public BackgroundFill WatermarkBackgroundFill {
			get { return this.watermarkBackgroundFill; }
			set {
				this.watermarkBackgroundFill = value;
				this.OnPageUIModified();
			}
		}

		/// <summary>
		/// Gets or sets the image drawn in the watermark strip.
		/// </summary>
		public Image WatermarkImage {
			get { return this.watermarkImage; }
			set {
				this.watermarkImage = value;
				this.OnPageUIModified();
			}
		}

		/// <summary>
		/// Gets or sets the location of the watermark image.
		/// </summary>
		public Point WatermarkImageLocation {
			get { return this.watermarkImageLocation; }
			set {
				this.watermarkImageLocation = value;
				this.OnPageUIModified();
			}
		}

		/// <summary>
		/// Gets or sets the size in which the watermark image is drawn.
		/// </summary>
		public Size WatermarkImageSize {
			get { return this.watermarkImageSize; }
			set {
				this.watermarkImageSize = value;
				this.OnPageUIModified();
			}
		}

		/// <summary>
		/// Gets the bounds of the page's content, right of the watermark strip, in the page's coordinates.
		/// </summary>
		public Rectangle WelcomePageContentBounds {
			get { return Rectangle.FromLTRB(this.WelcomePageWatermarkBounds.Right, 0, this.ClientSize.Width, this.ClientSize.Height); }
		}

		/// <summary>
		/// Gets the bounds of the watermark strip, which runs the page's full height as far as the watermark image's right edge, in the page's coordinates.
		/// </summary>
		public Rectangle WelcomePageWatermarkBounds {
			get { return new Rectangle(0, 0, this.watermarkImageLocation.X + this.watermarkImageSize.Width, this.ClientSize.Height); }
		}

	}

}
