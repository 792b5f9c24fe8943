using System;
using System.ComponentModel;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Represents a wizard control that leads the user through a sequence of pages.
	/// </summary>
	public class Wizard : Control {

		private Button						backButton;
		private WizardButtonContainer		buttonContainer;
		private Button						cancelButton;
		private Button						finishButton;
		private WizardInteriorPageHeader	header;
		private Button						helpButton;
		private Button						nextButton;
		private WizardPageCollection		pages;
		private IWizardRenderer				renderer;
		private int							selectedIndex = -1;
		private Rectangle					separatorBounds;

		#region Events

		/// <summary>
		/// Occurs when the back button is clicked, before the previous page is selected.
		/// </summary>
		public event WizardPageCancelEventHandler BackButtonClick;

		/// <summary>
		/// Occurs when the cancel button is clicked.
		/// </summary>
		public event EventHandler CancelButtonClick;

		/// <summary>
		/// Occurs when the finish button is clicked.
		/// </summary>
		public event EventHandler FinishButtonClick;

		/// <summary>
		/// Occurs when the help button is clicked.
		/// </summary>
		public event EventHandler HelpButtonClick;

		/// <summary>
		/// Occurs after the buttons have been laid out.
		/// </summary>
		public event WizardLayoutButtonsEventHandler LayoutButtons;

		/// <summary>
		/// Occurs when the next button is clicked, before the next page is selected.
		/// </summary>
		public event WizardPageCancelEventHandler NextButtonClick;

		/// <summary>
		/// Occurs after a property that changes the look of a page is changed.
		/// </summary>
		public event EventHandler PageUIModified;

		/// <summary>
		/// Occurs after another page is selected.
		/// </summary>
		public event EventHandler SelectionChanged;

		/// <summary>
		/// Occurs before another page is selected.
		/// </summary>
		public event WizardPageCancelEventHandler SelectionChanging;

		#endregion

		/// <summary>
		/// Creates a new instance of the Wizard class.
		/// </summary>
		/// <param name="isDialog">Whether the wizard is created by a <see cref="WizardDialogForm"/>.</param>
		/// <param name="callingAssembly">The assembly that created the wizard's form.</param>
		public Wizard(bool isDialog, Assembly callingAssembly) {
			this.DoubleBuffered = true;
			this.ResizeRedraw = true;
			this.pages = new WizardPageCollection(this);
			this.header = new WizardInteriorPageHeader(this);
			this.buttonContainer = new WizardButtonContainer(this);
			this.backButton = this.CreateButton("< Back", new EventHandler(this.BackButton_Click));
			this.nextButton = this.CreateButton("Next >", new EventHandler(this.NextButton_Click));
			this.finishButton = this.CreateButton("Finish", new EventHandler(this.FinishButton_Click));
			this.cancelButton = this.CreateButton("Cancel", new EventHandler(this.CancelButton_Click));
			this.helpButton = this.CreateButton("Help", new EventHandler(this.HelpButton_Click));
			this.Renderer = new WindowsClassicWizardRenderer();
			this.Controls.Add(this.header);
			this.Controls.Add(this.buttonContainer);
			this.UpdateButtons();
		}

		/// <summary>
		/// Creates a button in the button container.
		/// </summary>
		/// <param name="text">The text of the button.</param>
		/// <param name="click">The handler of the button's Click event.</param>
		/// <returns>The new button.</returns>
		private Button CreateButton(string text, EventHandler click) {
			Button button = new Button();
			button.Text = text;
			button.Click += click;
			this.buttonContainer.Controls.Add(button);
			return button;
		}

		#region Button Event Handlers

		/// <summary>
		/// Handles the Click event of the back button: raises <see cref="BackButtonClick"/> and, unless cancelled, selects the previous page.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An EventArgs that represents the event args.</param>
		private void BackButton_Click(object sender, EventArgs e) {
			WizardPageCancelEventArgs args = new WizardPageCancelEventArgs(this.pages[this.selectedIndex - 1]);
			if (this.BackButtonClick != null) this.BackButtonClick(this, args);
			if (!args.Cancel) this.SelectedPage = args.Page;
		}

		/// <summary>
		/// Handles the Click event of the cancel button.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An EventArgs that represents the event args.</param>
		private void CancelButton_Click(object sender, EventArgs e) {
			if (this.CancelButtonClick != null) this.CancelButtonClick(this, e);
		}

		/// <summary>
		/// Handles the Click event of the finish button.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An EventArgs that represents the event args.</param>
		private void FinishButton_Click(object sender, EventArgs e) {
			if (this.FinishButtonClick != null) this.FinishButtonClick(this, e);
		}

		/// <summary>
		/// Handles the Click event of the help button.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An EventArgs that represents the event args.</param>
		private void HelpButton_Click(object sender, EventArgs e) {
			if (this.HelpButtonClick != null) this.HelpButtonClick(this, e);
		}

		/// <summary>
		/// Handles the Click event of the next button: raises <see cref="NextButtonClick"/> and, unless cancelled, selects the next page.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An EventArgs that represents the event args.</param>
		private void NextButton_Click(object sender, EventArgs e) {
			WizardPageCancelEventArgs args = new WizardPageCancelEventArgs(this.pages[this.selectedIndex + 1]);
			if (this.NextButtonClick != null) this.NextButtonClick(this, args);
			if (!args.Cancel) this.SelectedPage = args.Page;
		}

		#endregion

		/// <summary>
		/// Lays out the header, the selected page, the separator, the button container and its buttons from the renderer's metrics.
		/// </summary>
		/// <param name="e">A LayoutEventArgs that contains the event data.</param>
		protected override void OnLayout(LayoutEventArgs e) {
			base.OnLayout(e);
			Size size = this.ClientSize;
			this.buttonContainer.Bounds = new Rectangle(0, size.Height - this.renderer.WizardButtonContainerHeight, size.Width, this.renderer.WizardButtonContainerHeight);
			this.separatorBounds = new Rectangle(0, this.buttonContainer.Top - this.renderer.WizardSeparatorHeight, size.Width, this.renderer.WizardSeparatorHeight);
			WizardPage page = this.SelectedPage;
			this.header.Visible = (page != null) && page.InteriorPage;
			if (this.header.Visible) {
				int margin = this.renderer.WizardInteriorPageMargin;
				this.header.Bounds = new Rectangle(0, 0, size.Width, this.renderer.WizardInteriorPageHeaderHeight);
				page.Bounds = Rectangle.FromLTRB(margin, this.header.Bottom + margin, size.Width - margin, this.separatorBounds.Top - margin);
			}
			else if (page != null) page.Bounds = new Rectangle(0, 0, size.Width, this.separatorBounds.Top);

			// The buttons are 75 x 23, right-aligned and centred vertically in the button container
			Button[] buttons = new Button[] { this.backButton, this.nextButton, this.finishButton, this.cancelButton, this.helpButton };
			int left = size.Width - buttons.Length * 81 - 5;
			for (int index = 0; index < buttons.Length; index++)
				buttons[index].Bounds = new Rectangle(left + index * 81, (this.buttonContainer.Height - 23) / 2, 75, 23);
			if (this.LayoutButtons != null) this.LayoutButtons(this, new WizardLayoutButtonsEventArgs(buttons));
		}

		/// <summary>
		/// Paints the background of the wizard, its separator and the background behind an interior page with the renderer.
		/// </summary>
		/// <param name="e">A PaintEventArgs that contains the event data.</param>
		protected override void OnPaintBackground(PaintEventArgs e) {
			this.renderer.DrawWizardBackground(e, this.ClientRectangle, this);
			this.renderer.DrawWizardSeparator(e, this.separatorBounds, this);
			if ((this.SelectedPage != null) && this.SelectedPage.InteriorPage) this.renderer.DrawWizardInteriorPageBackground(e, this.SelectedPage.Bounds, this.SelectedPage);
		}

		/// <summary>
		/// Lays out and repaints the wizard when a page that it shows has changed, and raises the <see cref="PageUIModified"/> event.
		/// </summary>
		/// <param name="page">The page that has changed.</param>
		internal void OnPageUIModified(WizardPage page) {
			if (page == this.SelectedPage) {
				this.PerformLayout();
				this.Invalidate(true);
			}
			if (this.PageUIModified != null) this.PageUIModified(this, EventArgs.Empty);
		}

		/// <summary>
		/// Handles the PropertyChanged event of the renderer by laying out and repainting every part.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">An EventArgs that represents the event args.</param>
		private void Renderer_PropertyChanged(object sender, EventArgs e) {
			this.PerformLayout();
			this.Invalidate(true);
		}

		/// <summary>
		/// Enables the back button after the first page, the next button before the last page and the finish button on the last page.
		/// </summary>
		internal void UpdateButtons() {
			this.backButton.Enabled = (this.selectedIndex > 0);
			this.nextButton.Enabled = (this.selectedIndex < this.pages.Count - 1);
			this.finishButton.Enabled = (this.selectedIndex != -1) && (this.selectedIndex == this.pages.Count - 1);
		}

		/// <summary>
		/// Gets whether the wizard is in design mode.
		/// </summary>
		[Browsable(false)]
		public bool IsDesignMode {
			get { return this.DesignMode; }
		}

		/// <summary>
		/// Gets the pages of the wizard.
		/// </summary>
		public WizardPageCollection Pages {
			get { return this.pages; }
		}

		/// <summary>
		/// Gets or sets the renderer that lays out and paints the wizard.
		/// </summary>
		public IWizardRenderer Renderer {
			get { return this.renderer; }
			set {
				if (this.renderer != null) this.renderer.PropertyChanged -= new EventHandler(this.Renderer_PropertyChanged);
				this.renderer = value;
				this.renderer.PropertyChanged += new EventHandler(this.Renderer_PropertyChanged);
				this.Renderer_PropertyChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Gets or sets the index of the selected page, or -1 when none is selected.
		/// </summary>
		/// <remarks>Selecting another page raises <see cref="SelectionChanging"/>, which may cancel it, then <see cref="SelectionChanged"/>.</remarks>
		public int SelectedIndex {
			get { return this.selectedIndex; }
			set {
				if (this.selectedIndex == value) return;
				WizardPage oldPage = this.SelectedPage;
				WizardPageCancelEventArgs e = new WizardPageCancelEventArgs(value == -1 ? null : this.pages[value]);
				if (this.SelectionChanging != null) this.SelectionChanging(this, e);
				if (e.Cancel) return;

				this.selectedIndex = value;
				if (e.Page != null) e.Page.Visible = true;
				if (oldPage != null) oldPage.Visible = false;
				this.UpdateButtons();
				this.PerformLayout();
				this.Invalidate(true);
				if (this.SelectionChanged != null) this.SelectionChanged(this, EventArgs.Empty);
			}
		}

		/// <summary>
		/// Gets or sets the selected page, or null when none is selected.
		/// </summary>
		public WizardPage SelectedPage {
			get { return (this.selectedIndex == -1 ? null : this.pages[this.selectedIndex]); }
			set { this.SelectedIndex = this.pages.IndexOf(value); }
		}

	}

}
