using System;
using System.Windows.Forms;

namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Represents the header at the top of a <see cref="Wizard"/> that shows the caption, description and image of an interior page.
	/// </summary>
	public class WizardInteriorPageHeader : Control {

		private Wizard		wizard;

		/// <summary>
		/// Creates a new instance of the WizardInteriorPageHeader class.
		/// </summary>
		/// <param name="wizard">The wizard that owns the header.</param>
		internal WizardInteriorPageHeader(Wizard wizard) {
			this.wizard = wizard;
			this.DoubleBuffered = true;
			this.ResizeRedraw = true;
		}

		/// <summary>
		/// Paints the foreground of the header with the renderer of its wizard.
		/// </summary>
		/// <param name="e">A PaintEventArgs that contains the event data.</param>
		protected override void OnPaint(PaintEventArgs e) {
			this.wizard.Renderer.DrawWizardInteriorPageHeaderForeground(e, this.ClientRectangle, this);
		}

		/// <summary>
		/// Paints the background of the header with the renderer of its wizard.
		/// </summary>
		/// <param name="e">A PaintEventArgs that contains the event data.</param>
		protected override void OnPaintBackground(PaintEventArgs e) {
			this.wizard.Renderer.DrawWizardInteriorPageHeaderBackground(e, this.ClientRectangle, this);
		}

		/// <summary>
		/// Gets the wizard that owns the header.
		/// </summary>
		public Wizard Wizard {
			get { return this.wizard; }
		}

	}

}
