namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Represents the method that handles a cancelable <see cref="Wizard"/> page event.
	/// </summary>
	/// <param name="sender">The object that fired the event.</param>
	/// <param name="e">A WizardPageCancelEventArgs that contains the event data.</param>
	public delegate void WizardPageCancelEventHandler(object sender, WizardPageCancelEventArgs e);

}
