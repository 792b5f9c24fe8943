using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.ComponentModel;
using System.ComponentModel.Design;
using ActiproSoftware.Drawing;

namespace ActiproSoftware.Wizard
{
	/// <summary>
	/// Represents the basic rendering functionality for a <see cref="Wizard"/>.
	/// </summary>
	public class WindowsClassicWizardRenderer : WizardRenderer
	{

		private ActiproSoftware.Drawing.BackgroundFill	defaultButtonContainerBackgroundFill		= null;
		private ActiproSoftware.Drawing.BackgroundFill	defaultExteriorPageBackgroundFill			= null;
		private ActiproSoftware.Drawing.BackgroundFill	defaultInteriorPageBackgroundFill			= null;
		private ActiproSoftware.Drawing.BackgroundFill	defaultInteriorPageHeaderBackgroundFill		= null;
		private Image									defaultInteriorPageHeaderImage				= null;
		private Size									interiorPageHeaderImageSize;
		private bool									interiorPageHeaderImageSizeToFit;
		private Font									pageCaptionFont;
		private Color									pageCaptionForeColor;
		private int										pageCaptionOffset;
		private Font									pageDescriptionFont;
		private Color									pageDescriptionForeColor;
		private int										pageDescriptionOffset;
		private ActiproSoftware.Drawing.BackgroundFill	wizardWelcomePageWatermarkDefaultBackgroundFill	= null;

		/// <summary>
		/// Initializes a new instance of the WindowsClassicWizardRenderer class.
		/// </summary>
		public WindowsClassicWizardRenderer() {
		}

		/// <summary>
		/// Handles the PropertyChanged event of the default color fills.
		/// </summary>
		/// <param name="sender">The event sender.</param>
		/// <param name="e">The event arguments.</param>
		private void DefaultFill_ColorFill_PropertyChanged(object sender, EventArgs e) {
			// A change inside any default fill is raised as a change of the renderer itself, so
			// dependent controls repaint.
			this.OnPropertyChanged(e);
		}

		/// <summary>
		/// Releases the unmanaged resources used by the control and optionally releases the managed resources.
		/// </summary>
		/// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
		protected override void Dispose(bool disposing) {
			// After the base dispose, the handler is removed from every default fill so a fill
			// shared with other objects does not keep this renderer alive or raise change notices
			// for it.
			base.Dispose(disposing);

			if (disposing) {
				if (this.defaultButtonContainerBackgroundFill != null) {
					this.defaultButtonContainerBackgroundFill.PropertyChanged -= new EventHandler(DefaultFill_ColorFill_PropertyChanged);
					this.defaultButtonContainerBackgroundFill= null;
				}
				
				if (this.defaultExteriorPageBackgroundFill != null) {
					this.defaultExteriorPageBackgroundFill.PropertyChanged -= new EventHandler(DefaultFill_ColorFill_PropertyChanged);
					this.defaultExteriorPageBackgroundFill= null;
				}

				if (this.defaultInteriorPageBackgroundFill != null) {
					this.defaultInteriorPageBackgroundFill.PropertyChanged -= new EventHandler(DefaultFill_ColorFill_PropertyChanged);
					this.defaultInteriorPageBackgroundFill= null;
				}

				if (this.defaultInteriorPageHeaderBackgroundFill != null) {
					this.defaultInteriorPageHeaderBackgroundFill.PropertyChanged -= new EventHandler(DefaultFill_ColorFill_PropertyChanged);
					this.defaultInteriorPageHeaderBackgroundFill= null;
				}

				if (this.wizardWelcomePageWatermarkDefaultBackgroundFill != null) {
					this.wizardWelcomePageWatermarkDefaultBackgroundFill.PropertyChanged -= new EventHandler(DefaultFill_ColorFill_PropertyChanged);
					this.wizardWelcomePageWatermarkDefaultBackgroundFill= null;
				}
			}
		}

		/// <summary>
		/// Draws the background of the <see cref="Wizard"/>.
		/// </summary>
		/// <param name="e">A <see cref="PaintEventArgs"/> containing data related to this event.</param>
		/// <param name="bounds">The <see cref="Rectangle"/> structure that represents the bounds in which to draw.</param>
		/// <param name="wizard">The <see cref="Wizard"/> in which to draw.</param>
		public override void DrawWizardBackground(PaintEventArgs e, Rectangle bounds, Wizard wizard) {
			// The selected page's own fill takes precedence, and the renderer default is used
			// otherwise. The default is dereferenced directly, so it must be set, for example by
			// ResetAll, before painting.
			if ((wizard.SelectedPage != null) && (wizard.SelectedPage.BackgroundFill != null))
				wizard.SelectedPage.BackgroundFill.Draw(e.Graphics, bounds);
			else this.defaultInteriorPageBackgroundFill.Draw(e.Graphics, bounds);
		}

		/// <summary>
		/// Draws the background of a <see cref="WizardButtonContainer"/>.
		/// </summary>
		/// <param name="e">A <see cref="PaintEventArgs"/> containing data related to this event.</param>
		/// <param name="bounds">The <see cref="Rectangle"/> structure that represents the bounds in which to draw.</param>
		/// <param name="buttonContainer">The <see cref="WizardButtonContainer"/> in which to draw.</param>
		public override void DrawWizardButtonContainerBackground(PaintEventArgs e, Rectangle bounds, WizardButtonContainer buttonContainer) {
			if ((buttonContainer.Wizard.SelectedPage != null) && (buttonContainer.Wizard.SelectedPage.ButtonContainerBackgroundFill != null))
				buttonContainer.Wizard.SelectedPage.ButtonContainerBackgroundFill.Draw(e.Graphics, bounds);
			else this.defaultButtonContainerBackgroundFill.Draw(e.Graphics, bounds);
		}

