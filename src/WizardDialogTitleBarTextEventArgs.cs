using System;

namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Provides the title bar text of a <see cref="WizardDialogForm"/> while it is built.
	/// </summary>
	public class WizardDialogTitleBarTextEventArgs : EventArgs {

		private string		titleBarText;

		/// <summary>
		/// Creates a new instance of the WizardDialogTitleBarTextEventArgs class.
		/// </summary>
		/// <param name="titleBarText">The title bar text to start from.</param>
		public WizardDialogTitleBarTextEventArgs(string titleBarText) {
			this.titleBarText = titleBarText;
		}

		/// <summary>
		/// Gets or sets the title bar text.
		/// </summary>
		public string TitleBarText {
			get { return this.titleBarText; }
			set { this.titleBarText = value; }
		}

	}

}
