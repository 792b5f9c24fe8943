using System;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.Drawing;

namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Represents a page of a <see cref="Wizard"/>.
	/// </summary>
	public class WizardPage : Panel {

		private BackgroundFill		backgroundFill;
		private BackgroundFill		buttonContainerBackgroundFill;
		private bool				interiorPage = true;
		private BackgroundFill		interiorPageHeaderBackgroundFill;
		private Image				interiorPageHeaderImage;
		private string				pageCaption;
		private string				pageDescription;
		private string				pageTitleBarText;
		private Wizard				wizard;

		/// <summary>
		/// Paints the background of the page with the renderer of its wizard.
		/// </summary>
		/// <param name="e">A PaintEventArgs that contains the event data.</param>
		protected override void OnPaintBackground(PaintEventArgs e) {
			if (this.interiorPage) this.wizard.Renderer.DrawWizardInteriorPageBackground(e, this.ClientRectangle, this);
			else this.wizard.Renderer.DrawWizardExteriorPageBackground(e, this.ClientRectangle, this);
		}

		/// <summary>
		/// Repaints the page and makes its wizard raise the <see cref="ActiproSoftware.Wizard.Wizard.PageUIModified"/> event.
		/// </summary>
		protected void OnPageUIModified() {
			this.Invalidate();
			if (this.wizard != null) this.wizard.OnPageUIModified(this);
		}

		/// <summary>
		/// Gets or sets the fill of the page's background, or null to use the renderer default.
		/// </summary>
		public BackgroundFill BackgroundFill {
			get { return this.backgroundFill; }
			set {
				this.backgroundFill = value;
				this.OnPageUIModified();
			}
		}

		/// <summary>
		/// Gets or sets the fill of the button container while the page is selected, or null to use the renderer default.
		/// </summary>
		public BackgroundFill ButtonContainerBackgroundFill {
			get { return this.buttonContainerBackgroundFill; }
			set {
				this.buttonContainerBackgroundFill = value;
				this.OnPageUIModified();
			}
		}

		/// <summary>
		/// Gets or sets whether the page is an interior page, shown under the header; otherwise it is an exterior page.
		/// </summary>
		public bool InteriorPage {
			get { return this.interiorPage; }
			set {
				this.interiorPage = value;
				this.OnPageUIModified();
			}
		}

		/// <summary>
		/// Gets or sets the fill of the header while the page is selected, or null to use the renderer default.
		/// </summary>
		public BackgroundFill InteriorPageHeaderBackgroundFill {
			get { return this.interiorPageHeaderBackgroundFill; }
			set {
				this.interiorPageHeaderBackgroundFill = value;
				this.OnPageUIModified();
			}
		}

		/// <summary>
		/// Gets or sets the image in the header while the page is selected, or null to use the renderer default.
		/// </summary>
		public Image InteriorPageHeaderImage {
			get { return this.interiorPageHeaderImage; }
			set {
				this.interiorPageHeaderImage = value;
				this.OnPageUIModified();
			}
		}

		/// <summary>
		/// Gets or sets the caption shown in the header.
		/// </summary>
		public string PageCaption {
			get { return this.pageCaption; }
			set {
				this.pageCaption = value;
				this.OnPageUIModified();
			}
		}

		/// <summary>
		/// Gets or sets the description shown in the header.
		/// </summary>
		public string PageDescription {
			get { return this.pageDescription; }
			set {
				this.pageDescription = value;
				this.OnPageUIModified();
			}
		}

		/// <summary>
		/// Gets or sets the text that a <see cref="WizardDialogForm"/> may add to its title bar.
		/// </summary>
		public string PageTitleBarText {
			get { return this.pageTitleBarText; }
			set {
				this.pageTitleBarText = value;
				this.OnPageUIModified();
			}
		}

		/// <summary>
		/// Gets the wizard that owns the page.
		/// </summary>
		public Wizard Wizard {
			get { return this.wizard; }
			internal set { this.wizard = value; }
		}

	}

}
