using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ActiproSoftware.Wizard {
	/// <summary>
	/// Represents a Form window in the operating system.
	/// </summary>
	public class WizardDialogForm : Form {

		private string									titleBarText = "Wizard";
		private WizardDialogTitleStyle					titleStyle = WizardDialogTitleStyle.None;
		[Description("The Wizard control that is contained by the WizardDialogForm."),Category("Design")]
		protected Wizard								Wizard;
		private System.ComponentModel.Container			components = null;
		private System.Reflection.Assembly				callingAssembly;

		/// <summary>
		/// Creates a new instance of the WizardDialogForm class.
		/// </summary>
		public WizardDialogForm() {
			this.callingAssembly = System.Reflection.Assembly.GetCallingAssembly();
			this.InitializeComponent();
			this.callingAssembly = null;
		}

		/// <summary>
		/// Releases the resources used by the Form.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			if (disposing) {
				if (this.components != null)
					this.components.Dispose();
			}
			base.Dispose(disposing);
		}

		/// <summary>
		/// Handles the base Form title bar text being changed.
		/// </summary>
		[Browsable(false)]
		[DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
		public override string Text {
			get { return base.Text; }
			set { base.Text = value; }
		}

		/// <summary>
		/// Gets or sets the base text to be displayed in the title bar of the Form.
		/// </summary>
		/// <remarks><p>The <b>TitleBarText</b> string is the starting point for all modifications to the title bar text, given what is defined by the <see cref="WizardDialogTitleStyle"/> determined by the <see cref="TitleStyle"/> property.  This string must be localized whenever a localization project is deployed.</p></remarks>
		[DefaultValue("Wizard"),Description("The base text to be displayed in the title bar of the Form."),Category("Appearance"),Localizable(true)]
		public string TitleBarText {
			get { return this.titleBarText; }
			set { 
				this.titleBarText = value;
				if (this.titleBarText == null) this.titleBarText = String.Empty;
				this.UpdateTitleBarText();
			}
		}

		/// <summary>
		/// Gets or sets how to modify the text in the title bar of the Form.
		/// </summary>
		[Category("Appearance"),Description("Specifies how to modify the text in the title bar of the Form."),DefaultValue(WizardDialogTitleStyle.None)]
		public WizardDialogTitleStyle TitleStyle {
			get { return this.titleStyle;}
			set { 
				this.titleStyle = value;
				this.UpdateTitleBarText();
			}
		}	

		/// <summary>
		/// Initializes the form components.
		/// </summary>
		private void InitializeComponent() {
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(WizardDialogForm));
			this.Wizard = new Wizard(true, this.callingAssembly);
			this.SuspendLayout();
			// 
			// Wizard
			// 
			this.Wizard.Dock = System.Windows.Forms.DockStyle.Fill;
			this.Wizard.Name = resources.GetString("Wizard.Name");
			this.Wizard.Size = new System.Drawing.Size(517, 388);
			this.Wizard.TabIndex = 0;
			this.Wizard.SelectionChanged += new System.EventHandler(this.Wizard_SelectionChanged);
			this.Wizard.BackButtonClick += new WizardPageCancelEventHandler(this.Wizard_BackButtonClick);
			this.Wizard.SelectionChanging += new WizardPageCancelEventHandler(this.Wizard_SelectionChanging);
			this.Wizard.LayoutButtons += new WizardLayoutButtonsEventHandler(this.Wizard_LayoutButtons);
			this.Wizard.HelpButtonClick += new System.EventHandler(this.Wizard_HelpButtonClick);
			this.Wizard.CancelButtonClick += new System.EventHandler(this.Wizard_CancelButtonClick);
			this.Wizard.FinishButtonClick += new System.EventHandler(this.Wizard_FinishButtonClick);
			this.Wizard.NextButtonClick += new WizardPageCancelEventHandler(this.Wizard_NextButtonClick);
			this.Wizard.PageUIModified += new EventHandler(this.Wizard_PageUIModified);
			// 
			// WizardDialogForm
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
			this.ClientSize = new System.Drawing.Size(517, 388);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {this.Wizard});
			this.Name = resources.GetString("$this.Name");
			this.Text = resources.GetString("$this.Text");
			this.ResumeLayout(false);

		}

		#region Wizard Event Handlers

		/// <summary>
		/// Handles the BackButtonClick event of the Wizard control and calls the related protected method.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An WizardPageCancelEventArgs that represents the event args.</param>
		private void Wizard_BackButtonClick(object sender, WizardPageCancelEventArgs e) {
			this.OnBackButtonClick(e);
		}

		/// <summary>
		/// Handles the CancelButtonClick event of the Wizard control and calls the related protected method.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An EventArgs that represents the event args.</param>
		private void Wizard_CancelButtonClick(object sender, System.EventArgs e) {
			this.OnCancelButtonClick(e);
		}

		/// <summary>
		/// Handles the FinishButtonClick event of the Wizard control and calls the related protected method.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An EventArgs that represents the event args.</param>
		private void Wizard_FinishButtonClick(object sender, System.EventArgs e) {
			this.OnFinishButtonClick(e);
		}

		/// <summary>
		/// Handles the HelpButtonClick event of the Wizard control and calls the related protected method.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An EventArgs that represents the event args.</param>
		private void Wizard_HelpButtonClick(object sender, System.EventArgs e) {
			this.OnHelpButtonClick(e);
		}

		/// <summary>
		/// Handles the LayoutButtons event of the Wizard control and calls the related protected method.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An WizardLayoutButtonsEventArgs that represents the event args.</param>
		private void Wizard_LayoutButtons(object sender, WizardLayoutButtonsEventArgs e) {
			this.OnLayoutButtons(e);
		}

		/// <summary>
		/// Handles the NextButtonClick event of the Wizard control and calls the related protected method.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An WizardPageCancelEventArgs that represents the event args.</param>
		private void Wizard_NextButtonClick(object sender, WizardPageCancelEventArgs e) {
			this.OnNextButtonClick(e);
		}

		/// <summary>
		/// Handles the PageUIModified event of the Wizard control and updates the title bar text.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An EventArgs that represents the event args.</param>
		private void Wizard_PageUIModified(object sender, System.EventArgs e) {
			this.UpdateTitleBarText();
		}

		/// <summary>
		/// Handles the SelectionChanged event of the Wizard control, updates the title bar text and calls the related protected method.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An EventArgs that represents the event args.</param>
		private void Wizard_SelectionChanged(object sender, System.EventArgs e) {
			this.UpdateTitleBarText();
			this.OnSelectionChanged(e);
		}

		/// <summary>
		/// Handles the SelectionChanging event of the Wizard control and calls the related protected method.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An WizardPageCancelEventArgs that represents the event args.</param>
		private void Wizard_SelectionChanging(object sender, WizardPageCancelEventArgs e) {
			this.OnSelectionChanging(e);
		}

		#endregion

		#region Protected Methods

		/// <summary>
		/// Called when the <see cref="Wizard.BackButtonClick"/> event occurs.
		/// </summary>
		/// <param name="e">An <b>WizardPageCancelEventArgs</b> that contains the data for this event.</param>
		protected virtual void OnBackButtonClick(WizardPageCancelEventArgs e) {}

		/// <summary>
		/// Called when the <see cref="Wizard.CancelButtonClick"/> event occurs.
		/// </summary>
		/// <param name="e">An <b>EventArgs</b> that contains the data for this event.</param>
		protected virtual void OnCancelButtonClick(System.EventArgs e) {}

		/// <summary>
		/// Called when the <see cref="Wizard.FinishButtonClick"/> event occurs.
		/// </summary>
		/// <param name="e">An <b>EventArgs</b> that contains the data for this event.</param>
		protected virtual void OnFinishButtonClick(System.EventArgs e) {}

		/// <summary>
		/// Called when the <see cref="Wizard.HelpButtonClick"/> event occurs.
		/// </summary>
		/// <param name="e">An <b>EventArgs</b> that contains the data for this event.</param>
		protected virtual void OnHelpButtonClick(System.EventArgs e) {}

		/// <summary>
		/// Called when the <see cref="Wizard.LayoutButtons"/> event occurs.
		/// </summary>
		/// <param name="e">An <b>WizardLayoutButtonsEventArgs</b> that contains the data for this event.</param>
		protected virtual void OnLayoutButtons(WizardLayoutButtonsEventArgs e) {}

		/// <summary>
		/// Called when the <see cref="Wizard.NextButtonClick"/> event occurs.
		/// </summary>
		/// <param name="e">An <b>WizardPageCancelEventArgs</b> that contains the data for this event.</param>
		protected virtual void OnNextButtonClick(WizardPageCancelEventArgs e) {}

		/// <summary>
		/// Called when the <see cref="Wizard.SelectionChanged"/> event occurs.
		/// </summary>
		/// <param name="e">An <b>EventArgs</b> that contains the data for this event.</param>
		protected virtual void OnSelectionChanged(System.EventArgs e) {}

		/// <summary>
		/// Called when the <see cref="Wizard.SelectionChanging"/> event occurs.
		/// </summary>
		/// <param name="e">An <b>WizardPageCancelEventArgs</b> that contains the data for this event.</param>
		protected virtual void OnSelectionChanging(WizardPageCancelEventArgs e) {}

		/// <summary>
		/// Occurs after the form title bar has been modified and before it is set into the <b>Form</b>.
		/// </summary>
		/// <param name="e">An <b>WizardDialogTitleBarTextEventArgs</b> that contains the event data.</param>
		protected virtual void OnUpdateTitleBarText(WizardDialogTitleBarTextEventArgs e) {
			int currentIndex = this.Wizard.SelectedIndex;
			string modifierValue;
			switch (this.titleStyle) {

				case WizardDialogTitleStyle.Step:
					modifierValue = "Step " + (currentIndex + 1).ToString() + " of " + this.Wizard.Pages.Count.ToString();
					break;

				case WizardDialogTitleStyle.PageTitleBarText:
					if (currentIndex == -1) return;
					modifierValue = (this.Wizard.SelectedPage.PageTitleBarText != null ? this.Wizard.SelectedPage.PageTitleBarText : String.Empty);
					break;

				case WizardDialogTitleStyle.PageDescription:
					if (currentIndex == -1) return;
					modifierValue = (this.Wizard.SelectedPage.PageDescription != null ? this.Wizard.SelectedPage.PageDescription : String.Empty);
					break;

				case WizardDialogTitleStyle.PageCaption:
					if (currentIndex == -1) return;
					modifierValue = (this.Wizard.SelectedPage.PageCaption != null ? this.Wizard.SelectedPage.PageCaption : String.Empty);
					break;

				default:
					return;

			}

			// Append the modifier to the title bar text
			if ((e.TitleBarText.Length > 0) && (modifierValue.Length > 0)) e.TitleBarText += " ";
			e.TitleBarText += modifierValue;
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Calls the <see cref="OnUpdateTitleBarText"/> method to get the title bar text with any modification.
		/// </summary>
		public void UpdateTitleBarText() {
			WizardDialogTitleBarTextEventArgs e = new WizardDialogTitleBarTextEventArgs(this.titleBarText);
			if (!this.DesignMode) this.OnUpdateTitleBarText(e);
			this.Text = e.TitleBarText;
		}

		#endregion

	}

}
