using System;
using System.Windows.Forms;

namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Represents the strip at the bottom of a <see cref="Wizard"/> that holds its buttons.
	/// </summary>
	public class WizardButtonContainer : Control {

		private Wizard		wizard;

		/// <summary>
		/// Creates a new instance of the WizardButtonContainer class.
		/// </summary>
		/// <param name="wizard">The wizard that owns the button container.</param>
		internal WizardButtonContainer(Wizard wizard) {
			this.wizard = wizard;
			this.DoubleBuffered = true;
			this.ResizeRedraw = true;
		}

		/// <summary>
		/// Paints the background of the button container with the renderer of its wizard.
		/// </summary>
		/// <param name="e">A PaintEventArgs that contains the event data.</param>
		protected override void OnPaintBackground(PaintEventArgs e) {
			this.wizard.Renderer.DrawWizardButtonContainerBackground(e, this.ClientRectangle, this);
		}

		/// <summary>
		/// Gets the wizard that owns the button container.
		/// </summary>
		public Wizard Wizard {
			get { return this.wizard; }
		}

	}

}
