using System;
using System.ComponentModel;
using System.Drawing;
using ActiproSoftware.ComponentModel;
using ActiproSoftware.Drawing;
using Microsoft.Win32;
using System.Windows.Forms;

namespace ActiproSoftware.Wizard {

	/// <summary>
	/// Provides a base class for <see cref="IWizardRenderer"/> implementations.
	/// </summary>
	[TypeConverter(typeof(GenericExpandableNullableObjectConverter)), ToolboxBitmap(typeof(WizardRenderer))]
	public abstract class WizardRenderer : DisposableObject, IWizardRenderer {

		private bool		resetAllPropertiesOnSystemColorChange = false;
		private int			wizardButtonContainerHeight = 0;
		private int			wizardInteriorPageHeaderHeight = 0;
		private int			wizardInteriorPageMargin = 0;
		private int			wizardSeparatorHeight = 0;

		/// <summary>
		/// Occurs after a property is changed.
		/// </summary>
		[Category("Action"),Description("Occurs after a property is changed.")]
		public event EventHandler PropertyChanged;

		/// <summary>
		/// Creates a new instance of <see cref="WizardRenderer"/>.
		/// </summary>
		public WizardRenderer() {
			SystemEvents.UserPreferenceChanged += new UserPreferenceChangedEventHandler(this.OnSystemEventsUserPreferenceChanged);
			this.ResetResetAllPropertiesOnSystemColorChange();
			this.ResetAll(true);
		}

		/// <summary>
		/// Occurs when the user preference changes.
		/// </summary>
		/// <param name="sender">The object that fired the event.</param>
		/// <param name="e">The UserPreferenceChangedEventArgs that contains the event data.</param>
		private void OnSystemEventsUserPreferenceChanged(object sender, UserPreferenceChangedEventArgs e) {
			if (this.resetAllPropertiesOnSystemColorChange && (e.Category == UserPreferenceCategory.Color))
				this.ResetAll(true);
		}

		#region (Base Class) Public Methods

		/// <summary>
		/// Releases the resources used by the DisposableObject.
		/// </summary>
		/// <param name="disposing">True if managed resources should be disposed; otherwise, false.</param>
		protected override void Dispose(bool disposing) {
			base.Dispose(disposing);
			if (disposing)
				SystemEvents.UserPreferenceChanged -= new UserPreferenceChangedEventHandler(this.OnSystemEventsUserPreferenceChanged);
		}

		/// <summary>
		/// Determines whether the specified object is equal to this renderer.
		/// </summary>
		/// <param name="obj">The object to compare.</param>
		/// <returns><c>true</c> if the object is a renderer of the same type with the same base settings; otherwise, <c>false</c>.</returns>
		public override bool Equals(object obj) {
			if ((obj == null) || (obj.GetType() != this.GetType())) return false;
			WizardRenderer compareTo = (WizardRenderer)obj;
			return (this.resetAllPropertiesOnSystemColorChange == compareTo.resetAllPropertiesOnSystemColorChange) && (this.wizardButtonContainerHeight == compareTo.wizardButtonContainerHeight)
				&& (this.wizardInteriorPageHeaderHeight == compareTo.wizardInteriorPageHeaderHeight) && (this.wizardInteriorPageMargin == compareTo.wizardInteriorPageMargin)
				&& (this.wizardSeparatorHeight == compareTo.wizardSeparatorHeight);
		}

		/// <summary>
		/// Serves as a hash function for this renderer.
		/// </summary>
		/// <returns>A hash code for the current object, made from its type and base settings.</returns>
		public override int GetHashCode() {
			return this.GetType().GetHashCode() ^ (this.resetAllPropertiesOnSystemColorChange ? 1 : 0) ^ (this.wizardButtonContainerHeight << 1)
				^ (this.wizardInteriorPageHeaderHeight << 9) ^ (this.wizardInteriorPageMargin << 17) ^ (this.wizardSeparatorHeight << 25);
		}

		#endregion

		#region Light/Dark Helper Methods

