using System.ComponentModel;

namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Provides data for a cancelable event about the <see cref="WizardPage"/> that a <see cref="Wizard"/> is about to select.
	/// </summary>
	public class WizardPageCancelEventArgs : CancelEventArgs {

		private WizardPage		page;

		/// <summary>
		/// Creates a new instance of the WizardPageCancelEventArgs class.
		/// </summary>
		/// <param name="page">The page that the wizard is about to select.</param>
		public WizardPageCancelEventArgs(WizardPage page) {
			this.page = page;
		}

		/// <summary>
		/// Gets the page that the wizard is about to select.
		/// </summary>
		public WizardPage Page {
			get { return this.page; }
		}

	}

}