		/// <summary>
		/// Draws the background of an exterior <see cref="WizardPage"/>.
		/// </summary>
		/// <param name="e">A <see cref="PaintEventArgs"/> containing data related to this event.</param>
		/// <param name="bounds">The <see cref="Rectangle"/> structure that represents the bounds in which to draw.</param>
		/// <param name="page">The <see cref="WizardPage"/> in which to draw.</param>
		public override void DrawWizardExteriorPageBackground(PaintEventArgs e, Rectangle bounds, WizardPage page) {
			if (page.BackgroundFill != null) page.BackgroundFill.Draw(e.Graphics, bounds);
			else this.defaultExteriorPageBackgroundFill.Draw(e.Graphics, bounds);
		}

		/// <summary>
		/// Draws the background of an interior <see cref="WizardPage"/>.
		/// </summary>
		/// <param name="e">A <see cref="PaintEventArgs"/> containing data related to this event.</param>
		/// <param name="bounds">The <see cref="Rectangle"/> structure that represents the bounds in which to draw.</param>
		/// <param name="page">The <see cref="WizardPage"/> in which to draw.</param>
		public override void DrawWizardInteriorPageBackground(PaintEventArgs e, Rectangle bounds, WizardPage page) {
			// The rectangle grows by the interior page margin on every side, so the fill also
			// covers the margin around the page. Example: a margin of 10 turns 20,20,400,300 into
			// 10,10,420,320.
			bounds.Inflate(base.WizardInteriorPageMargin, base.WizardInteriorPageMargin);
			if (page.BackgroundFill != null) page.BackgroundFill.Draw(e.Graphics, bounds);
			else this.defaultInteriorPageBackgroundFill.Draw(e.Graphics, bounds);
		}

		/// <summary>
		/// Draws the background of a <see cref="WizardInteriorPageHeader"/>.
		/// </summary>
		/// <param name="e">A <see cref="PaintEventArgs"/> containing data related to this event.</param>
		/// <param name="bounds">The <see cref="Rectangle"/> structure that represents the bounds in which to draw.</param>
		/// <param name="header">The <see cref="WizardInteriorPageHeader"/> in which to draw.</param>
		public override void DrawWizardInteriorPageHeaderBackground(PaintEventArgs e, Rectangle bounds, WizardInteriorPageHeader header) {
			// The header may not belong to a wizard yet, so every link is checked before the
			// page's fill is used.
			if ((header.Wizard != null) && (header.Wizard.SelectedPage != null) && (header.Wizard.SelectedPage.InteriorPageHeaderBackgroundFill != null))
				header.Wizard.SelectedPage.InteriorPageHeaderBackgroundFill.Draw(e.Graphics, bounds);
			else this.defaultInteriorPageHeaderBackgroundFill.Draw(e.Graphics, bounds);
		}

		/// <summary>
		/// Draws the foreground of a <see cref="WizardInteriorPageHeader"/>.
		/// </summary>
		/// <param name="e">A <see cref="PaintEventArgs"/> containing data related to this event.</param>
		/// <param name="bounds">The <see cref="Rectangle"/> structure that represents the bounds in which to draw.</param>
		/// <param name="header">The <see cref="WizardInteriorPageHeader"/> in which to draw.</param>
		public override void DrawWizardInteriorPageHeaderForeground(PaintEventArgs e, Rectangle bounds, WizardInteriorPageHeader header) {
			// With size-to-fit on, every header image is scaled into the configured size. With it
			// off, the image's own pixel size is used, the page image taking precedence over the
			// renderer default.
			Size imageSize = this.interiorPageHeaderImageSize;
			if (!this.interiorPageHeaderImageSizeToFit) {
				// Unlike the background method, this method reads header.Wizard without a null
				// check, so a header must belong to a wizard when its foreground is painted.
				if ((header.Wizard.SelectedPage != null) && (header.Wizard.SelectedPage.InteriorPageHeaderImage != null))
					imageSize = header.Wizard.SelectedPage.InteriorPageHeaderImage.Size;
				else if (this.defaultInteriorPageHeaderImage != null)
					imageSize = this.defaultInteriorPageHeaderImage.Size;
			}
			// The image sits 5 px in from the right edge and is centred vertically. Example:
			// bounds 0,0,500,60 with a 48x48 image gives imageBounds 447,6,48,48.
			Rectangle imageBounds = new Rectangle(bounds.Right - imageSize.Width - 5, bounds.Top + (bounds.Height - imageSize.Height) / 2, imageSize.Width, imageSize.Height);
			// The caption box starts at the caption offset, 9 px from the top, ends 5 px left of
			// the image, and is 1.2 times the font line height tall. Example: offset 16, image
			// left 447 and a 13 px line height give a box of 16,9,426,15.
			Rectangle textBounds = new Rectangle(this.pageCaptionOffset, 9, imageBounds.Left - this.pageCaptionOffset - 5, (int)(this.pageCaptionFont.GetHeight() + 0.2f * this.pageCaptionFont.GetHeight()));

			// Without a selected page, the caption and description are skipped, but the layout is
			// still computed so the default image or placeholder lands in the same place.
			if (header.Wizard.SelectedPage != null) {
				StringFormat	captionStringFormat = DrawingHelper.GetStringFormat(StringAlignment.Near, StringAlignment.Near, StringTrimming.None, true, false);
				DrawingHelper.DrawString(e.Graphics, header.Wizard.SelectedPage.PageCaption, this.pageCaptionFont, this.pageCaptionForeColor, textBounds, captionStringFormat);
				captionStringFormat.Dispose();
			}

			// The description box starts directly below the caption box and runs to the header's
			// bottom edge. Its height uses header.Bounds rather than the bounds argument, so the
			// two must agree for the description to fit.
			textBounds = new Rectangle(this.pageDescriptionOffset, textBounds.Bottom, imageBounds.Left - this.pageDescriptionOffset - 5, header.Bounds.Bottom - textBounds.Bottom);

			if (header.Wizard.SelectedPage != null) {
				StringFormat	descriptionStringFormat = DrawingHelper.GetStringFormat(StringAlignment.Near, StringAlignment.Near, StringTrimming.None, true, false);
				DrawingHelper.DrawString(e.Graphics, header.Wizard.SelectedPage.PageDescription, this.pageDescriptionFont, this.pageDescriptionForeColor, textBounds, descriptionStringFormat);
				descriptionStringFormat.Dispose();
			}

			// The image is scaled from its full source rectangle into imageBounds, so a
			// size-to-fit size that differs from the image stretches it.
			if ((header.Wizard.SelectedPage != null) && (header.Wizard.SelectedPage.InteriorPageHeaderImage != null))
				e.Graphics.DrawImage(header.Wizard.SelectedPage.InteriorPageHeaderImage, imageBounds, 0, 0, header.Wizard.SelectedPage.InteriorPageHeaderImage.Width, header.Wizard.SelectedPage.InteriorPageHeaderImage.Height, GraphicsUnit.Pixel);
			else if (this.defaultInteriorPageHeaderImage != null)
				e.Graphics.DrawImage(this.defaultInteriorPageHeaderImage, imageBounds, 0, 0, this.defaultInteriorPageHeaderImage.Width, this.defaultInteriorPageHeaderImage.Height, GraphicsUnit.Pixel);
			else if (header.Wizard.IsDesignMode) { // In design mode, add a placeholder so it's not blank
				Pen	placeholderPen = new Pen(SystemColors.ControlDark);
				placeholderPen.DashStyle = DashStyle.Dash;
				// One is subtracted from the width and height because DrawRectangle strokes one
				// pixel past the given size.
				e.Graphics.DrawRectangle(placeholderPen, imageBounds.Left, imageBounds.Top, imageBounds.Width - 1, imageBounds.Height - 1);
				placeholderPen.Dispose();
			}
		}