		/// <summary>
		/// Gets a custom color based on the luminosity of the specified color.
		/// </summary>
		/// <param name="color">The color to inspect.</param>
		/// <param name="darkLightOffset">An offset value that is added to brighten the colors and subtracted to darken the colors, using a value between 0-255.</param>
		/// <remarks>If the color is determined to be bright, it is made darker by a certain value; otherwise, it is made lighter by that value.  This is useful for creating two sets of colors that use the same base color, which is then adjusted for maximum contrast when used with black and white text.</remarks>
		protected Color GetDarkLightColor(Color color, int darkLightOffset) {
			if (darkLightOffset >= 0) {
				if (color.R >= 255 - darkLightOffset) return ColorUtility.GetDarkerColor(color, darkLightOffset);
				return ColorUtility.GetLighterColor(color, darkLightOffset);
			}
			if (color.R >= -darkLightOffset) return ColorUtility.GetLighterColor(color, -darkLightOffset);
			return ColorUtility.GetDarkerColor(color, -darkLightOffset);
		}

		#endregion

		#region Drawing Methods

		/// <summary>
		/// Draws the background of the specified Wizard.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="wizard">The <see cref="Wizard"/> to draw.</param>
		public abstract void DrawWizardBackground(PaintEventArgs e, Rectangle bounds, Wizard wizard);

		/// <summary>
		/// Draws the background of the specified WizardButtonContainer.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="buttonContainer">The <see cref="WizardButtonContainer"/> whose background to draw.</param>
		public abstract void DrawWizardButtonContainerBackground(PaintEventArgs e, Rectangle bounds, WizardButtonContainer buttonContainer);

		/// <summary>
		/// Draws the background of the specified exterior WizardPage.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="page">The exterior <see cref="WizardPage"/> whose background to draw.</param>
		public abstract void DrawWizardExteriorPageBackground(PaintEventArgs e, Rectangle bounds, WizardPage page);

		/// <summary>
		/// Draws the background of the specified interior WizardPage.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="page">The interior <see cref="WizardPage"/> whose background to draw.</param>
		public abstract void DrawWizardInteriorPageBackground(PaintEventArgs e, Rectangle bounds, WizardPage page);

		/// <summary>
		/// Draws the background of the specified WizardInteriorPageHeader.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="header">The WizardInteriorPageHeader whose background to draw.</param>
		public abstract void DrawWizardInteriorPageHeaderBackground(PaintEventArgs e, Rectangle bounds, WizardInteriorPageHeader header);

		/// <summary>
		/// Draws the foreground of the specified WizardInteriorPageHeader.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="header">The WizardInteriorPageHeader whose foreground to draw.</param>
		public abstract void DrawWizardInteriorPageHeaderForeground(PaintEventArgs e, Rectangle bounds, WizardInteriorPageHeader header);

		/// <summary>
		/// Draws the separator of the specified Wizard.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="wizard">The <see cref="Wizard"/> whose separator to draw.</param>
		public abstract void DrawWizardSeparator(PaintEventArgs e, Rectangle bounds, Wizard wizard);

		/// <summary>
		/// Draws the background of the specified welcome WizardPage.
		/// </summary>
		/// <param name="e">The PaintEventArgs instance containing the event data.</param>
		/// <param name="bounds">A Rectangle that represents the bounds of the draw operation.</param>
		/// <param name="page">The welcome <see cref="WizardPage"/> whose background to draw.</param>
		public abstract void DrawWizardWelcomePageBackground(PaintEventArgs e, Rectangle bounds, WizardWelcomePage page);

		#endregion

		#region Resetting Methods

		/// <summary>
		/// Raises the <see cref="PropertyChanged"/> event.
		/// </summary>
		/// <param name="e">An EventArgs that contains the event data.</param>
		protected virtual void OnPropertyChanged(EventArgs e) {
			if (this.PropertyChanged != null) this.PropertyChanged(this, e);
		}

		/// <summary>
		/// Resets state.
		/// </summary>
		/// <param name="force">Whether to force removal of all state, which will occur if required due to a system color change, otherwise if false, then any overridden values will be kept.</param>
		/// <remarks>Any non-abstract implementation should call this method in the constructor.</remarks>
		protected virtual void ResetAll(bool force) {
			if (force || !this.ShouldSerializeWizardButtonContainerHeight()) this.ResetWizardButtonContainerHeight();
			if (force || !this.ShouldSerializeWizardInteriorPageHeaderHeight()) this.ResetWizardInteriorPageHeaderHeight();
			if (force || !this.ShouldSerializeWizardInteriorPageMargin()) this.ResetWizardInteriorPageMargin();
			if (force || !this.ShouldSerializeWizardSeparatorHeight()) this.ResetWizardSeparatorHeight();
		}

		#endregion

