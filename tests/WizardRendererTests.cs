/*
 * Checks the classic renderer as the wizard in a shown TestWizardForm uses it. The wizard's
 * header, button container and page bounds follow the renderer's metrics, and changing a metric
 * re-lays them out at once. The tests read single pixels of parts drawn to bitmaps. On a bare
 * renderer they check change notification, ResetAll with and without force, refusal of null
 * values, and equality. The PropertyChanged handler counts into an instance field. xUnit creates a
 * new instance for each test, so the count starts at zero.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using ActiproSoftware.Drawing;
using ActiproSoftware.Wizard;
using Xunit;

namespace ActiproSoftware.Wizard.Tests {

	/// <summary>
	/// Layout, drawing and settings of the classic renderer as a wizard uses it.
	/// </summary>
	public class WizardRendererTests {

		private int		changes;

		/// <summary>
		/// Exposes the protected ResetAll so the test can call it with either value of force.
		/// </summary>
		private class ResettableRenderer : WindowsClassicWizardRenderer {
			public void CallResetAll(bool force) { this.ResetAll(force); }
		}

		private void Renderer_PropertyChanged(object sender, EventArgs e) {
			this.changes++;
		}

		/// <summary>
		/// Returns the first direct child of type T, or null; nested controls are not searched.
		/// </summary>
		private static T FindPart<T>(Wizard wizard) where T : Control {
			foreach (Control control in wizard.Controls)
				if (control is T) return (T)control;
			return null;
		}

		/// <summary>
		/// Renders the whole control at its own size; the caller owns the returned bitmap.
		/// </summary>
		private static Bitmap Draw(Control control) {
			Bitmap bitmap = new Bitmap(control.Width, control.Height);
			control.DrawToBitmap(bitmap, new Rectangle(0, 0, control.Width, control.Height));
			return bitmap;
		}

		[Fact]
		public void TheLayoutFollowsTheRenderersMetrics() {
			using (TestWizardForm form = new TestWizardForm(1)) {
				Wizard wizard = form.WizardControl;
				WizardRenderer renderer = (WizardRenderer)wizard.Renderer;
				WizardInteriorPageHeader header = FindPart<WizardInteriorPageHeader>(wizard);
				WizardButtonContainer buttonContainer = FindPart<WizardButtonContainer>(wizard);
				Size size = wizard.ClientSize;
				// The defaults are a 37-pixel button container at the bottom, a 58-pixel header at
				// the top, a 16-pixel page margin and a 2-pixel separator above the buttons. For a
				// client height of 400, the page bottom is 400-37-2-16 = 345.
				Assert.Equal(new Rectangle(0, size.Height - 37, size.Width, 37), buttonContainer.Bounds);
				Assert.Equal(new Rectangle(0, 0, size.Width, 58), header.Bounds);
				Assert.Equal(Rectangle.FromLTRB(16, 58 + 16, size.Width - 16, size.Height - 37 - 2 - 16), wizard.SelectedPage.Bounds);

				renderer.WizardButtonContainerHeight = 50;
				renderer.WizardInteriorPageHeaderHeight = 70;
				renderer.WizardInteriorPageMargin = 8;
				renderer.WizardSeparatorHeight = 4;
				Assert.Equal(new Rectangle(0, size.Height - 50, size.Width, 50), buttonContainer.Bounds);
				Assert.Equal(new Rectangle(0, 0, size.Width, 70), header.Bounds);
				Assert.Equal(Rectangle.FromLTRB(8, 70 + 8, size.Width - 8, size.Height - 50 - 4 - 8), wizard.SelectedPage.Bounds);

				// A non-interior page hides the header and fills from the top down to the
				// separator, with no margin.
				wizard.SelectedPage.InteriorPage = false;
				Assert.False(header.Visible);
				Assert.Equal(new Rectangle(0, 0, size.Width, size.Height - 50 - 4), wizard.SelectedPage.Bounds);
			}
		}

		[Fact]
		public void TheClassicRendererDrawsEachPart() {
			using (TestWizardForm form = new TestWizardForm(1)) {
				Wizard wizard = form.WizardControl;
				WindowsClassicWizardRenderer renderer = (WindowsClassicWizardRenderer)wizard.Renderer;
				WizardInteriorPageHeader header = FindPart<WizardInteriorPageHeader>(wizard);
				Bitmap image = new Bitmap(10, 10);
				using (Graphics g = Graphics.FromImage(image)) g.Clear(Color.Red);
				wizard.SelectedPage.InteriorPageHeaderImage = image;

				Bitmap shot = Draw(header);
				bool captionDrawn = false;
				// The caption is expected to draw dark pixels somewhere in x 16 to 59, y 9 to 23
				// of the header.
				for (int x = 16; x < 60; x++)
					for (int y = 9; y < 24; y++)
						captionDrawn |= (shot.GetPixel(x, y).R < 128);
				Assert.True(captionDrawn);
				// When sized to fit, the red image covers the point 49 pixels in from the header's
				// right edge, at mid height.
				Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(header.Width - 5 - 44, header.Height / 2).ToArgb());
				renderer.WizardInteriorPageHeaderImageSizeToFit = false;
				shot = Draw(header);
				// At its own 10-pixel width the image ends 5 pixels from the right edge, so x =
				// width-10 is red and the earlier point shows the window colour.
				Assert.Equal(Color.Red.ToArgb(), shot.GetPixel(header.Width - 5 - 5, header.Height / 2).ToArgb());
				Assert.Equal(SystemColors.Window.ToArgb(), shot.GetPixel(header.Width - 5 - 44, header.Height / 2).ToArgb());

				WizardWelcomePage welcomePage = new WizardWelcomePage();
				welcomePage.BackgroundFill = new SolidColorBackgroundFill(Color.Green);
				wizard.Pages.Add(welcomePage);
				wizard.SelectedPage = welcomePage;
				shot = Draw(welcomePage);
				// The welcome page's left band at (10,10) uses the highlight colour, while
				// (200,10) shows the page's own green fill.
				Assert.Equal(SystemColors.Highlight.ToArgb(), shot.GetPixel(10, 10).ToArgb());
				Assert.Equal(Color.Green.ToArgb(), shot.GetPixel(200, 10).ToArgb());

				Bitmap separator = new Bitmap(70, 2);
				using (Graphics g = Graphics.FromImage(separator))
					renderer.DrawWizardSeparator(new PaintEventArgs(g, new Rectangle(0, 0, 70, 2)), new Rectangle(10, 0, 50, 2), wizard);
				// The bounds start at x 10 and are 50 wide, so column 59 is their last. Its bottom
				// row is expected in the light-light colour.
				Assert.Equal(SystemColors.ControlLightLight.ToArgb(), separator.GetPixel(59, 1).ToArgb());
			}
		}

		[Fact]
		public void ChangesRaisePropertyChangedAndResetAllKeepsOverriddenValuesUnlessForced() {
			ResettableRenderer renderer = new ResettableRenderer();
			renderer.PropertyChanged += new EventHandler(this.Renderer_PropertyChanged);
			renderer.WizardPageCaptionOffset = 20;
			// Each property change raises PropertyChanged once, and a colour change inside the
			// default fill raises it too.
			Assert.Equal(1, this.changes);
			((SolidColorBackgroundFill)renderer.WizardInteriorPageDefaultBackgroundFill).Color = Color.Red;
			Assert.Equal(2, this.changes);

			// Without force, ResetAll keeps changed values; SolidColorBackgroundFill.Equals
			// compares type and colour, so the red fill matches.
			renderer.CallResetAll(false);
			Assert.Equal(20, renderer.WizardPageCaptionOffset);
			Assert.Equal(new SolidColorBackgroundFill(Color.Red), renderer.WizardInteriorPageDefaultBackgroundFill);
			// Forced, it restores the caption offset of 16 and a fill in the control colour.
			renderer.CallResetAll(true);
			Assert.Equal(16, renderer.WizardPageCaptionOffset);
			Assert.Equal(new SolidColorBackgroundFill(SystemColors.Control), renderer.WizardInteriorPageDefaultBackgroundFill);
		}

		[Fact]
		public void NullFillsAndFontsAreRefused() {
			WindowsClassicWizardRenderer renderer = new WindowsClassicWizardRenderer();
			// Null fills and fonts throw ArgumentNullException instead of being stored.
			Assert.Throws<ArgumentNullException>(delegate { renderer.WizardButtonContainerDefaultBackgroundFill = null; });
			Assert.Throws<ArgumentNullException>(delegate { renderer.WizardPageCaptionFont = null; });
		}

		[Fact]
		public void RenderersAreEqualOnlyWithTheSameSettings() {
			WindowsClassicWizardRenderer renderer = new WindowsClassicWizardRenderer();
			WindowsClassicWizardRenderer other = new WindowsClassicWizardRenderer();
			// Two fresh renderers compare equal and share a hash code.
			Assert.True(renderer.Equals(other));
			Assert.Equal(renderer.GetHashCode(), other.GetHashCode());
			other.WizardSeparatorHeight = 3;
			Assert.False(renderer.Equals(other));
			// The reset makes the separator height equal again, so the later inequality comes from
			// the colour alone.
			other.ResetWizardSeparatorHeight();
			other.WizardPageCaptionForeColor = Color.Red;
			Assert.False(renderer.Equals(other));
		}

	}

}
