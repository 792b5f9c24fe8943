using System;
using System.Collections.ObjectModel;

namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Represents the pages of a <see cref="Wizard"/>.
	/// </summary>
	public class WizardPageCollection : Collection<WizardPage> {

		private Wizard		wizard;

		/// <summary>
		/// Creates a new instance of the WizardPageCollection class.
		/// </summary>
		/// <param name="wizard">The wizard that owns the pages.</param>
		internal WizardPageCollection(Wizard wizard) {
			this.wizard = wizard;
		}

		/// <summary>
		/// Adds a page to the wizard as a hidden child control, and selects it when it is the first page.
		/// </summary>
		/// <param name="index">The index at which to insert the page.</param>
		/// <param name="item">The page to insert.</param>
		protected override void InsertItem(int index, WizardPage item) {
			base.InsertItem(index, item);
			item.Wizard = this.wizard;
			item.Visible = false;
			this.wizard.Controls.Add(item);
			if (this.Count == 1) this.wizard.SelectedIndex = 0;
			else this.wizard.UpdateButtons();
		}

	}

}