		/// <summary>
		/// Draws a <see cref="Wizard"/> separator.
		/// </summary>
		/// <param name="e">A <see cref="PaintEventArgs"/> containing data related to this event.</param>
		/// <param name="bounds">The <see cref="Rectangle"/> structure that represents the bounds in which to draw.</param>
		/// <param name="wizard">The <see cref="Wizard"/> in which to draw.</param>
		public override void DrawWizardSeparator(PaintEventArgs e, Rectangle bounds, Wizard wizard) {
			// The separator is filled dark, then a light line is drawn one pixel below the top
			// edge for the classic etched look.
			e.Graphics.FillRectangle(SystemBrushes.ControlDark, bounds);
			e.Graphics.DrawLine(SystemPens.ControlLightLight, bounds.Left, bounds.Top + 1, bounds.Right, bounds.Top + 1);
		}

		/// <summary>
		/// Draws the background of a welcome <see cref="WizardPage"/>.
		/// </summary>
		/// <param name="e">A <see cref="PaintEventArgs"/> containing data related to this event.</param>
		/// <param name="bounds">The <see cref="Rectangle"/> structure that represents the bounds in which to draw.</param>
		/// <param name="page">The <see cref="WizardPage"/> in which to draw.</param>
		public override void DrawWizardWelcomePageBackground(PaintEventArgs e, Rectangle bounds, WizardWelcomePage page) {
			// The watermark strip and the content area are filled separately, each preferring the
			// page's fill over the renderer default. The fills come before the watermark image so
			// the image is drawn on top of them.
			if (page.WatermarkBackgroundFill != null) page.WatermarkBackgroundFill.Draw(e.Graphics, page.WelcomePageWatermarkBounds);
			else this.wizardWelcomePageWatermarkDefaultBackgroundFill.Draw(e.Graphics, page.WelcomePageWatermarkBounds);

			if (page.BackgroundFill != null) page.BackgroundFill.Draw(e.Graphics, page.WelcomePageContentBounds);
			else this.defaultExteriorPageBackgroundFill.Draw(e.Graphics, page.WelcomePageContentBounds);

			// The watermark image is drawn at the page's stated location and size, not at its
			// natural size.
			if (page.WatermarkImage != null) e.Graphics.DrawImage(page.WatermarkImage, page.WatermarkImageLocation.X, page.WatermarkImageLocation.Y, page.WatermarkImageSize.Width, page.WatermarkImageSize.Height);
			else if (page.Wizard.IsDesignMode) { // In design mode, add a placeholder so it's not blank
				Pen	placeholderPen = new Pen(SystemColors.ControlDark);
				placeholderPen.DashStyle = DashStyle.Dash;
				// One is subtracted from the width and height so the dashed outline stays inside
				// the watermark area.
				e.Graphics.DrawRectangle(placeholderPen, page.WatermarkImageLocation.X, page.WatermarkImageLocation.Y, page.WatermarkImageSize.Width - 1, page.WatermarkImageSize.Height - 1);
				placeholderPen.Dispose();
			}
		}

