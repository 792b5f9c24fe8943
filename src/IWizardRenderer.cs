using System;
using System.Drawing;
using System.Windows.Forms;

namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Provides the layout metrics and drawing methods with which a <see cref="Wizard"/> lays out and paints its parts.
	/// </summary>
	public interface IWizardRenderer {

		/// <summary>
		/// Occurs after a property is changed.
		/// </summary>
		event EventHandler PropertyChanged;

		/// <summary>
		/// Gets the height of a <see cref="WizardButtonContainer"/>.
		/// </summary>
		int WizardButtonContainerHeight { get; }

		/// <summary>
		/// Gets the height of the interior page header.
		/// </summary>
		int WizardInteriorPageHeaderHeight { get; }

		/// <summary>
		/// Gets the margin of an interior page.
		/// </summary>
		int WizardInteriorPageMargin { get; }

		/// <summary>
		/// Gets the height of a separator in a wizard.
		/// </summary>
		int WizardSeparatorHeight { get; }

		/// <summary>
		/// Draws the background of the specified Wizard.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="wizard">The <see cref="Wizard"/> to draw.</param>
		void DrawWizardBackground(PaintEventArgs e, Rectangle bounds, Wizard wizard);

		/// <summary>
		/// Draws the background of the specified WizardButtonContainer.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="buttonContainer">The <see cref="WizardButtonContainer"/> whose background to draw.</param>
		void DrawWizardButtonContainerBackground(PaintEventArgs e, Rectangle bounds, WizardButtonContainer buttonContainer);

		/// <summary>
		/// Draws the background of the specified exterior WizardPage.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="page">The exterior <see cref="WizardPage"/> whose background to draw.</param>
		void DrawWizardExteriorPageBackground(PaintEventArgs e, Rectangle bounds, WizardPage page);

		/// <summary>
		/// Draws the background of the specified interior WizardPage.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="page">The interior <see cref="WizardPage"/> whose background to draw.</param>
		void DrawWizardInteriorPageBackground(PaintEventArgs e, Rectangle bounds, WizardPage page);

		/// <summary>
		/// Draws the background of the specified WizardInteriorPageHeader.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="header">The WizardInteriorPageHeader whose background to draw.</param>
		void DrawWizardInteriorPageHeaderBackground(PaintEventArgs e, Rectangle bounds, WizardInteriorPageHeader header);

		/// <summary>
		/// Draws the foreground of the specified WizardInteriorPageHeader.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="header">The WizardInteriorPageHeader whose foreground to draw.</param>
		void DrawWizardInteriorPageHeaderForeground(PaintEventArgs e, Rectangle bounds, WizardInteriorPageHeader header);

		/// <summary>
		/// Draws the separator of the specified Wizard.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="wizard">The <see cref="Wizard"/> whose separator to draw.</param>
		void DrawWizardSeparator(PaintEventArgs e, Rectangle bounds, Wizard wizard);

		/// <summary>
		/// Draws the background of the specified welcome WizardPage.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="page">The welcome <see cref="WizardPage"/> whose background to draw.</param>
		void DrawWizardWelcomePageBackground(PaintEventArgs e, Rectangle bounds, WizardWelcomePage page);

	}

}
