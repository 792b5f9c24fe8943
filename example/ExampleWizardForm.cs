using System;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.Wizard;

namespace Example {

	/// <summary>
	/// A wizard dialog that asks for a name.
	/// </summary>
	public class ExampleWizardForm : WizardDialogForm {

		private TextBox		nameTextBox;

		/// <summary>
		/// Creates the wizard's pages.
		/// </summary>
		public ExampleWizardForm() {
			WizardWelcomePage welcomePage = new WizardWelcomePage();
			Label welcomeLabel = new Label();
			welcomeLabel.Text = "Welcome. This wizard asks for your name.";
			welcomeLabel.BackColor = Color.Transparent;
			welcomeLabel.Bounds = new Rectangle(180, 20, 300, 40);
			welcomePage.Controls.Add(welcomeLabel);
			this.Wizard.Pages.Add(welcomePage);

			WizardPage namePage = new WizardPage();
			namePage.PageCaption = "Your name";
			namePage.PageDescription = "Enter your name to go on.";
			this.nameTextBox = new TextBox();
			this.nameTextBox.Bounds = new Rectangle(0, 0, 250, 20);
			namePage.Controls.Add(this.nameTextBox);
			this.Wizard.Pages.Add(namePage);

			WizardPage confirmPage = new WizardPage();
			confirmPage.PageCaption = "Confirm";
			confirmPage.PageDescription = "Click Next to reach the last page.";
			this.Wizard.Pages.Add(confirmPage);

			WizardPage finishPage = new WizardPage();
			finishPage.InteriorPage = false;
			Label finishLabel = new Label();
			finishLabel.Text = "Click Finish to close the wizard.";
			finishLabel.BackColor = Color.Transparent;
			finishLabel.Bounds = new Rectangle(20, 20, 300, 40);
			finishPage.Controls.Add(finishLabel);
			this.Wizard.Pages.Add(finishPage);

			this.TitleBarText = "Example Wizard";
			this.TitleStyle = WizardDialogTitleStyle.Step;
		}

		/// <summary>
		/// Gets the entered name.
		/// </summary>
		public string EnteredName {
			get { return this.nameTextBox.Text; }
		}

		/// <summary>
		/// Closes the dialog as cancelled.
		/// </summary>
		/// <param name="e">An EventArgs that contains the event data.</param>
		protected override void OnCancelButtonClick(EventArgs e) {
			this.DialogResult = DialogResult.Cancel;
			this.Close();
		}

		/// <summary>
		/// Closes the dialog as accepted.
		/// </summary>
		/// <param name="e">An EventArgs that contains the event data.</param>
		protected override void OnFinishButtonClick(EventArgs e) {
			this.DialogResult = DialogResult.OK;
			this.Close();
		}

		/// <summary>
		/// Keeps the name page while the name is empty.
		/// </summary>
		/// <param name="e">A WizardPageCancelEventArgs that contains the event data.</param>
		protected override void OnNextButtonClick(WizardPageCancelEventArgs e) {
			if ((this.Wizard.SelectedIndex == 1) && (this.nameTextBox.Text.Length == 0)) e.Cancel = true;
		}

	}

}