		/// <summary>
		/// Gets or sets whether to reset all properties when a system color change event occurs.
		/// </summary>
		[Category("Behavior"), Description("Whether to reset all properties when a system color change event occurs.")]
		public bool ResetAllPropertiesOnSystemColorChange {
			get { return this.resetAllPropertiesOnSystemColorChange; }
			set { this.resetAllPropertiesOnSystemColorChange = value; }
		}

		/// <summary>
		/// Resets the <see cref="ResetAllPropertiesOnSystemColorChange"/> property to its default value.
		/// </summary>
		public virtual void ResetResetAllPropertiesOnSystemColorChange() {
			this.ResetAllPropertiesOnSystemColorChange = false;
		}

		/// <summary>
		/// Gets or sets the height of a <see cref="WizardButtonContainer"/>.
		/// </summary>
		[Category("Appearance"), Description("The height of a WizardButtonContainer."), RefreshProperties(RefreshProperties.All)]
		public virtual int WizardButtonContainerHeight {
			get { return this.wizardButtonContainerHeight; }
			set {
				if (this.wizardButtonContainerHeight != value) {
					this.wizardButtonContainerHeight = value;
					this.OnPropertyChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardButtonContainerHeight"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardButtonContainerHeight() {
			this.WizardButtonContainerHeight = 37;
		}

		/// <summary>
		/// Determines whether the <see cref="WizardButtonContainerHeight"/> property should be serialized.
		/// </summary>
		public virtual bool ShouldSerializeWizardButtonContainerHeight() {
			return this.WizardButtonContainerHeight != 37;
		}

		/// <summary>
		/// Gets or sets the height of the interior page header.
		/// </summary>
		[Category("Appearance"), Description("The height of the interior page header."), RefreshProperties(RefreshProperties.All)]
		public virtual int WizardInteriorPageHeaderHeight {
			get { return this.wizardInteriorPageHeaderHeight; }
			set {
				if (this.wizardInteriorPageHeaderHeight != value) {
					this.wizardInteriorPageHeaderHeight = value;
					this.OnPropertyChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardInteriorPageHeaderHeight"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardInteriorPageHeaderHeight() {
			this.WizardInteriorPageHeaderHeight = 58;
		}

		/// <summary>
		/// Determines whether the <see cref="WizardInteriorPageHeaderHeight"/> property should be serialized.
		/// </summary>
		public virtual bool ShouldSerializeWizardInteriorPageHeaderHeight() {
			return this.WizardInteriorPageHeaderHeight != 58;
		}

		/// <summary>
		/// Gets or sets the margin of an interior page.
		/// </summary>
		[Category("Appearance"), Description("The height of the interior page header."), RefreshProperties(RefreshProperties.All)]
		public virtual int WizardInteriorPageMargin {
			get { return this.wizardInteriorPageMargin; }
			set {
				if (this.wizardInteriorPageMargin != value) {
					this.wizardInteriorPageMargin = value;
					this.OnPropertyChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardInteriorPageMargin"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardInteriorPageMargin() {
			this.WizardInteriorPageMargin = 16;
		}

		/// <summary>
		/// Determines whether the <see cref="WizardInteriorPageMargin"/> property should be serialized.
		/// </summary>
		public virtual bool ShouldSerializeWizardInteriorPageMargin() {
			return this.WizardInteriorPageMargin != 16;
		}

		/// <summary>
		/// Gets or sets the height of a separator in a wizard.
		/// </summary>
		[Category("Appearance"), Description("The height of a separator in a wizard."), RefreshProperties(RefreshProperties.All)]
		public virtual int WizardSeparatorHeight {
			get { return this.wizardSeparatorHeight; }
			set {
				if (this.wizardSeparatorHeight != value) {
					this.wizardSeparatorHeight = value;
					this.OnPropertyChanged(EventArgs.Empty);
				}
			}
		}

		/// <summary>
		/// Resets the <see cref="WizardSeparatorHeight"/> property to its default value.
		/// </summary>
		public virtual void ResetWizardSeparatorHeight() {
			this.WizardSeparatorHeight = 2;
		}

		/// <summary>
		/// Determines whether the <see cref="WizardSeparatorHeight"/> property should be serialized.
		/// </summary>
		public virtual bool ShouldSerializeWizardSeparatorHeight() {
			return this.WizardSeparatorHeight != 2;
		}

	}

}