		/// <summary>Determines whether the specified object is equal to the current object.</summary>
		/// <param name="obj">The object to compare with the current object. </param>
		/// <returns>true if the specified object is equal to the current object; otherwise, false.</returns>
		/// <filterpriority>2</filterpriority>
		public override bool Equals(object obj) {

			if (obj == null) return false;
			if (!(obj is WindowsClassicWizardRenderer)) return false;
			WindowsClassicWizardRenderer	compareTo = (WindowsClassicWizardRenderer)obj;

			// Base state is compared first, then each field. Reference fields are compared
			// null-safely: two nulls are equal, and null never equals a value.
			if (!base.Equals(obj)) return false;
			if (this.defaultButtonContainerBackgroundFill == null ? compareTo.defaultButtonContainerBackgroundFill != null : !this.defaultButtonContainerBackgroundFill.Equals(compareTo.defaultButtonContainerBackgroundFill)) return false;
			if (this.defaultExteriorPageBackgroundFill == null ? compareTo.defaultExteriorPageBackgroundFill != null : !this.defaultExteriorPageBackgroundFill.Equals(compareTo.defaultExteriorPageBackgroundFill)) return false;
			if (this.defaultInteriorPageBackgroundFill == null ? compareTo.defaultInteriorPageBackgroundFill != null : !this.defaultInteriorPageBackgroundFill.Equals(compareTo.defaultInteriorPageBackgroundFill)) return false;
			if (this.defaultInteriorPageHeaderBackgroundFill == null ? compareTo.defaultInteriorPageHeaderBackgroundFill != null : !this.defaultInteriorPageHeaderBackgroundFill.Equals(compareTo.defaultInteriorPageHeaderBackgroundFill)) return false;
			// Images are compared with Equals, which for Image gives reference equality, so two
			// loads of the same picture are not equal.
			if (this.defaultInteriorPageHeaderImage == null ? compareTo.defaultInteriorPageHeaderImage != null : !this.defaultInteriorPageHeaderImage.Equals(compareTo.defaultInteriorPageHeaderImage)) return false;
			if (this.interiorPageHeaderImageSize != compareTo.interiorPageHeaderImageSize) return false;
			if (this.interiorPageHeaderImageSizeToFit != compareTo.interiorPageHeaderImageSizeToFit) return false;
			if (this.pageCaptionFont == null ? compareTo.pageCaptionFont != null : !this.pageCaptionFont.Equals(compareTo.pageCaptionFont)) return false;
			if (this.pageCaptionForeColor != compareTo.pageCaptionForeColor) return false;
			if (this.pageCaptionOffset != compareTo.pageCaptionOffset) return false;
			if (this.pageDescriptionFont == null ? compareTo.pageDescriptionFont != null : !this.pageDescriptionFont.Equals(compareTo.pageDescriptionFont)) return false;
			if (this.pageDescriptionForeColor != compareTo.pageDescriptionForeColor) return false;
			if (this.pageDescriptionOffset != compareTo.pageDescriptionOffset) return false;
			if (this.wizardWelcomePageWatermarkDefaultBackgroundFill == null ? compareTo.wizardWelcomePageWatermarkDefaultBackgroundFill != null : !this.wizardWelcomePageWatermarkDefaultBackgroundFill.Equals(compareTo.wizardWelcomePageWatermarkDefaultBackgroundFill)) return false;

			return true;
		}

		/// <summary>Serves as a hash function for a particular type.</summary>
		/// <returns>A hash code for the current <see cref="T:System.Object"></see>.</returns>
		/// <filterpriority>2</filterpriority>
		public override int GetHashCode() {
			// The hash comes from the base only, which is consistent with Equals because equal
			// renderers have to match in base state as well.
			return base.GetHashCode();
		}

		/// <summary>
		/// Resets properties to their default values.
		/// </summary>
		/// <param name="force">Whether to reset every property; otherwise only properties that still have their default value are reset.</param>
		protected override void ResetAll(bool force) {
			// When force is false, a property is reset only when its ShouldSerialize method
			// reports false, meaning it already matches its default. Properties holding custom
			// values are kept.
			base.ResetAll(force);

			if (force || !ShouldSerializeWizardButtonContainerDefaultBackgroundFill()) ResetWizardButtonContainerDefaultBackgroundFill();
			if (force || !ShouldSerializeWizardExteriorPageDefaultBackgroundFill()) ResetWizardExteriorPageDefaultBackgroundFill();
			if (force || !ShouldSerializeWizardInteriorPageDefaultBackgroundFill()) ResetWizardInteriorPageDefaultBackgroundFill();
			if (force || !ShouldSerializeWizardInteriorPageHeaderDefaultBackgroundFill()) ResetWizardInteriorPageHeaderDefaultBackgroundFill();
			if (force || !ShouldSerializeWizardInteriorPageHeaderDefaultImage()) ResetWizardInteriorPageHeaderDefaultImage();
			if (force || !ShouldSerializeWizardInteriorPageHeaderImageSize()) ResetWizardInteriorPageHeaderImageSize();
			if (force || !ShouldSerializeWizardInteriorPageHeaderImageSizeToFit()) ResetWizardInteriorPageHeaderImageSizeToFit();
			if (force || !ShouldSerializeWizardPageCaptionFont()) ResetWizardPageCaptionFont();
			if (force || !ShouldSerializeWizardPageCaptionForeColor()) ResetWizardPageCaptionForeColor();
			if (force || !ShouldSerializeWizardPageCaptionOffset()) ResetWizardPageCaptionOffset();
			if (force || !ShouldSerializeWizardPageDescriptionFont()) ResetWizardPageDescriptionFont();
			if (force || !ShouldSerializeWizardPageDescriptionForeColor()) ResetWizardPageDescriptionForeColor();
			if (force || !ShouldSerializeWizardPageDescriptionOffset()) ResetWizardPageDescriptionOffset();
			if (force || !ShouldSerializeWizardWelcomePageWatermarkDefaultBackgroundFill()) ResetWizardWelcomePageWatermarkDefaultBackgroundFill();
		}

