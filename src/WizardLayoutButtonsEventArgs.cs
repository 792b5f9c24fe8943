using System;
using System.Windows.Forms;

namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Provides data for the <see cref="Wizard.LayoutButtons"/> event.
	/// </summary>
	public class WizardLayoutButtonsEventArgs : EventArgs {

		private Button[]		buttons;

		/// <summary>
		/// Creates a new instance of the WizardLayoutButtonsEventArgs class.
		/// </summary>
		/// <param name="buttons">The wizard's back, next, finish, cancel and help buttons.</param>
		public WizardLayoutButtonsEventArgs(Button[] buttons) {
			this.buttons = buttons;
		}

		/// <summary>
		/// Gets the wizard's back, next, finish, cancel and help buttons, as laid out.
		/// </summary>
		public Button[] Buttons {
			get { return this.buttons; }
		}

	}

}
