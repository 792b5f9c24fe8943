namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Represents the method that handles the <see cref="Wizard.LayoutButtons"/> event.
	/// </summary>
	/// <param name="sender">The object that fired the event.</param>
	/// <param name="e">A WizardLayoutButtonsEventArgs that contains the event data.</param>
	public delegate void WizardLayoutButtonsEventHandler(object sender, WizardLayoutButtonsEventArgs e);

}