		/// <summary>
		/// Gets or sets the default <see cref="BackgroundFill"/> for a <see cref="WizardButtonContainer"/>.
		/// </summary>
		/// <value>The default <see cref="BackgroundFill"/> for a <see cref="WizardButtonContainer"/>.</value>
		[Category("Appearance")]
		[Description("The BackgroundFill for a WizardButtonContainer.")]
		[RefreshProperties(RefreshProperties.All)]
		public ActiproSoftware.Drawing.BackgroundFill WizardButtonContainerDefaultBackgroundFill {
			get { return this.defaultButtonContainerBackgroundFill; }
			set {
				// A null value is rejected, so once a fill is assigned the draw methods can rely
				// on it. Before the first assignment the field is still null.
				if (value == null) throw new ArgumentNullException();
				if (this.defaultButtonContainerBackgroundFill != value) {
					// The handler moves from the old fill to the new one, so changes only to the
					// current fill are forwarded. Setting the same instance again does nothing.
					if (this.defaultButtonContainerBackgroundFill != null) this.defaultButtonContainerBackgroundFill.PropertyChanged -= new EventHandler(this.DefaultFill_ColorFill_PropertyChanged);
					this.defaultButtonContainerBackgroundFill = value;
					if (this.defaultButtonContainerBackgroundFill != null) this.defaultButtonContainerBackgroundFill.PropertyChanged += new EventHandler(this.DefaultFill_ColorFill_PropertyChanged);
					this.OnPropertyChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardButtonContainerDefaultBackgroundFill"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardButtonContainerDefaultBackgroundFill() {
			this.WizardButtonContainerDefaultBackgroundFill = new SolidColorBackgroundFill(SystemColors.Control);
		}

		/// <summary>
		/// Determines whether the <see cref="WizardButtonContainerDefaultBackgroundFill"/> property should be persisted.
		/// </summary>
		public virtual bool ShouldSerializeWizardButtonContainerDefaultBackgroundFill() {
			// A fill counts as default when it equals a new solid Control-coloured fill. This
			// depends on BackgroundFill value equality, and null is treated as non-default.
			return ((this.WizardButtonContainerDefaultBackgroundFill == null) || (!this.WizardButtonContainerDefaultBackgroundFill.Equals(new SolidColorBackgroundFill(SystemColors.Control))));
		}

		/// <summary>
		/// Gets or sets the default <see cref="BackgroundFill"/> for an exterior <see cref="WizardPage"/>.
		/// </summary>
		/// <value>The <see cref="BackgroundFill"/> used for an exterior <see cref="WizardPage"/>.</value>
		[Category("Appearance")]
		[Description("The default BackgroundFill for an exterior page in a Wizard.")]
		[RefreshProperties(RefreshProperties.All)]
		public ActiproSoftware.Drawing.BackgroundFill WizardExteriorPageDefaultBackgroundFill {
			get { return this.defaultExteriorPageBackgroundFill; }
			set {
				if (value == null) throw new ArgumentNullException();
				if (this.defaultExteriorPageBackgroundFill != value) {
					if (this.defaultExteriorPageBackgroundFill != null) this.defaultExteriorPageBackgroundFill.PropertyChanged -= new EventHandler(this.DefaultFill_ColorFill_PropertyChanged);
					this.defaultExteriorPageBackgroundFill = value;
					if (this.defaultExteriorPageBackgroundFill != null) this.defaultExteriorPageBackgroundFill.PropertyChanged += new EventHandler(this.DefaultFill_ColorFill_PropertyChanged);
					this.OnPropertyChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardExteriorPageDefaultBackgroundFill"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardExteriorPageDefaultBackgroundFill() {
			this.WizardExteriorPageDefaultBackgroundFill = new SolidColorBackgroundFill(SystemColors.Window);
		}

		/// <summary>
		/// Determines whether the <see cref="WizardExteriorPageDefaultBackgroundFill"/> property should be persisted.
		/// </summary>
		public virtual bool ShouldSerializeWizardExteriorPageDefaultBackgroundFill() {
			return ((this.WizardExteriorPageDefaultBackgroundFill == null) || (!this.WizardExteriorPageDefaultBackgroundFill.Equals(new SolidColorBackgroundFill(SystemColors.Window))));
		}

		/// <summary>
		/// Gets or sets the default <see cref="BackgroundFill"/> for an interior <see cref="WizardPage"/>.
		/// </summary>
		/// <value>The <see cref="BackgroundFill"/> used for an interior <see cref="WizardPage"/>.</value>
		[Category("Appearance")]
		[Description("The default BackgroundFill for an interior page in a Wizard.")]
		[RefreshProperties(RefreshProperties.All)]
		public ActiproSoftware.Drawing.BackgroundFill WizardInteriorPageDefaultBackgroundFill {
			get { return this.defaultInteriorPageBackgroundFill; }
			set {
				if (value == null) throw new ArgumentNullException();
				if (this.defaultInteriorPageBackgroundFill != value) {
					if (this.defaultInteriorPageBackgroundFill != null) this.defaultInteriorPageBackgroundFill.PropertyChanged -= new EventHandler(this.DefaultFill_ColorFill_PropertyChanged);
					this.defaultInteriorPageBackgroundFill = value;
					if (this.defaultInteriorPageBackgroundFill != null) this.defaultInteriorPageBackgroundFill.PropertyChanged += new EventHandler(this.DefaultFill_ColorFill_PropertyChanged);
					this.OnPropertyChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardInteriorPageDefaultBackgroundFill"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardInteriorPageDefaultBackgroundFill() {
			this.WizardInteriorPageDefaultBackgroundFill = new SolidColorBackgroundFill(SystemColors.Control);
		}

		/// <summary>
		/// Determines whether the <see cref="WizardInteriorPageDefaultBackgroundFill"/> property should be persisted.
		/// </summary>
		public virtual bool ShouldSerializeWizardInteriorPageDefaultBackgroundFill() {
			return ((this.WizardInteriorPageDefaultBackgroundFill == null) || (!this.WizardInteriorPageDefaultBackgroundFill.Equals(new SolidColorBackgroundFill(SystemColors.Control))));
		}

		/// <summary>
		/// Gets or sets the default <see cref="BackgroundFill"/> for a <see cref="WizardInteriorPageHeader"/>.
		/// </summary>
		/// <value>The <see cref="BackgroundFill"/> used for a <see cref="WizardInteriorPageHeader"/>.</value>
		[Category("Appearance")]
		[Description("The default BackgroundFill for a WizardInteriorPageHeader.")]
		[RefreshProperties(RefreshProperties.All)]
		public ActiproSoftware.Drawing.BackgroundFill WizardInteriorPageHeaderDefaultBackgroundFill {
			get { return this.defaultInteriorPageHeaderBackgroundFill; }
			set {
				if (value == null) throw new ArgumentNullException();
				if (this.defaultInteriorPageHeaderBackgroundFill != value) {
					if (this.defaultInteriorPageHeaderBackgroundFill != null) this.defaultInteriorPageHeaderBackgroundFill.PropertyChanged -= new EventHandler(this.DefaultFill_ColorFill_PropertyChanged);
					this.defaultInteriorPageHeaderBackgroundFill = value;
					if (this.defaultInteriorPageHeaderBackgroundFill != null) this.defaultInteriorPageHeaderBackgroundFill.PropertyChanged += new EventHandler(this.DefaultFill_ColorFill_PropertyChanged);
					this.OnPropertyChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardInteriorPageHeaderDefaultBackgroundFill"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardInteriorPageHeaderDefaultBackgroundFill() {
			this.WizardInteriorPageHeaderDefaultBackgroundFill = new SolidColorBackgroundFill(SystemColors.Window);
		}

		/// <summary>
		/// Determines whether the <see cref="WizardInteriorPageHeaderDefaultBackgroundFill"/> property should be persisted.
		/// </summary>
		public virtual bool ShouldSerializeWizardInteriorPageHeaderDefaultBackgroundFill() {
			return ((this.WizardInteriorPageHeaderDefaultBackgroundFill == null) || (!this.WizardInteriorPageHeaderDefaultBackgroundFill.Equals(new SolidColorBackgroundFill(SystemColors.Window))));
		}

		/// <summary>
		/// Gets or sets the default <see cref="Image"/> for a <see cref="WizardInteriorPageHeader"/>.
		/// </summary>
		/// <value>The <see cref="Image"/> used for a <see cref="WizardInteriorPageHeader"/>.</value>
		[Category("Appearance")]
		[Description("The default Image for a WizardInteriorPageHeader.")]
		[RefreshProperties(RefreshProperties.All)]
		public Image WizardInteriorPageHeaderDefaultImage {
			get { return this.defaultInteriorPageHeaderImage; }
			set {
				// Null is allowed here and means no default header image. No change event is
				// raised when the same instance is set again.
				if (this.defaultInteriorPageHeaderImage == value) return;
				this.defaultInteriorPageHeaderImage = value;
				this.OnPropertyChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardInteriorPageHeaderDefaultImage"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardInteriorPageHeaderDefaultImage() {
			this.WizardInteriorPageHeaderDefaultImage = null;
		}

		/// <summary>
		/// Determines whether the <see cref="WizardInteriorPageHeaderDefaultImage"/> property should be persisted.
		/// </summary>
		public virtual bool ShouldSerializeWizardInteriorPageHeaderDefaultImage() {
			return this.WizardInteriorPageHeaderDefaultImage != null;
		}

		/// <summary>
		/// Gets or sets the <see cref="Size"/> in which a <see cref="WizardInteriorPageHeader"/> <see cref="Image"/> should be drawn.
		/// </summary>
		/// <value>
		/// The <see cref="Size"/> used for a <see cref="WizardInteriorPageHeader"/> <see cref="Image"/>.
		/// </value>
		[Category("Appearance")]
		[Description("The Size in which each WizardInteriorPageHeader Image should be drawn.")]
		[RefreshProperties(RefreshProperties.All)]
		public Size WizardInteriorPageHeaderImageSize {
			get { return this.interiorPageHeaderImageSize; }
			set {
				if (this.interiorPageHeaderImageSize == value) return;
				this.interiorPageHeaderImageSize = value;
				this.OnPropertyChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardInteriorPageHeaderImageSize"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardInteriorPageHeaderImageSize() {
			// The default image size is 48 x 48, and ShouldSerialize compares against the same
			// value, so the two must change together.
			this.WizardInteriorPageHeaderImageSize = new Size(48, 48);
		}

		/// <summary>
		/// Determines whether the <see cref="WizardInteriorPageHeaderImageSize"/> property should be persisted.
		/// </summary>
		public virtual bool ShouldSerializeWizardInteriorPageHeaderImageSize() {
			return this.WizardInteriorPageHeaderImageSize != new Size(48, 48);
		}

		/// <summary>
		/// Gets or sets whether to automatically resize each <see cref="WizardInteriorPageHeader"/> <see cref="Image"/> to the size specified in the <see cref="WizardInteriorPageHeaderImageSize"/> property.
		/// </summary>
		/// <value>
		/// <c>true</c> if each <see cref="WizardInteriorPageHeader"/> <see cref="Image"/> is drawn in the size specified in the <see cref="WizardInteriorPageHeaderImageSize"/> property; otherwise, <c>false</c>.
		/// </value>
		[Category("Appearance")]
		[Description("Whether to automatically resize each WizardInteriorPageHeader Image to the size specified in the WizardInteriorPageHeaderImageSize property.")]
		[RefreshProperties(RefreshProperties.All)]
		public bool WizardInteriorPageHeaderImageSizeToFit {
			get { return this.interiorPageHeaderImageSizeToFit; }
			set {
				if (this.interiorPageHeaderImageSizeToFit == value) return;
				this.interiorPageHeaderImageSizeToFit = value;
				this.OnPropertyChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardInteriorPageHeaderImageSizeToFit"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardInteriorPageHeaderImageSizeToFit() {
			// Size-to-fit defaults to true, so only a false value is persisted.
			this.WizardInteriorPageHeaderImageSizeToFit = true;
		}

		/// <summary>
		/// Determines whether the <see cref="WizardInteriorPageHeaderImageSizeToFit"/> property should be persisted.
		/// </summary>
		public virtual bool ShouldSerializeWizardInteriorPageHeaderImageSizeToFit() {
			return !this.WizardInteriorPageHeaderImageSizeToFit;
		}

		/// <summary>
		/// Gets or sets the <see cref="Font"/> used to draw <see cref="WizardPage"/> captions.
		/// </summary>
		/// <value>The <see cref="Font"/> in which a <see cref="WizardPage"/> caption is drawn in an interior page header.</value>
		[Category("Appearance")]
		[Description("The Font to use when drawing wizard page captions in an interior page header.")]
		[Localizable(true)]
		[RefreshProperties(RefreshProperties.All)]
		public virtual Font WizardPageCaptionFont {
			get { return this.pageCaptionFont; }
			set {
				// A null font is rejected because the header layout calls GetHeight on the caption
				// font.
				if (value == null) throw new ArgumentNullException();
				// Fonts are compared by value, so setting an equal but distinct Font raises no
				// change event and keeps the old instance.
				if ((this.pageCaptionFont == null) || (!this.pageCaptionFont.Equals(value))) {
					this.pageCaptionFont = value;
					this.OnPropertyChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardPageCaptionFont"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardPageCaptionFont() {
			// The default caption font is a bold version of the control default font. Each reset
			// allocates a new Font, which is disposed when the setter keeps an equal old one.
			Font	defaultFont = new Font(Control.DefaultFont, FontStyle.Bold);
			this.WizardPageCaptionFont = defaultFont;
			if (this.WizardPageCaptionFont != defaultFont) defaultFont.Dispose();
		}

		/// <summary>
		/// Determines whether the <see cref="WizardPageCaptionFont"/> property should be persisted.
		/// </summary>
		public virtual bool ShouldSerializeWizardPageCaptionFont() {
			// A new bold font is created for each comparison and disposed after it.
			Font	defaultFont = new Font(Control.DefaultFont, FontStyle.Bold);
			bool	shouldSerialize = !this.WizardPageCaptionFont.Equals(defaultFont);
			defaultFont.Dispose();
			return shouldSerialize;
		}

		/// <summary>
		/// Gets or sets the color used to draw page captions in an interior page header.
		/// </summary>
		/// <value>The foreground <see cref="Color"/> for a page caption in an interior page header.</value>
		[Category("Appearance")]
		[Description("The foreground color of a wizard page caption in an interior page header.")]
		[RefreshProperties(RefreshProperties.All)]
		public Color WizardPageCaptionForeColor {
			get { return this.pageCaptionForeColor; }
			set {
				if (this.pageCaptionForeColor == value) return;
				this.pageCaptionForeColor = value;
				this.OnPropertyChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardPageCaptionForeColor"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardPageCaptionForeColor() {
			this.WizardPageCaptionForeColor = SystemColors.ControlText;
		}

		/// <summary>
		/// Determines whether the <see cref="WizardPageCaptionForeColor"/> property should be persisted.
		/// </summary>
		public virtual bool ShouldSerializeWizardPageCaptionForeColor() {
			return this.WizardPageCaptionForeColor != SystemColors.ControlText;
		}

		/// <summary>
		/// Gets or sets the page caption offset, in pixels, for drawing in an interior page header.
		/// </summary>
		/// <value>The page caption offset, in pixels, for drawing in an interior page header.</value>
		[Category("Appearance")]
		[Description("The offset of a wizard page caption in an interior page header.")]
		[RefreshProperties(RefreshProperties.All)]
		public virtual int WizardPageCaptionOffset {
			get { return this.pageCaptionOffset; }
			set {
				if (this.pageCaptionOffset == value) return;
				this.pageCaptionOffset = value;
				this.OnPropertyChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardPageCaptionOffset"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardPageCaptionOffset() {
			// The caption offset defaults to 16 px and the description offset to 32 px, so
			// descriptions are indented below their captions.
			this.WizardPageCaptionOffset = 16;
		}

		/// <summary>
		/// Determines whether the <see cref="WizardPageCaptionOffset"/> property should be persisted.
		/// </summary>
		public virtual bool ShouldSerializeWizardPageCaptionOffset() {
			return this.WizardPageCaptionOffset != 16;
		}

		/// <summary>
		/// Gets or sets the <see cref="Font"/> used to draw <see cref="WizardPage"/> descriptions.
		/// </summary>
		/// <value>The <see cref="Font"/> in which a <see cref="WizardPage"/> description is drawn in an interior page header.</value>
		[Category("Appearance")]
		[Description("The Font to use when drawing wizard page descriptions in an interior page header.")]
		[Localizable(true)]
		[RefreshProperties(RefreshProperties.All)]
		public virtual Font WizardPageDescriptionFont {
			get { return this.pageDescriptionFont; }
			set {
				if (value == null) throw new ArgumentNullException();
				if ((this.pageDescriptionFont == null) || (!this.pageDescriptionFont.Equals(value))) {
					this.pageDescriptionFont = value;
					this.OnPropertyChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardPageDescriptionFont"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardPageDescriptionFont() {
			// The description font defaults to the shared control default font instance itself,
			// not a copy.
			this.WizardPageDescriptionFont = Control.DefaultFont;
		}

		/// <summary>
		/// Determines whether the <see cref="WizardPageDescriptionFont"/> property should be persisted.
		/// </summary>
		public virtual bool ShouldSerializeWizardPageDescriptionFont() {
			return !this.WizardPageDescriptionFont.Equals(Control.DefaultFont);
		}

		/// <summary>
		/// Gets or sets the color used to draw page descriptions in an interior page header.
		/// </summary>
		/// <value>The foreground <see cref="Color"/> for a page description in an interior page header.</value>
		[Category("Appearance")]
		[Description("The foreground color of a wizard page description in an interior page header.")]
		[RefreshProperties(RefreshProperties.All)]
		public Color WizardPageDescriptionForeColor {
			get { return this.pageDescriptionForeColor; }
			set {
				if (this.pageDescriptionForeColor == value) return;
				this.pageDescriptionForeColor = value;
				this.OnPropertyChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardPageDescriptionForeColor"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardPageDescriptionForeColor() {
			this.WizardPageDescriptionForeColor = SystemColors.ControlText;
		}

		/// <summary>
		/// Determines whether the <see cref="WizardPageDescriptionForeColor"/> property should be persisted.
		/// </summary>
		public virtual bool ShouldSerializeWizardPageDescriptionForeColor() {
			return this.WizardPageDescriptionForeColor != SystemColors.ControlText;
		}

		/// <summary>
		/// Gets or sets the page description offset, in pixels, for drawing in an interior page header.
		/// </summary>
		/// <value>The page description offset, in pixels, for drawing in an interior page header.</value>
		[Category("Appearance")]
		[Description("The offset of a wizard page description in an interior page header.")]
		[RefreshProperties(RefreshProperties.All)]
		public virtual int WizardPageDescriptionOffset {
			get { return this.pageDescriptionOffset; }
			set {
				if (this.pageDescriptionOffset == value) return;
				this.pageDescriptionOffset = value;
				this.OnPropertyChanged(EventArgs.Empty);
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardPageDescriptionOffset"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardPageDescriptionOffset() {
			this.WizardPageDescriptionOffset = 32;
		}

		/// <summary>
		/// Determines whether the <see cref="WizardPageDescriptionOffset"/> property should be persisted.
		/// </summary>
		public virtual bool ShouldSerializeWizardPageDescriptionOffset() {
			return this.WizardPageDescriptionOffset != 32;
		}

		/// <summary>
		/// Gets or sets the default <see cref="BackgroundFill"/> for the watermark area of a welcome <see cref="WizardPage"/>.
		/// </summary>
		/// <value>The <see cref="BackgroundFill"/> used to draw the watermark area of a welcome <see cref="WizardPage"/>.</value>
		[Category("Appearance")]
		[Description("The default BackgroundFill for the watermark area of a welcome page in a Wizard.")]
		[RefreshProperties(RefreshProperties.All)]
		public ActiproSoftware.Drawing.BackgroundFill WizardWelcomePageWatermarkDefaultBackgroundFill {
			get { return this.wizardWelcomePageWatermarkDefaultBackgroundFill; }
			set {
				if (value == null) throw new ArgumentNullException();
				if (this.wizardWelcomePageWatermarkDefaultBackgroundFill != value) {
					if (this.wizardWelcomePageWatermarkDefaultBackgroundFill != null) this.wizardWelcomePageWatermarkDefaultBackgroundFill.PropertyChanged -= new EventHandler(this.DefaultFill_ColorFill_PropertyChanged);
					this.wizardWelcomePageWatermarkDefaultBackgroundFill = value;
					if (this.wizardWelcomePageWatermarkDefaultBackgroundFill != null) this.wizardWelcomePageWatermarkDefaultBackgroundFill.PropertyChanged += new EventHandler(this.DefaultFill_ColorFill_PropertyChanged);
					this.OnPropertyChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardWelcomePageWatermarkDefaultBackgroundFill"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardWelcomePageWatermarkDefaultBackgroundFill() {
			// The watermark strip defaults to the system highlight colour.
			this.WizardWelcomePageWatermarkDefaultBackgroundFill = new SolidColorBackgroundFill(SystemColors.Highlight);
		}

		/// <summary>
		/// Determines whether the <see cref="WizardWelcomePageWatermarkDefaultBackgroundFill"/> property should be persisted.
		/// </summary>
		public virtual bool ShouldSerializeWizardWelcomePageWatermarkDefaultBackgroundFill() {
			return ((this.WizardWelcomePageWatermarkDefaultBackgroundFill == null) || (!this.WizardWelcomePageWatermarkDefaultBackgroundFill.Equals(new SolidColorBackgroundFill(SystemColors.Highlight))));
		}
	}
}
