namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Specifies how a <see cref="WizardDialogForm"/> modifies the text in its title bar.
	/// </summary>
	public enum WizardDialogTitleStyle {

		/// <summary>
		/// The title bar text is not modified.
		/// </summary>
		None,

		/// <summary>
		/// The step number of the selected page and the page count are appended.
		/// </summary>
		Step,

		/// <summary>
		/// The title bar text of the selected page is appended.
		/// </summary>
		PageTitleBarText,

		/// <summary>
		/// The description of the selected page is appended.
		/// </summary>
		PageDescription,

		/// <summary>
		/// The caption of the selected page is appended.
		/// </summary>
		PageCaption

	}

}
