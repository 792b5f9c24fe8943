/*
 * Shows a real wizard dialog whose interior pages carry numbered caption, description and title
 * bar text, then logs each navigation and button override it reaches into Calls. Two flags let a
 * test cancel the Next click or the selection change. The button array handed to OnLayoutButtons
 * is kept so tests can click the buttons and read their enabled state. None of the overrides calls
 * its base method.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using ActiproSoftware.Wizard;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ActiproSoftware.Wizard.Tests {

	/// <summary>
	/// A shown wizard dialog that records which of its overrides are reached.
	/// </summary>
	public class TestWizardForm : WizardDialogForm {

		/// <summary>
		/// Holds the last array passed to OnLayoutButtons and stays null until that override has
		/// run; the tests index it as Back, Next, Finish, Cancel, Help.
		/// </summary>
		public Button[]			Buttons;
		/// <summary>
		/// Entries such as "Next 1" give the override name and the index of e.Page in Pages; tests
		/// clear the list before the step they check.
		/// </summary>
		public List<string>		Calls = new List<string>();
		public bool				CancelNext;
		public bool				CancelSelectionChanging;

		/// <summary>
		/// Adds interior pages captioned "Caption 0", "Caption 1" and so on, then shows the form.
		/// </summary>
		/// <param name="pageCount">The number of pages.</param>
		public TestWizardForm(int pageCount) {
			// Page i gets "Caption i", "Description i" and "Title i", so after one Next the title
			// tests expect "Title 1".
			for (int index = 0; index < pageCount; index++) {
				WizardPage page = new WizardPage();
				page.PageCaption = "Caption " + index;
				page.PageDescription = "Description " + index;
				page.PageTitleBarText = "Title " + index;
				this.Wizard.Pages.Add(page);
			}
			this.Show();
		}

		public Wizard WizardControl {
			get { return this.Wizard; }
		}

		/// <summary>
		/// The logged index is that of e.Page, which the tests show is the page about to be
		/// selected: Back from index 2 logs "Back 1".
		/// </summary>
		protected override void OnBackButtonClick(WizardPageCancelEventArgs e) { this.Calls.Add("Back " + this.Wizard.Pages.IndexOf(e.Page)); }
		protected override void OnCancelButtonClick(EventArgs e) { this.Calls.Add("Cancel"); }
		protected override void OnFinishButtonClick(EventArgs e) { this.Calls.Add("Finish"); }
		protected override void OnHelpButtonClick(EventArgs e) { this.Calls.Add("Help"); }
		protected override void OnLayoutButtons(WizardLayoutButtonsEventArgs e) { this.Buttons = e.Buttons; }
		protected override void OnSelectionChanged(EventArgs e) { this.Calls.Add("Changed"); }

		protected override void OnNextButtonClick(WizardPageCancelEventArgs e) {
			this.Calls.Add("Next " + this.Wizard.Pages.IndexOf(e.Page));
			e.Cancel = this.CancelNext;
		}

		protected override void OnSelectionChanging(WizardPageCancelEventArgs e) {
			this.Calls.Add("Changing " + this.Wizard.Pages.IndexOf(e.Page));
			e.Cancel = this.CancelSelectionChanging;
		}

	}

}
